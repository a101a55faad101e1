/*
 * MDASResponse collects the outcome of customs web-service calls. Each typed Fill overload first
 * runs Fill(CGWServiceResult), which sets the success flag and turns each execution message into a
 * warning. The overload then appends typed records to ArrayList-based lists, or copies
 * reference-data fields. MDASMessage wraps one customs message and keeps its XML text (contents)
 * and Base64 form (base64cont) in step with a parsed ICustomsMessage: Xml and Fill(string) parse,
 * while Message and Fill(ICustomsMessage) copy ids, and the Xml getter re-serializes lazily once
 * contents is blank. MDASRequest carries call parameters and connection settings, and
 * MDASRepresentative and MDASCorrespondent copy service records and derive admin flags from role
 * lists.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using Fendezo.Melreno.Mdas.Ead;
using Fendezo.Melreno.Mdas.Service;
using System;
using System.Collections;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;


namespace Fendezo.MDAS
{
  /// <summary>
  /// Helper types (array) classes for MDAS webservice responses
  /// </summary>

  public class MDASResponse
  {
    /// <summary>
    /// UTF-8 text of technicalResponse from submit or validate results; it stays null for other
    /// calls.
    /// </summary>
    public string TechnicalResponse { get; set; }
    /// <summary>
    /// Starts true. Each Fill(CGWServiceResult) overwrites it, so on an instance filled several
    /// times the last result wins, and Fill(Exception) forces it to false.
    /// </summary>
    public bool m_succeeded;
    public MDASWarnList m_warnings;
    public MDASMessList m_messages;
    public string m_uri;
    public string m_version;
    public DateTime m_date;
    /// <summary>
    /// Stays DateTime.MinValue until ResolveServerTime parses a timestamp from an execution
    /// message.
    /// </summary>
    public DateTime m_servertime;
    public MDASRepresentativeList m_representative;
    public MDASCorrespondentsList m_correspondents;

    /// <summary>
    /// The lists are created here so the Fill methods and callers can Add to them and iterate them
    /// without null checks.
    /// </summary>
    public MDASResponse()
    {
      m_succeeded = true;
      m_warnings = new MDASWarnList();
      m_messages = new MDASMessList();
      m_representative = new MDASRepresentativeList();
      m_correspondents = new MDASCorrespondentsList();
      m_uri = null;
      m_version = null;
      m_date = DateTime.MinValue;
      m_servertime = DateTime.MinValue;
      TechnicalResponse = null;
    }

    /// <summary>
    /// Common first step of every typed Fill overload below. An OK status means success and any
    /// other status means failure. Warnings are appended, never cleared, so repeated calls on one
    /// instance accumulate them.
    /// </summary>
    public void Fill(CGWServiceResult _result)
    {
      if (_result.status == CGWExecutionStatus.OK)
      {
        m_succeeded = true;
      }
      else
      {
        m_succeeded = false;
      }

      if (_result.executionMessage != null)
        foreach (CGWResponseMessage execmsg in _result.executionMessage)
        {
                    // Only INFO messages of type TIMING with code 86, or ESB with code NA, carry
                    // the server timestamp. Those messages are still recorded as warnings below.
                    if ((execmsg.type == "TIMING" && execmsg.code == "86" && execmsg.severity == CGWMsgSeverity.INFO) ||
                      (execmsg.type == "ESB" && execmsg.code == "NA" && execmsg.severity == CGWMsgSeverity.INFO))
          {
            ResolveServerTime(execmsg.description);
          }

          m_warnings.Add(new MDASWarning(execmsg.type, execmsg.code, execmsg.description));
        }
    }

        /// <summary>
        /// Picks the first ';'-separated segment that, once trimmed, starts with "time:" or "End:".
        /// It removes those markers, takes the first ten characters as the date and turns '-' into
        /// ':' in the rest. For example, "time:YYYY-MM-DD hh-mm-ss" becomes date "YYYY-MM-DD" plus
        /// " hh:mm:ss". Any missing or unparsable part returns silently and leaves m_servertime
        /// unchanged.
        /// </summary>
        private void ResolveServerTime(string description)
        {
            if (string.IsNullOrWhiteSpace(description))
                return;

            // RemoveEmptyEntries drops the empty segments produced by ";;"; whitespace-only
            // segments remain and simply fail the StartsWith tests.
            var parts = description.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            string timemark = "time:";
            string endmark = "End:";
            var timepart = parts.FirstOrDefault(item => item.Trim().StartsWith(timemark) || item.Trim().StartsWith(endmark));

            if (timepart == null)
                return;

            // Replace strips the markers anywhere in the segment, not only at its start.
            timepart = timepart.Replace(timemark, "").Replace(endmark, "").Trim();
            var datePart = timepart.SubstringOrEmpty(0, 10);
            // Only the part after the date gets '-' replaced, so the date keeps its dashes. No
            // separator is inserted, so any gap between date and time must already sit at index
            // 10.
            var timePart = timepart.SubstringOrEmpty(10).Replace("-", ":");
            var serverTime = $"{datePart}{timePart}".TryParseAnsiDateTime();

            if (!serverTime.HasValue)
                return;

            m_servertime = serverTime.Value;
            // Also stored on MDASSystem.LastRequestTime, so a parsed time is visible beyond this
            // response object.
            MDASSystem.LastRequestTime = m_servertime;
        }

        /// <summary>
        /// Records the failure as a WSERROR warning with code "00" and the full e.ToString() text;
        /// no other field changes.
        /// </summary>
        public void Fill(Exception _result)
    {
      m_succeeded = false;

      m_warnings.Add(new MDASWarning(_result));
    }

    /// <summary>
    /// Adds one metadata-only MDASMessage (contents null). Technical response bytes are decoded
    /// into TechnicalResponse and also added as a TECH/SUBMITERROR warning, so they appear in
    /// GetErrorMessage.
    /// </summary>
    public void Fill(SubmitMessageResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.metadata != null)
      {
        m_messages.Add(new MDASMessage(_result));
      }

      if (_result.technicalResponse != null)
      {
        TechnicalResponse = Encoding.UTF8.GetString(_result.technicalResponse);
        m_warnings.Add(
          new MDASWarning("TECH", "SUBMITERROR",
            Encoding.UTF8.GetString(_result.technicalResponse)));
      }
    }

    /// <summary>
    /// Handles technical bytes the same way as submit, including the SUBMITERROR code, but adds no
    /// message.
    /// </summary>
    public void Fill(ValidateMessageResponse _result)
    {
      Fill(((CGWServiceResult)_result));
      if (_result.technicalResponse != null)
      {
        TechnicalResponse = Encoding.UTF8.GetString(_result.technicalResponse);
        m_warnings.Add(
          new MDASWarning("TECH", "SUBMITERROR",
            Encoding.UTF8.GetString(_result.technicalResponse)));
      }
    }

    /// <summary>
    /// The MDASMessage(GetMessageResponse) constructor decodes and parses the returned contents.
    /// </summary>
    public void Fill(GetMessageResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.metadata != null)
      {
        m_messages.Add(new MDASMessage(_result));
      }

    }

    /// <summary>
    /// Adds one metadata-only MDASMessage per entry; a null metadata array leaves the message list
    /// unchanged.
    /// </summary>
    public void Fill(GetMessageListResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.metadata == null)
      {
        return;
      }

      foreach (ExtendedMetadata messdata in _result.metadata)
      {
        m_messages.Add(new MDASMessage(messdata));
      }
    }

    public void Fill(AddRepresentativeResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.representative != null)
      {
        m_representative.Add(new MDASRepresentative(_result.representative));
      }

    }

    public void Fill(GetRepresentativesResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.representatives != null)
        foreach (CorespondentRepresentative rep in _result.representatives)
        {
          m_representative.Add(new MDASRepresentative(rep));
        }
    }

    /// <summary>
    /// Modify, assign and cancel are handled like add: the returned representative, if any, is
    /// appended as one entry.
    /// </summary>
    public void Fill(ModifyRepresentativeResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.representative != null)
      {
        m_representative.Add(new MDASRepresentative(_result.representative));
      }

    }

    public void Fill(AssignRepresentativeResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.representative != null)
      {
        m_representative.Add(new MDASRepresentative(_result.representative));
      }

    }

    public void Fill(CancelRepresentativeResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.representative != null)
      {
        m_representative.Add(new MDASRepresentative(_result.representative));
      }

    }

    public void Fill(GetCorrespondentsResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      if (_result.correspondent != null)
      {
        foreach (RepresentedCorrespondent rep in _result.correspondent)
        {
          m_correspondents.Add(new MDASCorrespondent(rep));
        }
      }

    }

    /// <summary>
    /// Each call overwrites the reference-data fields instead of accumulating them.
    /// </summary>
    public void Fill(GetReferenceDataResponse _result)
    {
      Fill(((CGWServiceResult)_result));

      m_uri = _result.urn;
      m_version = _result.version;
      m_date = _result.versionDate;

    }

    /// <summary>
    /// Builds one line per warning as "description (type code)" followed by CRLF, and returns ""
    /// when there are none. For example, a TECH/SUBMITERROR warning with text x gives "x (TECH
    /// SUBMITERROR)\r\n". Informational TIMING and ESB messages are included too.
    /// </summary>
    internal string GetErrorMessage()
    {
      string erm = "";
      foreach (MDASWarning warr in this.m_warnings)
      {
        erm += string.Format("{0} ({1} {2})\r\n", warr.description, warr.type, warr.code);
      }
      return erm;
    }
  }

  /// <summary>
  /// Untyped list. GetErrorMessage casts each item to MDASWarning in its foreach, so any other item
  /// type throws InvalidCastException there.
  /// </summary>
  public class MDASWarnList : ArrayList
  {
    public MDASWarnList()
    {
    }
  }


  public class MDASMessList : ArrayList
  {
    public MDASMessList()
    {
    }
  }

  public class MDASRepresentativeList : ArrayList
  {
    public MDASRepresentativeList()
    {
    }

  }

  public class MDASCorrespondentsList : ArrayList
  {
    public MDASCorrespondentsList()
    {
    }

  }

  public class MDASMessage : ICustomsMessageEnvelope
  {
    public string metadataId;
    public string docId;
    public string format;
    public string direction;
    public string customsReference;
    public string localReference;
    public string messageReference;
    public string name;
    public string time;
    /// <summary>
    /// Cached XML text; a blank value makes the Xml getter re-serialize from message. base64cont is
    /// usually Base64 of this text, but for plain fetched messages it encodes the original bytes.
    /// </summary>
    public string contents;
    public string base64cont;
    public string responseTo;
    private DateTime date;
    private ICustomsMessage message;
    public string Tin { get; set; } = "";
    /// <summary>
    /// Id, MetaId, Lrn, Mrn, Type and Format are views over the public fields docId, metadataId,
    /// localReference, customsReference, name and format, so writing either side changes both.
    /// </summary>
    public string Id
    {
      get { return docId; }
      set { docId = value; }
    }

    public string MetaId
    {
      get { return metadataId; }
      set { metadataId = value; }
    }

    public string Lrn
    {
      get { return localReference; }
      set { localReference = value; }
    }
    public string Mrn
    {
      get { return customsReference; }
      set { customsReference = value; }
    }

    [System.Xml.Serialization.XmlIgnore]
    public CustomsMessageInfo Info
    {
      get
      {
        if (message != null)
          return message.Info;
        return null;
      }
      set { }
    }

    public DateTime Date
    {
      get { return date; }
      set { date = value; }
    }

    public string ResponseTo
    {
      get { return responseTo; }
      set { responseTo = value; }
    }

    public string Type
    {
      get { return name; }
      set { name = value; }
    }

    public string Format
    {
      get { return format; }
      set { format = value; }
    }


    /// <summary>
    /// Metadata only: message stays null and contents stays null. time holds the same instant as
    /// date, formatted as "yyyy.MM.dd HH:mm:ss".
    /// </summary>
    public MDASMessage(SubmitMessageResponse _response)
    {
      docId = _response.metadata.docID;
      format = _response.metadata.format;
      direction = _response.metadata.direction;
      customsReference = _response.metadata.customsReference;
      localReference = _response.metadata.localReference;
      messageReference = _response.metadata.messageReference;
      name = _response.metadata.name;
      time = _response.metadata.time.ToString("yyyy.MM.dd HH:mm:ss");
      date = _response.metadata.time;
      contents = null;
      base64cont = null;           
    }

    public MDASMessage(GetMessageResponse _response)
    {
      // With no contents the constructor returns before any metadata is copied, so Id, Type, Date
      // and the references keep their defaults.
      if (_response.messageContents == null)
      {
        contents = null;
        base64cont = null;
        return;
      }
      else
      {
        // A PDF is not stored as bytes. It is wrapped in IeEadLt and serialized, so contents is
        // always XML.
        if (_response.metadata.format == "application/pdf")
        {
          // PDF document
          var _iepdf = new IeEadLt(_response);
          this.contents = CustomsSystem.ToXmlString(_iepdf);
          this.base64cont = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.contents));
        }
        else if (_response.metadata.name == "Acknowledgement")
        {
          // Acknowledgement Mark 
          this.contents = Encoding.UTF8.GetString(_response.messageContents);

          // The header lrn, mrn and time are overwritten from metadata and re-serialized. If the
          // text does not parse to an Acknowledgement, the original text is kept.
          var ack = CustomsSystem.FromXmlString(this.contents) as Melreno.Mdas.Acknowledgement.Acknowledgement;

          if (ack != null)
          {
            ack.Header.lrn = _response.metadata.localReference;
            ack.Header.mrn = _response.metadata.customsReference;
            ack.Header.time = _response.metadata.time;
            this.contents = CustomsSystem.ToXmlString(ack);
          }


          this.base64cont = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.contents));
        }
        else
        {
          this.contents = Encoding.UTF8.GetString(_response.messageContents);
          this.base64cont = Convert.ToBase64String(_response.messageContents);
        }
        // Parses contents into message and sets Lrn, Mrn, Id, MetaId and Type from it, and sets
        // Date to the current time.
        this.Fill(contents);
      }

      // These lines must run after Fill, because they replace the Date and Type that Fill set with
      // the server metadata.
      date = _response.metadata.time;
      docId = _response.metadata.docID;
      format = _response.metadata.format;
      direction = _response.metadata.direction;
      // A blank metadata reference keeps the value read from the message instead of erasing it.
      if (!string.IsNullOrWhiteSpace(_response.metadata.customsReference))
        customsReference = _response.metadata.customsReference;
      if (!string.IsNullOrWhiteSpace(_response.metadata.localReference))
        localReference = _response.metadata.localReference;
      if (!string.IsNullOrWhiteSpace(_response.metadata.messageReference))
        messageReference = _response.metadata.messageReference;
      name = _response.metadata.name;
      time = _response.metadata.time.ToString("yyyy.MM.dd HH:mm:ss");
    }


    /// <summary>
    /// Metadata only, with message null. Reading Xml serializes nothing and returns "" until Xml or
    /// Message is assigned.
    /// </summary>
    public MDASMessage(ExtendedMetadata _response)
    {
      this.metadataId = _response.metadataID;
      if (_response.responseTo != null)
      {
        // Only the first responseTo entry is kept.
        this.responseTo = _response.responseTo[0];
      }
      this.docId = _response.docID;
      this.format = _response.format;

      this.direction = _response.direction;
      this.customsReference = _response.customsReference;
      this.localReference = _response.localReference;
      this.messageReference = _response.messageReference;
      this.name = _response.name;
      this.time = _response.time.ToString("yyyy.MM.dd HH:mm:ss");
      this.date = _response.time;
      this.contents = null;
      this.base64cont = null;
    }

    public MDASMessage()
    {
      docId = null;
      format = null;
      direction = null;
      customsReference = null;
      localReference = null;
      messageReference = null;
      name = null;
      time = null;
      contents = null;
      base64cont = null;
    }

    [System.Xml.Serialization.XmlIgnore]
    public ICustomsMessage Message
    {
      get { return message; }
      // Acts only when the reference changes. The value must not be null, because Fill reads its
      // members. contents is cleared so the next Xml read serializes the new message, and
      // base64cont stays as it was until then.
      set
      {
        var isNew = false;
        if (message != value)
          isNew = true;

        if (isNew)
        {
          Fill(value);
          contents = null; // Padaryti perskaiciavima
        }
      }
    }
    public string Xml
    {
      // Lazy: a blank contents is rebuilt from message and base64cont is refreshed with it. With
      // no message the result is "", which is still blank, so each read retries.
      get
      {
        if (string.IsNullOrWhiteSpace(contents))
        {
          contents = this.Serialize();
          base64cont = Convert.ToBase64String(Encoding.UTF8.GetBytes(contents));
        }
        return contents;
      }
      // Assigning text equal to the current contents skips parsing. Different text replaces
      // message with the parsed result.
      set
      {
        bool isNew = false;
        if (contents != value)
          isNew = true;

        contents = value;

        if (isNew)
        {
          Fill(contents);
        }
      }
    }
    public CustomsSystemName SystemName { get => CustomsSystemName.Mdas; set { } }
    public bool IsFromServer { get; set; }

    private string Serialize()
    {
      if (message == null)
        return "";
      return CustomsSystem.ToXmlString(message);
    }

    /// <summary>
    /// Date is set to the current local time, not to a date from the message. MetaId copies Id and
    /// ResponseTo is reset to "". contents is left untouched, which is why the Message setter
    /// clears it itself.
    /// </summary>
    public void Fill(ICustomsMessage source)
    {
      this.message = source;
      this.Type = source.MessageType;
      this.Date = DateTime.Now;
      this.Lrn = source.LrnNumber;
      this.Mrn = source.MrnNumber;
      this.Id = source.Id;
      this.MetaId = this.Id;
      this.ResponseTo = "";
    }

    /// <summary>
    /// contents and base64cont are replaced before parsing, so they hold the new text even if
    /// parsing fails. xmlText must not be null, because Encoding.GetBytes rejects null. The local
    /// message shadows the field, which Fill(ICustomsMessage) then sets.
    /// </summary>
    public void Fill(string xmlText)
    {
      this.contents = xmlText;
      this.base64cont = Convert.ToBase64String(Encoding.UTF8.GetBytes(contents));
      var message = CustomsSystem.FromXmlString(xmlText);
      this.Fill(message);
    }

    public override string ToString()
    {
      // base.ToString() is the object's type name, so the output looks like "Type
      // [Fendezo.MDAS.MDASMessage]".
      return string.Format("{0} [{1}]", this.Type, base.ToString());
    }
  }

  public class MDASWarning
  {
    public MDASWarning()
    {
      type = "";
      code = "";
      description = "";
    }

    /// <summary>
    /// Wraps an exception as type WSERROR with code "00", keeping the full exception text including
    /// its stack trace.
    /// </summary>
    public MDASWarning(Exception e)
    {
      type = "WSERROR";
      code = "00";
      description = e.ToString();
    }

    public MDASWarning(string _type, string _code, string _description)
    {
      type = _type;
      code = _code;
      description = _description;
    }

    public string type;
    public string code;
    public string description;
  }


  public class MDASRequest
  {
    public string docID;

    public string customsReference;

    public string localReference;

    public string messagereference;

    public string name;

    public string dateFrom;

    public string dateTo;

    public bool includeRelated;

    public string contents;

    public string correspondentTIN;

    public bool sslconnection;

    public bool SecurityProtocolTls;

    public string httpuser;

    public string httppassword;

    public string WSTraderAddr;

    public string WSSystemAddr;

    public bool useproxy;

    public string proxyaddr;

    public string proxyuser;

    public string proxypassword;

    public string proxydomain;

    public string sslcert;

    public string signcert;

    public string sslcertfile;

    public string sslcertpwd;

    public string resultfile;

    public string signpassw;

    public MDASCertificate FullUserCertificate { get; set; }
    public bool proxyWindows { get; set; }
    public bool proxyBypass { get; set; }

    /// <summary>
    /// Every text setting starts null and both flags start false, except SecurityProtocolTls, which
    /// defaults to true.
    /// </summary>
    public MDASRequest()
    {
      docID = null;
      customsReference = null;
      localReference = null;
      messagereference = null;
      name = null;
      dateFrom = null;
      dateTo = null;
      contents = null;
      includeRelated = false;
      correspondentTIN = null;
      httpuser = null;
      httppassword = null;
      useproxy = false;
      proxyaddr = null;
      proxyuser = null;
      proxypassword = null;
      proxydomain = null;
      sslconnection = false;
      SecurityProtocolTls = true;
      sslcert = null;
      signcert = null;
      sslcertfile = null;
      sslcertpwd = null;
      WSSystemAddr = null;
      WSTraderAddr = null;
      resultfile = null;
    }
  }

  public class MDASRepresentative
  {
    public string rin;

    public bool broker;

    public string name;

    public string lastname;

    public bool active;

    public string address1;

    public string address2;

    public string address3;

    public string city;

    public string country;

    public string postalcode;

    public MDASCertificate certificate;

    public bool admin;

    public MDASRepresentative()
    {
      rin = null;
      name = null;
      lastname = null;
      broker = false;
      active = false;
      address1 = null;
      address2 = null;
      address3 = null;
      city = null;
      country = null;
      postalcode = null;
      certificate = null;
      admin = false;
    }

    /// <summary>
    /// Copies the nested representative metadata and builds the certificate through
    /// X509Certificate2 from _representative.certificate. admin becomes true if any role is
    /// ADMINISTRATOR, and the loop stops at the first match.
    /// </summary>
    public MDASRepresentative(CorespondentRepresentative _fullrepresentative)
    {
      RepresentativeMetadata _representative = _fullrepresentative.representative;
      this.rin = _representative.rin;
      this.broker = _representative.broker;
      this.name = _representative.name;
      this.lastname = _representative.lastName;
      this.active = _representative.active;
      this.address1 = _representative.addressLine1;
      this.address2 = _representative.addressLine2;
      this.address3 = _representative.addressLine3;
      this.city = _representative.city;
      this.country = _representative.country;
      this.postalcode = _representative.postalCode;
      this.certificate = new MDASCertificate(new X509Certificate2(_representative.certificate));
      this.admin = false;
      // Admin is true if any role is ADMINISTRATOR.
      foreach (RepresentantRole role in _fullrepresentative.roles)
      {
        if (role == RepresentantRole.ADMINISTRATOR)
        {
          this.admin = true;
          break;
        }
      }
    }
  }

  public class MDASCorrespondent
  {
    public string TIN;

    public string name;

    public string streetAndNumber;

    public string postalcode;

    public string city;

    public string countryCode;

    public string nadLNG;

    public string responseChannel;

    public string responseAddress;

    public bool external;

    public bool administrator;

    public MDASCorrespondent()
    {
      TIN = null;
      name = null;
      streetAndNumber = null;
      postalcode = null;
      city = null;
      countryCode = null;
      nadLNG = null;
      responseChannel = null;
      responseAddress = null;
      external = false;
      administrator = false;
    }

    public MDASCorrespondent(RepresentedCorrespondent _correspondent)
    {
      this.TIN = _correspondent.correspondent.TIN;
      this.name = _correspondent.correspondent.name;
      this.streetAndNumber = _correspondent.correspondent.streetAndNumber;
      this.postalcode = _correspondent.correspondent.postalCode;
      this.city = _correspondent.correspondent.city;
      this.countryCode = _correspondent.correspondent.countryCode;
      this.nadLNG = _correspondent.correspondent.nadLNG;
      // responseChannel is stored as the ToString text of the service value.
      this.responseChannel = _correspondent.correspondent.responseChannel.ToString();
      this.responseAddress = _correspondent.correspondent.responseAddress;
      this.external = _correspondent.correspondent.external;
      bool _administrator = false;
      // The loop does not break, but any ADMINISTRATOR role still yields true, the same result as
      // an early exit.
      foreach (RepresentantRole role in _correspondent.assignedRoles)
      {
        if (role == RepresentantRole.ADMINISTRATOR)
        {
          _administrator = true;
        }
      }
      administrator = _administrator;
    }
  }
}
