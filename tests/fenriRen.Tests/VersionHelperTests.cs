/*
 * Checks VersionHelper's gates. A missing API version, or one whose major is not 2, throws, and a
 * bare 2 gets an outdated warning. 2.1 and above pass, and an empty string means the version is
 * accepted.
 */
using System;
using fenriRen.Helper;
using Xunit;

namespace fenriRen.Tests
{
    public class VersionHelperTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("0")]
        [InlineData("1.9")]
        [InlineData("3")]
        public void CheckApiVersion_RefusesMissingOrIncompatibleApi(string apiVersion)
        {
            Assert.Throws<Exception>(() => VersionHelper.CheckApiVersion(apiVersion));
        }

        [Fact]
        public void CheckApiVersion_AcceptsCurrentAndWarnsOnOlderMinor()
        {
            Assert.Equal(string.Empty, VersionHelper.CheckApiVersion("2.1"));
            Assert.Equal(string.Empty, VersionHelper.CheckApiVersion("2.5"));
            Assert.Contains("veraltet", VersionHelper.CheckApiVersion("2"));
        }

        [Fact]
        public void CheckServerVersion_RejectsTooOldServer()
        {
            Assert.Equal(string.Empty, VersionHelper.CheckServerVersion("22.17"));
            // Any non-empty text counts as a refusal.
            Assert.NotEqual(string.Empty, VersionHelper.CheckServerVersion("20.14"));
        }
    }
}
