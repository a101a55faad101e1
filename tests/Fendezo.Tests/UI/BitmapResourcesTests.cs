/*
 * Checks that the shipped resources give non-null FendezoLogo and Fendezo images and a non-empty
 * DragMove.
 */
using Fendezo.Framework.Resources;
using Xunit;

namespace Fendezo.Tests.UI
{
    public class BitmapResourcesTests
    {
        [Fact]
        public void ImagesIconsAndCursorLoadFromTheShippedResource()
        {
            Assert.NotNull(BitmapResources.FendezoLogo);
            Assert.NotNull(BitmapResources.Fendezo);
            Assert.NotEmpty(BitmapResources.DragMove);
        }
    }
}
