using System.ComponentModel;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Names the record a request is about and lets the handler cancel it. SearchText carries
    /// the text the user typed, or a caption for the request.
    /// </summary>
    public class DataSourceEventArgs : CancelEventArgs
    {
        public OrmEntityRowCore DataSource { get; set; }

        public string SearchText { get; set; }
    }
}
