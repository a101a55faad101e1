/*
 * Decision messages that carry a time limit. A message counts as accepted unless a boolean
 * violation flag is true, and the time limit is read from the header for display.
 */
using Fendezo.Melreno.Customs.Messages;
using System;
using System.Security.Cryptography;

namespace Fendezo.Melreno.Mdas.Messages
{
    public abstract class TimeLimitMdasMessageBase : DecisionMdasMessageBase, ICustomsTimeLimitResponseMessage, ICustomsCheckResponseMessage
    {        

        /// <summary>
        /// Only a stored bool true rejects. A missing tag or a value of any other type leaves
        /// violation false, so the message is accepted.
        /// </summary>
        protected override bool GetAcceptStatus()
        {
            string tag = GetViolationTag();
            object violationValue = GetValue(tag);
            bool violation = false;

            if (violationValue is bool)
                violation = (bool)violationValue;

            return violation == false;
        }

        /// <summary>
        /// Subclasses whose violation flag sits at another path override this.
        /// </summary>
        protected virtual string GetViolationTag()
        {
            return "Header.violation";
        }

        public override string AdditionalText
        {
            get
            {
                // When accepted, the first part is empty and the text starts with a space before
                // the date. When TimeLimit is missing, the date shows as 0001-01-01.
                return $"{(IsAccepted == true ? "" : "pažeistas")} {TimeLimit.ToString("yyyy-MM-dd")}";
            }
        }

        public override DateTime TimeLimit
        {
            get
            {
                // Any non-DateTime value, including null, falls back to DateTime.MinValue.
                object value = GetHeaderValue("timeLimit");
                if (value is DateTime)
                    return (DateTime)value;
                else
                    return DateTime.MinValue;
            }
        }
    }
}
