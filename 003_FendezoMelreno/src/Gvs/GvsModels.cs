using System;
using System.Collections;
using System.Collections.Generic;
using Fendezo.Soldavik;

namespace Fendezo.Melreno.Gvs
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class cashDepositRefundResponse : GvsOriginalMessage
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uid { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime date { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public traderType trader { get; set; }

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool result { get; set; }

        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public errorType[] errors { get; set; }
    }

    public class GuaranteeUsageInfo
    {
        public System.DateTime Date { get; set; }
        public string Action { get; set; }
        public string Mrn { get; set; }
        public decimal Amount { get; set; }
    }

    public class GvsMessageBase : Fendezo.Melreno.Customs.Messages.ICustomsMessage
    {
        private Fendezo.Melreno.Customs.Messages.CustomsMessageInfo info;

        [System.Xml.Serialization.XmlIgnore]
        public virtual string AdditionalText => "";

        [System.Xml.Serialization.XmlIgnore]
        public Fendezo.Melreno.Customs.Messages.CustomsSystemName SystemName => Fendezo.Melreno.Customs.Messages.CustomsSystemName.Gvs;

        [System.Xml.Serialization.XmlIgnore]
        public int Versija { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Fendezo.Melreno.Customs.Messages.CustomsSystemVersion SystemVersion { get => Fendezo.Melreno.Customs.Messages.CustomsSystemVersion.v2019; set { } }

        [System.Xml.Serialization.XmlIgnore]
        public string MessageType => GetType().Name;

        [System.Xml.Serialization.XmlIgnore]
        public string LrnNumber => "";

        [System.Xml.Serialization.XmlIgnore]
        public virtual string MrnNumber => GetValue("GUAREF2.GuaRefNumGRNREF21") as string;

        [System.Xml.Serialization.XmlIgnore]
        public virtual string ResponseTo => GetValue("OriMesIdeMES22") as string;

        [System.Xml.Serialization.XmlIgnore]
        public virtual string Id
        {
            get { return GetValue("MesIdeMES19") as string; }
            set
            {
                var prop = GetType().GetProperty("MesIdeMES19");
                if (prop != null)
                {
                    prop.SetValue(this, value);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual string RelationId => "";

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.DateTime Date { get => GetDateTime(); set => SetDateTime(value); }

        private void SetDateTime(System.DateTime value)
        {
            SetString("DatOfPreMES9", value.ToString("yyMMdd"));
            SetString("TimOfPreMES10", value.ToString("HHmm"));
        }

        private System.DateTime GetDateTime()
        {
            var date = (GetString("DatOfPreMES9") ?? "") + (GetString("TimOfPreMES10") ?? "");
            if (System.DateTime.TryParseExact(date, "yyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result))
            {
                return result;
            }
            if (System.DateTime.TryParseExact(date, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result))
            {
                return result;
            }
            if (System.DateTime.TryParseExact(date, "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result))
            {
                return result;
            }
            return System.DateTime.MinValue;
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual Fendezo.Melreno.Customs.Messages.CustomsSystemName GvsSystem
        {
            get
            {
                var str = GetValue("MesRecMES6")?.ToString();
                if (str == "GVS") return Fendezo.Melreno.Customs.Messages.CustomsSystemName.Mdas;
                else if (!string.IsNullOrWhiteSpace(str)) return Fendezo.Melreno.Customs.Messages.CustomsSystemName.Ntks;
                else return Fendezo.Melreno.Customs.Messages.CustomsSystemName.Mdas;
            }
            set
            {
                if (value == Fendezo.Melreno.Customs.Messages.CustomsSystemName.Ntks) SetString("SynIdeMES1", "UNOC");
                else SetString("SynIdeMES1", "");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string SenderName => "";
        [System.Xml.Serialization.XmlIgnore]
        public string ReceiverName => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantName => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantName => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierName => "";
        [System.Xml.Serialization.XmlIgnore]
        public string TirHolderId => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierTin => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierStreet => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierZip => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierCountry => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CarrierCity => "";
        public string TransportNumber => "";
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime TimeLimit => System.DateTime.MinValue;
        [System.Xml.Serialization.XmlIgnore]
        public bool IsSimplified => false;
        [System.Xml.Serialization.XmlIgnore]
        public string CustomsOffice => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantTin => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantStreet => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantZip => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantCity => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SecondDeclarantCountry => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantTin => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantStreet => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantZip => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantCity => "";
        [System.Xml.Serialization.XmlIgnore]
        public string DeclarantCountry => "";
        [System.Xml.Serialization.XmlIgnore]
        public string CustomsReference => "";
        [System.Xml.Serialization.XmlIgnore]
        public string Language => "";
        [System.Xml.Serialization.XmlIgnore]
        public decimal TotalItem => decimal.Zero;
        [System.Xml.Serialization.XmlIgnore]
        public decimal TotalPack => decimal.Zero;
        [System.Xml.Serialization.XmlIgnore]
        public decimal TotalMass => decimal.Zero;
        [System.Xml.Serialization.XmlIgnore]
        public string WareType => "";
        [System.Xml.Serialization.XmlIgnore]
        public string WareId => "";
        [System.Xml.Serialization.XmlIgnore]
        public string WareSal => "";
        [System.Xml.Serialization.XmlIgnore]
        public string ExitCustomsInfo => "";
        [System.Xml.Serialization.XmlIgnore]
        public string LocGoods => "";
        [System.Xml.Serialization.XmlIgnore]
        public string Locgoodsl => "";
        [System.Xml.Serialization.XmlIgnore]
        public string SubPlace => "";
        [System.Xml.Serialization.XmlIgnore]
        public string AgreedLocation => "";
        [System.Xml.Serialization.XmlIgnore]
        public string AuthorizedLocation => "";
        [System.Xml.Serialization.XmlIgnore]
        public string ArrivalNotificationPlace => "";

        [System.Xml.Serialization.XmlIgnore]
        public Fendezo.Melreno.Customs.Messages.CustomsMessageInfo Info
        {
            get
            {
                if (info == null) info = Fendezo.Melreno.Customs.Messages.CustomsMessageInfo.Get(this.GetType());
                return info;
            }
        }

        public string UCRnumer => "";

        [System.Xml.Serialization.XmlIgnore]
        public string NtksSender { get { return GetString("MesSenMES3"); } set { SetString("MesSenMES3", value); } }

        [System.Xml.Serialization.XmlIgnore]
        public string NtksReceiver { get { return GetString("MesRecMES6"); } set { SetString("MesRecMES6", value); } }

        [System.Xml.Serialization.XmlIgnore]
        public List<Fendezo.Melreno.Mdas.Messages.GoodsItem> GoodsItems => new List<Fendezo.Melreno.Mdas.Messages.GoodsItem>();

        public string GetString(string nodeName)
        {
            return GetObjectValue(this, nodeName) as string;
        }

        public void SetString(string nodeName, string value)
        {
            var property = GetType()?.GetProperty(nodeName);
            property?.SetValue(this, value);
        }

        public object GetValue(string nodeName)
        {
            return GetObjectValue(this, nodeName);
        }

        protected object GetObjectValue(object item, string nodeName, bool mustReturnList = false)
        {
            var names = nodeName.Split('.');
            var result = item;
            IList resultList = null;
            foreach (var name in names)
            {
                var innerType = result.GetType();
                var propInfo = innerType.GetProperty(name, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty);
                if (propInfo == null) return null;
                result = propInfo.GetValue(result, null);
                if (result == null) return null;
                resultList = result as IList;
                if (resultList != null && !(resultList is byte[]))
                {
                    if (resultList.Count == 0) return null;
                    result = resultList[0];
                }
            }
            if (result == null) return null;
            if (mustReturnList && resultList != null) return resultList;
            return result;
        }
    }

    public class GvsMessageEnvelope : Fendezo.Melreno.Customs.Messages.ICustomsMessageEnvelope
    {
        private string xml;
        private Fendezo.Melreno.Customs.Messages.ICustomsMessage message;

        public string Tin { get; set; } = "";

        public GvsMessageEnvelope()
        {
            Id = "";
            Lrn = "";
            Mrn = "";
            MetaId = "";
            ResponseTo = "";
            Format = "";
            Type = "";
        }

        public string Id { get; set; }
        public string Lrn { get; set; }
        public string Mrn { get; set; }

        public string Xml
        {
            get
            {
                if (string.IsNullOrWhiteSpace(xml))
                    xml = Serialize();
                return xml;
            }
            set
            {
                var result = false;
                if (xml != value)
                {
                    result = true;
                }
                xml = value;
                if (result)
                    Fill(xml);
            }
        }

        private string Serialize()
        {
            if (message == null) return "";
            return Fendezo.Melreno.Customs.Messages.CustomsSystem.ToXmlString(message);
        }

        public Fendezo.Melreno.Customs.Messages.ICustomsMessage Message
        {
            get { return message; }
            set
            {
                var result = false;
                if (message != value)
                {
                    result = true;
                }
                if (result)
                {
                    Fill(value);
                    xml = null;
                }
            }
        }

        public static GvsMessageEnvelope Create(Fendezo.Melreno.Customs.Messages.ICustomsMessage message)
        {
            var result = new GvsMessageEnvelope();
            result.Fill(message);
            return result;
        }

        public System.DateTime Date { get; set; }
        public string MetaId { get => Id; set { } }
        public string ResponseTo { get; set; }
        public string Type { get; set; }
        public string Format { get; set; }
        public Fendezo.Melreno.Customs.Messages.CustomsSystemName SystemName { get => Fendezo.Melreno.Customs.Messages.CustomsSystemName.Gvs; set { } }
        public Fendezo.Melreno.Customs.Messages.CustomsMessageInfo Info { get; set; }
        public bool IsFromServer { get; set; }

        public void Fill(Fendezo.Melreno.Customs.Messages.ICustomsMessage source)
        {
            message = source;
            Lrn = FillIfNotEmpty(Lrn, source.LrnNumber);
            Mrn = FillIfNotEmpty(Mrn, source.MrnNumber);
            Id = FillIfNotEmpty(Id, source.Id);
            Info = Fendezo.Melreno.Customs.Messages.CustomsMessageInfo.Get(source.GetType());
            Date = FillIfNotEmpty(Date, DateTime.Now);
            var srcMessage = source as GvsMessageBase;
            if (srcMessage != null)
            {
                Type = FillIfNotEmpty(Type, srcMessage.MessageType);
                ResponseTo = FillIfNotEmpty(ResponseTo, srcMessage.ResponseTo);
            }
        }

        private T FillIfNotEmpty<T>(T originalValue, T newValue)
        {
            if (typeof(T) == typeof(string) && !string.IsNullOrWhiteSpace(newValue as string))
                return newValue;
            if (typeof(T) == typeof(DateTime) && !Convert.ToDateTime(newValue).IsEmpty())
                return newValue;
            return originalValue;
        }

        public void Fill(string xmlText)
        {
            xml = xmlText;
            var message = Fendezo.Melreno.Customs.Messages.CustomsSystem.FromXmlString(xmlText);
            Fill(message);
        }

        public static GvsMessageEnvelope Create(System.IO.StreamReader reader)
        {
            var message = Fendezo.Melreno.Customs.Messages.CustomsSystem.FromStreamReader(reader);
            var result = new GvsMessageEnvelope();
            result.Fill(message);
            return result;
        }

        public string GetRootName()
        {
            if (Xml == null)
                return "";
            var result = "";
            using (var reader = new System.IO.StringReader(Xml))
            {
                result = Fendezo.Melreno.Customs.Messages.CustomsSystem.ReadRootElementFromXml(reader).Key;
            }
            return result;
        }
    }

    public class GvsOriginalMessage : GvsMessageBase
    {
        public override string MrnNumber => GetValue("guarantee.grn") as string;

        public override string ResponseTo => "";

        [System.Xml.Serialization.XmlIgnore]
        public override string Id
        {
            get { return GetValue("uid") as string; }
            set { SetString("uid", value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override System.DateTime Date
        {
            get
            {
                var propInfo = GetType().GetProperty("date", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty);
                var date = propInfo.GetValue(this) as DateTime?;
                if (!date.HasValue) return DateTime.MinValue;
                return date.Value;
            }
            set
            {
                base.Date = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override Fendezo.Melreno.Customs.Messages.CustomsSystemName GvsSystem
        {
            get { return Fendezo.Melreno.Customs.Messages.CustomsSystemName.Gvs; }
            set { }
        }
    }
}
