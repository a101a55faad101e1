/*
 * Gives the reference number and expected arrival date of a first entry customs office from the
 * 313 or 315 message. The typed cast is chosen by a three-character code that the constructor cuts
 * from the status string.
 */
using Fendezo.Melreno.Mdas.IE313LT;
using Fendezo.Melreno.Mdas.IE315LT;
using System;

namespace Fendezo.Melreno.Mdas.Messages
{

    public class FirstEntryCustomsOffice
    {
        private string status;
        private object off;

        public FirstEntryCustomsOffice(object off, string status)
        {
            // Keeps three characters starting at index 2, so "IE315LT" becomes "315". A status
            // shorter than five characters throws ArgumentOutOfRangeException, and a null status
            // throws NullReferenceException.
            this.status = status.Substring(2, 3);
            this.off = off;
        }

        public string ReferenceNumber
        {
            get
            {
                if (off == null)
                    return "";
                // A null office or any code other than "315" or "313" returns an empty string.
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderFirstEntryCustomsOffice)off).referenceNumber;
                    case "313":
                        return ((IE313LTHeaderFirstEntryCustomsOffice)off).referenceNumber;
                }
                return "";

            }
        }
        public DateTime? ExpectedDateOfArrival
        {
            get
            {
                // Returns null here rather than an empty string because the result type is a
                // nullable DateTime.
                if (off == null)
                    return null;
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderFirstEntryCustomsOffice)off).expectedDateOfArrival;
                    case "313":
                        return ((IE313LTHeaderFirstEntryCustomsOffice)off).expectedDateOfArrival;
                }
                return null;

            }
        }



    }
}
