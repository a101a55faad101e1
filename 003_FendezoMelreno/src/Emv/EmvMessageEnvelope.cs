/*
 * Wraps one customs message with its transport metadata and keeps two views of it in step: the
 * parsed message object and its XML text. Envelopes are built from a single downloaded message, a
 * message list, a submit response, a stream or raw XML. Each path runs through Fill, which takes
 * identifiers, type, date and system from the message body, and FillMetaData, which does the same
 * from service metadata. Both merge through FillIfNotEmpty, so a blank incoming value never erases
 * one already set. XML is parsed when it is assigned and is produced from the message when it is
 * read.
 */
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Emv.Service;
using Fendezo.Melreno.Gvs;
using Fendezo.Melreno.Imdas;
using Fendezo.Melreno.Mdas.Messages;
using Fendezo.Melreno.Ncts.Messages;
using Fendezo.Intrastat.Report;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using Fendezo.Melreno.Customs;
using Fendezo.Melreno.Ncts;
using Fendezo.Soldavik;

namespace Fendezo.Melreno.Emv
{


    public class EmvMessageEnvelope :ICustomsMessageEnvelope
    {
        /// <summary>
        /// Cached XML text; it is cleared when Message changes so the Xml getter serializes again.
        /// </summary>
        string xml;
        /// <summary>
        /// Parsed message; assigned only inside Fill(ICustomsMessage).
        /// </summary>
        ICustomsMessage message;


        public string Tin { get; set; } = "";
        public string Grn { get;  set; } = "";

        /// <summary>
        /// Starts every text field at empty and SystemName at None, so the fill methods merge into
        /// known blank values; Date stays at its default.
        /// </summary>
        public EmvMessageEnvelope()
        {
            Id = "";
            Lrn = "";
            Mrn = "";
            MetaId = "";
            ResponseTo = "";
            SystemName =  CustomsSystemName.None;
            Format = "";
            Type = "";
        }

        public string Id { get; set; }




        public string Lrn { get; set; }

        public string Mrn { get; set; }


        /// <summary>
        /// Steing presentation of object
        /// </summary>
        public string Xml { get { if (string.IsNullOrWhiteSpace(xml)) { xml = Serialize(); }; return xml; } set { var Chnaged = false; if (xml != value) Chnaged = true; xml = value; if (Chnaged) Fill(xml); } }

        /// <summary>
        /// Used by the Xml getter whenever the cached text is null or blank. With no message it
        /// yields empty text, so the getter tries again on the next read.
        /// </summary>
        string Serialize()
        {
            if (message == null)
                return "";
            return CustomsSystem.ToXmlString(message, false);
        }
        /// <summary>
        /// Setting a different message refills the envelope from it and drops the cached XML;
        /// setting the same instance does nothing. The Xml setter works the other way, parsing new
        /// text into a message.
        /// </summary>
        public ICustomsMessage Message { get => message; set { var Chnaged = false; if (message != value) Chnaged = true; if (Chnaged) { Fill(value); xml = null; } } }

        /// <summary>
        /// Builds an envelope from one downloaded message, reading both its content and its
        /// metadata.
        /// </summary>
        public static EmvMessageEnvelope Create(Fendezo.Melreno.Emv.Service.GetMessageResponseType response)
        {
            var res = new EmvMessageEnvelope();
            res.Fill(response);
            return res;
        }


        public DateTime Date { get; set; }



        public string MetaId { get; set; }

        public string ResponseTo { get; set; }

        public string Type { get; set; }

        public string Format { get; set; }

        public CustomsSystemName SystemName { get; set; }

        /// <summary>
        /// Returns an empty list for a null response or null metadata. Each item is filled from
        /// metadata only, so its Message and Xml stay empty until a body is loaded.
        /// </summary>
        public static IEnumerable<EmvMessageEnvelope> Create (Fendezo.Melreno.Emv.Service.GetMessageListResponseType response)
        {
            var list = new List<EmvMessageEnvelope>();

            if ((response == null) || (response.MetaData == null))
                return list;

            foreach (var x in response.MetaData)
            {
                var item = new EmvMessageEnvelope();
                item.FillMetaData(x);
                list.Add(item);
            }
                

            return list;
        }


        /// <summary>
        /// Any non-blank DocID replaces the current Id before the shared metadata is applied.
        /// </summary>
        void FillMetaData(SubmitMessageResponseTypeMetaData metaData)
        {
            Id = FillIfNotEmpty(Id, metaData.DocID) ;            
            FillMetaData(metaData as MetaDataType);
        }

        /// <summary>
        /// Unlike the other overloads, DocID is used only when Id is still blank, so an Id already
        /// taken from the message body is kept.
        /// </summary>
        void FillMetaData(MessageTypeMetaData metaData)
        {
            if (string.IsNullOrWhiteSpace(Id))
                Id = FillIfNotEmpty(Id, metaData.DocID);
            FillMetaData(metaData as MetaDataType);
        }

