/*
 * Checks the form header. GetControl builds a panel holding a ribbon with one main tab, and its
 * size depends on whether small buttons are forced. The button helpers set style, size modes,
 * tooltip and a default image.
 */
using System.Collections.Generic;
using System.Drawing;
using Fendezo.Soldavik.Core.Controls;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class FormHeaderUserControlTests
    {
        /// <summary>
        /// DefaultValue.Mock makes any panel member that is not set up return a mock instead of
        /// null.
        /// </summary>
        private readonly Mock<IUiContainer> panel = new Mock<IUiContainer> { DefaultValue = DefaultValue.Mock };
        private readonly Mock<IUiRibbon> ribbon = new Mock<IUiRibbon>();
        private readonly Mock<IUiRibbonTab> tab = new Mock<IUiRibbonTab>();
        /// <summary>
        /// Backs the ribbon's UiTabs, so the tabs the header adds can be inspected.
        /// </summary>
        private readonly List<IUiRibbonItem> tabs = new List<IUiRibbonItem>();
        private readonly Factory factory;

        public FormHeaderUserControlTests()
        {
            // SetupAllProperties lets values the header writes, such as Size and
            // CaptionBarVisible, be read back.
            ribbon.SetupAllProperties();
            ribbon.Setup(r => r.UiTabs).Returns(tabs);
            tab.SetupAllProperties();
            var toolbars = new Mock<Fendezo.Soldavik.Core.UserInterface.ToolbarsFactory>();
            toolbars.Setup(t => t.Ribbon).Returns(ribbon.Object);
            toolbars.Setup(t => t.RibbonTab).Returns(tab.Object);
            // Each button request gives a new mock that keeps the properties set on it.
            toolbars.Setup(t => t.RibbonButton).Returns(() =>
            {
                var button = new Mock<IUiRibbonButton>();
                button.SetupAllProperties();
                return button.Object;
            });
            var fakes = new UiFakes();
            fakes.Containers.Setup(c => c.Panel).Returns(panel.Object);
            fakes.Ui.Setup(u => u.Toolbars).Returns(toolbars.Object);
            factory = fakes.Factory;
        }

        /// <summary>
        /// The ribbon is 500 wide and 80 high, or 55 high when small buttons are forced.
        /// </summary>
        [Theory]
        [InlineData(false, 80)]
        [InlineData(true, 55)]
        public void GetControl_PutsTheRibbonWithItsMainTabOnThePanel(bool smallButtons, int height)
        {
            var header = new FormHeaderUserControl { AlwaysShowSmallButtons = smallButtons };
            header.Initialize(factory);

            IUiControl control = header.GetControl();

            Assert.Same(panel.Object, control);
            // A second call returns the same control, and the ribbon is added to the panel only
            // once.
            Assert.Same(control, header.GetControl());
            panel.Verify(p => p.AddControl(ribbon.Object), Times.Once());
            Assert.Equal(new object[] { tab.Object }, tabs);
            Assert.Equal(new Size(500, height), ribbon.Object.Size);
            Assert.False(ribbon.Object.CaptionBarVisible);
        }

        [Fact]
        public void Buttons_TakeTheirSizeModeAndTooltipAndABlankImageWhenNoneIsGiven()
        {
            var header = new FormHeaderUserControl();
            header.Initialize(factory);

            // The tooltip comes from the second argument, "Print"; with no image given, the
            // drop-down button's Image stays null.
            IUiRibbonButton dropDown = header.GetDropDownButton(null, "Print", "");
            // Given no image, a drop-down item button still gets a 16 by 16 small image, and its
            // tooltip comes from the last argument.
            IUiRibbonButton item = header.GetDropDownItemButton(null, null, "Copy", "Copy it");
            // Small-button mode set after Initialize still applies to buttons made later. The next
            // button has Compact as its largest size, and its 32 by 32 bitmap comes out 24 by 24.
            header.AlwaysShowSmallButtons = true;
            IUiRibbonButton small = header.GetDropDownButton(new Bitmap(32, 32), "Mail");

            Assert.Equal(UiRibbonButtonStyle.DropDown, dropDown.UiStyle);
            Assert.Equal(UiRibbonElementSizeMode.Large, dropDown.UiMinSizeMode);
            Assert.Equal("Print", dropDown.ToolTipText);
            Assert.Null(dropDown.Image);
            Assert.Equal(UiRibbonElementSizeMode.Compact, item.UiMinSizeMode);
            Assert.Equal(UiRibbonElementSizeMode.Medium, item.UiMaxSizeMode);
            Assert.Equal("Copy it", item.ToolTipText);
            Assert.Equal(new Size(16, 16), item.SmallImage.Size);
            Assert.Equal(UiRibbonElementSizeMode.Compact, small.UiMaxSizeMode);
            Assert.Equal(new Size(24, 24), small.Image.Size);
        }
    }
}
