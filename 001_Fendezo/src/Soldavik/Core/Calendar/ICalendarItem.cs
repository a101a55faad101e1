using Fendezo.Soldavik.Core.Controls;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Calendar
{
    /// <summary>
    /// Represents a single event item that can be visualized by a calendar component.
    /// </summary>
    public interface ICalendarItem
    {
        /// <summary>
        /// The start and end of the item.
        /// </summary>
        DateTime StartTime { get; set; }
        DateTime EndTime { get; set; }
        /// <summary>
        /// Read-only, so the item builds this text itself rather than having it set.
        /// </summary>
        string TimeInterval { get; }

        /// <summary>
        /// Gets or sets the description of the calendar item.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; set; }

        /// <summary>
        /// Gets the span count. In case of non-recurring item, it is 1.
        /// </summary>
        /// <value>The span count.</value>
        int SpanCount { get; }

        /// <summary>
        /// Updates the list with generated records.
        /// </summary>
        /// <param name="iList">The i list.</param>
        void UpdateListWithGeneratedRecords(IList iList);
    }
}
