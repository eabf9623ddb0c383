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

    internal static class Bramble {
        internal static Uri Call(RequestNavigateEventArgs e) {
            return e.Uri;
        }
    }

    internal static class UriParser {
        internal static string Call(Uri uri) {
            return uri.AbsoluteUri;
        }
    }

    internal static class Dune {
        internal static ProcessStartInfo Invoke(string fileName) {
            return new ProcessStartInfo(fileName);
        }
    }

    internal static class ProcessLauncher {
        internal static Process Invoke(ProcessStartInfo info) {
            return Process.Start(info);
        }
    }

    internal static class TextMarker {
        internal static void Invoke(ToggleButtonPanel panel) {
            panel.InitializeComponent();
        }
    }

    internal static class SingletonHolder096 {
        internal static bool Invoke(Type first, Type second) {
            return first != second;
        }
    }

    internal static class SingletonHolder111 {
        internal static Type Invoke(RuntimeTypeHandle handle) {
            return Type.GetTypeFromHandle(handle);
        }
    }

    internal static class ExceptionFactory {
        internal static InvalidOperationException Invoke(string message) {
            return new InvalidOperationException(message);
        }
    }

    internal static class SingletonHolder058 {
        internal static NotSupportedException Invoke() {
            return new NotSupportedException();
        }
    }

    internal static class ConvertBackExceptionFactory {
        internal static NotSupportedException Invoke() {
            return new NotSupportedException();
        }
    }

    internal static class IconMarker {
        internal static bool Call(string first, string second) {
            return string.Equals(first, second);
        }
    }

    internal static class TaskMarker {
        internal static string Invoke(string format, object first, object second) {
            return string.Format(format, first, second);
        }
    }

    internal static class SorterMarker {
        internal static string Invoke(object value, string text) {
            return string.Concat(value, text);
        }
    }

    internal static class SingletonHolder032 {
        internal static System.Windows.Rect Invoke(double x, double y, double width, double height) {
            return new System.Windows.Rect(x, y, width, height);
        }
    }
}
