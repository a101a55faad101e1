using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A table of a descriptor's group. Members fill a row from left to right; a UiModelNextLine
    /// starts the next row. A labelled member takes one cell for its caption and GridPlaces cells
    /// for its control; any other member takes its GridPlaces cells. The table is as wide as its
    /// widest row.
    /// </summary>
    public class UiModelTableLayout : UiModelElement
    {
        private readonly List<List<IUiModelMember>> rows = new List<List<IUiModelMember>>();

        public bool HasGridLines { get; set; }

        public bool GridLinesNoMargins { get; set; }

        public bool RightJustified { get; set; }

        public void BeginFillLayout()
        {
            this.rows.Clear();
            this.rows.Add(new List<IUiModelMember>());
        }

        public void AddFormLayoutControl(IUiModelMember member)
        {
            if (member is IUiModelNextLine)
            {
                this.rows.Add(new List<IUiModelMember>());
            }
            else
            {
                this.rows[this.rows.Count - 1].Add(member);
            }
        }

        /// <summary>
        /// Drops a trailing empty row left by a final line break.
        /// </summary>
        public void EndFillLayout()
        {
            if (this.rows.Count > 0 && this.rows[this.rows.Count - 1].Count == 0)
            {
                this.rows.RemoveAt(this.rows.Count - 1);
            }
        }

        /// <summary>
        /// Cells the member takes in its row.
        /// </summary>
        public static int GetCells(IUiModelMember member)
        {
            IUiModelControl modelControl = member as IUiModelControl;
            if (modelControl != null)
            {
                return modelControl.ColumnCells;
            }
            IUiModelElement element = member as IUiModelElement;
            return element != null ? Math.Max(1, element.GridPlaces) : 1;
        }

        public int ColumnCount
        {
            get
            {
                int count = 0;
                foreach (List<IUiModelMember> row in this.rows)
                {
                    int cells = 0;
                    foreach (IUiModelMember member in row)
                    {
                        cells += GetCells(member);
                    }
                    count = Math.Max(count, cells);
                }
                return count;
            }
        }

        protected override IUiControl CreateControl()
        {
            IUiInputContainer container = this.Factory.UserInterface.Containers.InputContainer;
            container.HasGridLines = this.HasGridLines;
            container.GridLinesNoMargins = this.GridLinesNoMargins;
            container.RightJustified = this.RightJustified;
            container.Initialize(this.rows.Count, this.ColumnCount);

            for (int y = 0; y < this.rows.Count; y++)
            {
                int x = 0;
                foreach (IUiModelMember member in this.rows[y])
                {
                    int cells = GetCells(member);
                    IUiModelControl modelControl = member as IUiModelControl;
                    if (modelControl != null && modelControl.HasCaption && modelControl.CaptionControl != null)
                    {
                        container.Set(modelControl.CaptionControl, x, y);
                        x++;
                        cells--;
                    }
                    IUiControl control = ControlOf(member);
                    if (control != null)
                    {
                        container.Set(control, x, y, cells);
                    }
                    x += cells;
                }
            }
            return container;
        }
    }
}
