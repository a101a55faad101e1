using System.Collections;
using System.Drawing;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Popup for choosing fields of a query setting: the template's fields as a tree with check
    /// boxes, a joined template being a node holding its fields. The derived form says which tree
    /// it shows (GetViewTreeCollection) and where the ticks go on accept (FillResult); cancel
    /// leaves the setting as it was.
    /// </summary>
    public abstract class QueryFieldsSelectorUiModelForm : QuerySelectorUiModelForm
    {
        public QueryFieldsSelectorUiModelForm(QuerySettingCore querySetting, Rectangle rectangle)
            : base(rectangle)
        {
            this.QuerySettingCore = querySetting;
            this.Text = LangSys.GetString("Fields");
            this.UiFormStyle = UiFormStyle.ResizablePopupForm;
            this.InitialSize = new Size(350, 450);
        }

        public QueryFieldsSelectorUiModelForm()
            : this(null, Rectangle.Empty)
        {
            this.UiFormStyle = UiFormStyle.ResizableDialog;
        }

        public QuerySettingCore QuerySettingCore { get; set; }

        /// <summary>
        /// The tree shown, made from QuerySettingCore when the form is initialized; its items'
        /// IsChecked follow the check boxes of the list.
        /// </summary>
        public QueryViewTreeCollection ViewTree { get; private set; }

        /// <summary>
        /// The tree to choose from, its items checked as the setting has them.
        /// </summary>
        protected abstract QueryViewTreeCollection GetViewTreeCollection(QuerySettingCore setting);

        /// <summary>
        /// Writes the checked items of the tree back into the setting.
        /// </summary>
        protected abstract void FillResult(QueryViewTreeCollection result);

        /// <summary>
        /// The field tree, its rows checked as the setting has them.
        /// </summary>
        protected override IUiControl GetListControl()
        {
            this.ViewTree = this.GetViewTreeCollection(this.QuerySettingCore);

            var fields = new FieldsTreeListDescriptor(this.ViewTree);
            fields.Initialize(this.Factory);
            fields.UiDockStyle = UiDockStyle.Fill;
            var list = (IUiList)fields.GetControl();
            list.CheckBoxes = true;
            fields.PerformListDataLoad();
            return list;
        }

        protected override Task AcceptAction()
        {
            this.FillResult(this.ViewTree);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The tree as list nodes. A row's check box is set from its item when the row is made,
        /// and a tick on a row that can be checked goes back to its item.
        /// </summary>
        private class FieldsTreeListDescriptor : UiModelBaseListDescriptor
        {
            private readonly QueryViewTreeCollection tree;

            public FieldsTreeListDescriptor(QueryViewTreeCollection tree)
            {
                this.tree = tree;
                this.Columns.Add(QuerySettingUiModelDescriptor.GetListColumn("Caption", LangSys.GetString("Field")));
            }

            public override bool HasNodes
            {
                get { return true; }
            }

            public override IEnumerable GetData()
            {
                return this.tree;
            }

            public override void Initialize(Factory factory)
            {
                base.Initialize(factory);
                this.GridContents.RowConfigured += (row, data) =>
                {
                    var item = data as QueryViewTreeItem;
                    if (item != null)
                    {
                        row.IsChecked = item.IsChecked;
                    }
                };
                this.GridContents.ItemChecked += (sender, e) =>
                {
                    var row = sender as UiGridDataRow;
                    var item = row != null ? row.Data as QueryViewTreeItem : null;
                    if (item != null && item.CanCheck)
                    {
                        item.IsChecked = row.IsChecked;
                    }
                };
            }
        }
    }
}
