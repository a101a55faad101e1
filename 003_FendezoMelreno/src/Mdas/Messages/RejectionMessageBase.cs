/*
 * Gives rejection messages a typed list of functional errors, built once from the message's
 * header, and a flag that reports a declaration cancel.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.IE313LT;
using Fendezo.Melreno.Mdas.IE315LT;
using Fendezo.Melreno.Mdas.IE347LT;
using Fendezo.Melreno.Mdas.IE615LT;
using Fendezo.Melreno.Mdas.Rejection;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.Messages
{
    public abstract class RejectionMessageBase : MdasMessageBase
    {
        /// <summary>
        /// Cache filled on the first successful read of FunctionalErrors. It stays null while no
        /// enumerable header value exists.
        /// </summary>
        private List<HeaderError> functionalErrors;

        [XmlIgnore]
        public List<HeaderError> FunctionalErrors
        {
            // Returns null, not an empty list, when "Header.FunctionalError" is missing or not
            // enumerable. In that case nothing is cached, so each later read tries again.
            get
            {
                if (functionalErrors != null)
                    return functionalErrors;

                object value = GetObjectValue(this, "Header.FunctionalError", true);

                if (value == null)
                    return functionalErrors;

                IEnumerable enumerable = value as IEnumerable;

                if (enumerable == null)
                    return functionalErrors;

                // Once set, the list is returned as is on later reads, so changes to the
                // underlying header after that point are not reflected.
                functionalErrors = new List<HeaderError>(); 

                foreach (object hr in enumerable)
                {
                    // Each entry's description, pointer and type are copied by name. A value that
                    // is not a string becomes null through the as-casts.
                    HeaderError er = new HeaderError()
                    {
                        description = GetObjectValue(hr, "description", false) as string,
                        pointer = GetObjectValue(hr, "pointer", false) as string,
                        type = GetObjectValue(hr, "type", false) as string
                    };

                    functionalErrors.Add(er);
                }

                return functionalErrors;
            }
        }

        [XmlIgnore]
        public bool IsDeclarationCancel
        {
            get
            {
                // A missing or empty error list means no cancel.
                if (FunctionalErrors == null || FunctionalErrors.Count == 0)
                    return false;

                // Example: errors with types "12" and "94" give true, because one entry with type
                // "94" is enough.
                if (FunctionalErrors.FirstOrDefault(item => item.type == "94") != null)
                    return true;

                return false;
            }
        }
    }
}
