namespace Fendezo.Intrastat.Report.ReportSubmission
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.cgi-sk.com/INTRA/report/submit/v2")]
    [System.Xml.Serialization.XmlRootAttribute("ReportSubmission", Namespace = "http://www.cgi-sk.com/INTRA/report/submit/v2", IsNullable = false)]
    public partial class ReportSubmission
    {

        private VersionHeader versionHeaderField;

        private decimal turnoverValueField;

        private int versionNumberField;

        private int intraPeriodIDField;

        private int tradingPartnerDeclarationOwnerIDField;

        private int tradingPartnerStatisticsObjectIDField;

        private TradeDirectionST tradeDirectionField;

        private int declarationItemCountField;

        /// <remarks/>
        public VersionHeader VersionHeader
        {
            get
            {
                return this.versionHeaderField;
            }
            set
            {
                this.versionHeaderField = value;
            }
        }

        /// <remarks/>
        public decimal TurnoverValue
        {
            get
            {
                return this.turnoverValueField;
            }
            set
            {
                this.turnoverValueField = value;
            }
        }

        /// <remarks/>
        public int VersionNumber
        {
            get
            {
                return this.versionNumberField;
            }
            set
            {
                this.versionNumberField = value;
            }
        }

        /// <remarks/>
        public int IntraPeriodID
        {
            get
            {
                return this.intraPeriodIDField;
            }
            set
            {
                this.intraPeriodIDField = value;
            }
        }

        /// <remarks/>
        public int TradingPartnerDeclarationOwnerID
        {
            get
            {
                return this.tradingPartnerDeclarationOwnerIDField;
            }
            set
            {
                this.tradingPartnerDeclarationOwnerIDField = value;
            }
        }

        /// <remarks/>
        public int TradingPartnerStatisticsObjectID
        {
            get
            {
                return this.tradingPartnerStatisticsObjectIDField;
            }
            set
            {
                this.tradingPartnerStatisticsObjectIDField = value;
            }
        }

        /// <remarks/>
        public TradeDirectionST TradeDirection
        {
            get
            {
                return this.tradeDirectionField;
            }
            set
            {
                this.tradeDirectionField = value;
            }
        }

        /// <remarks/>
        public int DeclarationItemCount
        {
            get
            {
                return this.declarationItemCountField;
            }
            set
            {
                this.declarationItemCountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum TradeDirectionST
    {

        /// <remarks/>
        IMPORT,

        /// <remarks/>
        EXPORT,
    }
}
