/*
 * A titled grid command whose Action delegate takes a grid row and a Rectangle.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGridCommand
    {
        string Title { get; set; }

        Action<UiGridRow, Rectangle> Action { get; set; }
    }
}
