namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A container that can be saved; OnSaveEvent raises SaveEvent.
    /// </summary>
    public interface IUiEditContainer : IUiContainer
    {
        /// <summary>
        /// Raised when the container is saved.
        /// </summary>
        event System.Action SaveEvent;

        /// <summary>
        /// Called when container is being saved.
        /// </summary>
        void OnSaveEvent();
    }
}
