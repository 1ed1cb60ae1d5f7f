using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;

namespace Mimeza.OrgCertificate.Tools
{
    public class Ftp
    {
        /// <summary>
        /// Chunk size in bytes for the copy loops in UploadFile and DownLoadFile.
        /// </summary>
        private const int bufferSize = 2048;

        FtpWebRequest ftpRequest;
        private  string ftpIp;
        private uint ftpPort = 21;
        private string userName;
        private string password;
        /// <summary>
        /// Byte count of the last chunk read, shared by the upload and download loops.
        /// </summary>
        int readCount;

        /// <summary>
        /// Only stores the settings; no server is contacted until an operation runs.
        /// </summary>
        public Ftp(string ftpIP, uint port, string ftpUserName, string ftpPassword)
        {
            ftpIp = ftpIP;
            userName = ftpUserName;
            password = ftpPassword;
            ftpPort = port;
        }

        #region Fence
        /// <summary> 
        /// 连接ftp 
        /// </summary> 
        /// <param name="uri">ftp地址，如 ftp://主机:端口/</param> 
        public bool Connect(string uri)
        {
            // Only creates and configures the request, so no network traffic happens here; server
            // problems show up later at GetResponse or GetRequestStream. False means
            // WebRequest.Create rejected the URI, and callers in this class ignore the result.
            try
            {
                ftpRequest = (FtpWebRequest)WebRequest.Create(uri);
                ftpRequest.UseBinary = true;
                ftpRequest.Credentials = new NetworkCredential(userName, password);
                ftpRequest.KeepAlive = false;
                return true;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException(string.Format("FTP连接{0}失败！{1}", uri, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        /// <returns></returns>
        public bool TestConnect()
        {
            string uri = string.Format("ftp://{0}:{1}", ftpIp, ftpPort);

            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
            try
            {
                // Ping with the default timeout; a host that blocks ICMP is reported as unreachable
                // even if FTP works.
                System.Net.NetworkInformation.PingReply reply = p.Send(this.ftpIp);
                // A ping that does not succeed returns false without a log entry. Only exceptions,
                // such as a host name that cannot be resolved, are logged below.
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    ftpRequest = (FtpWebRequest)WebRequest.Create(uri);
                    ftpRequest.UseBinary = true;
                    ftpRequest.Credentials = new NetworkCredential(userName, password);
                    ftpRequest.KeepAlive = false;
                    string[] files = GetFileList("/");
                    // A null list means either an empty root or a failed listing. Because of ||,
                    // MakeDirectory is tried only when removing FtpTest fails, and either command
                    // succeeding counts as a working connection.
                    if (files == null)
                    {
                        //创建
                        if (DeleteDirectory("FtpTest") || this.MakeDirectory("FtpTest")==true)
                        {
                            LogAccess.LogAppException("FTP测试连接成功!");
                            return true;
                        }
                        else
                        {
                            LogAccess.LogAppException("FTP测试连接失败!");
                            return false;
                        }
                    }
                    // A non-empty root listing counts as success on its own.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException(string.Format("FTP连接{0}失败！{1}", uri, ex.Message));
                return false;
            }
        }

        /// <summary> 
        /// 上传 
        /// </summary> 
        /// <param name="localFilePath">本地文件目录 e：\aaa.doc</param> 
        /// <param name="destinationFilePath">上传后的目录 /x/xx/aaa.doc</param> 
        public bool UploadFile(string localFilePath, string destinationFilePath)
        {
            //c://xx/x/datas/jj.txt
            string tag = destinationFilePath;
            // Creates missing parent directories one level at a time: for "a/b/c.txt" it checks
            // "a", then "a/b", and sends MKD when the listing is null. An existing but empty
            // directory also lists as null, so MKD may be tried on it and just fail with a log
            // entry.
            if (tag.Split('/').Length > 1)
            {
                //先检查文件夹是否存在，不存在则创建之
                string[] dir = destinationFilePath.Split('/');
                string pathTemp = string.Empty;
                for (int i = 0; i < dir.Length - 1; i++)
                {
                    pathTemp += dir[i];
                    if (GetFileList(pathTemp) == null)
                    {
                        bool isMake = MakeDirectory(pathTemp);
                    }
                    pathTemp += "/";
                }
            }
            // Removes any existing remote file first. A missing file makes DeleteFileName return
            // false quietly, and that result is ignored.
            DeleteFileName(destinationFilePath);
            FileStream fs = null;
            Stream writer = null;
            try
            {
                byte[] buffer = new byte[bufferSize];
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, destinationFilePath);

                Connect(uri);

                ftpRequest.Method = "STOR";
                fs = new FileInfo(localFilePath).OpenRead();
                // The size is set up front, then the file is streamed in bufferSize chunks until
                // Read returns 0.
                ftpRequest.ContentLength = fs.Length;
                writer = ftpRequest.GetRequestStream();
                readCount = fs.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    writer.Write(buffer, 0, readCount);
                    readCount = fs.Read(buffer, 0, bufferSize);
                }

                LogAccess.LogAppException(string.Format("FTP上传文件{0}成功!文件大小:{1}bytes",destinationFilePath,fs.Length));
                return true;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException(string.Format("FTP上传文件{0}失败!{1}", destinationFilePath, ex.Message));
                return false;
            }
            finally
            {
                // The local file and the request stream are closed before the request is aborted,
                // on success and failure alike.
                if (fs != null)
                    fs.Close();
                if (writer != null)
                    writer.Close();
                ftpRequest.Abort();
            }
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="ftpFilePath"></param>
        /// <param name="localFilePath"></param>
        /// <returns></returns>
        public bool DownLoadFile(string ftpFilePath, string localFilePath)
        {
            FtpWebResponse response = null;
            //Ftp Response  
            try
            {
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, ftpFilePath);//u拼接目的地文件目录  
                Connect(uri);
                // No Method is set, so the request uses the FtpWebRequest default, which is a file
                // download.
                response = (FtpWebResponse)ftpRequest.GetResponse();
                Stream stream = response.GetResponseStream();
                long fileLenght = response.ContentLength;
                byte[] buffer = new byte[bufferSize];
                readCount = stream.Read(buffer, 0, bufferSize);
                // FileMode.Create makes or truncates the local file, so an earlier copy is
                // replaced.
                FileStream fs = new FileStream(localFilePath, FileMode.Create);
                while (readCount > 0)
                {
                    fs.Write(buffer, 0, readCount);
                    readCount = stream.Read(buffer, 0, bufferSize);
                }
                stream.Close();
                fs.Close();
                response.Close();
                ftpRequest.Abort();
                return true;
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                LogAccess.LogAppException(string.Format("FTP下载文件{0}失败！{1}", ftpFilePath, ex.Message));
                return false;
            }
        }

        /// <summary> 
        /// 创建目录 
        /// </summary> 
        /// <param name="DirectoryName">c://xx/x/datas  从根目录递归建立子目录</param> 
        public bool MakeDirectory(string DirectoryName)
        {
            FtpWebResponse response = null; ;
            try
            {
                //连接 
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, DirectoryName);
                // Sends a single MKD for the whole path. UploadFile covers parent directories by
                // calling this once for each level.
                Connect(uri);
                ftpRequest.Method = "MKD";

                response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();
                ftpRequest.Abort();
                LogAccess.LogAppException(string.Format("FTP{0}创建文件夹{1}成功!",ftpIp,DirectoryName));
                return true;
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                LogAccess.LogAppException(string.Format("FTP{0}创建文件夹{1}失败!{2}", ftpIp, DirectoryName, ex.Message));
                return false;
            }
        }

        /// <summary> 
        /// 删除文件 
        /// </summary> 
        /// <param name="fileName">c：//xx/xx/D.txt</param> 
        public bool DeleteFileName(string fileName)
        {
            FtpWebResponse response = null;
            try
            {
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, fileName);
                // Failures are not logged and just return false; UploadFile relies on this when
                // the target does not exist yet.
                Connect(uri);
                ftpRequest.Method = "DELE";
               
                response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();
                ftpRequest.Abort();
                return true;
            }
            catch (Exception)
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                return false;
            }
        }
        /// <summary> 
        /// 删除目录 
        /// </summary> 
        /// <param name="directoryPath">c:/xx/xx</param> 
        public bool DeleteDirectory(string directoryPath)
        {
            FtpWebResponse response = null;
            try
            {
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, directoryPath);
                // Sends RMD on the given path; TestConnect calls this with FtpTest.
                Connect(uri);
                ftpRequest.Method = "RMD";
                response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();
                ftpRequest.Abort();
                return true;
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                LogAccess.LogAppException(string.Format("FTP{0}删除文件{1}失败!{2}", ftpIp, directoryPath, ex.Message));
                return false;
            }
        }

        /// <summary> 
        /// 取目录文件列表 
        /// </summary> 
        public string[] GetFileList(string path)
        {
            StringBuilder result = new StringBuilder();
            FtpWebResponse response = null;
            try
            {
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, path);
                Connect(uri);
                // NLST gives bare names one per line, decoded here with the system default
                // encoding.
                ftpRequest.Method = "NLST";
                response = (FtpWebResponse)ftpRequest.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string line = reader.ReadLine();
                // An empty listing returns null just like an error, so callers cannot tell an
                // empty directory from a failed request.
                if (line == null)
                {
                    response.Close();
                    return null;
                }
                while (line != null)
                {
                    result.Append(line);
                    result.Append(" ");
                    line = reader.ReadLine();
                }
                // Removes the trailing space. The final result is still split on spaces, which
                // means a name that contains a space comes back as two entries.
                result.Remove(result.ToString().LastIndexOf(" "), 1);
                reader.Close();
                response.Close();
                ftpRequest.Abort();
                return result.ToString().Split(' ');
            }
            catch (Exception ex)
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                LogAccess.LogAppException(string.Format("FTP获取文件列表{0}失败!{1}",path, ex.Message));
                return null;
            }
        }
        /// <summary> 
        /// 取文件尺寸 
        /// </summary> 
        public long GetFileSize(string filePath)
        {
            long fileSize = 0;
            FtpWebResponse response = null;
            try
            {
                FileInfo file = new FileInfo(filePath);
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, filePath);

                Connect(uri);
                // The size from the SIZE reply is read from ContentLength. Any failure returns 0,
                // which looks the same as an empty file.
                ftpRequest.Method = "SIZE";

                response = (FtpWebResponse)ftpRequest.GetResponse();
                fileSize = response.ContentLength;
                response.Close();
                ftpRequest.Abort();
                return fileSize;
            }
            catch
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                return 0;
            }
        }

        /// <summary> 
        /// 给文件改名 
        /// </summary> 
        /// <param name="currentFileName">ftp文件   如/x/xxx/xxx.txt</param> 
        public bool ReName(string currentFileName, string newFileName)
        {
            FtpWebResponse response = null;
            try
            {
                FileInfo file = new FileInfo(currentFileName);
                // The full remote path is used in the URI, so files in subdirectories are renamed
                // in place.
                string uri = string.Format("ftp://{0}:{1}/{2}", ftpIp, ftpPort, currentFileName);
                Connect(uri);
                ftpRequest.Method = "RENAME";
                // RenameTo takes the new name exactly as given. Failures return false without a
                // log entry.
                ftpRequest.RenameTo = newFileName;

                response = (FtpWebResponse)ftpRequest.GetResponse();
                response.Close();
                ftpRequest.Abort();
                return true;
            }
            catch
            {
                if (response != null)
                    response.Close();
                ftpRequest.Abort();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 获取本机主机IP
        /// </summary>
        /// <returns></returns>
        public static string getServerIP()
        {
            try
            {
                // Returns the first address the host name resolves to, whatever its address
                // family, or an empty string if the lookup throws.
                string hostName = Dns.GetHostName();

                IPHostEntry ipe = Dns.GetHostEntry(hostName);

                IPAddress ipa = ipe.AddressList[0];

                return ipa.ToString();
            }
            catch
            {
                return "";
            }
        }
    }
}
