using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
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
        public void DownloadFileResumesKeepsACompleteFileAndThrowsForAMissingOne()
        {
            byte[] served = File.ReadAllBytes(Path.Combine(cdn.Folder, "zhichiku.exe"));
            string local = Path.GetTempFileName();
            File.WriteAllBytes(local, served.Take(1000).ToArray());
            var progress = new List<int>();
            FileHelper.OnProcess = (s, p) => progress.Add(p);

            FileHelper.DownloadFile(cdn.Url, local, 1024);
            Assert.Equal(served, File.ReadAllBytes(local));
            Assert.All(progress, p => Assert.True(p < 100));
            Assert.Equal(99, progress.Last());

            FileHelper.DownloadFile(cdn.Url, local, 1024);
            Assert.Equal(served, File.ReadAllBytes(local));

            string missing = Path.Combine(cdn.Folder, "missing.exe");
            Assert.Throws<WebException>(() => FileHelper.DownloadFile(cdn.Url.Replace("zhichiku.exe", "missing.exe"), missing, 1024));
            File.Delete(local);
        }
    }
}
