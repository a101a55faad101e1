/*
 * Builds sample NCTS messages by reflection and checks that every concrete NctsMessageBase class
 * survives a read and a write through the customs code. Filled puts a value into each writable
 * element. Sample then overwrites the header fields and the message type, and Serialize writes the
 * result as XML with XmlSerializer. Before comparing, Normalized reduces both documents to local
 * names without namespace declarations. Ntks5MessageTests reuses these helpers and constants.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Ncts.Messages;
using Fendezo.Ncts;
using Xunit;

namespace Fendezo.Tests.Ncts
{
    public class NctsMessageTests
    {
        internal const string Lrn = "LRN-2026-0001";
        internal const string Mrn = "26LT000010T0001234";

        /// <summary>
        /// A sample message of the given class: every element gets a value, arrays one item, and
        /// the header carries the given preparation date and time, sender, message id, LRN and MRN.
        /// </summary>
        internal static string Sample(Type type, string date = "20261213", string time = "1045")
        {
            // Filled runs first so the Set calls replace its generic values. Set skips any
            // property a type lacks, so one method serves every message class.
            var message = Filled(type);
            Set(message, "MesSenMES3", "NTA.LT");
            Set(message, "DatOfPreMES9", date);
            Set(message, "TimOfPreMES10", time);
            Set(message, "MesIdeMES19", "MSG00000000001");
            var header = type.GetProperty("HEAHEA")?.GetValue(message);
            if (header != null)
            {
                Set(header, "RefNumHEA4", Lrn);
                Set(header, "DocNumHEA5", Mrn);
            }

            // Enum.Parse needs a member named after the root element and throws otherwise.
            // MesTypMES20 is read without a null check, so every type must have it.
            type.GetProperty("MesTypMES20").SetValue(message, Enum.Parse(type.GetProperty("MesTypMES20").PropertyType, RootName(type)));
            return Serialize(message);
        }

        internal static string RootName(Type type)
        {
            // Only an XmlRoot declared on the type itself counts; a type without one throws on the
            // [0] index.
            return ((XmlRootAttribute)type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0]).ElementName;
        }

        /// <summary>
        /// An instance with a value in every element: text "1", numbers 1.5, the first enum member,
        /// arrays of one item, nested elements filled the same way.
        /// </summary>
        internal static object Filled(Type type)
        {
            var message = Activator.CreateInstance(type);
            Fill(message, 0);
            return message;
        }

        internal static string Serialize(object message)
        {
            var stream = new MemoryStream();
            // No byte-order mark is written, so the decoded string has no leading U+FEFF. ToArray
            // still works after the writer has closed the stream.
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
            {
                new XmlSerializer(message.GetType()).Serialize(writer, message);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private static void Set(object target, string name, string value)
        {
            target.GetType().GetProperty(name)?.SetValue(target, value);
        }

        private static object Value(Type type, int depth)
        {
            if (type == typeof(string)) return "1";
            if (type == typeof(decimal)) return 1.5m;
            if (type == typeof(DateTime)) return new DateTime(2026, 12, 13);
            if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
            // Each array gets one item. When the item type gets no value here, as with int or
            // bool, the array stays null rather than empty.
            if (type.IsArray)
            {
                var item = Value(type.GetElementType(), depth);
                if (item == null) return null;
                var array = Array.CreateInstance(type.GetElementType(), 1);
                array.SetValue(item, 0);
                return array;
            }
            // Filled starts at depth 0 and each nested object is filled one level deeper. A
            // class-typed property met at depth 4 therefore stays null, and self-referencing types
            // cannot recurse forever.
            if (type.IsClass && depth < 4)
            {
                var value = Activator.CreateInstance(type);
                Fill(value, depth + 1);
                return value;
            }
            return null;
        }

        private static void Fill(object target, int depth)
        {
            // DeclaredOnly leaves members inherited from a base class, such as NctsMessageBase,
            // unset.
            foreach (var property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                // Bool properties are skipped and keep their default false.
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || property.IsDefined(typeof(XmlIgnoreAttribute), true)
                    || property.PropertyType == typeof(bool))
                {
                    continue;
                }
                property.SetValue(target, Value(property.PropertyType, depth));
            }
        }

        internal static XElement Normalized(string xml)
        {
            var element = XElement.Parse(xml);
            foreach (var e in element.DescendantsAndSelf())
            {
                // Dropping xmlns attributes and namespaces lets documents that differ only in
                // prefixes, or in where namespaces are declared, pass XNode.DeepEquals.
                e.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
                e.Name = e.Name.LocalName;
            }
            return element;
        }

        [Fact]
        public void EveryNctsMessage_ReadsThroughCustomsCoreAndWritesBackEqualXml()
        {
            var types = typeof(NctsMessageBase).Assembly.GetTypes()
                .Where(t => typeof(NctsMessageBase).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            // Keeps the loop from passing vacuously when reflection finds no classes.
            Assert.True(types.Count >= 20);

            foreach (var type in types)
            {
                var sample = Sample(type);
                var envelope = new NctsMessage();
                envelope.FillFromXml(sample);
                var message = (NctsMessageBase)envelope.Message;

                Assert.IsType(type, message);
                var rootName = RootName(type);
                Assert.Equal(rootName, message.MessageType);
                Assert.Equal(rootName, envelope.Type);
                // Sample's default date and time strings become one value with zero seconds.
                Assert.Equal(new DateTime(2026, 12, 13, 10, 45, 0), message.Date);
                Assert.Equal(message.Date, envelope.Date);
                Assert.Equal("MSG00000000001", message.Id);
                var header = type.GetProperty("HEAHEA").PropertyType;
                // A header without the field gives "", not null. The envelope may give null, hence
                // the ?? "" below.
                Assert.Equal(header.GetProperty("RefNumHEA4") != null ? Lrn : "", message.LrnNumber);
                Assert.Equal(header.GetProperty("DocNumHEA5") != null ? Mrn : "", message.MrnNumber);
                Assert.Equal(message.LrnNumber, envelope.Lrn ?? "");
                Assert.Equal(message.MrnNumber, envelope.Mrn ?? "");

                // A fresh envelope holding only the message must write the same XML.
                var written = new NctsMessage { Message = message }.Xml;
                Assert.True(XNode.DeepEquals(Normalized(sample), Normalized(written)), type.Name + Environment.NewLine + sample + Environment.NewLine + written);
            }
        }

        /// <summary>
        /// The first row's six-digit date gives the same value as the second row's eight-digit one.
        /// A four-digit date, a month of 13 or a two-digit time gives DateTime.MinValue, written
        /// here as 1, 1, 1, 0, 0.
        /// </summary>
        [Theory]
        [InlineData("261213", "1045", 2026, 12, 13, 10, 45)]
        [InlineData("20261213", "0905", 2026, 12, 13, 9, 5)]
        [InlineData("2612", "1045", 1, 1, 1, 0, 0)]
        [InlineData("20261313", "1045", 1, 1, 1, 0, 0)]
        [InlineData("20261213", "10", 1, 1, 1, 0, 0)]
        public void PreparationDate_IsReadFromShortOrLongDateAndTime_OrMinValue(string date, string time, int y, int mo, int d, int h, int mi)
        {
            var message = (NctsMessageBase)CustomsSystem.FromXmlString(Sample(typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType), date, time));

            Assert.Equal(new DateTime(y, mo, d, h, mi, 0), message.Date);
        }

        [Fact]
        public void References_ComeFromTheDeclarationHeader_AndAreEmptyWithoutIt()
        {
            var declaration = (NctsMessageBase)CustomsSystem.FromXmlString(Sample(typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType)));
            Assert.Equal(Lrn, declaration.LrnNumber);
            // CC015B's header has no DocNumHEA5 for Sample to fill, so by the round-trip rule its
            // MRN is "".
            Assert.Equal("", declaration.MrnNumber);

            // With no header and no date strings, a new message gives empty references and
            // MinValue rather than throwing.
            var bare = new Fendezo.Melreno.Ncts.CC029B.CC029BType();
            Assert.Equal("", bare.LrnNumber);
            Assert.Equal("", bare.MrnNumber);
            Assert.Equal(DateTime.MinValue, bare.Date);
        }

        [Fact]
        public void FromMemoryStream_ReadsOnlyTheWrittenBytes()
        {
            var sample = Sample(typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType));
            var bytes = Encoding.UTF8.GetBytes(sample);
            // Capacity exceeds the content by 100 bytes and Position is left at the end. Only
            // reading exactly Length bytes from the start gives back the sample.
            var stream = new MemoryStream(bytes.Length + 100);
            stream.Write(bytes, 0, bytes.Length);
            Assert.Equal(sample, NctsMessage.FromMemoryStream(stream).Xml);
        }
    }
}
