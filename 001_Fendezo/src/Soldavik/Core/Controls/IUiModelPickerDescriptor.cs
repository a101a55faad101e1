/*
 * A bindable model element for a picker, holding PickedRow and the MustSearchBySearchValue flag.
 */
using Fendezo.Soldavik.Core.Orm;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelPickerDescriptor : IBindable, IUiModelElement
    {
        Object PickedRow { get; set; }
        bool MustSearchBySearchValue { get; set; }
    }
}
