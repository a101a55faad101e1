/*
 * Declares the contracts shared by customs messages and the wrappers that carry them.
 * ICustomsMessage exposes a declaration's references, parties, carrier, totals, locations and
 * goods items as read-only values, with only SystemVersion settable. ICustomsMessageWithAttachment
 * adds a named, formatted byte payload. ICustomsMessageEnvelope pairs one message with its XML
 * text and routing ids, and its two Fill overloads load it either from a parsed message or from
 * XML; MDASMessage parses the XML and then takes the message path. ICustomsSystemHolder reports
 * which customs system is in use, and the response interfaces expose acceptance, a time limit or
 * periodical results.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Melreno.Customs.Messages
{
  public interface ICustomsMessage
  {
    #region -- interface properties --

    String AdditionalText { get; }

    CustomsSystemName SystemName { get; }
    /// <summary>
    /// This is the only member a consumer can change; every other property is read-only through
    /// this interface.
    /// </summary>
    CustomsSystemVersion SystemVersion { get; set; }
    String MessageType { get; }
    String LrnNumber { get; }
    String MrnNumber { get; }
    String UCRnumer { get; }
    String Id { get; }
    String RelationId { get; }
    DateTime Date { get; }

    String SenderName { get; }
    String ReceiverName { get; }
    String DeclarantName { get; }
    String SecondDeclarantName { get; }
    String CarrierName { get; }
    String CarrierTin { get; }
    String CarrierStreet { get; }
    String CarrierZip { get; }
    String CarrierCountry { get; }
    String TirHolderId { get; }
    String CarrierCity { get; }
    String TransportNumber { get; }
    DateTime TimeLimit { get; }
    Boolean IsSimplified { get; }
    String CustomsOffice { get; }
    String SecondDeclarantTin { get; }
    String SecondDeclarantStreet { get; }
    String SecondDeclarantZip { get; }
    String SecondDeclarantCity { get; }
    String SecondDeclarantCountry { get; }
    String DeclarantTin { get; }
    String DeclarantStreet { get; }
    String DeclarantZip { get; }
    String DeclarantCity { get; }
    String DeclarantCountry { get; }

    String CustomsReference { get; }
    String Language { get; }

    Decimal TotalItem { get; }
    Decimal TotalPack { get; }
    Decimal TotalMass { get; }
    String WareType { get; }
    String WareId { get; }
    String WareSal { get; }
    String ExitCustomsInfo { get; }
    String LocGoods { get; }
    String Locgoodsl { get; }

    String SubPlace { get; }
    String AgreedLocation { get; }
    String AuthorizedLocation { get; }
    String ArrivalNotificationPlace { get; }
    CustomsMessageInfo Info {get; }
    int Versija { get; }
    /// <summary>
    /// The property is read-only but returns a mutable List, so callers can still add or remove
    /// goods items.
    /// </summary>
    List<Mdas.Messages.GoodsItem> GoodsItems { get; }
    #endregion

    #region -- interface methods --
    #endregion

    #region -- interface events --
    #endregion

  }

  public interface ICustomsMessageWithAttachment : ICustomsMessage
  {
    String AttachmentName { get; }
    String AttachmentFormat { get; }
    Byte[] Attachment { get; }
  }

  public interface ICustomsMessageEnvelope
  {
    #region -- interface properties --

    String Id { get; set;  }

    String Lrn { get; set; }
    String Mrn { get; set; }
    String Tin { get; set; }

    String Xml { get; set; }

    /// <summary>
    /// In MDASMessage, assigning a different message copies its ids into the envelope and clears
    /// the cached XML, so Xml is rebuilt from the new message on the next read.
    /// </summary>
    ICustomsMessage Message { get; set; }
    DateTime Date { get; set; }
    String MetaId { get; set; }

    String ResponseTo { get; set; }

    String Type { get; set; }

    String Format { get; set;  }

    #endregion

    #region -- interface methods --
    void Fill(ICustomsMessage message);
 
    void Fill(String xmlText);
    #endregion

    #region -- interface events --
    #endregion
    /// <summary>
    /// MDASMessage always returns Mdas here and discards any value assigned to SystemName or Info.
    /// </summary>
    CustomsSystemName SystemName { get; set; }
    CustomsMessageInfo Info { get; set; }
    bool IsFromServer { get; set; }
  }

  public interface ICustomsSystemHolder
  {
    #region -- interface properties --
    CustomsSystemName CustomsSystemName { get; }
    Boolean CanSendToCustoms { get; }

    Boolean IsIMdas { get; }

    CustomsSystemVersion CustomsSystemVersion { get; set; }

    Type CustomsMessageType { get; }
    #endregion

    #region -- interface methods --
    #endregion

    #region -- interface events --
    #endregion

  }

  public interface ICustomsCheckResponseMessage
  { 
    #region -- interface properties --

    bool DefaultAccepted { get; set; }

    bool IsAccepted { get; }


    #endregion

    #region -- interface methods --
    #endregion

    #region -- interface events --
    #endregion
  }

  public interface ICustomsTimeLimitResponseMessage : ICustomsCheckResponseMessage
  {
    #region -- interface properties --

    /// <summary>
    /// Adds a deadline to the acceptance flags of ICustomsCheckResponseMessage.
    /// </summary>
    DateTime TimeLimit { get; }


    #endregion

    #region -- interface methods --
    #endregion

    #region -- interface events --
    #endregion






  }

  public interface ICustomsPeriodicalResponseMessage
  {
    #region -- interface properties --

    Mdas.IEIP15LT.IEIP15LT IEIP15LT { get; }

    Mdas.IEEP15LT.IEEP15LT IEEP15LT { get; }

    #endregion

    #region -- interface methods --
    #endregion

    #region -- interface events --
    #endregion

  }
}
