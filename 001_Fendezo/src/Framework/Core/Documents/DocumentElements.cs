/*
 * Declares the contracts for a document's head and for its individual items. A head adds a
 * settable Title to an identity holder. An item gathers one field's display, editing, formatting
 * and validation settings, together with value access and two events.
 */
using System;
using System.Drawing;
using Fendezo.Framework.Core.Reports;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Framework.Core.Documents
{
    /// <summary>
    /// Only Title is declared here; identity members come from IIdentityHolder.
    /// </summary>
    public interface IDocumentHead : IIdentityHolder
    {
        string Title { get; set; }
    }

    public interface IDocumentItem
    {
        bool MustUpdate { get; set; }
        bool IsEnabled { get; set; }
        bool IsVisible { get; set; }
        bool IsReadOnly { get; set; }
        bool TabStop { get; set; }
        long MaxLength { get; set; }
        int DecimalLength { get; set; }
        int PixelLength { get; set; }
        Font Font { get; set; }
        bool IsEditable { get; }
        bool IsPrintable { get; }
        bool IsRoundable { get; }
        bool SkipValidation { get; set; }
        void PerformFullValidation();
        object ValueObject { get; set; }
        bool EmptyWhenZero { get; set; }
        bool StripZero { get; set; }
        bool IsValidationMode { get; set; }
        /// <summary>
        /// Takes any object, as the ValueObject setter does; value typing is left to implementers.
        /// </summary>
        void SetValue(object value);
        event EventHandler ValueChangedBeforeValidation;
        void RequiredCheck();
        bool IsEmpty { get; }
        bool IsValueChanged { get; set; }
        bool IsShortDate { get; set; }
        bool IsRequired { get; set; }
        event EventHandler AdditionalActions;
        void OnAdditionalActions();
        bool IsAutomaticCopyForbidden { get; }
    }
}
