/*
 * Holds search criteria for trader messages as an ORM row that is validated but never written.
 * Setting most criteria, even to an empty value, raises HasFilter, and Clear turns it back off.
 * Save only runs DefaultValidate, which throws unless a date, LRN, MRN or MRN list is present.
 * UpdateDatabase does nothing, so saving never writes to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik;
using Fendezo.Melreno.Core;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Melreno.Customs.Messages;

namespace Fendezo.Melreno.Core.Messages
{
    public class TraderMessagesFilter : OrmEntityRowCore
    {
        private string docId;
        private string lrn;
        private string mrn;
        private string type;
        private DateTime? dateFrom;
        private DateTime? dateTo;
        private bool isRelated;
        private string messageReference;
        private List<string> mrnList;
        /// <summary>
        /// Raised by the DocId, Lrn, Mrn, Grn, Type, date, MessageReference and MrnList setters,
        /// but not by IsRelated, TraderEori or CustomsSystem. It is lowered only by Clear.
        /// </summary>
        private bool hasFilter;
        private CustomsSystemName customsSystem;
        private string grn;

        public TraderMessagesFilter()
        {
            this.IsSynchronizeFilter = false;
        }
        public CustomsSystemName CustomsSystem
        {
            get
            {
                return customsSystem;
            }
            set
            {
                customsSystem = value;
            }
        }
        public bool IsSynchronizeFilter { get; set; }
        public string DocId
        {
            get { return docId; }
            set { docId = value; hasFilter = true; }
        }
        public string Lrn
        {
            get { return lrn; }
            // Stored trimmed, so " ABC " is kept as "ABC" before the whitespace check in
            // DefaultValidate.
            set { lrn = value.Trim(); hasFilter = true; }
        }
        public string Mrn
        {
            get { return mrn; }
            set { mrn = value.Trim(); hasFilter = true; }
        }
        public string Grn
        {
            get { return grn; }
            set { grn = value.Trim(); hasFilter = true; }
        }
        public string Type
        {
            get { return type; }
            set { type = value; hasFilter = true; }
        }
        public DateTime? DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; hasFilter = true; }
        }
        public DateTime? DateTo
        {
            get { return dateTo; }
            set { dateTo = value; hasFilter = true; }
        }
        public string TraderEori { get; set; }
        public bool IsRelated
        {
            get { return isRelated; }
            set { isRelated = value; }
        }
        public string MessageReference
        {
            get { return messageReference; }
            set { messageReference = value; hasFilter = true; }
        }

        public bool HasFilter { get { return hasFilter; } }
        public List<string> MrnList
        {
            get { return mrnList; }
            set { mrnList = value; hasFilter = true; }
        }

        /// <summary>
        /// Resets every criterion to empty or null and MrnList to a new empty list, so HasFilter
        /// reads false afterwards. IsRelated becomes true, not false.
        /// </summary>
        public void Clear()
        {
            docId = string.Empty;
            lrn = string.Empty;
            mrn = string.Empty;
            grn = string.Empty;
            type = string.Empty;
            dateFrom = null;
            dateTo = null;
            isRelated = true;
            messageReference = string.Empty;
            mrnList = new List<string>();
            hasFilter = false;
        }

        /// <summary>
        /// Grn, DocId, Type and MessageReference do not count as criteria here. A filter with only
        /// Grn set has HasFilter true yet still throws.
        /// </summary>
        public override void DefaultValidate()
        {
            base.DefaultValidate();

            if (DateFrom.IsEmpty() &&
                DateTo.IsEmpty() &&
                string.IsNullOrWhiteSpace(Lrn) &&
                string.IsNullOrWhiteSpace(Mrn) &&
                !(MrnList?.Any() ?? false))
            {
                throw new Exception(LangSys.GetString("NoCriteriaFound"));
            }
        }

        public override void Save() => DefaultValidate();

        public override void UpdateDatabase() { /*won't do any updates*/ }
    }

}
