/*
 * Summarizes one NCTS declaration from its messages: Refresh derives status, status date, LRN,
 * MRN, preparation date, procedure and type from Messages, StatusMessage and MainMessage.
 */
using System;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Ncts.Messages;

namespace Fendezo.Ncts
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NctsDocument
    {
        public NctsDocument()
        {
            Type = "";
            Procedure = "";
            Lrn = "";
            Mrn = "";
            Status = "";

            PreparationDate = DateTime.MinValue;
            StatusDate = DateTime.MinValue;
        }
        public String Type { get; set; }
        public String Procedure { get; set; }
        public String Lrn { get; set; }
        public String Mrn { get; set; }
        public String Status { get; set; }
        public DateTime PreparationDate { get; set; }
        public DateTime StatusDate { get; set; }
        public NctsMessageList Messages { get; set; }
        /// <summary>
        /// Refresh never reads this list; it only holds a parsed reply until a client method copies
        /// it into Messages or StatusMessage.
        /// </summary>
        public NctsMessageList CachedMessages { get; set; }
        public NctsMessage StatusMessage { get; set; }
        public NctsMessage MainMessage { get; set; }

        public void Refresh()
        {
            // With no explicit status message, the last message is used; lists built from a reply
            // are sorted oldest first, so this is normally the newest one.
            if (StatusMessage == null && Messages != null && Messages.Count > 0)
            {
                StatusMessage = Messages[Messages.Count - 1];
            }

            if (StatusMessage != null)
            {
                Status = StatusMessage.Status;
                StatusDate = StatusMessage.Date;

                // The status message's numbers are applied before those of the other messages, so
                // they win whenever both are present.
                SetNumbers(StatusMessage.Lrn, StatusMessage.Mrn);
            }

            if (Messages != null)
            {
                foreach (var message in Messages)
                {
                    SetNumbers(message.Lrn, message.Mrn);
                }
            }

            // The first CC015B or CC007A message becomes MainMessage. Once set it is kept on later
            // Refresh calls, even if Messages changes.
            if(MainMessage == null && Messages != null)
            {
                foreach(var message in Messages)
                {
                    if(message.Message != null && (message.Message.GetType() == typeof (Fendezo.Melreno.Ncts.CC015B.CC015BType) || message.Message.GetType() == typeof (Fendezo.Melreno.Ncts.CC007A.CC007AType)))
                    {
                        MainMessage = message;
                        break;
                    }
                }
            }

            if (MainMessage != null)
            {
                SetMain();
            }

        }

        /// <summary>
        /// Procedure and Type are the same constants for every main message; only PreparationDate
        /// comes from the message.
        /// </summary>
        private void SetMain()
        {
            PreparationDate = MainMessage.Date;
            Procedure = "N";
            Type = "TIR";
        }

        /// <summary>
        /// Fills a number only while it is still blank, so the first non-empty value wins and later
        /// Refresh calls never overwrite Lrn or Mrn.
        /// </summary>
        private void SetNumbers(String lrn, String mrn)
        {
            if (!String.IsNullOrEmpty(lrn) && String.IsNullOrEmpty(Lrn))
            {
                Lrn = lrn;
            }

            if (!String.IsNullOrEmpty(mrn) && String.IsNullOrEmpty(Mrn))
            {
                Mrn = mrn;
            }
        }

    }
}
