using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Lays out the save profile dialog: the profile name.
    /// </summary>
    public class QuerySettingSaverUiModelDescriptor : UiModelDescriptor<QuerySettingSaverUiModelController>
    {
        public QuerySettingSaverUiModelDescriptor(QuerySettingSaverUiModelController controller) : base(controller)
        {
        }

        protected override void InitializeComponents()
        {
            Add(controller.NameTextBox);
        }
    }
}
