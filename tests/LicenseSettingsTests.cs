namespace App.Licensing.Tests {
    using Xunit;

    public class LicenseSettingsTests {
        [Fact]
        public void ValidateLicenseGivesTheThreeValuesWhenAllAreSet() {
            LicenseSettings settings = new LicenseSettings { UserName = "Ann", UserEmail = "ann@example.com", LicenseKey = "12AB-34CD" };

            YouViewer.LicenseInfo info = settings.ValidateLicense();

            Assert.Equal("Ann", info.UserName);
            Assert.Equal("ann@example.com", info.UserEmail);
            Assert.Equal("12AB-34CD", info.LicenseKey);
        }

        [Theory]
        [InlineData("", "ann@example.com", "12AB-34CD")]
        [InlineData("Ann", null, "12AB-34CD")]
        [InlineData("Ann", "ann@example.com", "")]
        public void ValidateLicenseGivesNullWhenAValueIsEmpty(string name, string email, string key) {
            LicenseSettings settings = new LicenseSettings { UserName = name, UserEmail = email, LicenseKey = key };

            Assert.Null(settings.ValidateLicense());
        }

        [Fact]
        public void EachPropertySetRaisesPropertyChanged() {
            LicenseSettings settings = new LicenseSettings();
            int raised = 0;
            settings.PropertyChanged += (sender, e) => raised++;

            settings.UserName = "Ann";
            settings.UserEmail = "ann@example.com";
            settings.LicenseKey = "12AB-34CD";
            settings.Version = "2.0";

            Assert.Equal(4, raised);
        }
    }
}
