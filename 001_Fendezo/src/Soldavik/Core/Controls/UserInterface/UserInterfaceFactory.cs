using Fendezo.Soldavik.Core.Controls;
using System.Drawing;

namespace Fendezo.Soldavik.Core.UserInterface
{
    /// <summary>
    /// The sub-factories of Factory.UserInterface. Each property hands out a new control of the
    /// platform on every read.
    /// </summary>
    public abstract class UserInterfaceFactory
    {
        public abstract ButtonsFactory Buttons { get; }
        public abstract CheckBoxesFactory CheckBoxes { get; }
        public abstract ContainersFactory Containers { get; }
        public abstract FilePickersFactory FilePickers { get; }
        public abstract FormsFactory Forms { get; }
        public abstract ListsFactory Lists { get; }
        public abstract MoneyBoxesFactory MoneyBoxes { get; }
        public abstract NumberBoxesFactory NumberBoxes { get; }
        public abstract PickersFactory Pickers { get; }
        public abstract PicturesFactory Pictures { get; }
        public abstract ProgressFactory Progress { get; }
        public abstract TextBoxesFactory TextBoxes { get; }
        public abstract ToolbarsFactory Toolbars { get; }

        /// <summary>
        /// Color of selected items.
        /// </summary>
        public abstract Color HighlightColor { get; }

        /// <summary>
        /// Working area of the screen that holds the point.
        /// </summary>
        public abstract Rectangle GetScreenBounds(Point point);
    }

    public abstract class ButtonsFactory
    {
        public abstract IUiBindableControl Button { get; }
        public abstract IUiControl FlatButton { get; }
        public abstract IUiControl Link { get; }
        public abstract IUiBindableControl PictureButton { get; }
    }

    public abstract class CheckBoxesFactory
    {
        public abstract IUiBindableControl CheckBox { get; }
        public abstract IUiBindableControl ViewCheckBox { get; }
    }

    public abstract class ContainersFactory
    {
        public abstract IUiContainer CommandsPanel { get; }
        public abstract IUiContainer DataPanel { get; }
        public abstract IUiEditContainer EditContainer { get; }
        public abstract IUiGroupSeparator GradientGroupSeparator { get; }
        public abstract IUiContainer Group { get; }
        public abstract IUiInputContainer InputContainer { get; }
        public abstract IUiPageFrameControl PageFrame { get; }
        public abstract IUiContainer Panel { get; }
        public abstract IUiSplitContainer SplitControl { get; }

        /// <summary>
        /// A web browser that shows the controls of the UiModelWebBrowserContainer given as its Model.
        /// </summary>
        public abstract IUiWebBrowserContainer WebBrowserContainer { get; }
    }

    public abstract class FilePickersFactory
    {
        public abstract IUiBindableControl FileNameTextBox { get; }

        /// <summary>
        /// Asks the user for a file name to save to, proposing fileName. Returns null or an empty
        /// string when the user cancels.
        /// </summary>
        public abstract string ShowFileNameDialog(string fileName, string filter);
    }

    public abstract class FormsFactory
    {
        public abstract IUiForm ActiveXForm { get; }
        public abstract IUiForm CommandsPanelForm { get; }
        public abstract IUiForm DropDownForm { get; }
        public abstract IUiForm FixedDialogForm { get; }
        public abstract IUiForm FixedDialogWithCloseButtonForm { get; }
        public abstract IUiForm Form { get; }
        public abstract IUiForm InfoPanelForm { get; }
        public abstract IUiForm InputPanelForm { get; }
        public abstract IUiForm MdiChildForm { get; }
        public abstract IUiForm MdiClassicForm { get; }
        public abstract IUiMdiForm MdiParentForm { get; }
        public abstract IUiForm PopupForm { get; }
        public abstract IUiForm ResizableDialogForm { get; }
        public abstract IUiForm ResizablePopupForm { get; }

        /// <summary>
        /// Message box that UiSystem shows warnings and exceptions in.
        /// </summary>
        public abstract IUiWarnBox WarnBox { get; }
    }

    public abstract class ListsFactory
    {
        /// <summary>
        /// A list that shows the grid contents given as its Model.
        /// </summary>
        public abstract IUiList List { get; }

        /// <summary>
        /// A grid header that shows the grid contents it is initialized with.
        /// </summary>
        public abstract IUiGridHeaderControl GridHeader { get; }
        public abstract IUiDataLoader QuickSearch { get; }
    }

    public abstract class MoneyBoxesFactory
    {
        public abstract IUiBindableControl MoneyValueTextBox { get; }
    }

    public abstract class NumberBoxesFactory
    {
        public abstract IUiBindableControl IntegerTextBox { get; }
    }

    public abstract class PickersFactory
    {
        public abstract IUiPickerControl ComboBoxPicker { get; }
        public abstract IUiPickerControl EditPicker { get; }
        public abstract IUiPickerControl FreeTextPicker { get; }
        public abstract IUiPickerContainer PickerPanel { get; }
    }

    public abstract class PicturesFactory
    {
        public abstract IUiPictureControl PictureBox { get; }
    }

    public abstract class ProgressFactory
    {
        public abstract IUiProgressControl ProgressBar { get; }
        public abstract IUiBindableControl ProgressTextBox { get; }
    }

    public abstract class TextBoxesFactory
    {
        public abstract IUiBindableControl CaptionTextBox { get; }
        public abstract IUiBindableControl EditBox { get; }
        public abstract IUiBindableControl MultilineLabel { get; }
        public abstract IUiBindableControl TextBox { get; }
        public abstract IUiBindableControl TitleTextBox { get; }
    }

    public abstract class ToolbarsFactory
    {
        public abstract IUiRibbon Ribbon { get; }
        public abstract IUiRibbonButton RibbonButton { get; }
        public abstract IUiRibbonButtonList RibbonButtonList { get; }
        public abstract IUiRibbonHost RibbonHost { get; }
        public abstract IUiRibbonPanel RibbonPanel { get; }
        public abstract IUiRibbonItem RibbonSeparator { get; }
        public abstract IUiRibbonTab RibbonTab { get; }
    }
}
