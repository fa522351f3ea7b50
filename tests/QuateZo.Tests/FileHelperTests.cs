using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuateZo.Tests
{
    public class FileHelperTests : IClassFixture<CdnStub>
    {
        private readonly CdnStub cdn;

        public FileHelperTests(CdnStub cdn)
        {
            this.cdn = cdn;
        }

        [Fact]
        public void DownloadFileResumesRestartsWhenTheRangeIsIgnoredKeepsACompleteFileAndThrowsForAMissingOne()
        {
            byte[] served = File.ReadAllBytes(Path.Combine(cdn.Folder, "zhichiku.exe"));
            string local = Path.GetTempFileName();
            // Leaves the first 1000 bytes on disk, so the download has to resume from byte 1000.
            File.WriteAllBytes(local, served.Take(1000).ToArray());
            var progress = new List<int>();
            FileHelper.OnProcess = (s, p) => progress.Add(p);

            FileHelper.DownloadFile(cdn.Url, local, 1024);
            Assert.Equal(served, File.ReadAllBytes(local));
            // Progress is expected to stay below 100 and to end at 99.
            Assert.All(progress, p => Assert.True(p < 100));
            Assert.Equal(99, progress.Last());

            // A second download onto the complete file must leave it unchanged.
            FileHelper.DownloadFile(cdn.Url, local, 1024);
            Assert.Equal(served, File.ReadAllBytes(local));

            string missing = Path.Combine(cdn.Folder, "missing.exe");
            // The local path is inside the served folder, which never holds missing.exe.
            Assert.Throws<WebException>(() => FileHelper.DownloadFile(cdn.Url.Replace("zhichiku.exe", "missing.exe"), missing, 1024));

            // This listener ignores any Range header and sends the whole file. The download must
            // then restart rather than append to the 1000 bytes already there.
            var whole = new HttpListener();
            whole.Prefixes.Add("http://127.0.0.1:18732/");
            whole.Start();
            // Only one request is answered.
            whole.BeginGetContext(r =>
            {
                var response = whole.EndGetContext(r).Response;
                response.ContentLength64 = served.Length;
                response.OutputStream.Write(served, 0, served.Length);
                response.Close();
            }, null);
            File.WriteAllBytes(local, served.Take(1000).ToArray());
            FileHelper.DownloadFile("http://127.0.0.1:18732/zhichiku.exe", local, 1024);
            whole.Stop();
            Assert.Equal(served, File.ReadAllBytes(local));
            File.Delete(local);
        }

        /// <summary>
        /// With no seeking, ZipOutputStream writes each entry's sizes after its data, so the reader
        /// meets entries of unknown size.
        /// </summary>
        private class UnseekableStream : MemoryStream
        {
            public override bool CanSeek { get { return false; } }
        }

        [Fact]
        public void UnzipFileWritesEntriesOfUnknownSizeAndRefusesOnesOutsideItsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string zip = Path.Combine(folder, "sub", "a.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            byte[] data = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
            var zipped = new UnseekableStream();
            using (var zs = new ZipOutputStream(zipped))
            {
                // The second name climbs out of the zip's folder.
                foreach (string name in new[] { "dir/a.bin", "../outside.bin" })
                {
                    zs.PutNextEntry(new ZipEntry(name));
                    zs.Write(data, 0, data.Length);
                }
            }
            File.WriteAllBytes(zip, zipped.ToArray());

            // Entries are extracted next to the zip, in "sub". The escaping entry must raise an
            // exception.
            Assert.Throws<System.Exception>(() => FileHelper.UnzipFile(zip));
            // The entry before the escaping one is written before the exception.
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(folder, "sub", "dir", "a.bin")));
            Assert.False(File.Exists(Path.Combine(folder, "outside.bin")));
            Directory.Delete(folder, true);
        }
    }
}
