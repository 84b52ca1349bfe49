/*
 * Wraps FtpWebRequest for a small set of FTP jobs: listing a directory, checking whether a
 * directory or file exists, downloading, uploading, renaming and deleting, plus writing a one-line
 * local log file. Each call builds its own request from a full ftp URI passed by the caller. Most
 * calls apply the constructor's user and password through SetLogin. Failures mostly become null,
 * false or a message box rather than exceptions, and DirectoryIsExist and FileIsExist are both
 * built on GetFileList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
namespace ConfiguteTool
{
    class FtpClient
    {
        private string ftpURL = "";   //FtpServer IP 
        private string ftpUser = "";       //ftpUserID 
        private string ftpPW = "";    //ftpPassword;

        public FtpClient(string FtpURL, string FtpUserID, string FtpPassWord)
        {
            ftpURL = FtpURL;
            ftpUser = FtpUserID;
            ftpPW = FtpPassWord;
        }

        /// <summary>
        /// 给了用户名时以它与密码登录，没有给时匿名登录
        /// </summary>
        private void SetLogin(FtpWebRequest req)
        {
            // An empty user name leaves Credentials unset, so FtpWebRequest logs in anonymously.
            if (ftpUser != "")
                req.Credentials = new NetworkCredential(ftpUser, ftpPW);
        }

        #region 判断目录是否存在
        /// <summary>
        /// 判断目录是否存在
        /// </summary>
        /// <param name="FtpPath"></param>
        /// <returns></returns>
        public bool DirectoryIsExist(string FtpPath)
        {
            try
            {
                string[] fileList = GetFileList(FtpPath);
                // GetFileList returns null on any failure, so an existing but empty directory
                // still counts as present: its array is empty rather than null.
                if (fileList == null)
                    return false;
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        #endregion

        #region 判断文件是否存在
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="FtpPath"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool FileIsExist(string FtpPath, string FileName)
        {
            //获取FtpPath目录下的目录和文件列表 
            string[] files = GetFileList(FtpPath);
            if (files == null) //FtpPath目录下没有子目录和文件 
                return false;
            // Names are compared exactly as the server lists them, case-sensitive and untrimmed,
            // so FileName must be written the same way.
            foreach (string path in files)
            {
                if (path == FileName) //找到指定的文件 
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 文件列表


        #region 获取文件列表
        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="Path"></param>
        /// <returns></returns>
        public string[] GetFileList(string Path)
        {
            FtpWebResponse response = null;
            try
            {
                List<string> arrDirFile = new List<string>();
                //实例化ftp程序

                FtpWebRequest req =
                  (FtpWebRequest)FtpWebRequest.Create(new Uri(Path));
                req.UseBinary = true;
                SetLogin(req);
                // Both the connect timeout and the read/write timeout are 3000 ms, so a server
                // that does not answer within 3 s makes this return null.
                req.Timeout = 3000;
                req.ReadWriteTimeout = 3000;

                //获取文件列表
                req.Method = WebRequestMethods.Ftp.ListDirectory;
                response = (FtpWebResponse)req.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    // Blank lines in the listing are skipped, so an empty directory gives an empty
                    // array.
                    if (line != "")
                        arrDirFile.Add(line);

                    line = reader.ReadLine();
                }

                reader.Close();
                response.Close();
                req.Abort();
                return arrDirFile.ToArray();
            }
            catch (Exception)
            {
                // Closing the response closes the reader's stream and the connection.
                if (response != null)
                    response.Close();
                // Null stands for any failure, such as a bad URI, a refused login, a timeout or a
                // directory that does not exist, and callers cannot tell these apart.
                return null;
            }
        }
        #endregion

        #endregion

        #region 下载
        /// <summary>
        /// 下载
        /// </summary>
        public void DownFile(string FtpPath, string SavePath)
        {
            FileStream fs = null;
            FtpWebResponse response = null;
            try
            {
                // The local file is created, or emptied if it exists, before the connection is
                // tried, so a failed download still leaves an empty or partial file at SavePath.
                fs = new FileStream(SavePath, FileMode.Create);
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(new Uri(FtpPath));
                // This request sets its own fixed credentials instead of going through SetLogin,
                // so the user and password given to the constructor do not apply here.
                req.Credentials = new NetworkCredential("FTP_USER", "FTP_PASSWORD");
                req.Method = WebRequestMethods.Ftp.DownloadFile;
                req.Timeout = 3000;//连接超时时间
                req.ReadWriteTimeout = 3000;//读写超时时间
                req.UseBinary = true;
                response = (FtpWebResponse)req.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                long size = response.ContentLength;

                int bufSize = 1024 * 2;
                int readCount;
                byte[] buffer = new byte[bufSize];


                // Copies at most 2048 bytes per read until Read returns 0 at the end of the
                // server's data. For example, a 5000-byte file needs at least three reads: 2048 +
                // 2048 + 904.
                readCount = ftpStream.Read(buffer, 0, bufSize);
                while (readCount > 0)
                {
                    fs.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufSize);
                }

                ftpStream.Close();
                fs.Close();
                response.Close();
            }
            catch (Exception exx)
            {
                // The local file and the response are released, so the file is not left locked.
                if (fs != null)
                    fs.Close();
                if (response != null)
                    response.Close();
                // Errors are shown to the user as the full exception text and are not passed to
                // the caller.
                MessageBox.Show(exx.ToString());
            }
        }
        #endregion

        #region 记录错误日志
        public void CreateFile(string Content)
        {
            string path = Application.StartupPath;
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string p = "\\NatServer.txt";
                string FilePathName = path + p;
                // Text is written only when NatServer.txt does not exist yet. Once the file
                // exists, later calls leave it unchanged, and any error is swallowed.
                if (!File.Exists(FilePathName))
                {
                    StreamWriter SW = File.CreateText(FilePathName);
                    SW.WriteLine("[" + DateTime.Now.ToString() + "]   " + Content);
                    SW.Close();
                    SW.Dispose();
                }

            }
            catch
            { }

        }
        #endregion
        #region 删除文件
        public void Delete(string FtpPath)
        {
            // Any failure, including a file that does not exist on the server, is silently
            // ignored, so the caller gets no sign that nothing was deleted.
            try
            {
                //实例化ftp程序 
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(new Uri(FtpPath));
                req.Method = WebRequestMethods.Ftp.DeleteFile;
                req.UseBinary = true;
                SetLogin(req);

                //获取删除应答
                FtpWebResponse response = (FtpWebResponse)req.GetResponse();
                string result = response.StatusDescription;
                response.Close();


            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region 重命名
        public void ReName(string DevIP, string FileName, string uri)
        {
            // The request is built before the try, so a malformed uri throws UriFormatException to
            // the caller instead of showing a message box.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            request.Method = WebRequestMethods.Ftp.Rename;
            // RenameTo takes FileName as the new name of the file at uri.
            request.RenameTo = FileName;
            request.UseBinary = true;
            SetLogin(request);
            try
            {
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                string result = response.StatusDescription;
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion
        #region 上传文件
        public void UpLoad(string DevIP, string FileName, string uri)
        {
            // FileInfo, the request and the local file stream are all created outside the try, so
            // an absent local file or a bad uri throws to the caller.
            FileInfo fileInf = new FileInfo(FileName);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.ContentLength = fileInf.Length;
            request.UseBinary = true;
            SetLogin(request);
            int buffLength = 1024 * 2;
            byte[] buff = new byte[buffLength];
            int contentLen;
            // 打开一个文件流（System.IO.FileStream）去读上传的文件
            FileStream fs = fileInf.OpenRead();
            try
            {
                // 把上传的文件写入流
                Stream strm = request.GetRequestStream();
                // 每次读文件流的2KB
                contentLen = fs.Read(buff, 0, buffLength);
                // 流内容没有结束
                while (contentLen != 0)
                {
                    // 把内容从file stream 写入upload stream
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                fs.Close();
                // 关流即结束上传，并等服务器确认收完；先 Abort 则服务器丢掉已传的数据
                strm.Close();
                request.Abort();
            }
            catch (Exception ee)
            {
                // The local file is closed and the request given up, which releases its stream.
                fs.Close();
                request.Abort();
                MessageBox.Show(ee.ToString());
            }
        }
        #endregion
    }
}
