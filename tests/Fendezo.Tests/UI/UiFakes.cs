using System.Drawing;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.UserInterface;
using Moq;

namespace Fendezo.Tests.UI
{
    /// <summary>
    /// A factory whose sub-factories are mocks, for UI models run without a platform.
    /// </summary>
    internal class UiFakes
    {
        public readonly Mock<UserInterfaceFactory> Ui = new Mock<UserInterfaceFactory>();
        public readonly Mock<FormsFactory> Forms = new Mock<FormsFactory>();
        public readonly Mock<ContainersFactory> Containers = new Mock<ContainersFactory>();
        public readonly Mock<ToolbarsFactory> Toolbars = new Mock<ToolbarsFactory>();
        public readonly Factory Factory;

        public UiFakes()
        {
            Ui.Setup(u => u.Forms).Returns(Forms.Object);
            Ui.Setup(u => u.Containers).Returns(Containers.Object);
            Ui.Setup(u => u.Toolbars).Returns(Toolbars.Object);
            Ui.Setup(u => u.HighlightColor).Returns(Color.Blue);
            var factory = new Mock<Factory>();
            factory.Setup(f => f.UserInterface).Returns(Ui.Object);
            Factory = factory.Object;
        }

        /// <summary>
        /// A mock of a platform control whose properties keep what is set and whose other members
        /// give mocks.
        /// </summary>
        public static Mock<T> Loose<T>() where T : class
        {
            var mock = new Mock<T> { DefaultValue = DefaultValue.Mock };
            mock.SetupAllProperties();
            return mock;
        }
    }
}
