namespace App.Licensing {
    using System;

    internal static class StartupSetup {
        /// <summary>
        /// Copies the stored licence, when there is one, into the shared settings.
        /// </summary>
        internal static void Initialize() {
            YouViewer.LicenseInfo info = LicenseStore.Load();
            if (info != null) {
                LicenseSettings settings = LicenseSettings.GetInstance();
                settings.UserName = info.UserName;
                settings.UserEmail = info.UserEmail;
                settings.LicenseKey = info.LicenseKey;
            }
        }

        /// <summary>
        /// Checks the key again, as the registration window does; a stored licence is never trusted as it is.
        /// </summary>
        internal static void Configure() {
            LicenseSettings settings = LicenseSettings.GetInstance();
            YouViewer.LicenseInfo info = settings.ValidateLicense();
            bool licensed = false;
            if (info != null) {
                try { licensed = RegistrationWindow.VerifyLicense(info.LicenseKey); }
                catch (Exception) { }
            }
            settings.IsLicensed = licensed;
        }
    }
}
