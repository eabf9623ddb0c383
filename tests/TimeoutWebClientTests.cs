namespace App.Licensing.Tests {
    using System.Diagnostics;
    using System.Net;
    using System.Net.Sockets;
    using Xunit;

    public class TimeoutWebClientTests {
        [Fact]
        public void DownloadFromASilentServerTimesOut() {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try {
                // Accepts the connection and never answers.
                listener.BeginAcceptTcpClient(result => listener.EndAcceptTcpClient(result), null);
                int port = ((IPEndPoint) listener.LocalEndpoint).Port;

                using (TimeoutWebClient client = new TimeoutWebClient(500)) {
                    Stopwatch watch = Stopwatch.StartNew();
                    WebException error = Assert.Throws<WebException>(() => client.DownloadString("http://127.0.0.1:" + port + "/"));
                    Assert.Equal(WebExceptionStatus.Timeout, error.Status);
                    // The request's own default would wait 100 seconds.
                    Assert.InRange(watch.ElapsedMilliseconds, 0, 10000);
                }
            } finally {
                listener.Stop();
            }
        }
    }
}
