/*
 * Declares a bindable control that adds only a LoadData event.
 */
using Fendezo.Soldavik.Core.Orm;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiDataLoader : IUiBindableControl
    {
        event EventHandler LoadData;
    }
}
