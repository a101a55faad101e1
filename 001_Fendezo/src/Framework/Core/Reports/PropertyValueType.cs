namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// Value type of the report field.
    /// </summary>
    public enum PropertyValueType
    {
        /// <summary>
        /// Value type is DECIMAL type.
        /// </summary>
        Decimal,
        /// <summary>
        /// Value type is INT type.
        /// </summary>
        Int,
        /// <summary>
        /// Value type is STRING.
        /// </summary>
        String,
        /// <summary>
        /// Value type is BOOL.
        /// </summary>
        Bool,
        /// <summary>
        /// Date and time value.
        /// </summary>
        DateTime,
        /// <summary>
        /// Contains no value.
        /// </summary>
        NULL
    }
}
