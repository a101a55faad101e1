using Fendezo.Soldavik.Core.Menu;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class MenuDescriptorTests
    {
        [Fact]
        public void RemoveEmptyBars_DropsBarsLeftEmptyAndOptionallyCommandsWithoutAction()
        {
            var menu = new MenuDescriptorCore("Main", "Main");
            var sales = new MenuDescriptorCore("Sales", "Sales");
            var reports = new MenuDescriptorCore("Reports", "Reports");
            var nested = new MenuDescriptorCore("Nested", "Nested");
            sales.Items.Add(new MenuDescriptorCore("Open", "Open", null, () => { }));
            sales.Items.Add(new MenuDescriptorCore("Later", "Later", null, null));
            reports.Items.Add(nested);
            reports.Items.Add(new MenuDescriptorCore("Todo", "Todo", null, null));
            menu.Items.Add(sales);
            menu.Items.Add(reports);

            menu.RemoveEmptyBars();
            Assert.Equal(2, menu.Items.Count);
            Assert.Single(reports.Items);

            menu.RemoveEmptyBars(true);
            Assert.Same(sales, Assert.Single(menu.Items));
            Assert.Equal("Open", Assert.Single(sales.Items).Key);
        }
    }
}
