/*
 * Reports whether an MDAS decision message was accepted. A message with no Header or
 * PeriodicalDeclaration returns DefaultAccepted. A FunctionalError header value forces rejection.
 * Otherwise the derived class's GetAcceptStatus decides.
 */
using Fendezo.Melreno.Customs.Messages;
using System.Xml.Serialization;

namespace Fendezo.Melreno.Mdas.Messages
{
    public abstract class DecisionMdasMessageBase : MdasMessageBase, ICustomsCheckResponseMessage
    {

        /// <summary>
        /// Initialized when either a Header or a PeriodicalDeclaration value is present; derived
        /// classes may widen this.
        /// </summary>
        [XmlIgnore]
        protected virtual bool IsInitialized => GetValue("Header") != null || GetValue("PeriodicalDeclaration") != null;

        /// <summary>
        /// Jos kaikki osat ovat initaloimatta, palautetaan tämä.
        /// </summary>
        [XmlIgnore]
        public bool DefaultAccepted { get; set; }

        protected abstract bool GetAcceptStatus();
        /// <summary>
        /// True only when a header flag is the boolean true: cancellationDecision first, then
        /// cancellationInitiatedByCustoms if the first is missing or false. A non-bool
        /// cancellationDecision returns false without that fallback.
        /// </summary>
        protected bool GetAcceptByCancelationDecision()
        {
            var cancellationDecision = GetHeaderValue("cancellationDecision");
            if (cancellationDecision == null || (cancellationDecision is bool && ((bool)cancellationDecision) == false))
            {
                cancellationDecision = GetHeaderValue("cancellationInitiatedByCustoms");
            }

            if (cancellationDecision == null || !(cancellationDecision is bool))
            {
                return false;
            }

            return (bool)cancellationDecision;
        }

        bool IsFunctionalError {
            get 
            {
                // Any non-null value counts as an error, whatever its content.
                var functionalErrorValue = GetHeaderValue("FunctionalError");
                if (functionalErrorValue != null)
                {
                    return true;
                }

                return false;
            }
        }

        [XmlIgnore]
        public bool IsAccepted
        {
            get
            {
                // Checked before any header lookup, so an uninitialized message always yields
                // DefaultAccepted.
                if (!IsInitialized)
                    return DefaultAccepted;

                if (IsFunctionalError)
                {
                   
                    return false;
                }
                    

                return GetAcceptStatus();
              
            }
        }
    }
}
