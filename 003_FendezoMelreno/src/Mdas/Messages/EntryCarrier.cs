/*
 * Wraps a carrier object taken from one of several message header types and exposes its tin, name,
 * street and number, postal code, city and country code as plain strings. The constructor stores
 * the object together with a status code. Each property switches on that code to pick the concrete
 * type, casts to it and reads the matching field. A null carrier or a status with no case gives an
 * empty string. Supporting a new status means adding the same case to all six properties.
 */
namespace Fendezo.Melreno.Mdas.Messages
{
    public class EntryCarrier
    {
        /// <summary>
        /// Selects which concrete header type the carrier is cast to. Only "315", "313", "347" and
        /// "615" are handled; any other value makes every property return "".
        /// </summary>
        private string status;
        /// <summary>
        /// Held as object so one wrapper can cover unrelated generated header types. Its runtime
        /// type must match the status, or the casts below throw InvalidCastException.
        /// </summary>
        private object carrier;

        /// <summary>
        /// No check is made here: a mismatched pair only fails when a property is first read.
        /// </summary>
        public EntryCarrier(object carrier, string status)
        {
            this.status = status;
            this.carrier = carrier;
        }


        public string Tin
        {
            get
            {
                // A missing carrier gives "" rather than null, so callers can format the result
                // without a null check.
                if (carrier == null)
                    return "";

                // Example: status "313" with an IE313LTHeaderEntryCarrier returns that object's
                // tin field as it is, which can still be null if the field was never set.
                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).tin;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).tin;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).tin;
                    // For "615" the carrier is an IE615LTHeaderConsignor, not an entry-carrier
                    // type, so whoever builds the wrapper for that status must pass the consignor.
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).tin;

                    // Unknown statuses are not an error; they read as an empty value.
                    default:
                        return "";
                }
            }
        }

        public string Name
        {
            get
            {
                if (carrier == null)
                    return "";

                // The cases are in a different order from Tin, but the same four statuses map to
                // the same types.
                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).name;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).name;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).name;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).name;

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Follows the same null check, status switch and cast as Tin.
        /// </summary>
        public string StreetAndNumber
        {
            get
            {
                if (carrier == null)
                    return "";

                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).streetAndNumber;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).streetAndNumber;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).streetAndNumber;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).streetAndNumber;


                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Reads postalCode through the same status switch; an unknown status gives "".
        /// </summary>
        public string PostalCode
        {
            get
            {
                if (carrier == null)
                    return "";

                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).postalCode;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).postalCode;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).postalCode;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).postalCode;

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Reads city through the same status switch and casts.
        /// </summary>
        public string City
        {
            get
            {
                if (carrier == null)
                    return "";

                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).city;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).city;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).city;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).city;

                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Reads countryCode through the same status switch and casts.
        /// </summary>
        public string CountryCode
        {
            get
            {
                if (carrier == null)
                    return "";

                switch (status)
                {
                    case "315":
                        return ((Fendezo.Melreno.Mdas.IE315LT.IE315LTHeaderEntryCarrier)carrier).countryCode;
                    case "313":
                        return ((Fendezo.Melreno.Mdas.IE313LT.IE313LTHeaderEntryCarrier)carrier).countryCode;
                    case "615":
                        return ((Fendezo.Melreno.Mdas.IE615LT.IE615LTHeaderConsignor)carrier).countryCode;
                    case "347":
                        return ((Fendezo.Melreno.Mdas.IE347LT.IE347LTHeaderEntryCarrier)carrier).countryCode;

                    default:
                        return "";
                }
            }
        }

    }
}
