/*
 * Declares a picker container that searches by text, loads data and raises Pick, together with the
 * PickEventArgs payload, its handler delegate and the PickerSearchMode enum.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiPickerContainer : IUiContainer
    {
        event PickEventHandler Pick;
        string SearchText { get; set; }
        void LoadData();
        event EventHandler SearchTextChanged;
        event EventHandler LoadDataEvent;
        void PerformPick(object sender, PickEventArgs e);
    }

    public class PickEventArgs
    {
        public object SelectedData { get; set; }
        public IUiPickerContainer PickerContainer { get; set; }
        public bool IsPickFomList { get; set;}
    }
    public delegate void PickEventHandler(object sender, PickEventArgs args);
    /// <summary>
    /// The values are explicit, so each mode keeps its number; None is 3 and NormalPicker follows
    /// at 4.
    /// </summary>
    public enum PickerSearchMode
    {
        ControlLeave=0,
        AutoComplete=1,
        KeySearch=2,
        None =3,
        NormalPicker=4
    }
}
