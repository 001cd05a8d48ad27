/*
 * Checks that CreateMD5StringHash returns the lowercase hex MD5 digest of UTF-8 bytes for
 * non-ASCII input.
 */
using SurfRiderGo.Utils;
using Xunit;

namespace SurfRiderGo.Utils.Tests
{
    public class HashUtilsTests
    {
        [Fact]
        public void CreateMD5StringHashGivesLowerHexDigestOfUtf8Bytes()
        {
            Assert.Equal("608333adc72f545078ede3aad71bfe74", HashUtils.CreateMD5StringHash("привет"));
        }
    }
}
