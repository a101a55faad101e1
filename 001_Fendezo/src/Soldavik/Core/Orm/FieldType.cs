namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// One stored property of a record class as ClassStructure reads it: its column name, the
    /// CLR type name (the underlying type for a nullable one) and its FieldAttribute settings.
    /// </summary>
    public class FieldType
    {
        public FieldAttribute FieldAttribute { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public bool IsNullable { get; set; }

        public bool Identity { get; set; }

        public long MaxLength { get; set; }

        public int DecimalDigits { get; set; }

        public bool IsClonable { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}{2}", Name, Type, IsNullable ? "?" : "");
        }
    }
}
