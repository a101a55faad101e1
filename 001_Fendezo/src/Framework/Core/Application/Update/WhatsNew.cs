/*
 * XML-serializable release notes: a program version plus a list of items, each holding a build
 * number, an id and a description.
 */
namespace Fendezo.Framework.Core.Application.Update
{
    [System.Serializable]
    public class WhatsNew
    {
        public WhatsNew()
        {
            // Starts News as an empty list, so it is never null after construction.
            this.News = new System.Collections.Generic.List<NewsItem>();
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProgramVersion { get; set; }

        public System.Collections.Generic.List<NewsItem> News { get; set; }
    }

    public class NewsItem
    {
        public NewsItem()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute()]
        public int Build { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description { get; set; }
    }
}
