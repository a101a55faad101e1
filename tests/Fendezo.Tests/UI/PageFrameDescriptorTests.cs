/*
 * Checks UiModelPageFrameDescriptor without a platform. Pages are registered with builder
 * delegates that run lazily and once, and calls that name unknown page ids are ignored. When the
 * control is requested, the descriptor initializes the platform page frame with itself and relays
 * the frame's tab changes through its own event.
 */
using System;
using Fendezo.Soldavik.Core.Controls;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class PageFrameDescriptorTests
    {
        /// <summary>
        /// Counts OnControlCreated calls, to show the hook runs once for each page built.
        /// </summary>
        private class Frame : UiModelPageFrameDescriptor
        {
            public int Created;
            public override void OnControlCreated(IUiControl control) { Created++; }
        }

        [Fact]
        public void Pages_AreBuiltOnceOnFirstReadAndUnknownIdsAreIgnored()
        {
            var frame = new Frame();
            int builds = 0;
            var page = new Mock<IUiControl>().Object;
            // The builder counts its calls and returns the same mock, so the asserts can tell
            // cached reads from rebuilt pages.
            frame.AddPage("USER", "User", () => { builds++; return page; });

            // AddPage only stores the builder; nothing is built until a page is read.
            Assert.Equal(0, builds);
            Assert.Same(page, frame.GetPage("USER"));
            Assert.Same(page, frame.GetPage("USER"));
            Assert.Equal(1, builds);
            Assert.Equal(1, frame.Created);

            frame.SetEnableProperty("USER", true);
            // Setting a property on an unknown id does not throw.
            frame.SetVisibleProperty("NONE", true);
            Assert.True(frame.Pages["USER"].Enabled);
            Assert.Null(frame.GetPage("NONE"));
            // A second page under an existing id is rejected.
            Assert.Throws<ArgumentException>(() => frame.AddPage("USER", "Again", () => page));
        }

        [Fact]
        public void GetControl_HandsThePagesToThePlatformFrameAndForwardsTabChanges()
        {
            var pageFrame = new Mock<IUiPageFrameControl>();
            var fakes = new UiFakes();
            // UiFakes gives a factory whose Containers.PageFrame is this mock, so GetControl
            // returns it.
            fakes.Containers.Setup(c => c.PageFrame).Returns(pageFrame.Object);
            var frame = new UiModelPageFrameDescriptor();
            frame.Initialize(fakes.Factory);
            string selected = null;
            frame.SelectedTabChanged += id => selected = id;

            // The descriptor reports itself as not visible before any control exists.
            Assert.False(frame.Visible);
            IUiControl control = frame.GetControl();
            // A tab change raised on the platform frame must come back out through the
            // descriptor's SelectedTabChanged.
            pageFrame.Raise(p => p.SelectedTabChanged += null, "SYSTEM");

            Assert.Same(pageFrame.Object, control);
            pageFrame.Verify(p => p.Initialize(frame), Times.Once());
            Assert.Equal("SYSTEM", selected);
        }
    }
}
