namespace Fendezo.Intrastat.Report.ReportSubmission
{
  /// <remarks/>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  public enum SubmitterTypeST { 
    /// <remarks/>
    VAT_PAYER,

    /// <remarks/>
    BROKER,
  
  }
}
