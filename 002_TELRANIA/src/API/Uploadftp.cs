/*
 * Uploads, downloads, sizes and deletes files on one FTP server using FtpWebRequest, and creates
 * remote folders when they are missing. The server host is read from Login.serviceip when an
 * instance is built, and every request uses the account held in the fields. The upload methods
 * first call a checkDirectory overload so the two-level target folder exists, then stream the
 * local file in fixed-size chunks. The download methods ask for the remote size with one request
 * and fetch the bytes with a second. Progress goes to a WinForms ProgressBar or a callback, and
 * Application.DoEvents keeps the form painting during transfers on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Data.SqlClient;


namespace TELRANIA.API
{
    /// <summary>
    /// Holds the server host and account that every request uses, so one instance serves many
    /// transfers against the same server.
    /// </summary>
    class Uploadftp
    {
        private DataBaseConn dbconn = new DataBaseConn();
        /// <summary>
        /// Copied once when the object is constructed, so a later change to Login.serviceip does
        /// not reach an instance that already exists.
        /// </summary>
        private string ftpServerIP = Login.serviceip;
        private string ftpUserID = "clientftp";
        private string ftpPassword = "<ftp-password>";
        string strsql = "";
        //检查目录是否存在，并建立目录
        public bool checkDirectory(string FileSource, string FileCategory)
        {
            Uri _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource + "/");
            if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
            {
                // Creation uses the path without the trailing slash, while the existence check
                // above lists the same path with one.
                _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource);//新建FTP目录
                if (CreateDirectory(_uri, ftpUserID, ftpPassword)) //如果目录创建成功就检查此子目录是否存在
                {
                    _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource + "/" + FileCategory + "/");
                    if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
                    {
                        _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource + "/" + FileCategory);
                        if (CreateDirectory(_uri, ftpUserID, ftpPassword))//新建FTP目录
                        {
                            return true;
                        }
                        else
                        {
                            MessageBox.Show(string.Format("创建目录1：{0}失败", FileCategory));
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("创建目录：{0}失败", FileSource));
                    return false;
                }
            }//检查此文件所属目录是否存在
            else
            {
                // The parent folder already exists, so only the category folder still needs
                // checking.
                _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource + "/" + FileCategory + "/");
                if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
                {
                    _uri = new Uri("ftp://" + ftpServerIP + "/v3s/" + FileSource + "/" + FileCategory);
                    if (CreateDirectory(_uri, ftpUserID, ftpPassword))//新建FTP目录
                    {
                        return true;
                    }
                    else
                    {

                        MessageBox.Show(string.Format("创建目录：{0}失败", FileCategory));
                        return false;
                    }
                }
                else
                    return true;
            }

        }
        ///<summary>
        ///创建目录
        ///</summary>
        ///<param name="IP">目录地址</param>
        ///<param name="UserName">用户名</param>
        ///<param name="UserPass">密码</param>
        ///<returns></returns>
        public static bool CreateDirectory(Uri IP, string UserName, string UserPass)
        {
            try
            {
                // Sends one MKD command, which makes a single folder level, so nested paths must
                // be built parent first as the checkDirectory overloads do.
                FtpWebRequest _ftpWebRequest = WebRequest.Create(IP) as FtpWebRequest;
                _ftpWebRequest.Credentials = new NetworkCredential(UserName, UserPass);
                // With Proxy set to null the request goes straight to the server and not through
                // any system-configured HTTP proxy.
                _ftpWebRequest.Proxy = null;
                _ftpWebRequest.KeepAlive = false;
                _ftpWebRequest.Method = "MKD";
                _ftpWebRequest.UseBinary = true;
                FtpWebResponse _ftpWebResponse = _ftpWebRequest.GetResponse() as FtpWebResponse;
                _ftpWebResponse.Close();
                return true;
            }
            catch
            {
                // Every failure looks the same here, whether the folder already exists, the server
                // refused, or the network dropped, and each becomes false with no message.
                return false;
            }
        }
        ///<summary>  
        ///判断目录是否存在  
        ///</summary>  
        ///<param name="pFtpServerIP">目录地址</param>  
        ///<returns></returns>  
        public static bool DirectoryIsExist(Uri pFtpServerIP, string pFtpUserID, string pFtpPW)
        {
            // Treats a folder as existing when a detailed listing of it succeeds. Any listing
            // failure, including a bad login or a lost connection, reads as "does not exist".
            string[] nameList;
            nameList = GetFileList(pFtpServerIP, pFtpUserID, pFtpPW);
            if (nameList == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 返回引定目录中的文件列表
        /// </summary>
        /// <param name="pFtpServerIP"></param>
        /// <returns></returns>
        public static string[] GetFileList(Uri pFtpServerIP, string pFtpUserID, string pFtpPW)
        {
            StringBuilder result = new StringBuilder();
            try
            {
                FtpWebRequest _ftpWebRequest = WebRequest.Create(pFtpServerIP) as FtpWebRequest;
                _ftpWebRequest.UseBinary = true;
                _ftpWebRequest.Credentials = new NetworkCredential(pFtpUserID, pFtpPW);
                // The request asks for a detailed listing of the URI, so each returned line holds
                // the server's own text for one entry, not a bare name.
                _ftpWebRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                WebResponse response = _ftpWebRequest.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                reader.Close();
                response.Close();
                // A newline is appended after every line, so the split always ends in an empty
                // entry. For example, "a\nb\n" gives ["a","b",""], and an empty folder gives [""],
                // which is still non-null and therefore counts as existing.
                return result.ToString().Split('\n');
            }
            catch
            {
                // A null return is the only failure signal that DirectoryIsExist relies on.
                return null;
            }
        }
        //创建目录
        public bool CreateDir(string filePath, string fileName)
        {
            try
            {
                // Opens or creates the local file named by fileName and closes it at once, so the
                // file exists locally before the remote folder is made.
                FileStream outputStream = new FileStream(fileName, FileMode.OpenOrCreate);
                outputStream.Close();
                FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                FtpWebRequest requestDir = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                requestDir.UseBinary = true;
                requestDir.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                requestDir.KeepAlive = false;
                // MKD runs on filePath relative to the server root, not under /v3s. Any error is
                // shown in a message box and reported as false.
                requestDir.Method = WebRequestMethods.Ftp.MakeDirectory;
                requestDir.UseBinary = true;
                FtpWebResponse response = (FtpWebResponse)requestDir.GetResponse();
                response.Close();
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }
        ///<summary>  
        ///上传文件到指定用户的images目录  
        ///</summary>  
        ///<param name="ftpServerIP">ftp服务器地址</param>  
        ///<param name="user">用户目录</param>  
        ///<param name="filename">本地文件</param>  
        ///<param name="fullfilename">远程文件名</param>  
        public bool UPloadFile2(string ftpServerIP, string user, string filename, string fullfilename, ProgressBar prog)
        {
            try
            {
                // This call binds to the three-argument overload, whose ftpServerIP parameter
                // hides the field, so the host passed in here decides where the folders are
                // checked. The result is not checked, so a folder problem only shows up later as
                // an upload failure.
                checkDirectory(ftpServerIP, user, "images");
                //检查目标目录是否存在，如果不存偿就创建它
                FtpWebRequest reqFTP;
                // The target is {user}/images directly under the server root on the given host,
                // and the remote name comes from fullfilename, not from the local file.
                string remote = "ftp://" + ftpServerIP + "/" + user + "/images";
                prog.Visible = true;
                FileInfo fileInf = new FileInfo(filename);

                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(remote + "/" + fullfilename));
                reqFTP.KeepAlive = false;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                // The length must be set before GetRequestStream is called, because the request
                // stream is opened against that declared size.
                reqFTP.ContentLength = fileInf.Length;
                reqFTP.ContentLength = fileInf.Length;
                int buffLength = 1024;
                byte[] buff = new byte[buffLength];
                int contentLen;
                FileStream fs = fileInf.OpenRead();
                Stream strm = reqFTP.GetRequestStream();
                // Reads 1024 bytes at a time. For example, a 2500-byte file is read as 1024, 1024
                // and 452 bytes, so allbye becomes 1024, 2048 and then 2500, which equals the
                // bar's Maximum.
                contentLen = fs.Read(buff, 0, buffLength);
                int length = (int)fileInf.Length;
                if (prog != null)
                {
                    // The bar range uses the file length cast to int.
                    prog.Maximum = length;
                }
                int allbye = 0;
                while (contentLen != 0)
                {
                    allbye = contentLen + allbye;
                    strm.Write(buff, 0, contentLen);
                    if (prog != null)
                        prog.Value = allbye;
                    contentLen = fs.Read(buff, 0, buffLength);
                    float ii = (float)allbye / (float)length;
                    // Lets the form handle pending messages between chunks, so the progress bar
                    // repaints while this method blocks the UI thread.
                    Application.DoEvents();
                }
                // Closing the request stream ends the data transfer, and only then does
                // GetResponse return the server's final reply for the upload.
                strm.Close();
                WebResponse aa = reqFTP.GetResponse();
                fs.Close();
                aa.Close();
                prog.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any error in directory checking, file reading or transfer is shown over the
                // active form, the bar is hidden, and false is returned.
                MessageBox.Show(Form.ActiveForm, "上传失败，原因:" + ex.Message);
                prog.Visible = false;
                return false;
            }
        }
        ///<summary>  
        ///检查目录是否存在，并建立目录
        ///</summary>
        ///<param name="FileSource">目录地址</param>  
        ///<returns></returns>  
        public bool checkDirectory(string ftpServerIP, string FileSource, string FileCategory)
        {
            Uri _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource);
            if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
            {
                _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource);//新建FTP目录
                if (CreateDirectory(_uri, ftpUserID, ftpPassword)) //如果目录创建成功就检查此子目录是否存在
                {
                    _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory + "/");
                    if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
                    {
                        _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory);
                        if (CreateDirectory(_uri, ftpUserID, ftpPassword))//新建FTP目录
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }//检查此文件所属目录是否存在
            else
            {
                _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory + "/");
                if (!DirectoryIsExist(_uri, ftpUserID, ftpPassword)) //检查此目录是否存在
                {
                    _uri = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory);
                    if (CreateDirectory(_uri, ftpUserID, ftpPassword))//新建FTP目录
                    {
                        return true;
                    }
                    else
                    {

                        return false;
                    }
                }
                else
                    return true;
            }

        }
        ///<summary>  
        ///上传  
        ///</summary>  
        ///<param name="filename"></param>  

        public bool UPloadFile(string filename, ProgressBar prog)
        {
            try
            {
                // Ensures /v3s/{Login.serviceuser}/{Login.MainLoginname} on the host from the
                // field. Failures are shown as message boxes by that overload, but the upload
                // still goes ahead.
                checkDirectory(Login.serviceuser, Login.MainLoginname);
                //检查目标目录是否存在，如果不存偿就创建它
                FtpWebRequest reqFTP;
                string remote = "ftp://" + ftpServerIP + "/v3s/" + Login.serviceuser + "/" + Login.MainLoginname;
                prog.Visible = true;
                FileInfo fileInf = new FileInfo(filename);

                // The remote file keeps the local file's name without its folder. For example,
                // C:\data\r.xls is sent to …/{MainLoginname}/r.xls and replaces any remote file of
                // that name.
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(remote + "/" + fileInf.Name));
                reqFTP.KeepAlive = false;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                reqFTP.ContentLength = fileInf.Length;
                reqFTP.ContentLength = fileInf.Length;
                int buffLength = 1024;
                byte[] buff = new byte[buffLength];
                int contentLen;
                FileStream fs = fileInf.OpenRead();
                Stream strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                int length = (int)fileInf.Length;
                if (prog != null)
                {
                    prog.Maximum = length;
                }
                int allbye = 0;
                while (contentLen != 0)
                {
                    allbye = contentLen + allbye;
                    strm.Write(buff, 0, contentLen);
                    if (prog != null)
                        prog.Value = allbye;
                    contentLen = fs.Read(buff, 0, buffLength);
                    float ii = (float)allbye / (float)length;
                    Application.DoEvents();
                }
                strm.Close();
                WebResponse aa = reqFTP.GetResponse();
                fs.Close();
                aa.Close();
                prog.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Form.ActiveForm, "上传失败，原因:" + ex.Message);
                prog.Visible = false;
                return false;
            }
        }


        //FTP下载
        public bool ftpDownload(string filePath, string fileName, ProgressBar prog)
        {
            try
            {
                prog.Visible = true;
                string newFileName = fileName;

                FtpWebRequest reqFTP, ftpsize;
                // FileMode.Create empties or creates the local target before any network call, so
                // a failed download leaves an empty or partial local file.
                FileStream outputStream = new FileStream(newFileName, FileMode.Create);
                // Two requests are built because an FtpWebRequest sends one command. This first
                // one fetches the size and the second fetches the data.
                ftpsize = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                ftpsize.UseBinary = true;
                ftpsize.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                ftpsize.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse response1 = (FtpWebResponse)ftpsize.GetResponse();
                long i64size = response1.ContentLength;

                response1.Close();

                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                if (prog != null)
                {
                    // The remote size is cast to int for the bar range, and the same cast is
                    // applied to the running total below.
                    prog.Maximum = (int)i64size;
                }
                long cl = 0;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];

                // Copies the data in 2048-byte chunks until Read returns 0. The running total cl
                // drives the bar, so after the last chunk it equals the reported size.
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    cl = readCount + cl;
                    Application.DoEvents();
                    outputStream.Write(buffer, 0, readCount);
                    if (prog != null)
                        prog.Value = (int)cl;
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                    float ii = (float)cl / (float)i64size;
                    Application.DoEvents();
                }

                ftpStream.Close();
                outputStream.Close();
                response.Close();
                prog.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown as a raw exception message, the bar is hidden, and false is
                // returned.
                MessageBox.Show(ex.Message);
                prog.Visible = false;
                return false;
            }
        }

        //文件大小
        /// <summary>  
        /// FTP文件size  
        /// </summary>  
        /// <param name="filename"></param>  
        /// <param name="remoteFilepath"></param>  
        /// <returns></returns>  
        public long GetFileSize(string filename, string remoteFilepath)
        {
            // Looks up the size of the remote file that has the same name as the given local path.
            // The local file does not need to exist, since only its Name is used.
            long fs = 0;

            try
            {
                FtpWebRequest reqFTP;
                FileInfo fileInf = new FileInfo(filename);
                string remote;
                if (remoteFilepath.Length == 0)
                {
                    remote = "ftp://" + ftpServerIP + "/" + fileInf.Name;
                }
                else { remote = "ftp://" + ftpServerIP + "/" + remoteFilepath + "/" + fileInf.Name; }

                reqFTP = (FtpWebRequest)WebRequest.Create(remote);
                reqFTP.KeepAlive = false;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();

                fs = response.ContentLength;

                return fs;
            }
            catch
            {
                // Any failure, including a null remoteFilepath, returns 0, which looks the same as
                // an empty remote file to the caller.
                return (0);
            }
        }

        #region 断点续传
        /// <summary>  
        /// 断点续传  
        /// </summary>  
        /// <param name="remoteFileName">远程文件</param>  
        /// <param name="localFileName">本地文件</param>  
        /// <param name="ifCredential">是否需要验证</param>  
        /// <param name="size">已经下载的内容大小（用来断点续传）</param>  
        /// <param name="updateProgress">回调</param>  
        /// <returns></returns>  
        public bool FtpBrokenDownload(string remoteFileName, string localFileName, bool ifCredential, long size, Action<int, int> updateProgress = null)
        {
            FtpWebRequest reqFtp, ftpsize;
            Stream ftpStream = null;
            FtpWebResponse response = null;
            FileStream outputStream = null;
            try
            {
                // Append mode positions writes after the bytes already on disk, so size should
                // match the existing local length for the resumed file to line up.
                outputStream = new FileStream(localFileName, FileMode.Append);
                // This check runs after the local file is opened, so an unset host still creates
                // the local file before the method returns false.
                if (ftpServerIP == null || ftpServerIP.Trim().Length == 0)
                {
                    throw new Exception("ftp下载目标服务器地址未设置！");
                }
                Uri url = new Uri("ftp://" + ftpServerIP + "/" + remoteFileName);
                ftpsize = (FtpWebRequest)WebRequest.Create(url);
                ftpsize.UseBinary = true;
                // ContentOffset makes the server start sending from byte "size". For example, with
                // size 4000 the download resumes at remote byte 4000.
                ftpsize.ContentOffset = size;//这就是ftp怎么位移
                reqFtp = (FtpWebRequest)WebRequest.Create(url);
                reqFtp.UseBinary = true;
                reqFtp.KeepAlive = false;
                reqFtp.ContentOffset = size;//这就是ftp怎么位移
                // Without this flag no credentials are set on either request, so the server sees a
                // login without the stored account.
                if (ifCredential)
                {
                    ftpsize.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    reqFtp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                }
                ftpsize.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse response1 = (FtpWebResponse)ftpsize.GetResponse();
                long i64size = response1.ContentLength;
                response1.Close();
                reqFtp.Method = WebRequestMethods.Ftp.DownloadFile;
                response = (FtpWebResponse)reqFtp.GetResponse();
                ftpStream = response.GetResponseStream();
                if (updateProgress != null)
                {
                    // Reports the remote size returned by the size request with zero progress, so
                    // a listener can set its range before any data arrives.
                    updateProgress((int)i64size, 0);
                }
                long totalCount = 0;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];

                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {

                    // totalCount counts only the bytes received in this call, not the earlier
                    // size. For example, resuming at 4000 of a 10000-byte file reports progress
                    // from 0 up to 6000 against the reported total.
                    totalCount += readCount;
                    outputStream.Write(buffer, 0, readCount);
                    if (updateProgress != null)
                    {
                        updateProgress((int)i64size, (int)totalCount);
                    }
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                ftpStream.Close();
                outputStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                // Every failure returns false without any message, and the finally block still
                // releases whatever was opened.
                return false;
            }
            finally
            {
                // This runs on success too, after the streams were already closed above. Closing a
                // closed stream or response again has no effect.
                if (ftpStream != null)
                {
                    ftpStream.Close();
                }
                if (outputStream != null)
                {
                    outputStream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }
        #endregion
        /// <summary>
        /// 删除文件
        /// </summary>
        public bool ftpDelete(string filePath, string fileName)
        {
            FtpWebResponse response = null;
            FtpWebRequest reqFtp = null;
            Stream ftpStream = null;
            Stream outputStream = null;
            try
            {
                // filePath is the full remote path under the server root. DELE removes that one
                // file and reports true once the server replies without an error.
                reqFtp = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                reqFtp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFtp.KeepAlive = false;
                reqFtp.Method = WebRequestMethods.Ftp.DeleteFile;
                response = (FtpWebResponse)reqFtp.GetResponse();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The response is closed even on the success path, because the finally block runs
                // after the return value is set.
                if (response != null)
                {
                    response.Close();
                }
                if (ftpStream != null)
                {
                    ftpStream.Close();
                }
                if (outputStream != null)
                {
                    outputStream.Close();
                }
            }
        }




    }
}
