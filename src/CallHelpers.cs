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

    internal static class MemoryStreamFactory {
        internal static MemoryStream Invoke(int capacity) {
            return new MemoryStream(capacity);
        }
    }

    internal static class CommandMarker {
        internal static object Invoke() {
            return new object();
        }
    }

    internal static class AssemblyNameGetter {
        internal static string Call(Assembly assembly) {
            return assembly.FullName;
        }
    }

    internal static class MemoryMarker {
        internal static int Call(string text, string value) {
            return text.IndexOf(value);
        }
    }

    internal static class CharAtGetter {
        internal static char Call(string text, int index) {
            return text[index];
        }
    }

    internal static class ClientMarker {
        internal static string Call(string text, int start, int length) {
            return text.Substring(start, length);
        }
    }

    internal static class SingletonHolder113 {
        internal static long Invoke(string text, NumberStyles style) {
            return long.Parse(text, style);
        }
    }

    internal static class SingletonHolder046 {
        internal static byte[] Invoke(long value) {
            return BitConverter.GetBytes(value);
        }
    }

    internal static class ArrayReverser {
        internal static void Invoke(byte[] array) {
            Array.Reverse(array);
        }
    }

    internal static class Gable {
        internal static void Invoke(object lockObject) {
            Monitor.Enter(lockObject);
        }
    }

    internal static class ConfigMarker {
        internal static void Invoke(object lockObject) {
            Monitor.Exit(lockObject);
        }
    }

    internal static class ReadByteCall {
        internal static int Call(Stream stream) {
            return stream.ReadByte();
        }
    }

    internal static class StreamRead {
        internal static int Call(Stream stream, byte[] buffer, int offset, int count) {
            return stream.Read(buffer, offset, count);
        }
    }

    internal static class StreamWrite {
        internal static void Call(Stream stream, byte[] buffer, int offset, int count) {
            stream.Write(buffer, offset, count);
        }
    }

    internal static class PositionGetter {
        internal static long Call(Stream stream) {
            return stream.Position;
        }
    }

    internal static class SingletonHolder013 {
        internal static void Call(Stream stream, long position) {
            stream.Position = position;
        }
    }

    internal static class SingletonHolder118 {
        internal static long Call(Stream stream) {
            return stream.Length;
        }
    }

    internal static class SingletonHolder036 {
        internal static void Call(MemoryStream stream, int capacity) {
            stream.Capacity = capacity;
        }
    }

    internal static class ToArrayCall {
        internal static byte[] Call(MemoryStream stream) {
            return stream.ToArray();
        }
    }

    internal static class DesFactory {
        internal static DESCryptoServiceProvider Invoke() {
            return new DESCryptoServiceProvider();
        }
    }

    internal static class ScannerMarker {
        internal static void Call(DESCryptoServiceProvider des, byte[] key) {
            des.Key = key;
        }
    }

    internal static class IvSetter {
        internal static void Call(DESCryptoServiceProvider des, byte[] iv) {
            des.IV = iv;
        }
    }

    internal static class UpdaterMarker {
        internal static ICryptoTransform Call(DESCryptoServiceProvider des) {
            return des.CreateDecryptor();
        }
    }

    internal static class InputBlockSize {
        internal static int Call(ICryptoTransform transform) {
            return transform.InputBlockSize;
        }
    }

    internal static class OutputBlockSize {
        internal static int Call(ICryptoTransform transform) {
            return transform.OutputBlockSize;
        }
    }

    internal static class EventMarker {
        internal static int Call(ICryptoTransform transform, byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset) {
            return transform.TransformBlock(input, inputOffset, inputCount, output, outputOffset);
        }
    }

    internal static class SingletonHolder024 {
        internal static byte[] Call(ICryptoTransform transform, byte[] input, int inputOffset, int inputCount) {
            return transform.TransformFinalBlock(input, inputOffset, inputCount);
        }
    }

    internal static class CounterMarker {
        internal static DeflateStream Invoke(Stream stream, CompressionMode mode) {
            return new DeflateStream(stream, mode);
        }
    }

    internal static class HeaderMarker {
        internal static Assembly Invoke() {
            return Assembly.GetExecutingAssembly();
        }
    }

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
