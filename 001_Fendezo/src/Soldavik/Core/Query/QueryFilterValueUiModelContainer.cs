/*
 * Builds a one-row input container for a quick filter expression, in left-to-right order: an
 * optional caption cell, an optional operation cell, then one text box per input the expression
 * takes. Each box binds by property name to FilterValue's Value1 or Value2, and the field type
 * decides the type entered in it. All controls are made in CreateControl from the settings fixed
 * at construction.
 */
using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The value boxes of a filter, as many as its operation takes (two for a range), sharing the
    /// given width and bound to the filter value. The field caption and the operation can be put
    /// before them.
    /// </summary>
    public class QueryFilterValueUiModelContainer : UiModelUserControl
    {
        private readonly QuickFilterExpression expression;
        private readonly int width;
        private readonly bool isEditMode;
        private readonly bool showOperation;
        private readonly bool showFieldCaption;

        public QueryFilterValueUiModelContainer(QuickFilterExpression expression, int width, bool isEditMode, bool showOperation, bool showFieldCaption)
        {
            this.expression = expression;
            this.width = width;
            this.isEditMode = isEditMode;
            this.showOperation = showOperation;
            this.showFieldCaption = showFieldCaption;
        }

        protected override IUiControl CreateControl()
        {
            IUiInputContainer container = this.Factory.UserInterface.Containers.InputContainer;
            int inputCount = this.expression != null ? this.expression.InputCount : 0;
            bool hasFieldCaption = this.showFieldCaption && this.expression != null && this.expression.Field != null;
            bool hasOperation = this.showOperation && this.expression != null && this.expression.Operation != null;
            // The column count is at least 1, so a null expression still gives one empty column;
            // for example, a shown caption, a shown operation and a two-input range make 4
            // columns.
            container.Initialize(1, Math.Max(1, (hasFieldCaption ? 1 : 0) + (hasOperation ? 1 : 0) + inputCount));

            // Each Set advances column afterwards, so the cells land in the order caption,
            // operation, values.
            int column = 0;
            if (hasFieldCaption)
            {
                container.Set(this.GetCaption(this.expression.Field.ResultDescription), column++, 0);
            }
            if (hasOperation)
            {
                container.Set(this.GetCaption(this.expression.Operation.LongName), column++, 0);
            }
            // Counting from 1 makes the bound property names "Value1" and "Value2", which match
            // FilterValue's properties.
            for (int index = 1; index <= inputCount; index++)
            {
                // Integer division splits the width; for example, 301 over two boxes gives each
                // 150. With no inputs the loop does not run, so nothing divides by zero.
                container.Set(this.GetValueBox("Value" + index, this.width / inputCount), column++, 0);
            }
            return container;
        }

        private IUiControl GetCaption(string text)
        {
            IUiBindableControl caption = this.Factory.UserInterface.TextBoxes.CaptionTextBox;
            caption.Text = text;
            return caption;
        }

        private IUiControl GetValueBox(string valueProperty, int boxWidth)
        {
            IUiBindableControl box = this.Factory.UserInterface.TextBoxes.TextBox;
            box.Type = GetValueType(this.expression.Field.Type);
            box.Width = boxWidth;
            box.IsEditMode = this.isEditMode;
            box.SetBinding(this.expression.FilterValue, valueProperty);
            return box;
        }

        /// <summary>
        /// The type a value of the field is entered as.
        /// </summary>
        private static Type GetValueType(QueryFieldType fieldType)
        {
            // Every date-like field type is entered as DateTime, and every numeric type except
            // Integer as decimal; any type not listed falls back to string.
            switch (fieldType)
            {
                case QueryFieldType.Date:
                case QueryFieldType.DateTime:
                case QueryFieldType.CalendarDay:
                case QueryFieldType.CalendarTime:
                    return typeof(DateTime);
                case QueryFieldType.Integer:
                    return typeof(int);
                case QueryFieldType.Money:
                case QueryFieldType.NumberWithComma:
                case QueryFieldType.Mass:
                case QueryFieldType.Quantity:
                case QueryFieldType.CurrencyRate:
                    return typeof(decimal);
                case QueryFieldType.Boolean:
                    return typeof(bool);
                default:
                    return typeof(string);
            }
        }
    }
}
