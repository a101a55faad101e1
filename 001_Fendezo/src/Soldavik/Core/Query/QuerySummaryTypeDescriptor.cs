/*
 * Describes one summary type as an ORM row that pairs a QuerySummaryType id with a display
 * caption. The id serves as the row identity, the caption as its text, and sorting compares ids.
 */
using System;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySummaryTypeDescriptor : OrmEntityRowCore, IComparable
    {
        private QuerySummaryType id;

        public override object Identity
        {
            get { return this.Id; }
        }

        public QuerySummaryType Id
        {
            get { return id; }
            set { id = value; }
        }

        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public QuerySummaryTypeDescriptor() { }

        public QuerySummaryTypeDescriptor(QuerySummaryType id, string caption)
        {
            this.id = id;
            this.caption = caption;
        }

        public override string ToString()
        {
            return caption;
        }

        /// <summary>
        /// Orders by the enum values. obj must be a QuerySummaryTypeDescriptor; null or another
        /// type makes the cast null and the call throws.
        /// </summary>
        int IComparable.CompareTo(Object obj)
        {
            return this.Id.CompareTo((obj as QuerySummaryTypeDescriptor).Id);
        }
    }
}
