using Fendezo.Soldavik.Core.Application;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Hosts an ActiveX control inside a window, with size and location set at start and saved
    /// between sessions.
    /// </summary>
    public interface IActiveXContainer
    {
        /// <summary>
        /// Builds the hosted control from its parameter string.
        /// </summary>
        object GetActiveXContainer(string controlParameters);

        Size InitialSize { get; set; }
        Point InitialLocation { get; set; }
        bool InitialMaximized { get; set; }
        bool AutoCenter { get; set; }
        /// <summary>
        /// When set, the window is sized to the screen rather than to InitialSize.
        /// </summary>
        bool IsScreenSize { get; set; }

        /// <summary>
        /// The Saved values are what SaveLocation records, so they can be restored on the next
        /// opening.
        /// </summary>
        Point SavedLocation { get; set; }
        Size SavedSize { get; set; }
        bool SavedMaximized { get; set; }
        void SaveLocation();

        /// <summary>
        /// Read-only, so the container decides whether it can be resized.
        /// </summary>
        bool IsResizable { get; }

        /// <summary>
        /// Occurs when close event happens.
        /// </summary>
        event EventHandler CloseEvent;
        /// <summary>
        /// Raised when control parameters are set.
        /// </summary>
        event EventHandler SetControlParametersEvent;

        /// <summary>
        /// Gets the cancel button reference or null.
        /// </summary>
        /// <value>The cancel button object reference.</value>
        object CancelButtonObject { get; }

        /// <summary>
        /// Gets the accept button reference or null.
        /// </summary>
        /// <value>The accept button object reference.</value>
        object AcceptButtonObject { get; }

        /// <summary>
        /// Closes the container; CloseEvent reports the close.
        /// </summary>
        void Close();

        /// <summary>
        /// When true, pressing Escape closes the container.
        /// </summary>
        bool CloseOnEscape { get; set; }
        void Refresh();

        /// <summary>
        /// Gives the data of the container as XML for the given parameters.
        /// </summary>
        string GetContainerDataXml(object controlParameters);
        /// <summary>
        /// Parameters passed to the container by whoever opened it.
        /// </summary>
        object PassedParameters { get; set; }
    }
}
