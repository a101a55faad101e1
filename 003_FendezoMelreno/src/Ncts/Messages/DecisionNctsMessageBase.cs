/*
 * Decides whether a message counts as accepted. IsAccepted returns DefaultAccepted when neither
 * Header nor PeriodicalDeclaration has a value, false when Header.FunctionalError holds text, and
 * otherwise the subclass's GetAcceptStatus.
 */
using System;
using System.Xml.Serialization;
using Fendezo.Melreno.Customs.Messages;

namespace Fendezo.Melreno.Ncts.Messages
{
    /// <summary>
    /// Adds accept logic (IsAccepted) to NctsMessageBase
    /// </summary>
    public abstract class DecisionNctsMessageBase : NctsMessageBase, ICustomsCheckResponseMessage
    {
        protected abstract bool GetAcceptStatus();

        public DecisionNctsMessageBase()
        {

        }

        [XmlIgnore]
        protected virtual Boolean IsInitialized
        {
            get
            {
                return GetValue("Header") != null
                    || GetValue("PeriodicalDeclaration") != null;
            }
        }

        [XmlIgnore]
        public bool DefaultAccepted
        {
            get;
            set;
        }

        protected bool GetAcceptByCancelationDecision()
        {
            object v = GetValue("Header.cancellationDecision");

            // A null or false cancellationDecision falls back to cancellationInitiatedByCustoms; a
            // non-bool decision is kept, and then yields false below. Example: decision false,
            // initiated-by-customs true gives true.
            if (v == null || v is bool && !(bool)v)
            {
                v = GetValue("Header.cancellationInitiatedByCustoms");
            }

            if (v == null || !(v is bool))
            {
                return false;
            }
            else
            {
                return (bool)v;
            }
        }

        private bool IsFunctionalError
        {
            get
            {
                // Null, empty or whitespace-only error text counts as no error.
                if (!String.IsNullOrWhiteSpace(GetValue("Header.FunctionalError")?.ToString()))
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
                // Checked first so an empty message never reaches GetAcceptStatus.
                if (!this.IsInitialized)
                {
                    return DefaultAccepted;
                }

                if (IsFunctionalError)
                {
                    return false;
                }

                return GetAcceptStatus();
            }
        }
    }
}
