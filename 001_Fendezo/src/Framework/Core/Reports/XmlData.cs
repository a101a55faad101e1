namespace Fendezo.Framework.Core.Reports
{
    /// <summary>
    /// Wraps a plain object (for example one read from XML) as a report data source: its public
    /// properties are read by name, and nested objects and collections become nested templates.
    /// </summary>
    public class XmlData
    {
        public XmlData(object data)
        {
            Data = data;
        }

        public object Data { get; private set; }
    }
}
