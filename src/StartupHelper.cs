/*
 * Chooses a data folder from one of two special folders whose enum values are read from embedded
 * data, falling back to an empty string. It runs two setup steps in a fixed order, then either
 * opens a registration window in a new WPF application or exits with an embedded exit code. It
 * also provides a WebClient that applies a configurable timeout to each request.
 */
using System;
using System.IO.Compression;
using System.Net;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;

namespace App.Licensing
{
    internal static class StartupHelper
    {
        internal static string ResolveDataFolder()
        {
            string documents = "";
            documents = Environment.GetFolderPath((Environment.SpecialFolder)EmbeddedDataReader.ReadInt32(952));
            // If RecordMarker.Invoke returns true for the first path, the second special folder is
            // tried instead. Empty is returned when it also returns true.
            if (RecordMarker.Invoke(documents))
                documents = Environment.GetFolderPath((Environment.SpecialFolder)EmbeddedDataReader.ReadInt32(956));
            return (!RecordMarker.Invoke(documents) ? documents : "");
        }

        internal static void RunStartupTasks()
        {
            // Initialize runs before Configure in both startup paths.
            StartupSetup.Initialize();
            StartupSetup.Configure();
            // Run blocks until the WPF application shuts down.
            new System.Windows.Application().Run(new RegistrationWindow());
        }

        internal static void RunFallbackTasks()
        {
            StartupSetup.Initialize();
            StartupSetup.Configure();
            // The process exit code is read from embedded data.
            Environment.Exit(EmbeddedDataReader.ReadInt32(960));
        }

    }

    internal sealed class TimeoutWebClient : System.Net.WebClient
    {
        private int timeout;
        public TimeoutWebClient()
        {
            // The default timeout comes from embedded data. WebRequest.Timeout is measured in
            // milliseconds.
            Timeout = EmbeddedDataReader.ReadInt32(964);
        }

        public TimeoutWebClient(int timeout)
        {
            Timeout = timeout;
        }

        public int Timeout
        {
            get
            {
                return (this).timeout;
            }
            set
            {
                (this).timeout = value;
            }
        }

        /// <summary>
        /// The request is returned only after this client's Timeout has been applied to
        /// it.
        /// </summary>
        protected override System.Net.WebRequest GetWebRequest(System.Uri address)
        {
            System.Net.WebRequest request = base.GetWebRequest(address);
            // The timeout is set on every request as it is created, so a change to Timeout affects
            // only later requests.
            request.Timeout = Timeout;
            return request;
        }
    }
}
