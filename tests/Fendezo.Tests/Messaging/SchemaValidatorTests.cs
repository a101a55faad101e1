/*
 * Checks SchemaValidator against an XSD that gives each element of Item one kind of facet to test
 * (Number has two) and gives its Kind attribute an enumeration of A and B. InvalidItem breaks
 * every element's facet once. With repair on, each value should come back fixed and the object
 * read back; with repair off, ten errors are reported and the object is kept. The last test reads
 * length facets by dot path through SchemaFieldLengthParser, which resolves an include through a
 * function the caller gives it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Framework.Core.Utilities.Xsd;
using Fendezo.Tests.App;
using Xunit;

namespace Fendezo.Tests.Messaging
{
    public class SchemaValidatorTests
    {
        /// <summary>
        /// The root's namespace matches the schema's target namespace, and the child fields are
        /// serialized in that namespace too, as the qualified element form requires.
        /// </summary>
        [XmlRoot("Item", Namespace = "urn:facets")]
        public class Item
        {
            public string Code;
            public string Name;
            public string Short;
            public string Fixed;
            public string Number;
            public string Price;
            public string Low;
            public string High;
            public string Above;
            public string Below;
            /// <summary>
            /// Kind defaults to "A", which is valid, so only the elements are wrong unless a test
            /// sets Kind.
            /// </summary>
            [XmlAttribute] public string Kind = "A";
        }

        private const string Schema = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:facets' xmlns='urn:facets' elementFormDefault='qualified'>
  <xs:element name='Item'><xs:complexType><xs:sequence>
    <xs:element name='Code'><xs:simpleType><xs:restriction base='xs:string'><xs:pattern value='[0-9]{3}'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Name'><xs:simpleType><xs:restriction base='xs:string'><xs:maxLength value='4'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Short'><xs:simpleType><xs:restriction base='xs:string'><xs:minLength value='4'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Fixed'><xs:simpleType><xs:restriction base='xs:string'><xs:length value='4'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Number'><xs:simpleType><xs:restriction base='xs:integer'><xs:pattern value='[0-9]{1,5}'/><xs:totalDigits value='5'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Price'><xs:simpleType><xs:restriction base='xs:decimal'><xs:fractionDigits value='2'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Low'><xs:simpleType><xs:restriction base='xs:decimal'><xs:minInclusive value='1'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='High'><xs:simpleType><xs:restriction base='xs:decimal'><xs:maxInclusive value='10'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Above'><xs:simpleType><xs:restriction base='xs:decimal'><xs:minExclusive value='-1'/></xs:restriction></xs:simpleType></xs:element>
    <xs:element name='Below'><xs:simpleType><xs:restriction base='xs:decimal'><xs:maxExclusive value='1'/></xs:restriction></xs:simpleType></xs:element>
  </xs:sequence>
  <xs:attribute name='Kind' use='required'><xs:simpleType><xs:restriction base='xs:string'><xs:enumeration value='A'/><xs:enumeration value='B'/></xs:restriction></xs:simpleType></xs:attribute>
  </xs:complexType></xs:element>
</xs:schema>";

        private static Item InvalidItem()
        {
            // Each value breaks its element's facet: a code that is not three digits, strings too
            // long or too short, a non-numeric number, three fraction digits, values outside the
            // inclusive and exclusive bounds, and a blank and an empty decimal.
            return new Item { Code = "AB1234", Name = "ABCDEF", Short = "AB", Fixed = "XY", Number = "x42", Price = "12.345", Low = "0", High = "12.5", Above = " ", Below = "" };
        }

        private static SchemaValidator Validator(object value, bool fix)
        {
            var validator = new SchemaValidator(AppTestEnvironment.Create(), false, fix);
            validator.ShowOnlyErrorMessages = true;
            validator.ObjectToValidate = value;
            // The schema is given as a list of streams, with a fresh stream for each validator.
            validator.SchemaStream = new List<Stream> { new MemoryStream(Encoding.UTF8.GetBytes(Schema)) };
            return validator;
        }

        [Fact]
        public void Run_RepairsEachValueByItsFacetAndReadsTheObjectBack()
        {
            var validator = Validator(InvalidItem(), true);

            validator.Run();

            Assert.True(validator.IsDocumentValid, validator.GetValidationErrorMessage());
            var item = (Item)validator.ObjectToValidate;
            // The expected repairs, traced: "ABCDEF" is cut to maxLength 4 as "ABCD"; "AB" is
            // padded with spaces to "AB  "; "x42" becomes "00042" for five total digits; 12.345
            // rounds to 12.35; 0 rises to the minimum 1; 12.5 falls to the maximum 10; and the
            // blank and empty decimals become "0", which lies inside both exclusive bounds.
            Assert.Equal("123", item.Code);
            Assert.Equal("ABCD", item.Name);
            Assert.Equal("AB  ", item.Short);
            Assert.Equal("XY  ", item.Fixed);
            Assert.Equal("00042", item.Number);
            Assert.Equal(12.35m, decimal.Parse(item.Price, CultureInfo.InvariantCulture));
            Assert.EndsWith(".35", item.Price);
            Assert.Equal("1", item.Low);
            Assert.Equal("10", item.High);
            Assert.Equal("0", item.Above);
            Assert.Equal("0", item.Below);
        }

        [Fact]
        public void Run_WithoutRepair_ReportsEveryInvalidValueAndKeepsTheObject()
        {
            var original = InvalidItem();
            var validator = Validator(original, false);

            validator.Run();

            Assert.False(validator.IsDocumentValid);
            // Ten elements are broken and Kind is valid, so ten errors are expected, and the
            // original instance is kept.
            Assert.Equal(10, validator.ValidationErrors.Count);
            Assert.Same(original, validator.ObjectToValidate);
            // The combined message numbers its entries starting at "1. ".
            Assert.StartsWith("1. ", validator.GetValidationErrorMessage());
        }

        [Fact]
        public void Run_AFacetWithNoRepairIsRecordedAndTheValueKept()
        {
            // Every element is valid here; only Kind "C" lies outside the enumeration, which has
            // no repair.
            var item = new Item { Code = "123", Name = "AB", Short = "ABCD", Fixed = "ABCD", Number = "12345", Price = "1.5", Low = "2", High = "3", Above = "0", Below = "0", Kind = "C" };
            var validator = Validator(item, true);

            validator.Run();

            Assert.False(validator.IsDocumentValid);
            Assert.Equal("C", ((Item)validator.ObjectToValidate).Kind);
            // One error per enumeration facet that has no repair, then the required attribute's re-check.
            Assert.Equal(3, validator.ValidationErrors.Count);
            Assert.Contains("Enumeration", validator.ValidationErrors[2].Message);
        }
    
        [Fact]
        public void SchemaFieldLengthParser_ReadsLengthsByDotPathThroughIncludedSchemas()
        {
            const string main = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:doc' xmlns='urn:doc'>
  <xs:include schemaLocation='types.xsd'/>
  <xs:element name='Doc'><xs:complexType><xs:sequence><xs:element name='Line'><xs:complexType><xs:sequence>
    <xs:element name='Code' type='CodeType'/></xs:sequence><xs:attribute name='Ref' type='RefType'/></xs:complexType></xs:element>
  </xs:sequence></xs:complexType></xs:element>
</xs:schema>";
            const string types = @"<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:doc' xmlns='urn:doc'>
  <xs:simpleType name='CodeType'><xs:restriction base='xs:string'><xs:minLength value='2'/><xs:maxLength value='8'/></xs:restriction></xs:simpleType>
  <xs:simpleType name='RefType'><xs:restriction base='xs:string'><xs:length value='6'/></xs:restriction></xs:simpleType>
</xs:schema>";
            var requested = new List<string>();
            // The resolver records each location it is asked for and always returns the types
            // schema.
            System.Func<string, bool, Stream> resolve = (location, isInclude) =>
            {
                requested.Add(location);
                return new MemoryStream(Encoding.UTF8.GetBytes(types));
            };
            // A function supplies a new stream for each GetLength call, since each call reads its
            // own.
            System.Func<Stream> mainStream = () => new MemoryStream(Encoding.UTF8.GetBytes(main));

            // The dot path leads through Doc and Line to Code, whose CodeType lives in the
            // included schema.
            var code = SchemaFieldLengthParser.GetLength("Doc.Line.Code", mainStream(), AppTestEnvironment.Create(), resolve);
            // "Ref" is given as the attribute name alone, without a dot path.
            var reference = SchemaFieldLengthParser.GetLength("Ref", mainStream(), AppTestEnvironment.Create(), resolve);
            var missing = SchemaFieldLengthParser.GetLength("Doc.Nothing", mainStream(), AppTestEnvironment.Create(), resolve);

            // The lengths are compared in the order maximum, minimum, exact: CodeType gives 8, 2,
            // 0; RefType's length facet gives 0, 0, 6; a path with no element gives zeros.
            Assert.Equal(new SchemaLengths(8, 2, 0), code);
            Assert.Equal(new SchemaLengths(0, 0, 6), reference);
            Assert.Equal(new SchemaLengths(0, 0, 0), missing);
            // The include is requested once per GetLength call, three times in all.
            Assert.Equal(new[] { "types.xsd", "types.xsd", "types.xsd" }, requested);
        }
    }
}
