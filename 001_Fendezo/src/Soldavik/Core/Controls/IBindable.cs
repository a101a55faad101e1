using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Two-way binding between a control value and one property of a data object.
    /// </summary>
    public interface IBindable
    {
        /// <summary>
        /// Gets or sets the value of binding.
        /// </summary>
        object BindValue { get; set; }

        /// <summary>
        /// Gets or sets the object getter that calls delegate to get current instance on which binding depends on.
        /// </summary>
        Func<object, object> BindingObjectGetter { get; set; }

        /// <summary>
        /// Gets current instance on which binding depends on.
        /// </summary>
        /// <value>
        /// The current instance.
        /// </value>
        object BindingObject { get; }

        /// <summary>
        /// Gets name of property on which binding depends on.
        /// </summary>
        /// <value>
        /// The name of the property on which binding depends on.
        /// </value>
        string BindingProperty { get; }
        /// <summary>
        /// dataSource is optional and defaults to null.
        /// </summary>
        void ResetBinding(object dataSource = null);
        /// <summary>
        /// Creates new binding from control to data source.
        /// </summary>
        /// <param name="sourceObject">The source object.</param>
        /// <param name="sourceProperty">The source property.</param>
        void SetBinding(object sourceObject, string sourceProperty);

        /// <summary>
        /// Initializes the value from binding data source property.
        /// </summary>
        void UpdateBinding();

        /// <summary>
        /// Writes data to binding data source property.
        /// </summary>
        void WriteBinding();
    }
}
