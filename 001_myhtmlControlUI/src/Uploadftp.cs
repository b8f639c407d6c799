/*
 * Wraps FtpWebRequest calls for an FTP server whose user ID and password are held in two instance
 * fields and attached to most requests. checkDirectory makes sure a two-level folder path exists.
 * It relies on DirectoryIsExist, which treats any failure of the GetFileList listing call as
 * "missing", and on CreateDirectory to make each folder. UPloadFile runs that check for the user's
 * "images" folder before streaming a local file into it. ftpDownload and FtpBrokenDownload first
 * ask the server for the file size to scale progress, then stream the file to disk; every public
 * operation reports failure as false (or 0) instead of throwing.
 */
using System;
using System.Linq;
using System.Text;

using System.Net;
using System.IO;
using System.Windows.Forms;

namespace myhtmlControl.UI
{
    class Uploadftp
    {

        /// <summary>
        /// Shared credentials read by every instance method; the static helpers take theirs as
        /// parameters instead.
        /// </summary>
        private String ftpUserID = "FTP_USER_PLACEHOLDER";
        private String ftpPassword = "FTP_PASSWORD_PLACEHOLDER";
        private String strsql = "";



        /// <summary>
        /// 检查FTP上的主文件夹及其子文件夹是否存在，不存在则创建
        /// </summary>
        /// <param name="ftpServerIP"></param>
        /// <param name="FileSource"></param>
        /// <param name="FileCategory"></param>
        /// <returns></returns>
        public bool checkDirectory(string ftpServerIP, string FileSource, string FileCategory)
        {

            // The parent folder URI has no trailing slash, while the subfolder existence probes
            // below add one; creation calls always use the form without it.
            Uri Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource);

            //1 测试父文件夹是否存在是否存在
            if (!DirectoryIsExist(Ip, ftpUserID, ftpPassword))
            {
                Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource);
                //创建文件夹
                if (CreateDirectory(Ip, ftpUserID, ftpPassword))
                {
                    //建立和检查子文件夹如果已存在进行跳过
                    Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory + "/");

                    // A freshly created parent is normally empty, but the subfolder is still
                    // probed so the same create-if-missing rule applies on both branches.
                    if (!DirectoryIsExist(Ip, ftpUserID, ftpPassword))
                    {
                        Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/"+ FileCategory);
                        if (CreateDirectory(Ip, ftpUserID, ftpPassword))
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

            }
            else
            {
                Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory + "/");

                if (!DirectoryIsExist(Ip, ftpUserID, ftpPassword))
                {
                    Ip = new Uri("ftp://" + ftpServerIP + "/" + FileSource + "/" + FileCategory);
                    if (CreateDirectory(Ip, ftpUserID, ftpPassword))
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
        }

