namespace App.Licensing {
    // Each helper makes the one framework call that its callers name it by.

    internal static class RecordMarker {
        internal static bool Invoke(string text) {
            return string.IsNullOrEmpty(text);
        }
    }

    internal static class QueueMarker {
        internal static YouViewer.LicenseInfo Invoke() {
            return new YouViewer.LicenseInfo();
        }
    }

    internal static class SingletonHolder061 {
        internal static string Invoke(LicenseSettings settings) {
            return settings.UserName;
        }
    }

    internal static class EmailGetter {
        internal static string Invoke(LicenseSettings settings) {
            return settings.UserEmail;
        }
    }

    internal static class SerialKeyGetter {
        internal static string Invoke(LicenseSettings settings) {
            return settings.LicenseKey;
        }
    }

    internal static class SingletonHolder001 {
        internal static void Call(YouViewer.LicenseInfo info, string value) {
            info.UserName = value;
        }
    }

    internal static class LicenseEmailSetter {
        internal static void Call(YouViewer.LicenseInfo info, string value) {
            info.UserEmail = value;
        }
    }

    internal static class DomainMarker {
        internal static void Call(YouViewer.LicenseInfo info, string value) {
            info.LicenseKey = value;
        }
    }
}
