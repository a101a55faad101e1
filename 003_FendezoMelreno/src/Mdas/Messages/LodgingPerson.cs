/*
 * Exposes the identity and address fields of a lodging person from the 313, 315 or 347 message.
 * The constructor cuts the status down to a three-character code once, and each getter switches on
 * that code to pick the matching typed cast. A null person or an unrecognised code returns an
 * empty string without any lookup.
 */
using Fendezo.Melreno.Mdas.IE313LT;
using Fendezo.Melreno.Mdas.IE315LT;
using Fendezo.Melreno.Mdas.IE347LT;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class LodgingPerson
    {
        private string status;
        private object person;

        public LodgingPerson(object person, string status)
        {
            // Keeps three characters starting at index 2, so "IE347LT" becomes "347". A status
            // shorter than five characters throws ArgumentOutOfRangeException, so construction
            // fails before any getter can run.
            this.status = status.Substring(2, 3);
            this.person = person;
        }

        /// <summary>
        /// The code must match the node's real type; for example, code "313" with a 315 node makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public string Tin
        {
            get
            {
                if (person == null)
                    return "";
                // All seven getters switch over the same three cases, so supporting another
                // message type needs a new case in each getter.
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).tin;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).tin;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).tin;
                }
                return "";
            }
        }
        /// <summary>
        /// Same pattern as Tin: the null check first, then a typed cast per code, then an
        /// empty-string fallback.
        /// </summary>
        public string Name
        {
            get
            {
                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).name;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).name;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).name;
                }
                return "";
            }
        }
        /// <summary>
        /// Street and number are read as one string field from each source type.
        /// </summary>
        public string StreetAndNumber
        {
            get
            {
                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).streetAndNumber;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).streetAndNumber;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).streetAndNumber;
                }
                return "";
            }
        }
        /// <summary>
        /// The postal code is returned as stored; it is not validated or reformatted.
        /// </summary>
        public string PostalCode
        {
            get
            {
                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).postalCode;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).postalCode;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).postalCode;
                }
                return "";
            }
        }
        /// <summary>
        /// The city comes from the field of the same name in whichever typed node the code selects.
        /// </summary>
        public string City
        {
            get
            {
                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).city;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).city;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).city;
                }
                return "";
            }
        }
        /// <summary>
        /// The country code is passed through unchanged from the source node.
        /// </summary>
        public string CountryCode
        {
            get
            {
                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).countryCode;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).countryCode;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).countryCode;
                }
                return "";
            }
        }
        /// <summary>
        /// The AEO status is returned as the raw source string, with no mapping to another form.
        /// </summary>
        public string AeoStatus
        {
            get
            {

                if (person == null)
                    return "";
                switch (status)
                {
                    case "315":
                        return ((IE315LTHeaderLodgingPerson)person).aeoStatus;
                    case "313":
                        return ((IE313LTHeaderLodgingPerson)person).aeoStatus;
                    case "347":
                        return ((IE347LTHeaderLodgingPerson)person).aeoStatus;
                }
                return "";
            }
        }

    }
}
