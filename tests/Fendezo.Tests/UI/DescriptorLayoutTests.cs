/*
 * Checks how a model descriptor lays out its members. A run of members goes into a table filled
 * row by row. Each gradient separator starts a group that gets a table of its own.
 */
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Controls;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class DescriptorLayoutTests
    {
        /// <summary>
        /// An empty controller, needed only as the descriptor's type argument.
        /// </summary>
        private class Controller : UiModelController<object>
        {
        }

        private class Descriptor : UiModelDescriptor<Controller>
        {
            public IUiControl A = new Mock<IUiControl>().Object;
            public IUiControl B = new Mock<IUiControl>().Object;
            public IUiControl C = new Mock<IUiControl>().Object;

            protected override void InitializeComponents()
            {
                // A takes one column and B two; UiModelNextLine then ends the row.
                Add(A).Add(B, 2).Add(new UiModelNextLine());
                Add(new UiModelGradientGroupSeparator("Totals"));
                Add(C);
            }
        }

        [Fact]
        public void GetControl_PutsMembersInTablesRowByRowAndStartsAGroupAtEachSeparator()
        {
            var fakes = new UiFakes();
            var panel = new Mock<IUiContainer>();
            // The panel reports an empty list of child controls.
            panel.Setup(p => p.GetIUiControls(true)).Returns(new List<IUiControl>());
            var tables = new List<Mock<IUiInputContainer>>();
            var separator = new Mock<IUiGroupSeparator>();
            separator.SetupAllProperties();
            fakes.Containers.Setup(c => c.Panel).Returns(panel.Object);
            // Each Group request gives a new container.
            fakes.Containers.Setup(c => c.Group).Returns(() => new Mock<IUiContainer>().Object);
            fakes.Containers.Setup(c => c.GradientGroupSeparator).Returns(separator.Object);
            // Each request builds a fresh table and records its mock, so the tables can be checked
            // in creation order.
            fakes.Containers.Setup(c => c.InputContainer).Returns(() =>
            {
                var table = new Mock<IUiInputContainer>();
                tables.Add(table);
                return table.Object;
            });
            var descriptor = new Descriptor();
            descriptor.Initialize(fakes.Factory);

            Assert.Same(panel.Object, descriptor.GetControl());

            Assert.Equal(2, tables.Count);
            // The first table has 1 row and 3 columns: A's one plus B's span of two, which puts B
            // at column 1.
            tables[0].Verify(t => t.Initialize(1, 3));
            tables[0].Verify(t => t.Set(descriptor.A, 0, 0, 1));
            tables[0].Verify(t => t.Set(descriptor.B, 1, 0, 2));
            tables[1].Verify(t => t.Initialize(1, 1));
            tables[1].Verify(t => t.Set(descriptor.C, 0, 0, 1));
            Assert.Equal("Totals", separator.Object.Caption);
            // The separator receives one control and the panel two, while the separator's caption
            // is the text given to it.
            separator.Verify(s => s.AddControl(It.IsAny<IUiControl>()), Times.Once());
            panel.Verify(p => p.AddControl(It.IsAny<IUiControl>()), Times.Exactly(2));
        }
    }
}
