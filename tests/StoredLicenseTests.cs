namespace App.Licensing.Tests {
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// Points the application-data folder (XDG_CONFIG_HOME under Mono) at a fresh temporary folder.
    /// </summary>
    public class StoredLicenseTests : IDisposable {
        private readonly string previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public StoredLicenseTests() {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose() {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void InitializeRestoresTheSavedLicence() {
            LicenseStore.Save(new YouViewer.LicenseInfo { UserName = "Ann", UserEmail = "ann@example.com", LicenseKey = "12AB34CD" });

            StartupSetup.Initialize();

            LicenseSettings settings = LicenseSettings.GetInstance();
            Assert.Equal("Ann", settings.UserName);
            Assert.Equal("ann@example.com", settings.UserEmail);
            Assert.Equal("12AB34CD", settings.LicenseKey);
        }

        [Fact]
        public void InitializeWithNothingStoredLeavesTheSettings() {
            LicenseSettings settings = LicenseSettings.GetInstance();
            settings.UserName = "Bob";
            settings.UserEmail = null;
            settings.LicenseKey = "";

            StartupSetup.Initialize();

            Assert.Equal("Bob", settings.UserName);
            Assert.Null(settings.UserEmail);
            Assert.Equal("", settings.LicenseKey);
        }
    }
}
