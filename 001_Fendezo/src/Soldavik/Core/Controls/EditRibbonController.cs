using System;
using System.Drawing;
using Fendezo.Framework.Resources;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The record buttons of a list header: new, edit, clone and delete on the header's edit
    /// panel, and bulk change for whoever puts it in a menu. Each button runs the matching
    /// operation of the header's grid contents and is enabled as far as the contents allow that
    /// operation. A button is built on first access, so one never read is never built.
    /// </summary>
    public class EditRibbonController : RibbonController
    {
        private readonly Lazy<IUiRibbonButton> newRecordButton;
        private readonly Lazy<IUiRibbonButton> editRecordButton;
        private readonly Lazy<IUiRibbonButton> cloneRecordButton;
        private readonly Lazy<IUiRibbonButton> deleteRecordButton;
        private readonly Lazy<IUiRibbonButton> bulkDataChangeButton;

        public EditRibbonController(ListHeaderUserControl header)
            : base(header)
        {
            newRecordButton = GetButton(BitmapResources.NewRecord, "New", () => Header.Contents.PerformNewRecord());
            editRecordButton = GetButton(BitmapResources.EditRecord, "Edit", () => Header.Contents.PerformEditRecord());
            cloneRecordButton = GetButton(BitmapResources.CloneRecord, "Clone", () => Header.Contents.PerformCloneRecord());
            deleteRecordButton = GetButton(BitmapResources.DeleteRecord, "Delete", () => Header.Contents.PerformDeleteRecord());
            bulkDataChangeButton = new Lazy<IUiRibbonButton>(() =>
                Header.GetDropDownItemButton(BitmapResources.DataExchange, (sender, e) => Header.Contents.PerformBulkDataChange(), LangSys.GetString("BulkDataChange")));
        }

        private Lazy<IUiRibbonButton> GetButton(Image image, string text, Action action)
        {
            return new Lazy<IUiRibbonButton>(() =>
                Header.GetEditButton(image, (sender, e) => action(), LangSys.GetString(text), LangSys.GetString(text), false));
        }

        public IUiRibbonButton NewRecordButton
        {
            get { return newRecordButton.Value; }
        }

        public IUiRibbonButton EditRecordButton
        {
            get { return editRecordButton.Value; }
        }

        public IUiRibbonButton CloneRecordButton
        {
            get { return cloneRecordButton.Value; }
        }

        public IUiRibbonButton DeleteRecordButton
        {
            get { return deleteRecordButton.Value; }
        }

        public IUiRibbonButton BulkDataChangeButton
        {
            get { return bulkDataChangeButton.Value; }
        }

        /// <summary>
        /// With the EditButtons flag the edit panel gets new (unless ForbidNew), edit (unless
        /// ForbidEdit), clone (unless ForbidNewByOld) and delete (unless ForbidDelete); without it
        /// the panel gets none of them.
        /// </summary>
        public override void Initialize()
        {
            QueryToolbarControls flags = Header.ToolbarControls;
            if ((flags & QueryToolbarControls.EditButtons) != QueryToolbarControls.EditButtons)
                return;
            IUiRibbonPanel panel = Header.EditPanel;
            if ((flags & QueryToolbarControls.ForbidNew) != QueryToolbarControls.ForbidNew)
                panel.UiItems.Add(NewRecordButton);
            if ((flags & QueryToolbarControls.ForbidEdit) != QueryToolbarControls.ForbidEdit)
                panel.UiItems.Add(EditRecordButton);
            if ((flags & QueryToolbarControls.ForbidNewByOld) != QueryToolbarControls.ForbidNewByOld)
                panel.UiItems.Add(CloneRecordButton);
            if ((flags & QueryToolbarControls.ForbidDelete) != QueryToolbarControls.ForbidDelete)
                panel.UiItems.Add(DeleteRecordButton);
        }

        /// <summary>
        /// Enables each button that is built as far as the grid contents allow its operation.
        /// </summary>
        internal override void UpdateBindings()
        {
            var contents = Header.Contents;
            if (newRecordButton.IsValueCreated)
                newRecordButton.Value.Enabled = contents.CanCreateNewRecord;
            if (editRecordButton.IsValueCreated)
                editRecordButton.Value.Enabled = contents.CanEditRecord;
            if (cloneRecordButton.IsValueCreated)
                cloneRecordButton.Value.Enabled = contents.CanCloneRecord;
            if (deleteRecordButton.IsValueCreated)
                deleteRecordButton.Value.Enabled = contents.CanDeleteRecord;
            if (bulkDataChangeButton.IsValueCreated)
                bulkDataChangeButton.Value.Enabled = contents.CanBulkDataChange;
        }
    }
}
