/*
 * Reads the type and reference of one previous document node through XmlUtilities, using
 * alternative path names. Its BalanceRecord children are turned into BalanceRecord wrappers once
 * and cached.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class PreviousDocument
    {
        private object prev;
        private List<BalanceRecord> balanceDocument;

        public PreviousDocument(object previousD)
        {
            this.prev = previousD;
        }

        public string Type { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(prev, "type", "PreDocTypAR21"); } }
        public string Reference { get { return Soldavik.Core.Utilities.XmlUtilities.GetFirstValueByPath<string>(prev, "reference", "PreDocRefAR26", "referenceNumber"); } }

        public List<BalanceRecord> BalanceDocuments
        {
            get
            {
                // GetListFromObject returns an empty list when no BalanceRecord node exists, so
                // the cache is set after the first read.
                if (balanceDocument == null)
                    balanceDocument = GoodsItem.GetListFromObject<BalanceRecord>(prev, (source) => new BalanceRecord(source), "BalanceRecord");
                return balanceDocument;
            }
        }

    }
}
