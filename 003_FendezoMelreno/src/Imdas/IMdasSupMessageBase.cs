using System.Collections.Generic;

namespace Fendezo.Melreno.Imdas
{
    /// <summary>
    /// Base of the IMDAS supplementary messages. Holds the texts of the control notification types
    /// (the notificationType of a control decision notification), which the NTKS5 control decision
    /// notification shows as well.
    /// </summary>
    public abstract class IMdasSupMessageBase : IMdasMessageBase
    {
        private static readonly Dictionary<string, string> notificationTexts = new Dictionary<string, string>
        {
            { "0", "Ketinama atlikti kontrolę" },
            { "1", "Prašoma papildomų dokumentų" },
        };

        /// <summary>
        /// The text of a notification type code; a value that is not a known code (such as a text
        /// the caller gives in place of a missing code) comes back as it is.
        /// </summary>
        public static string GetNotificationText(string code)
        {
            string text;
            return code != null && notificationTexts.TryGetValue(code.Trim(), out text) ? text : code;
        }
    }
}
