namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// One condition of a query filter: a field, an operation and its value, how it joins the
    /// condition before it, and the brackets it opens or closes. With Expression set the condition
    /// is written from that template instead of the operation's.
    /// </summary>
    public class FilterExpression
    {
        public FilterExpression(QuerySettingCore setting, TemplateField field, string operation, FilterValue filterValue)
        {
            Setting = setting;
            Field = field;
            FilterValue = filterValue ?? new FilterValue(null);
            Operation = field != null ? QueryOperation.Get(operation, field.Type) : null;
            LogicalOperation = QueryLogicalOperation.And;
        }

        public QuerySettingCore Setting { get; private set; }

        public TemplateField Field { get; private set; }

        public QueryOperation Operation { get; set; }

        public FilterValue FilterValue { get; set; }

        /// <summary>
        /// A custom condition template, in the same placeholders as an operation's.
        /// </summary>
        public string Expression { get; set; }

        public QueryFilterType Type
        {
            get { return !string.IsNullOrEmpty(Expression) ? QueryFilterType.Expression : FilterValue.Type; }
        }

        public QueryLogicalOperation LogicalOperation { get; set; }

        public bool HasBeginBracket { get; set; }

        public bool HasEndBracket { get; set; }
    }

    /// <summary>
    /// The filter a list column offers for quick filtering; it takes part only once a value is
    /// entered, or always when its operation needs none.
    /// </summary>
    public class QuickFilterExpression : FilterExpression
    {
        public QuickFilterExpression(QuerySettingCore setting, TemplateField field, string operation)
            : base(setting, field, operation, new FilterValue(null))
        {
        }

        public int InputCount
        {
            get { return Operation != null ? Operation.InputCount : 0; }
        }

        public bool IsEmpty
        {
            get { return Operation == null || (!Operation.IgnoreFilterValue && FilterValue.IsEmpty); }
        }
    }
}
