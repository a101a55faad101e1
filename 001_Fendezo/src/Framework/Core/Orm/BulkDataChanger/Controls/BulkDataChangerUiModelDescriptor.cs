using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Framework.Core.Orm.BulkDataChanger.Controls
{
    /// <summary>
    /// Lays out the bulk data change window: one line for each field, its mark check box and its
    /// value control.
    /// </summary>
    public class BulkDataChangerUiModelDescriptor : UiModelDescriptor<BulkDataChangerUiModelController>
    {
        public BulkDataChangerUiModelDescriptor()
        {
        }

        public BulkDataChangerUiModelDescriptor(BulkDataChangerUiModelController controller) : base(controller)
        {
        }

        protected override void InitializeComponents()
        {
            foreach (BulkDataChangerDataRow field in this.controller.Fields)
            {
                this.Add(this.controller.GetMarkControl(field)).Add(this.controller.GetValueControl(field)).Add(new UiModelNextLine());
            }
        }
    }
}
