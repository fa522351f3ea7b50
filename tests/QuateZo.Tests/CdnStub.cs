using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace QuateZo.Tests
{
    /// <summary>Starts stubs/cdn on a folder holding the built stubs/zhichiku, at the DownloadUrl of App.config.</summary>
    public sealed class CdnStub : IDisposable
    {
        public readonly string Url = ConfigurationManager.AppSettings["DownloadUrl"];
        /// <summary>
        /// A fresh random folder per fixture, removed again in Dispose.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process process;

        public CdnStub()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var uri = new Uri(Url);
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(bin, "zhichiku.exe"), Path.Combine(Folder, "zhichiku.exe"));
            // Arguments are the quoted served folder and the URL's scheme, host and port with a
            // trailing slash.
            process = Process.Start(Path.Combine(bin, "cdn.exe"), string.Format("\"{0}\" {1}/", Folder, uri.GetLeftPart(UriPartial.Authority)));
            // Polls the port up to 100 times, 100 ms apart, about ten seconds. If it never opens,
            // the constructor still returns and the tests fail later.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient(uri.Host, uri.Port))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            process.Kill();
            Directory.Delete(Folder, true);
        }
    }
}
