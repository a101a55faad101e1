/*
 * Abstract picker descriptor base that adds nothing beyond a protected constructor.
 */
using Fendezo.Soldavik.Core.Orm;
namespace Fendezo.Soldavik.Core.Controls
{
	public abstract class UiModelHorizontalTreeListDescriptor : UiModelPickerDescriptor
	{
		protected UiModelHorizontalTreeListDescriptor() : base() { }
	}
}
