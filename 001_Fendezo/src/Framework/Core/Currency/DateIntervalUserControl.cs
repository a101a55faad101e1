using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Currency
{
    /// <summary>
    /// A date range on one row: a date box bound to the "from" property of the data source, a
    /// dash, and a date box bound to its "to" property. Both boxes can always be edited.
    /// </summary>
    public class DateIntervalUserControl : UiModelUserControl
    {
        private readonly object dataSource;
        private readonly string dateFromProperty;
        private readonly string dateToProperty;

        public DateIntervalUserControl(object dataSource, string dateFromProperty, string dateToProperty)
        {
            this.dataSource = dataSource;
            this.dateFromProperty = dateFromProperty;
            this.dateToProperty = dateToProperty;
        }

        /// <summary>
        /// Raised when either date changes.
        /// </summary>
        public event ValueChangedDelegate ValueChanged;

        /// <summary>
        /// An initialized control over the two properties; valueChanged, when given, is told of
        /// every change of either date.
        /// </summary>
        public static DateIntervalUserControl GetPreparedControl(Factory factory, object dataSource, string dateFromProperty, string dateToProperty, ValueChangedDelegate valueChanged)
        {
            DateIntervalUserControl control = new DateIntervalUserControl(dataSource, dateFromProperty, dateToProperty);
            if (valueChanged != null)
            {
                control.ValueChanged += valueChanged;
            }
            control.Initialize(factory);
            return control;
        }

        protected override IUiControl CreateControl()
        {
            IUiInputContainer container = this.Factory.UserInterface.Containers.InputContainer;
            container.Initialize(1, 3);

            IUiBindableControl dash = this.Factory.UserInterface.TextBoxes.CaptionTextBox;
            dash.Text = "-";

            container.Set(this.GetDateBox(this.dateFromProperty), 0, 0);
            container.Set(dash, 1, 0);
            container.Set(this.GetDateBox(this.dateToProperty), 2, 0);
            return container;
        }

        private IUiBindableControl GetDateBox(string property)
        {
            IUiBindableControl box = this.Factory.UserInterface.TextBoxes.TextBox;
            box.Type = typeof(DateTime);
            box.Width = 100;
            // The range is for entering dates, so its boxes are editable in any form.
            box.IsEditMode = true;
            box.SetBinding(this.dataSource, property);
            box.ValueChangedEvent += sender =>
            {
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this);
                }
            };
            return box;
        }
    }
}
