using System;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm.BulkDataChanger.Controls
{
    /// <summary>
    /// The dialog in which the user picks the fields to change on every record and their new
    /// values. Its controller comes from the getter the caller gives, so each record type can
    /// have its own controls.
    /// </summary>
    public class BulkDataChangerUiModelForm : UiModelSimpleEditForm
    {
        private readonly Func<Factory, BulkDataChangerData, BulkDataChangerUiModelController> controllerGetter;

        public BulkDataChangerUiModelForm(Func<Factory, BulkDataChangerData, BulkDataChangerUiModelController> controllerGetter) : base()
        {
            this.controllerGetter = controllerGetter;
            this.Text = LangSys.GetString("DuomenuKeitimas");
        }

        protected override IUiModelController GetController(Factory factory, OrmEntityRowCore dataSource)
        {
            return this.controllerGetter(factory, (BulkDataChangerData)dataSource);
        }

        protected override IUiModelDescriptor GetDataDescriptor()
        {
            var result = new BulkDataChangerUiModelDescriptor((BulkDataChangerUiModelController)this.Controller);
            result.Initialize(this.Factory);
            return result;
        }
    }
}
