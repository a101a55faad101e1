/*
 * A grid group descriptor that is enumerable through the non-generic IEnumerable and carries a
 * description text and a grid command.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGridGroupDescriptor : System.Collections.IEnumerable
    {
        string Description { get; set; }

        IUiGridCommand Command { get; set; }
    }
}
