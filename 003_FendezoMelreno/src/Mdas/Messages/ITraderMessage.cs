/*
 * Defines a read-only view of a customs message, extending ICustomsMessage with getters for status
 * and type codes, parties, customs offices, transport details, period dates, seals and item lists,
 * plus one action method. Every member except FillLogMessage is get-only, so callers cannot set
 * any value through this interface.
 */
namespace Fendezo.Melreno.Mdas.Messages
{
    using Fendezo.Melreno.Customs.Messages;
    using System;
    using System.Collections.Generic;

    public interface ITraderMessage : ICustomsMessage
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever it fills must be state held by the
        /// implementing object.
        /// </summary>
        void FillLogMessage();


        /// <remarks/>
        string SNadLNG { get; }
        /// <remarks/>
        string TipStatus { get; }
        /// <remarks/>
        string ApkStatus { get; }
        /// <remarks/>
        string ImpExpTin { get; }
        /// <remarks/>
        string DeklTip { get; }
        /// <remarks/>
        string Zup { get; }
        /// <remarks/>
        string Sup { get; }
        /// <remarks/>
        string Bdk { get; }
        /// <remarks/>
        string Prd { get; }
        /// <remarks/>
        string LaikSaug { get; }
        /// <remarks/>
        string ExitCustAll { get; }
        /// <remarks/>
        string PRESENTCU { get; }
        /// <remarks/>
        int StoreFlag { get; }
        string CustomsNumber { get; }
        string TransportModeAtBorder { get; }
        string IdentificationOfTransport { get; }

        /// <summary>
        /// List-typed members hand out a mutable list, so a caller can change its contents through
        /// the returned reference.
        /// </summary>
        List<TrNrList> TrNrLists { get; }
        string DepIdentity { get; }

        /// <remarks/>
        List<ImportOperations> ImportOperations { get; }
        /// <remarks/>
        LodgingPerson LodgingPersons { get; }
        /// <remarks/>
        EntryCarrier EntryCarriers { get; }
        FirstEntryCustomsOffice FirstEntryCustomsOffices { get; }
        List<ImportCustomsOffice> ImportCustomsOffices { get; }
        string PresentationOfficeReference { get; }

        string InformationType { get; }
        string LrnDiversion { get; }
        string TypeOfDeclaration2 { get; }
        string Autorization { get; }

        /// <summary>
        /// Non-nullable DateTime, so an absent period start must be shown by some DateTime value
        /// the implementer picks.
        /// </summary>
        System.DateTime PeriodStartDate { get; }

        System.DateTime PeriodEndDate { get; }
        string SimplificationType { get; }
        string DeclarationPerson { get; }
        string RepresentativeStatusCode { get; }

        string Supervising { get; }

        /// <summary>
        /// A single SealsId, unlike the list members, so this interface exposes at most one per
        /// message.
        /// </summary>
        SealsId SealsIds { get; }
        List<ManifestItem5> ManifestItems { get; }
    }

}
