/*
 * Wraps one customs data reference of a 347 arrival item and reads its MRN, declared country code
 * and unload flag from the typed IE347LT node. Its details are turned into CustomsDataDetails
 * once, cached, and given the same status.
 */
using Fendezo.Melreno.Mdas.IE347LT;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Melreno.Mdas.Messages
{

    public class CustomsDataReference
    {
        private string status;
        private object arrival;
        private List<CustomsDataDetails> customDatadetails;

        public CustomsDataReference(object arrival, string status)
        {
            this.status = status;
            this.arrival = arrival;
        }

        public string Mrn
        {
            get
            {
                return ((IE347LTHeaderArrivalItemCustomsDataReference)arrival).mrn;
            }
        }
        public string CountryCodeDeclaredFirstEntryCustomsOffice
        {
            get
            {
                return ((IE347LTHeaderArrivalItemCustomsDataReference)arrival).countryCodeDeclaredFirstEntryCustomsOffice;
            }
        }
        public bool EnsToBeUnloaded
        {
            get
            {
                // ensToBeUnloaded may be null, and in that case the property reports false; a
                // non-null value is passed through Convert.ToBoolean.
                var res = false;
                var guni = ((IE347LTHeaderArrivalItemCustomsDataReference)arrival).ensToBeUnloaded;
                if (guni != null)
                {

                    res = Convert.ToBoolean(guni);
                }
                return res;
            }
        }
        public List<CustomsDataDetails> CustomDataDetail
        {
            get
            {
                // Builds the list only when the status is "347" and details exist; otherwise null
                // is returned and the check runs again on the next read.
                if (customDatadetails == null && status == "347" && ((IE347LTHeaderArrivalItemCustomsDataReference)arrival).CustomsDataReferenceDetails != null)
                    customDatadetails = ((IE347LTHeaderArrivalItemCustomsDataReference)arrival).CustomsDataReferenceDetails.Select(item => new CustomsDataDetails(item, status)).ToList();
                return customDatadetails;
            }
        }
    }
}
