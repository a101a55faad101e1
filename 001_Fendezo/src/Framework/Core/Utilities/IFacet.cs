namespace Fendezo.Framework.Core.Utilities
{
    /// <summary>
    /// Provides a string value for a certain property, whose data type may or may 
    /// not have a string representation.
    /// </summary>
    internal interface IFacet
    {
        /// <summary>
        /// Returns a string value based on the given value for some property.
        /// </summary>
        /// <param name="value">A string object that holds a value.</param>
        /// <returns>A string value.</returns>
        string GetValue(string value);
    }
}
