using Fendezo.Soldavik.Core.UserInterface;
using System.Threading;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Fendezo's own UI factory. UI models ask it for their controls through UserInterface
    /// (Buttons, Containers, Forms, TextBoxes, Toolbars, ...), which hands out IUi* controls. The
    /// controls of a platform are handed in by the application that uses the framework: it derives
    /// from this class and from the sub-factories.
    /// </summary>
    public abstract class Factory
    {
        public abstract UserInterfaceFactory UserInterface { get; }

        public abstract UiMetrics Metrics { get; }

        /// <summary>
        /// Factory for controls shown in a web browser container. By default the same factory.
        /// </summary>
        public virtual Factory HtmlFactory
        {
            get { return this; }
        }

        /// <summary>
        /// A factory that wraps another returns the wrapped one here; a plain factory returns
        /// itself.
        /// </summary>
        public virtual Factory OriginalFactory
        {
            get { return this; }
        }

        /// <summary>
        /// Scheduler of the UI thread, for continuations that touch controls. Called on the UI
        /// thread it returns that thread's scheduler; with no synchronization context it falls
        /// back to the current scheduler.
        /// </summary>
        public virtual TaskScheduler GetTaskScheduler()
        {
            if (SynchronizationContext.Current != null)
            {
                return TaskScheduler.FromCurrentSynchronizationContext();
            }
            return TaskScheduler.Current;
        }
    }

    /// <summary>
    /// Sizes and formats a platform uses by default.
    /// </summary>
    public abstract class UiMetrics
    {
        public abstract CellFormat DefaultCellFormat { get; }
    }
}
