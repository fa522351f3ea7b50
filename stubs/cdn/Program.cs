// Stand-in for the cdn.solvazo.example server that InstallForm downloads zhichiku.exe from:
// serves the files of a folder at a prefix on 127.0.0.1, with the byte ranges that
// FileHelper.DownloadFile asks for when it resumes a download.
// Usage: cdn.exe FOLDER http://127.0.0.1:PORT/
using System.IO;
using System.Net;

namespace Cdn
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args[1]);
            listener.Start();
            while (true)
            {
                var context = listener.GetContext();
                var response = context.Response;
                string path = Path.Combine(args[0], Path.GetFileName(context.Request.Url.AbsolutePath));
                if (!File.Exists(path))
                {
                    response.StatusCode = 404;
                    response.Close();
                    continue;
                }
                byte[] data = File.ReadAllBytes(path);
                int start = 0;
                string range = context.Request.Headers["Range"];
                if (range != null && range.StartsWith("bytes="))
                {
                    start = int.Parse(range.Substring(6).TrimEnd('-'));
                    if (start >= data.Length)
                    {
                        response.StatusCode = 416;
                        response.Close();
                        continue;
                    }
                    response.StatusCode = 206;
                    response.AddHeader("Content-Range", string.Format("bytes {0}-{1}/{2}", start, data.Length - 1, data.Length));
                }
                response.ContentLength64 = data.Length - start;
                response.OutputStream.Write(data, start, data.Length - start);
                response.Close();
            }
        }
    }
}
