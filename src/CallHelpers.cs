namespace App.Licensing {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Net;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Navigation;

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

    internal static class FolderPathProvider {
        internal static string Invoke(Environment.SpecialFolder folder) {
            return Environment.GetFolderPath(folder);
        }
    }

    internal static class MediaMarker {
        internal static RegistrationWindow Invoke() {
            return new RegistrationWindow();
        }
    }

    internal static class GraphMarker {
        internal static void Apply(System.Windows.Window window) {
            new System.Windows.Application().Run(window);
        }
    }

    internal static class ListMarker {
        internal static void Invoke(int exitCode) {
            Environment.Exit(exitCode);
        }
    }

    internal static class TimeoutConfigurator {
        internal static void Invoke(TimeoutWebClient client, int timeout) {
            client.Timeout = timeout;
        }
    }

    internal static class CookieProvider {
        internal static int Invoke(TimeoutWebClient client) {
            return client.Timeout;
        }
    }

    internal static class MonitorMarker {
        internal static void Apply(WebRequest request, int timeout) {
            request.Timeout = timeout;
        }
    }

}
