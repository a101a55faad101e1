using System;
using System.Xml.Serialization;

namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    /// <summary>
    /// One column of a table: as the table has it, or as its structure description (XML
    /// attributes name, type, length, decimal, nulls) expects it.
    /// </summary>
    public class TableStructureField : IComparable<TableStructureField>
    {
        public TableStructureField()
        {
        }

        public TableStructureField(string name, TableFieldType type, int length = 0, int decimalPlaces = 0, bool acceptsNulls = false)
        {
            Name = name.Trim().ToLower();
            Type = type;
            Length = length;
            Decimal = decimalPlaces;
            AcceptsNulls = acceptsNulls;
        }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("type")]
        public TableFieldType Type { get; set; } = TableFieldType.None;

        [XmlAttribute("length")]
        public int Length { get; set; }

        [XmlAttribute("decimal")]
        public int Decimal { get; set; }

        [XmlAttribute("nulls")]
        public bool AcceptsNulls { get; set; }

        /// <summary>
        /// Kept out of DBF files (VfpOrmGenerator leaves such fields out).
        /// </summary>
        [XmlAttribute("notForDbf")]
        public bool NotForDBF { get; set; }

        /// <summary>
        /// The type as a title: Char(20), Numeric(10,2), Integer, ...
        /// </summary>
        [XmlIgnore]
        public string TypeTitle
        {
            get
            {
                switch (Type)
                {
                    case TableFieldType.Char:
                        return string.Format("{0}({1})", Type, Length);
                    case TableFieldType.Numeric:
                    case TableFieldType.Float:
                        return string.Format("{0}({1},{2})", Type, Length, Decimal);
                    default:
                        return Type.ToString();
                }
            }
        }

        /// <summary>
        /// 0 when both describe the same column type (name aside); the length counts only for
        /// the types whose title shows it, and the decimals only for numbers.
        /// </summary>
        public int CompareTo(TableStructureField other)
        {
            if (other == null)
            {
                return 1;
            }
            int result = Type.CompareTo(other.Type);
            if (result == 0 && (Type == TableFieldType.Char || Type == TableFieldType.Numeric || Type == TableFieldType.Float))
            {
                result = Length.CompareTo(other.Length);
            }
            if (result == 0 && (Type == TableFieldType.Numeric || Type == TableFieldType.Float))
            {
                result = Decimal.CompareTo(other.Decimal);
            }
            if (result == 0)
            {
                result = AcceptsNulls.CompareTo(other.AcceptsNulls);
            }
            return result;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", Name, TypeTitle);
        }
    }
}
