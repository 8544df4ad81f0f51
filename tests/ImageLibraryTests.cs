/*
 * Checks that each of the two resource libraries turns an image name it holds into a Bitmap and an
 * unknown name into null.
 */
using System.Drawing;
using Xunit;

namespace Tests
{
    public class ImageLibraryTests
    {
        [Fact]
        public void EachLibraryReturnsItsListedImagesAndNullForOthers()
        {
            Assert.IsType<Bitmap>(SYLALIO_MSKT.ResourceHelper.getImage("P01_01"));
            Assert.Null(SYLALIO_MSKT.ResourceHelper.getImage("P99_99"));
            Assert.IsType<Bitmap>(GALDATRA.ResourceHelper.getImage("P06_01"));
            Assert.Null(GALDATRA.ResourceHelper.getImage("P99_99"));
        }
    }
}
