using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ConfiguteTool
{

    /// <summary>
    /// Thin wrapper over FtpWebRequest. The stored user and password are not applied to any request
    /// in this class.
    /// </summary>
    class FtpClient
    {

        private string ftpURL;        //FTP连接地址
        private string ftpUser;          //用户名
        private string ftpPW;            //密码

        /// <summary>
        /// 初始化
        /// </summary>
        public FtpClient(string FtpURL, string FtpUserID, string FtpPassWord)
        {
            ftpURL = FtpURL;
            ftpUser = FtpUserID;
            ftpPW = FtpPassWord;
        }

        /// <summary>
        /// Treats a readable directory listing as "exists". A failed listing, or one that times out
        /// after 3 s, gives false.
        /// </summary>
        public bool DirectoryIsExist(string FtpPath)
        {
            try
            {
                string[] Files = GetFileList(FtpPath);
                if (Files == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool FileIsExist(string FtpPath,string FileName)
        {
            string[] Files = GetFileList(FtpPath);
            if (Files == null)
            {
                return false;
            }
            foreach (String File in Files)
            {
                if (File == FileName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the non-empty lines of an NLST listing for Path, or null on any error, so
        /// callers can tell a failure from an empty directory (an empty array).
        /// </summary>
        public string[] GetFileList(string Path)
        {
            string[] FileList;
            try
            {
                List<string> FileStringList = new List<string>();
                FtpWebRequest req = (FtpWebRequest)FtpWebRequest.Create(new Uri(Path));
                req.UseBinary = true;
                req.Timeout = 3000;
                req.ReadWriteTimeout = 3000;
                req.Method = WebRequestMethods.Ftp.ListDirectory;

                WebResponse res = req.GetResponse();
                StreamReader sr = new StreamReader(res.GetResponseStream());
                String str = sr.ReadLine();
                while (str != null)
                {
                    if (str != "")
                        FileStringList.Add(str);
                    str = sr.ReadLine();
                }
                sr.Close();
                res.Close();
                req.Abort();

                FileList = FileStringList.ToArray();
                return FileList;
            }
            catch (Exception)
            {
                FileList = null;
                return FileList;
            }
        }
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="FtpPath">服务器文件路径</param>
        /// <param name="SavePath">本地保存路径</param>
        public void DownFile(string FtpPath, string SavePath)
        {
            try
            {
                //SavePath为要保存的路径
                FileStream outputStream = new FileStream(SavePath, FileMode.Create);
                FtpWebRequest req = (FtpWebRequest)WebRequest.Create(new Uri(FtpPath));
                req.Credentials = new System.Net.NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                req.Method = WebRequestMethods.Ftp.DownloadFile;
                req.Timeout = 3000;
                req.ReadWriteTimeout = 3000;
                req.UseBinary = true;

                FtpWebResponse response = (FtpWebResponse)req.GetResponse();
                Stream ftpStream = response.GetResponseStream();

                long cl = response.ContentLength;//获取文件长度
                int bufferSize = 2048;//缓冲区大小
                int readCount;//读取数据
                byte[] buffer = new byte[bufferSize];//缓冲字节数组,用以暂时存放读取的数据                    
                // Copies in 2048-byte chunks until Read returns 0. ContentLength is read but not
                // used, since FTP servers may report -1.
                readCount = ftpStream.Read(buffer, 0, bufferSize);//将内容读入字节数组
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }

                ftpStream.Close();
                outputStream.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 创建存放ftp路径的Txt文件
        /// </summary>
        /// <param name="Content">文件内容</param>
        public void CreateFile(string Content)
        {
            String PathDir = System.Windows.Forms.Application.StartupPath;
            try
            {
                if (!Directory.Exists(PathDir))
                {
                    Directory.CreateDirectory(PathDir);
                }
                String FileName = "\\NatServer.txt";
                string filePath = PathDir + FileName;
                if (!File.Exists(filePath))
                {
                    StreamWriter writer = File.CreateText(filePath);
                    writer.WriteLine("[" + DateTime.Now.ToString() + "]   " + Content);
                    writer.Close();
                    writer.Dispose();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="FtpPath">服务器文件的路径</param>
        public void Delete(string FtpPath)
        {
            try
            {
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(FtpPath));
                ftpWebRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                ftpWebRequest.UseBinary = true;

                FtpWebResponse ftpWebResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                string str = ftpWebResponse.StatusDescription;

                ftpWebResponse.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 文件重命名
        /// </summary>
        /// <param name="FileName">新文件名</param>
        /// <param name="uri">服务器文件路径</param>
        public void ReName(string DevIP, string FileName, string uri)
        {
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            reqFTP.Method = WebRequestMethods.Ftp.Rename;
            reqFTP.RenameTo = FileName;
            reqFTP.UseBinary = true;
            try
            {
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                string str = response.StatusDescription;
                response.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 上传文件至ftp服务器
        /// </summary>
        /// <param name="FileName">本地路径</param>
        /// <param name="uri">目标路径</param>
        public void UpLoad(string DevIP, string FileName, string uri)
        {
            FileInfo fileInf = new FileInfo(FileName);
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            reqFTP.ContentLength = fileInf.Length;
            reqFTP.UseBinary = true;

            int buffLength = 2048;
            byte[] buff = new byte[buffLength];
            int contentLen;

            FileStream fs = fileInf.OpenRead();
            try
            {
                Stream strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }
                // Abort is called before the request stream is closed and no response is read, so
                // the server's final reply is never checked.
                reqFTP.Abort();
                fs.Close();
                strm.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

    }
}