        void FillMetaData(GetMessageListResponseTypeMetaData metaData)
        {
            Id = FillIfNotEmpty(Id, metaData.DocID) ;
            FillMetaData(metaData as MetaDataType);
        }

        /// <summary>
        /// MetaId is captured before messageReference can replace Id. With DocID D1 and
        /// messageReference R9, a fresh envelope ends with MetaId D1 and Id R9.
        /// </summary>
        void FillMetaData(MetaDataType metaData)
        {
            if (string.IsNullOrWhiteSpace(MetaId))
                MetaId = Id;
            Id = FillIfNotEmpty(Id, GetReference(metaData.OtherMetadata, "messageReference"));
            // The sender domain is tested first, and recipient domains only if no sender domain
            // matched. Within each group, PPMKS messages named ENSRSP or ENSQRY become Ics2 before
            // the general PPMKS case. Anything unmatched falls back to IMdas, and SystemName is
            // always overwritten here.
            if (metaData.Sender.domain == "NTKS")
                SystemName = CustomsSystemName.Ntks;
            else if (metaData.Sender.domain == "GVS")
                SystemName = CustomsSystemName.Gvs;
            else if ((metaData.Sender.domain == "NCTS") || (metaData.Sender.domain == "NTKSP6"))
                SystemName = CustomsSystemName.Ntks5;
            else if (metaData.Sender.domain == "PPMKS" && (metaData.Name=="ENSRSP" ||metaData.Name=="ENSQRY"))
                SystemName = CustomsSystemName.Ics2;
            else if (metaData.Sender.domain == "PPMKS")
                SystemName = CustomsSystemName.Ppmks;
            else if (metaData.Sender.domain == "IDAIS2")
                SystemName = CustomsSystemName.Idais;
            else if (metaData?.Recipient?.Any(i => i.domain == "NTKS")==true)
                SystemName = CustomsSystemName.Ntks;
            else if (metaData?.Recipient?.Any(i => i.domain == "GVS")==true)
                SystemName = CustomsSystemName.Gvs;
            else if (metaData?.Recipient?.Any(i => i.domain == "NCTS" || i.domain=="NTKSP6" )==true)
                SystemName = CustomsSystemName.Ntks5;
            else if (metaData?.Recipient?.Any(i => i.domain == "PPMKS") == true && (metaData.Name == "ENSRSP" || metaData.Name =="ENSQRY"))
                SystemName = CustomsSystemName.Ics2;
            else if (metaData?.Recipient?.Any(i => i.domain == "PPMKS" )==true)
                SystemName = CustomsSystemName.Ppmks;
            else if (metaData?.Recipient?.Any (i => i.domain == "IDAIS2") == true)
                SystemName = CustomsSystemName.Idais;
            else
                SystemName = CustomsSystemName.IMdas;
            Type = FillIfNotEmpty(Type, metaData.Name);
            Date = FillIfNotEmpty(Date, metaData.Time);

            Lrn = FillIfNotEmpty(Lrn ,GetReference(metaData.OtherMetadata, "localReference"));
            Mrn = FillIfNotEmpty(Mrn, GetReference(metaData.OtherMetadata, "customsReference"));
            // Grn and ResponseTo keep their earlier values when the metadata value is blank.
            Grn = FillIfNotEmpty(Grn, GetReference(metaData.OtherMetadata, "GRN"));
            ResponseTo = FillIfNotEmpty(ResponseTo, GetReference(metaData.OtherMetadata, "responseTo"));
            // A message without a customs reference uses its GRN as the MRN.
            if (string.IsNullOrWhiteSpace(Mrn) && !string.IsNullOrWhiteSpace(Grn))
                Mrn = Grn;
        }


        /// <summary>
        /// Returns the value of the first entry whose name matches exactly and case-sensitively, or
        /// empty text when the list is null or nothing matches.
        /// </summary>
        string GetReference(IEnumerable<OtherMetadata> otherMetadata, string searchName)
        {
            if (otherMetadata == null)
                return "";
            var i = otherMetadata.FirstOrDefault(item => item.Name == searchName);
            if (i == null)
                return "";
            return i.Value;
            
        }



        public CustomsMessageInfo Info
        {
            get; set;
        }

        public bool IsFromServer { get; set; }


