/*
 * Tests LicenseManager's name-key check and its license-file checks. The file cases go through a
 * helper that writes the given content to LicenseManager.LICENSE_FILE_PATH, runs CheckLicense, and
 * deletes the file in a finally block. That way each test leaves the working folder without a
 * license file, even when the check throws.
 */
using System.IO;
using SurfRiderGo.Utils;
using Xunit;

namespace SurfRiderGo.Utils.Tests
{
    /// <summary>
    /// One class, so that no two tests share the working folder's license.dat at once.
    /// </summary>
    public class LicenseManagerTests
    {
        [Fact]
        public void CheckNameKeyRefusesWrongKeyEmptyNameAndEmptyKey()
        {
            Assert.False(LicenseManager.CheckNameKey("alice", "1234"));
            Assert.False(LicenseManager.CheckNameKey("", "1234"));
            Assert.False(LicenseManager.CheckNameKey("alice", ""));
        }

        [Fact]
        public void WithoutLicenseFileEveryCheckAnswersFalse()
        {
            // This passes only while no license file exists in the working folder, which the
            // helper's delete ensures after the file tests.
            Assert.False(LicenseManager.CheckLicense());
            Assert.False(LicenseManager.IsRegistered());
            Assert.False(LicenseManager.IsTrial());
        }

        [Fact]
        public void LicenseFileWithoutThreeFieldsIsRefused()
        {
            Assert.False(CheckLicenseWithFile("alice;1234"));
        }

        [Fact]
        public void LicenseFileMadeForAnotherUserIsRefused()
        {
            // The third field is a key built with CreateEncryptedKey for "bob", while the file's
            // first field names "alice".
            Assert.False(CheckLicenseWithFile("alice;1234;" + LicenseManager.CreateEncryptedKey("1234", "bob")));
        }

        private static bool CheckLicenseWithFile(string content)
        {
            File.WriteAllText(LicenseManager.LICENSE_FILE_PATH, content);
            try
            {
                return LicenseManager.CheckLicense();
            }
            finally
            {
                File.Delete(LicenseManager.LICENSE_FILE_PATH);
            }
        }
    }
}
