using SylaVan.Helpers;
using Xunit;

namespace SylaVan.Tests
{
    public class ZipHelperTests
    {
        [Fact]
        public void CompressGZipRoundTrips()
        {
            string packed = ZipHelper.CompressGZip("SylaVan", "utf-8");
            Assert.NotEqual("SylaVan", packed);
            Assert.Equal("SylaVan", ZipHelper.UncompressGZip(packed, "utf-8"));
        }
    }
}
