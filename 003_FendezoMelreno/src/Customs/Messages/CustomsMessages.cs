#if CUSTOMS_MESSAGE_INFO_STATUS_COPY
using Fendezo.Tarrifs;
#endif
using Fendezo.Melreno.Mdas.Messages;

namespace Fendezo.Melreno.Customs.Messages
{
  public enum CustomsMessageKind
  {
    Inbox,
    Outbox,
    Error,
    FunctionalError,
    Warning,
  }

  /// <summary>
  /// Members are stored by ordinal position. Append new ones at the end, since inserting shifts the
  /// values of later members.
  /// </summary>
  public enum CustomsMessageNumber
  {
    // ---- IMPORT ------ //
    _10,
    _13,
    _14,
    _140,
    _141,
    _15,
    _200,
    _201,
    _203,
    _204,
    _205,
    _209,
    _21,
    _23,
    _34,
    _35,
    _37,
    _44,
    _47,
    _07,
    _07RVA,
    _07RVR,
    _83,
    _GP,
    _B20,
    _ATD,
    _EAD,
    _SUPA,
    _04,
    _25,
    _28,
    _29,
    _29B,
    _30,
    _43,
    _45,
    _60,
    _60B,
    _61,
    _98,
    _99,
    _PA,
    _V01,


    //--- TRANSIT ----//
    _928,
    _GPA,

    //--- EXPORT -----//
    _05,

    //--- PREFERENCES ----//
    _08,

    //--- DIRECT TRANSIT ---//
    _09,

    //---- TRANSIT -----//
    //--- own resources ----//
    _16,
    _B21,

    // ---- EXPORT ----//
    _22,
    _24,
    _48,
    _49,
    _51,
    _54,
    _55,
    _58,
    _62,

    //--- TRANSIT -----//
    //--- goods and means of transport ----//
    _82,
    _GPR,

    //--- EXPORT --- //
    _RP,
    _906,
    _917,

    //--- OTHERS ----//
    _ACK,
    _ERR,
    _QA,
    _TL,
    _SUP,

    None,

    _RD,
    _56,

    // -- NTKS

    _11,

    // ICS2 request Messages
    _guaranteeNotification,
    _registerGuaranteeRequest,
    _registerGuaranteeResponse,
    _amendGuaranteeRequest,
    _amendGuaranteeResponse,
    _cancelGuaranteeRequest,
    _cancelGuaranteeResponse,
    _lostGuaranteeNotification,
    _lostGuaranteeNotificationResponse,
    _updateAccessCodesRequest,
    _updateAccessCodesResponse,
    _cashDepositRefundRequest,
    _cashDepositRefundResponse,

    _26,
    _31,
    _46,
    _57,
    _70,
    _71,
    _73,
    _74,
    _ENSQRY,
    _ENSRSP,

    _DN,
    _DA,

    _AC,
    _AA,

    _32,
    _25B,

    _19,

    _117,
    _170,
    _182,
    _A,
    _F,

    _N01,
    _N02,
    _N03,
    _N04,
    _N05,
    _N06,
    _N07,
    _N08,
    _N09,
    _N10,
    _N11,
    _N99,


    _Q01,
    _Q02,
    _Q03,
    _Q04,
    _Q05,

    _R01,
    _R02,
    _R03,
    _R04,
    _R07,
    _R08,

    _Submission,
    _Response,

    _33
  }

#if CUSTOMS_MESSAGE_INFO_STATUS_COPY
  // A second CustomsMessageInfo: the one built is in Fendezo.Melreno.Customs.Messages.CustomsMessageInfo.cs
  // (one copy of a class is built), so this copy stays out of the build.
  /// <summary>
  /// Human-readable status of a message, taken from the two translators.
  /// </summary>
  public class CustomsMessageInfo
  {
    public string StatusNote { get; set; }
    public string ShortStatus { get; set; }
    public string Note { get; set; }
    public string Status { get; set; }


    public CustomsMessageInfo(ICustomsMessage customsMessage)
    {
      // Translate is called three times; the results must agree for the three fields to describe
      // the same status.
      this.Status = MdasResponse.Translate(customsMessage).Text;
      this.ShortStatus = MdasResponse.Translate(customsMessage).ShortText;
      this.StatusNote = MdasResponse.Translate(customsMessage).Message;
      this.Note = Fendezo.Melreno.Emv.EmvTranslator.Translate(customsMessage).Message;
    }

    /// <summary>
    /// Parameterless form leaves every text null; it is needed for serialization.
    /// </summary>
    public CustomsMessageInfo()
    {

    }
  }
#endif
}
