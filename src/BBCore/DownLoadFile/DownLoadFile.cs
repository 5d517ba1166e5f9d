using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace BBCore.DownLoadFile
{
    /// <summary>
    /// HTTP 下载：AddDown 加入队列，StartDown 在后台线程下载，经 doSendMsg 报告
    /// </summary>
    public class DownLoadFile
    {
        /// <summary>
        /// 最多同时下载的个数
        /// </summary>
        public int ThreadNum = 3;

        /// <summary>
        /// Raised on worker threads. UI handlers must switch to the UI thread themselves.
        /// </summary>
        public event Action<DownMsg> doSendMsg;

        /// <summary>
        /// Entries are {url, folder, id, fileName}. The queue is only touched under a lock on
        /// itself.
        /// </summary>
        private readonly Queue<string[]> downs = new Queue<string[]>();

        public void AddDown(string url, string folder, string id, string fileName)
        {
            lock (downs)
            {
                downs.Enqueue(new[] { url, folder, id, fileName });
            }
        }

        /// <summary>
        /// 开 n 个（不超过 ThreadNum）后台线程，依次下载队列中的文件
        /// </summary>
        public void StartDown(int n)
        {
            // Each call starts up to ThreadNum threads without counting those still running, so
            // repeated calls can exceed ThreadNum.
            for (int i = 0; i < Math.Min(n, ThreadNum); i++)
            {
                new Thread(Work) { IsBackground = true }.Start();
            }
        }

        private void Work()
        {
            while (true)
            {
                string[] d;
                lock (downs)
                {
                    // An empty queue ends the thread. Items added later wait for the next
                    // StartDown.
                    if (downs.Count == 0)
                    {
                        return;
                    }
                    d = downs.Dequeue();
                }
                // Downloads run outside the lock, so other workers can dequeue in the meantime.
                Down(d[0], d[1], d[2], d[3]);
            }
        }

        private void Down(string url, string folder, string id, string fileName)
        {
            long done = 0;
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    // LocalPath excludes the query, so ".../a/b.zip?x=1" gives "b.zip".
                    fileName = Utils.GetFileName(new Uri(url).LocalPath);
                }
                Directory.CreateDirectory(folder);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(Path.Combine(folder, fileName)))
                {
                    // ContentLength is -1 when the server sends no length.
                    long total = response.ContentLength;
                    Send(new DownMsg { Id = id, Tag = DownStatus.Start, LengthInfo = total < 0 ? "未知大小" : Utils.HumanReadableFilesize(total) });
                    byte[] buffer = new byte[8192];
                    int last = 0;
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        done += read;
                        // Progress is only reported when the total is known. A message is sent
                        // only when the percent rises, so there are at most 100 per file.
                        int progress = total > 0 ? (int)(done * 100 / total) : 0;
                        if (progress > last)
                        {
                            last = progress;
                            Send(new DownMsg { Id = id, Tag = DownStatus.Progress, Progress = progress });
                        }
                    }
                }
                // Sent after the streams are closed, so the file is fully written.
                Send(new DownMsg { Id = id, Tag = DownStatus.Complete, LengthInfo = Utils.HumanReadableFilesize(done), Progress = 100 });
            }
            catch (Exception ex)
            {
                // Any failure, including a malformed URL or folder error, is reported as Error.
                // Any file already created stays on disk.
                Send(new DownMsg { Id = id, Tag = DownStatus.Error, ErrMessage = ex.Message });
            }
        }

        private void Send(DownMsg msg)
        {
            if (doSendMsg != null)
            {
                doSendMsg(msg);
            }
        }
    }
}
