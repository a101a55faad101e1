/*
 * Column-selection form for a query setting. It reuses the fields selector form, supplying a view
 * tree built from the setting's columns. It passes the resulting tree to
 * QuerySettingCore.Columns.FillFromViewTree.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Query
{
    public class QueryColumnsSelectorUiModelForm : QueryFieldsSelectorUiModelForm
    {
        public QueryColumnsSelectorUiModelForm(QuerySettingCore querySetting, Rectangle rectangle)
            : base(querySetting, rectangle)
        {
        }

        public QueryColumnsSelectorUiModelForm()
            : base()
        {
        }

        protected override QueryViewTreeCollection GetViewTreeCollection(QuerySettingCore setting)
        {
            return setting.Engine.View.FromColumns(setting);
        }

        protected override void FillResult(QueryViewTreeCollection result)
        {
            this.QuerySettingCore.Columns.FillFromViewTree(result);
        }
    }
}
