/*
 * Checks that a picker writes a chosen row back to its bound object. The key goes into one
 * property, and the record the picker looks up by that key goes into another and into PickedRow. A
 * null pick with the clear flag empties both properties.
 */
using System.Data;
using Fendezo.Soldavik.Core.Controls;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class PickerDescriptorTests
    {
        /// <summary>
        /// Order gives the picker two object properties to write to: one for the key and one for
        /// the record.
        /// </summary>
        private class Order
        {
            public object CountryId { get; set; }
            public object Country { get; set; }
        }

        private class CountryPicker : UiModelPickerDescriptor
        {
            /// <summary>
            /// Builds a record from the key as "record " plus the key, with null for a null key, so
            /// each written value can be traced.
            /// </summary>
            public override object GetRecordByKey(object keyValue)
            {
                return keyValue == null ? null : "record " + keyValue;
            }

            protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
            {
                return null;
            }
        }

        [Fact]
        public void LoadSelectedObject_WritesTheKeyAndTheRecordOfThePickBackToTheBoundObject()
        {
            var control = new Mock<IUiPickerControl>();
            // SetupAllProperties keeps whatever the picker sets on its control.
            control.SetupAllProperties();
            var fakes = new UiFakes();
            var pickers = new Mock<Fendezo.Soldavik.Core.UserInterface.PickersFactory>();
            pickers.Setup(p => p.FreeTextPicker).Returns(control.Object);
            fakes.Ui.Setup(u => u.Pickers).Returns(pickers.Object);
            var picker = new CountryPicker();
            picker.Initialize(fakes.Factory);
            // The picker's control is created before SetBinding is called.
            picker.GetControl();
            var order = new Order { CountryId = "LT" };
            var table = new DataTable();
            table.Columns.Add("Code");
            table.Columns.Add("Name");
            DataRow latvia = table.Rows.Add("LV", "Latvia");

            picker.SetBinding(order, "CountryId", "Country");
            // BindValue reads the key already held in the bound property.
            Assert.Equal("LT", picker.BindValue);

            // Latvia's code "LV" becomes the key; GetRecordByKey turns it into "record LV", which
            // is written to Country and PickedRow.
            picker.LoadSelectedObject(latvia);
            Assert.Equal("LV", order.CountryId);
            Assert.Equal("record LV", order.Country);
            Assert.Equal("record LV", picker.PickedRow);

            // Passing true with a null pick clears both bound properties.
            picker.LoadSelectedObject(null, true);
            Assert.Null(order.CountryId);
            Assert.Null(order.Country);
        }
    }
}