        /// <summary>
        /// 在FTP服务器上创建文件夹
        /// </summary>
        /// <param name="IP">ftp服务器使用以ftp://开头的地址</param>
        /// <param name="UserName">用户名</param>
        /// <param name="UserPass">密码</param>
        /// <returns>成功返回true 失败返回false</returns>
        public static bool CreateDirectory(Uri IP, string UserName, string UserPass)
        {
            // Any exception, including the server refusing MKD because the folder already exists,
            // is turned into false, so false does not distinguish "exists" from "could not
            // create".
            try
            {
                //实例化ftpWebRequest 使用“/”斜杠；
                FtpWebRequest requests = (FtpWebRequest)WebRequest.Create(@IP);
                requests.Credentials = new NetworkCredential(UserName, UserPass);//配置连接用户和密码
                // Clearing the proxy makes the request go straight to the FTP server.
                requests.Proxy = null;
                // KeepAlive false closes the control connection once this single command
                // completes.
                requests.KeepAlive = false;//配置连接项完成任务后是否连接
                requests.Method = WebRequestMethods.Ftp.MakeDirectory;//方法赋值创建文件夹
                requests.UseBinary = true;//设置文件传输类型为二进制类型
                FtpWebResponse response = requests.GetResponse() as FtpWebResponse;//获得请求后相应消息
                // The response is closed at once because only success of the MKD command matters.
                response.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        ///对文件夹是否存在进行检查
        /// </summary>
        /// <param name="pFtpServerIP"></param>
        /// <param name="pFtpUserID"></param>
        /// <param name="pFtpPW"></param>
        /// <returns></returns>
        public static bool DirectoryIsExist(Uri pFtpServerIP, String pFtpUserID, String pFtpPW)
        {
            // Existence is inferred from whether a detailed listing could be fetched: a missing
            // folder, bad credentials or an unreachable server all make GetFileList return null
            // and therefore read as "does not exist".
            String[] dir = GetFileList(pFtpServerIP, pFtpUserID, pFtpPW);

            if (dir == null)
            {
                return false;
            }
            else
            {
                // An empty folder still counts as existing, because its listing yields a non-null
                // array holding one empty string.
                return true;
            }
        }


        /// <summary>
        /// 在FTP服务器上获取文件及文件夹列表。
        /// </summary>
        /// <param name="pFtpServerIP">FTP服务器的完整路径</param>
        /// <param name="pFtpUserID">FTP服务器的用户名</param>
        /// <param name="pFtpPW">FTP服务器的密码</param>
        /// <returns>文件及文件夹列表数组</returns>
        public static string[] GetFileList(Uri pFtpServerIP, string pFtpUserID, string pFtpPW)
        {
            // Each listing line is re-joined with '\n' so the final Split can rebuild the array.
            StringBuilder result = new StringBuilder();
            try
            {
                FtpWebRequest requests = (FtpWebRequest)WebRequest.Create(pFtpServerIP);
                requests.UseBinary = true;
                requests.Credentials = new NetworkCredential(pFtpUserID, pFtpPW);
                // ListDirectoryDetails returns full listing lines (permissions, size, name), not
                // bare names.
                requests.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                WebResponse resp = requests.GetResponse();
                StreamReader reader = new StreamReader(resp.GetResponseStream());
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                reader.Close();
                resp.Close();
                // Because every line gets a trailing '\n', the array always ends with an empty
                // element, e.g. lines "a" and "b" give ["a", "b", ""].
                return result.ToString().Split('\n');
            }
            catch
            {
                // Null is the only failure signal, and DirectoryIsExist depends on it.
                return null;
            }
        }


        /// <summary>
        /// 在FTP上创建文件目录
        /// </summary>
        /// <param name="ftpServerIP">FTP服务器地址</param>
        /// <param name="filePath">目录名字(完整路径：如在filePath下建立pathName路径：filePath/pathName)</param>
        /// <param name="fileName">本地文件名</param>
        /// <returns>成功true 失败false</returns>
        public bool CreateDir(string ftpServerIP, string filePath, string fileName)
        {
            try
            {
                // OpenOrCreate creates the local file named by fileName if it does not exist and
                // leaves an existing file's contents as they are.
                FileStream inFile = new FileStream(fileName, FileMode.OpenOrCreate);
                inFile.Close();
                FtpWebRequest requestdownload = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                requestdownload.UseBinary = true;
                requestdownload.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                FtpWebRequest requests = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                requests.UseBinary = true;
                requests.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                requests.KeepAlive = false;//配置连接项完成任务后是否连接
                requests.Method = WebRequestMethods.Ftp.MakeDirectory;//方法赋值创建文件夹
                requests.UseBinary = true;//设置文件传输类型为二进制类型
                FtpWebResponse response = (FtpWebResponse)requests.GetResponse();//获得请求后响应消息
                response.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Unlike CreateDirectory, failures here are shown to the user in a message box
                // before false is returned.
                MessageBox.Show(ex.Message);
                return false;
            }

        }



        /// <summary>
        /// 上传文件  
        /// </summary>
        /// <param name="ftpServerIP">FTP服务器地址</param>
        /// <param name="user">用户文件夹</param>
        /// <param name="filename">本地文件完整路径</param>
        /// <param name="fullfilename">上传后的文件名</param>
        /// <param name="prog">进度条</param>
        /// <returns>成功为true失败为false</returns>
        public bool UPloadFile(string ftpServerIP, string user, string filename, string fullfilename, ProgressBar prog)
        {
            try
            {
                #region 重新执行目录检查是否存在目录结构
                // The result of the directory check is ignored; if the folder could not be
                // created, the upload request below fails and is caught.
                checkDirectory(ftpServerIP, user, "images");
                #endregion
                   string  ows =  "ftp://" + ftpServerIP + "/" + user +"/images";

                // prog is used here before the null checks further down, so callers are expected
                // to pass a ProgressBar.
                prog.Visible = true;
                FileInfo DownloadFile = new FileInfo(filename);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ows+ "/" + fullfilename));

                request.KeepAlive = false;
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                // ContentLength is set from the local file size before the request stream is
                // opened.
                request.ContentLength = DownloadFile.Length;


                #region ftp搬迁
                int buffLength = 1024;// 缓冲大小设置为1K  
                byte[] buff = new byte[buffLength];
                int contentLen;
                FileStream ffileop = DownloadFile.OpenRead();   //打开本地待上传的文件

                Stream fstrm = request.GetRequestStream();  //把上传的文件写入流

                contentLen = ffileop.Read(buff, 0, buffLength); //每次读取1K

                // The file length is cast to int for the progress bar, so the bar scale assumes
                // files under about 2 GB.
                int allbyte = (int)(DownloadFile.Length);

                if (prog != null)
                    prog.Maximum = (int)allbyte;
                int startbyte = 0;
                // The loop sends the file in 1 KB chunks and advances the bar by the bytes sent,
                // e.g. a 2500-byte file gives bar values 1024, 2048, 2500.
                while (contentLen != 0)
                {
                    startbyte = contentLen + startbyte;
                    fstrm.Write(buff, 0, contentLen);

                    if (prog != null)
                        prog.Value = startbyte;
                    contentLen = ffileop.Read(buff, 0, buffLength);

                    float percent = (float)startbyte / (float)allbyte;
                    // DoEvents lets the form repaint the bar and handle input while the upload
                    // runs on the UI thread.
                    System.Windows.Forms.Application.DoEvents();

                }
               
                // The request stream must be closed before GetResponse so the server sees the end
                // of the upload and returns its final status.
                fstrm.Close();
                ffileop.Close();
                WebResponse response = request.GetResponse();
                response.Close();
                #endregion

                prog.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown modal to the currently active form, then the bar is hidden
                // again.
                System.Windows.Forms.MessageBox.Show(Form.ActiveForm, "上传失败，原因:" + ex.Message);
                prog.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="filePath">目标文件路径（整个路径名包括文件名）</param>
        /// <param name="fileName">保存文件名</param>
        /// <returns></returns>
        public bool ftpDownload(string ftpServerIP, string filePath, string fileName, ProgressBar prog)
        {
            FtpWebRequest request = null;
            FtpWebRequest requests = null;
            FileStream outputStream = null;
            FtpWebResponse response = null;
            FtpWebResponse responses = null;
            Stream ftpStream = null;
            try
            {
                prog.Visible = true;
                // FileMode.Create truncates any existing local file, so a failed download leaves a
                // partial or empty file behind.
                outputStream = new FileStream(fileName, FileMode.Create);

                // Two requests to the same URI are built because an FtpWebRequest can be sent only
                // once: one asks for the size, the other downloads.
                requests = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                requests.UseBinary = true;
                requests.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

                requests.Method = WebRequestMethods.Ftp.GetFileSize;

                response = (FtpWebResponse)requests.GetResponse();
                // The reported size is only used as the progress bar maximum.
                long size = response.ContentLength;
                response.Close();
                request.Method = WebRequestMethods.Ftp.DownloadFile;


                responses = (FtpWebResponse)request.GetResponse();


                ftpStream = responses.GetResponseStream();


                if (prog != null)
                    prog.Maximum = (int)size;
                long startbyte = 0;
                int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                // Data is copied in 2 KB chunks, with the bar set to the running byte total after
                // each write.
                int readCount = ftpStream.Read(buffer, 0, bufferSize);

                while (readCount > 0)
                {
                    startbyte = readCount + startbyte;
                    // DoEvents runs both before and after each chunk so the UI stays responsive
                    // during a long download.
                    System.Windows.Forms.Application.DoEvents();
                    outputStream.Write(buffer, 0, readCount);
                    if (prog != null)
                        prog.Value = (int)startbyte;
                    readCount = ftpStream.Read(buffer, 0, bufferSize);

                    float percent = (float)startbyte / (float)size;
                    System.Windows.Forms.Application.DoEvents();
                }

                ftpStream.Close();
                outputStream.Close();
                responses.Close();
                prog.Visible = false;
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                prog.Visible = false;
                return false;
            }
        }

        //获取指定路径的文件大小
        public long GetFileSize(string ftpServerIP, string filename, string remoteFilepath)
        {
            long fileSize = 0;
            FtpWebRequest reqFTP;
            try
            {
                FileInfo fileInf = new FileInfo(filename);
                string ftpfullpath = null;
                if (remoteFilepath.Length == 0)
                {
                    ftpfullpath = "ftp://" + ftpServerIP + "/" + fileInf.Name;
                }
                else
                {
                    ftpfullpath = "ftp://" + ftpServerIP + "/" + remoteFilepath + "/" + fileInf.Name;
                }

                reqFTP = (FtpWebRequest)WebRequest.Create(ftpfullpath);
                reqFTP.KeepAlive = false;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                fileSize = response.ContentLength;

                return fileSize;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary> 
        ///  断点续传 
        /// </summary> 
        /// <param name="ftpServerIP"></param> 
        /// <param name="remoteFileName"></param> 
        /// <param name="localFileName"></param> 
        /// <param name="ifCredential"></param> 
        /// <param name="size"></param> 
        /// <param name="updateProgress"></param> 
        /// <returns></returns> 
        public bool FtpBrokenDownload(string ftpServerIP, string remoteFileName, string localFileName, bool ifCredential, long size,
                                     Action<int, int> updateProgress = null)
        {
            FtpWebRequest request = null;
            FtpWebRequest requests = null;
            Stream ftpStream = null;
            FtpWebResponse response = null;
            FileStream outputStream = null;
            try
            {
                // Append mode creates the local file if it is missing and writes after its current
                // end, so size should equal the bytes already on disk for the result to be
                // contiguous.
                outputStream = new FileStream(localFileName, FileMode.Append);
                // The address check runs after the local file is opened, so a blank address still
                // creates the local file before failing.
                if (ftpServerIP == null || ftpServerIP.Trim().Length == 0)
                {
                    throw new Exception("ftp下载目标服务器地址未设置！");
                }

                Uri uri = new Uri("ftp://" + ftpServerIP + "/" + remoteFileName);
                // As in ftpDownload, one request fetches the size and a second, separate request
                // downloads, since each FtpWebRequest is sent only once.
                requests = (FtpWebRequest)WebRequest.Create(uri);

                requests.UseBinary = true;
                //point the FtpWebRequest offset based on the size of the file downloaded  
                requests.ContentOffset = size;

                request = (FtpWebRequest)WebRequest.Create(uri);
                request.UseBinary = true;
                request.KeepAlive = false;

                //point the FtpWebRequest offset based on the size of the file downloaded  
                request.ContentOffset = size;


                // When ifCredential is false neither request gets credentials assigned.
                if (ifCredential)
                {
                    requests.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    request.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                }

                requests.Method = WebRequestMethods.Ftp.GetFileSize;
                response = (FtpWebResponse)requests.GetResponse();
                long totalBytes = response.ContentLength;
                response.Close();
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                response = (FtpWebResponse)request.GetResponse();
                ftpStream = response.GetResponseStream();

                if (updateProgress != null)
                {
                    // The callback is first called with (total, 0) so the caller can set its scale
                    // before any data arrives.
                    updateProgress((int)totalBytes, 0);
                }

                long totalBytesRead = 0;
                int bufferSize = 2048;
                byte[] buffer = new byte[bufferSize];
                int readCount = ftpStream.Read(buffer, 0, bufferSize);

                while (readCount > 0)
                {
                    // totalBytesRead counts only bytes received in this call, not the offset
                    // already on disk; both values are cast to int for the callback.
                    totalBytesRead = readCount + totalBytesRead;
                    outputStream.Write(buffer, 0, readCount);

                    if (updateProgress != null)
                    {
                        updateProgress((int)totalBytes, (int)totalBytesRead);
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
                // Every failure, including the missing-address exception thrown above, is reported
                // only as false.
                return false;
            }
            finally
            {
                // The finally block closes whatever was opened, which also covers the exception
                // path; the success path has already closed them once.
                if (ftpStream != null) ftpStream.Close();
                if (outputStream != null) outputStream.Close();
                if (response != null) response.Close();
            }

        }

        public bool ftpDelete(string ftpServerIP, string filePath, string fileName)
        {
            FtpWebResponse response = null;
            FtpWebRequest reqFTP = null;
            Stream ftpStream = null; Stream outputStream = null;
            try
            {
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + filePath));
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;

                // Reaching a response means the server accepted the delete; any error status
                // surfaces as an exception and becomes false.
                response = (FtpWebResponse)reqFTP.GetResponse();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (response != null) response.Close();
                if (ftpStream != null) ftpStream.Close();
                if (outputStream != null) outputStream.Close();
            }

        }

    }
}