        /// <summary>
        /// Copies values from a parsed message. Identifiers merge with the current ones, but
        /// ResponseTo is reset, and only an IMdas message sets it again from RelationId. The system
        /// comes from the message type's info, with ENSQRY and ENSRSP forced to Ics2.
        /// </summary>
        public void Fill(ICustomsMessage source)
        {
            this.message = source;
            Lrn = FillIfNotEmpty(Lrn, source.LrnNumber);
            Mrn = FillIfNotEmpty(Mrn, source.MrnNumber);
            Id = FillIfNotEmpty(Id, source.Id);
            if (string.IsNullOrWhiteSpace(MetaId))
                MetaId = Id;
            Info = CustomsMessageInfo.Get(source.GetType());
            ResponseTo = "";
            // The casts are tested in a fixed order, so a message matching more than one base type
            // takes the first branch.
            var n = source as NctsMessageBase;
            var m = source as MdasMessageBase;
            var i = source as IMdasMessageBase;
            var g = source as GvsMessageBase;
            var d = source as IdaisMessageBase;

            SystemName = Info?.System ?? CustomsSystemName.None;
            if (Info?.Message == CustomsMessageNumber._ENSQRY || Info?.Message == CustomsMessageNumber._ENSRSP)
                SystemName = CustomsSystemName.Ics2;

            if (n!=null)
            {
                Type = FillIfNotEmpty(Type, n.MessageType);
                Date = FillIfNotEmpty(Date, n.Time);
            }
            else if (i!=null)
            {
                Type = FillIfNotEmpty(Type, i.MessageType);
                // For this and the later branches, a blank date falls back to the current time
                // instead of the existing Date.
                Date = FillIfNotEmpty(DateTime.Now, i.Date);
                ResponseTo = FillIfNotEmpty(ResponseTo, i.RelationId);
            }
            else if (m!=null)
            {
                Type = FillIfNotEmpty(Type, m.MessageType);
                Date = FillIfNotEmpty(DateTime.Now, m.Date);
            }
            else if (g!=null)
            {
                Type = FillIfNotEmpty(Type, g.MessageType);
                Date = FillIfNotEmpty(DateTime.Now, g.Date);
                // GVS messages keep their MrnNumber as Grn, which FillMetaData can later copy into
                // an empty Mrn.
                Grn = FillIfNotEmpty(Grn, g.MrnNumber);
            }
            else if (d!=null)
            {
                Type = FillIfNotEmpty(Type, d.MessageType);
                Date = FillIfNotEmpty(DateTime.Now, Message.Date);
            }
        }


        /// <summary>
        /// Keeps originalValue unless newValue holds something. For text, that means anything not
        /// null or whitespace; for DateTime, a value the IsEmpty extension does not call empty. Any
        /// other type always returns originalValue. For example, ("A1", " ") gives "A1" and ("A1",
        /// "B2") gives "B2".
        /// </summary>
        T FillIfNotEmpty<T>(T originalValue, T newValue)
        {
            if (typeof(T)==typeof(string))
            {
                if (!string.IsNullOrWhiteSpace((newValue as string)))
                    return newValue;
            }
            else if (typeof(T) == typeof(DateTime))
            {
                if (!(Convert.ToDateTime(newValue).IsEmpty()))
                    return newValue;
            }
            return originalValue;
        }

        /// <summary>
        /// Stores the text as the cached XML and fills from its parsed message; the Xml setter
        /// calls this when the text changes.
        /// </summary>
        public void Fill(string xmlText)
        {
            xml = xmlText;
            var message = CustomsSystem.FromXmlString(xmlText, null);
           Fill(message);
        }

        /// <summary>
        /// Does nothing when the response or its message is missing. Content is decoded as UTF-8
        /// and parsed first, then metadata is applied on top. Metadata values replace body values
        /// wherever they are non-blank, except DocID, which is used only when Id is still blank.
        /// </summary>
        public void Fill(Fendezo.Melreno.Emv.Service.GetMessageResponseType getMessageResponse)
        {
            if (getMessageResponse?.Message!=null)
            {
                Fill(Encoding.UTF8.GetString(getMessageResponse?.Message?.Content));
                FillMetaData(getMessageResponse.Message.MetaData);
                IsFromServer = true;
            }
        }

        /// <summary>
        /// Parses a message from the stream and fills a new envelope from it; no metadata is
        /// applied.
        /// </summary>
        public static EmvMessageEnvelope Create(StreamReader reader)
        {
            var message = CustomsSystem.FromStreamReader(reader);
            var res = new EmvMessageEnvelope();
            res.Fill(message);
            return res;
        }

        /// <summary>
        /// Applies only the metadata returned after submitting; the message body and XML are left
        /// as they were.
        /// </summary>
        public void Fill(SubmitMessageResponseType response)
        {
            FillMetaData(response.MetaData);

        }

        /// <summary>
        /// Reading Xml may first serialize the held message; the result is the key of the root
        /// element read from that text.
        /// </summary>
        public string GetRootName()
        {
            if (Xml == null)
                return "";
            var res = "";
            using (System.IO.StringReader stringReader = new System.IO.StringReader(Xml))
            {
                res = CustomsSystem.ReadRootElementFromXml(stringReader).Key;
            }
            return res;

        }

        /// <summary>
        /// Gives the type, the Id and the default object text, which is the full class name.
        /// </summary>
        public override string ToString()
        {
            return $"{Type} {Id} [{base.ToString()}]";
        }

    }





}
