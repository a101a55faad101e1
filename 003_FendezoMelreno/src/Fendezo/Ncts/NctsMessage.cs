/*
 * Wraps one NCTS customs message, keeping its XML text and the parsed ICustomsMessage in step. It
 * copies header values such as ID, LRN, MRN, sender, date and a two-letter status code out of the
 * parsed object. Setting Xml, or calling Fill or FillFromXml with text, parses that text. Setting
 * Message stores the object and clears the cached text, so Xml re-serializes it on the next read.
 * NctsMessageList builds these from zip entries and sorts them by Date and OrderFlag, and
 * NctsDocument reads their Status, Date, Lrn and Mrn.
 */
using System;
using System.IO;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using System.Text;
using System.Xml;
using Fendezo.Melreno.Ncts.Messages;
using System.Globalization;

namespace Fendezo.Ncts
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NctsMessage : ICustomsMessageEnvelope
    {
        private String xml;
        private ICustomsMessage message;

        public String Tin { get; set; } = "";
        public NctsMessage()
        {
            Id = "";
            Lrn = "";
            Mrn = "";
            xml = "";
            Date = DateTime.MinValue;
            Status = "";
            Sender = "";
        }

        [System.Xml.Serialization.XmlIgnore]
        public CustomsMessageInfo Info { get; set; }
        public String Id { get; set; }
        public String Sender { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public int OrderFlag
        {
            get
            {
                if(Sender == null)
                {
                    return 0;
                }

                if(Sender.Trim() == "NTA.LT")
                {
                    return 1;
                }

                return 0;
            }
        }
        public DateTime Date
        {
            get; set;
        }
        public String Lrn { get; set; }
        public String Mrn { get; set; }
        public String Status { get; set; }
        public String Type { get; set; }
        /// <summary>
        /// The getter serializes Message lazily when the cached text is null, empty or whitespace,
        /// and returns "" when no message is held.
        /// </summary>
        public String Xml
        {
            get
            {
                if (String.IsNullOrWhiteSpace(xml))
                {
                    xml = Serialize();
                }

                return xml;
            }
            set
            {
                
                bool result = false;
                // The text is parsed only when it differs from the cached text, so assigning the
                // same string twice parses it once.
                if (xml != value)
                {
                    result = true;
                }

                xml = value;

                if (result)
                {
                    Fill(xml);
                }
            }
        }

        private String Serialize()
        {
            if(message == null)
            {
                return "";
            }

            return CustomsSystem.ToXmlString(message, false);
        }

        /// <summary>
        /// Always returns Id; the setter ignores assigned values.
        /// </summary>
        public String MetaId
        {
            get
            {
                return Id;
            }

            set
            {
            }
        }

        public String ResponseTo { get; set; }
        public String Format { get; set; }

        public bool IsFromServer { get; set; }

        /// <summary>
        /// Only a different reference triggers Fill; clearing xml makes the next Xml read serialize
        /// the new message.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICustomsMessage Message
        {
            get
            {
                return message;
            }
            set
            {
                bool runFill = false;
                if(message != value)
                {
                    runFill = true;
                }

                if (runFill)
                {
                    Fill((value));
                    xml = null;
                }
            }
        }

        /// <summary>
        /// Always Ntks; the setter ignores assigned values.
        /// </summary>
        public CustomsSystemName SystemName
        {
            get
            {
                return CustomsSystemName.Ntks;
            }

            set
            {
            }
        }

        public void FillFromXml(String xmlString)
        {
            Fill(xmlString);
        }

        /// <summary>
        /// Takes the first MesIdeMES19 value, trimmed, and normalizes its length. Longer than 14
        /// characters, it keeps the first 14. Shorter, it gets the 12-character "yyMMddhhmmss"
        /// stamp of Date in front and is then left-padded with zeros to at least 14. With empty
        /// text and Date at MinValue, the stamp is "010101120000" ("hh" is the 12-hour clock, so
        /// midnight reads 12), and padding gives "00010101120000".
        /// </summary>
        private void SetId(XmlDocument document)
        {
            var nodes = document.GetElementsByTagName("MesIdeMES19");
            if (nodes.Count == 0)
            {
                return;
            }
            
            var node = nodes[0];
            var result = node.InnerText.Trim();
            if (result.Length < 14)
            {
                result = this.Date.ToString("yyMMddhhmmss", CultureInfo.InvariantCulture) + result;
                result = result.PadLeft(14, '0');
            }
            else if (result.Length > 14)
            {
                result = result.Substring(0, 14);
            }

            Id = result;
        }
        private void SetSender(XmlDocument document)
        {
            var nodes = document.GetElementsByTagName("MesSenMES3");
            if (nodes.Count == 0)
            {
                return;
            }

            var node = nodes[0];
            Sender = node.InnerText;
        }
        private void SetLrn(XmlDocument document)
        {
            var nodes = document.GetElementsByTagName("RefNumHEA4");
            if (nodes.Count == 0)
            {
                return;
            }

            var node = nodes[0];
            Lrn = node.InnerText;
        }
        private void SetMrn(XmlDocument document)
        {
            var nodes = document.GetElementsByTagName("DocNumHEA5");
            if (nodes.Count == 0)
            {
                return;
            }

            var node = nodes[0];
            Mrn = node.InnerText;
        }
        /// <summary>
        /// Date is left unchanged unless the date text has at least 6 characters and the time text
        /// at least 4; the parsing itself is in NctsResponse.GetDateByStrings.
        /// </summary>
        private void SetDateTime(XmlDocument document)
        {
            var nodes = document.GetElementsByTagName("DatOfPreMES9");
            if (nodes.Count == 0)
            {
                return;
            }

            var node = nodes[0];
            var datePart = node.InnerText;
            if(datePart.Length < 6)
            {
                return;
            }

            nodes = document.GetElementsByTagName("TimOfPreMES10");
            if (nodes.Count == 0)
            {
                return;
            }

            node = nodes[0];
            var timePart = node.InnerText;
            if (timePart.Length < 4)
            {
                return;
            }
            Date = NctsResponse.GetDateByStrings(datePart, timePart);
        }

        public NctsMessageBase GetParsedXml()
        {
            return NctsMessageBase.FromClientMessage(this);
        }

        /// <summary>
        /// Maps the concrete message type to a two-letter status code, with "SN" for any type not
        /// listed; CC051B and CC055A both give "NT".
        /// </summary>
        private void SetStatusByType(NctsMessageBase message)
        {
            String result = "SN";
            if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC015B.CC015BType))
            {
                result = "SB";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC928A.CC928AType))
            {
                result = "SC";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC028A.CC028AType))
            {
                result = "AC";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC016A.CC016AType))
            {
                result = "RJ";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC029B.CC029BType))
            {
                result = "RT";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC051B.CC051BType))
            {
                result = "NT";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC060A.CC060AType))
            {
                result = "UC";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC013B.CC013BType))
            {
                result = "UA";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC014A.CC014AType))
            {
                result = "CR";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC045A.CC045AType))
            {
                result = "WO";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC055A.CC055AType))
            {
                result = "NT";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC007A.CC007AType))
            {
                result = "AR";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC043A.CC043AType))
            {
                result = "UP";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC044A.CC044AType))
            {
                result = "RS";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC025A.CC025AType))
            {
                result = "GR";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC008A.CC008AType))
            {
                result = "AJ";
            }
            else if (message.GetType() == typeof(Fendezo.Melreno.Ncts.CC058A.CC058AType))
            {
                result = "JJ";
            }          
            Status = result;
        }

        /// <summary>
        /// GetBuffer returns the whole underlying buffer, which can be longer than the data, so
        /// only stream.Length bytes are decoded as UTF-8.
        /// </summary>
        public static NctsMessage FromMemoryStream(MemoryStream stream)
        {
            var message = new NctsMessage();
            byte[] bytes = stream.GetBuffer();
            string xmlText = System.Text.Encoding.UTF8.GetString(bytes, 0, (int)stream.Length);

            try
            {
                message.FillFromXml(xmlText);
            }
            catch
            {
                throw;
            }

            return message;
        }

        public override string ToString()
        {
            // base.ToString() is object's version, so the output ends with this type's full name
            // in brackets.
            return String.Format("{0} {1} [{2}]", this.Type, this.Date, base.ToString());
        }

        /// <summary>
        /// The source is stored even when it is not an NctsMessageBase; in that case every header
        /// field keeps its earlier value. Otherwise all headers are overwritten from the typed
        /// message and ResponseTo is cleared. Fill does not touch xml, so text set by the string
        /// overload stays as Xml.
        /// </summary>
        public void Fill(ICustomsMessage source)
        {
            message = source;
            var typed = (source as NctsMessageBase);
            if (typed == null)
            {
                return;
            }

            Type = typed.MessageType;
            SetStatusByType(typed);
            Date = typed.Time;
            Lrn = typed.LrnNumber;
            Mrn = typed.MrnNumber;
            Sender = typed.Sender;
            Id = typed.Id;
            Info = CustomsMessageInfo.Get(typed.GetType());
            ResponseTo = "";
        }

        public void Fill(String xmlText)
        {
            // The text is stored before parsing, so if parsing throws, Xml still returns the new
            // text while Message and the headers keep their old values.
            xml = xmlText;
            var message = CustomsSystem.FromXmlString(xmlText, null);
            Fill(message);
        }
    }
}
