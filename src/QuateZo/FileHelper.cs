using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net;
using System.IO;

namespace QuateZo
{
    static class FileHelper
    {
        public delegate void ProcessEvent(string state, int percent);
        /// <summary>
        /// Raised on whatever thread runs DownloadFile or UnzipFile, so subscribers must marshal to
        /// their own thread.
        /// </summary>
        public static ProcessEvent OnProcess;
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateHardLink(
            string lpFileName,
            string lpExistingFileName,
            IntPtr lpSecurityAttributes
        );
        public static void DownloadFile(string url, string localPath, int chunkSize)
        {
            long startPoint = 0;
            long zSize = 0;
            int n;
            byte[] buffer = new byte[chunkSize];

            var fileReq = (HttpWebRequest)WebRequest.Create(url);

            fileReq.UserAgent = "AlteNoDownload/" + DateTime.Now.ToString("yyyyMMddHHmmss");

            var fileInfo = new System.IO.FileInfo(localPath);
            // A partial file already on disk is resumed by asking for bytes from its current
            // length onward.
            if (fileInfo.Exists)
            {
                //文件存在，开始位置为文件大小
                startPoint = fileInfo.Length;
                //使用AddRange 让服务器开始写入
                fileReq.AddRange(startPoint);
            }

            try
            {
                using (var fileRes = (HttpWebResponse)fileReq.GetResponse())
                {
                    //文件大小字节长度
                    if (fileRes.StatusCode == HttpStatusCode.OK)
                    {

                        // A 200 reply means the server ignored the range and is sending the whole
                        // file. The total comes from Content-Length, and startPoint drops to 0 so
                        // the stream below truncates the file.
                        var fileLength = fileRes.Headers["content-length"];
                        if (!string.IsNullOrEmpty(fileLength))
                        {
                            long fileLen;
                            if (long.TryParse(fileLength, out fileLen))
                            {
                                zSize = fileLen;

                            }
                        }
                        //服务器忽略了断点，从头写入
                        startPoint = 0;
                    }
                    else if (fileRes.StatusCode == HttpStatusCode.PartialContent)
                    {
                        //断点续传文件大小字节长度
                        var length = fileRes.Headers["Content-Range"];

                        long fileLen;
                        // Content-Range reads "bytes start-end/total", and the total follows the
                        // last slash. Example: "bytes 500-999/1000" gives 1000. If the total is
                        // not a number, zSize stays 0.
                        if (!string.IsNullOrEmpty(length) && long.TryParse(length.Substring(length.LastIndexOf("/") + 1), out fileLen))
                        {
                            zSize = fileLen;
                        }
                    }
                    using (Stream rs = fileRes.GetResponseStream())
                    {
                        // Create truncates for a fresh download, and Append writes after the bytes
                        // already on disk.
                        using (FileStream fs = new FileStream(localPath, startPoint == 0 ? FileMode.Create : FileMode.Append, FileAccess.Write, FileShare.Read))
                        {
                            while ((n = rs.Read(buffer, 0, buffer.Length)) != 0)
                            {
                                fs.Write(buffer, 0, n);
                                startPoint += n;
                                long rate;
                                // Progress stops at 99, which leaves 100 for the caller's
                                // completion signal. Example: 30000 of 60000 bytes gives 49. With
                                // an unknown or tiny size, zSize becomes a counter that rises by
                                // one per chunk.
                                if (zSize >= 99)
                                {
                                    rate = startPoint >= zSize ? 99 : 99 * startPoint / zSize;
                                }
                                else
                                {
                                    rate = ++zSize;
                                }
                                if (OnProcess != null)
                                {
                                    OnProcess("文件下载中...", (int)rate);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                // HTTP 416 means the requested range cannot be served, as when the local file
                // already holds every byte. That case returns quietly instead of failing.
                if (ex.Status == WebExceptionStatus.ProtocolError && ex.Message.IndexOf("(416)") > 0)
                    return;
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void UnzipFile(string file)
        {
          
            System.IO.FileInfo fi = new System.IO.FileInfo(file);
            if(!fi.Exists){
                throw new Exception("文件不存在");
            }
            using (var zs = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(fi.FullName)))
             
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry ent;
                int count = 0;

                while ((ent = zs.GetNextEntry()) != null)
                {
                    count++;
                    if (ent.IsFile)
                    {
                        var n = ent.Name;
                        // A leading backslash is dropped so the entry name stays relative to the
                        // archive's folder.
                        if (n.StartsWith("\\"))
                        {
                            n = n.Substring(1);
                        }
                        string filePath = string.Format("{0}\\{1}", fi.DirectoryName, n);
                        var fileInfo = new System.IO.FileInfo(filePath);
                        // Entries whose resolved path falls outside the archive's folder, such as
                        // names with "..", stop the whole extraction.
                        if (!fileInfo.FullName.StartsWith(fi.DirectoryName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                        {
                            throw new Exception("文件路径超出解压目录");
                        }
                        
                        if (!string.IsNullOrEmpty(fileInfo.Name) && zs.CanDecompressEntry)
                        {
                        
                            var buffer = new byte[4096];
                            // The first block is read before the folder and file are created. An
                            // empty entry still produces an empty file.
                            int ret= zs.Read(buffer, 0, buffer.Length);
                            if(!fileInfo.Directory.Exists){
                                fileInfo.Directory.Create();
                            }

                            using (FileStream fs = File.Create(fileInfo.FullName))
                            {
                                while (ret > 0)
                                {
                                    fs.Write(buffer, 0, ret);
                                    ret = zs.Read(buffer, 0, buffer.Length);
                                }
                            }

                            // Progress is reported every tenth entry as 90 plus count/10, capped
                            // at 99. Example: entry 50 gives 95, and entry 90 or later gives 99.
                            if (count % 10 == 0)
                            {
                                if (OnProcess != null)
                                {
                                    OnProcess("正在解压文件...", 90 + (count >= 90 ? 9 : (count / 10)));
                                }
                            }

                            System.Threading.Thread.Sleep(5);
                         
                        }
                  
                    }
                }
                zs.Close();
                zs.Dispose();
            }

        
        }
        public static bool CreateHardLinkFile(string linkNamePath, string sourceNamePath)
        {
            bool retCode = false;
            // An existing file at the link name is deleted first, because CreateHardLink fails
            // when that name already exists.
            if (System.IO.File.Exists(linkNamePath))
                System.IO.File.Delete(linkNamePath);
            try
            {
                // Returns false when the API fails. Exceptions from the call are logged and also
                // give false.
                retCode = CreateHardLink(linkNamePath, sourceNamePath, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                Console.WriteLine("CreateHardLinkFile error " + ex.ToString());
            }

            return retCode;
        }
    }
}
