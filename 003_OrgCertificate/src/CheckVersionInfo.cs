/*
 * Checks for software upgrades by comparing the local version stored under the "ExeVersion"
 * configuration key with the entries of an upgrade_info.ini file downloaded by FTP.
 * CreateUpgradeDirectory wipes and recreates a local folder chosen by the SoftwareRunType app
 * setting. It stores that folder in the static LocalSavePath, which CheckUpgradeInfo then uses as
 * the download target. CheckUpgradeInfo returns -2 when FTP cannot be reached, -1 on a failed
 * download or any exception, 0 when nothing is at or above the local version, and 1 with a
 * description list otherwise. All state is static and shared between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.BLL;
using System.Configuration;

namespace OrgCertificate
{
    public class CheckVersionInfo
    {
       
        /// <summary>
        /// 当前版本
        /// </summary>
        private static string currentVersion;
        public static string CurrentVersion
        {
            get { return currentVersion; }
            set { currentVersion = value; }
        }
        /// <summary>
        /// 本地存储
        /// </summary>
        private static string localSavePath;
        public static string LocalSavePath
        {
            get { return localSavePath; }
            set { localSavePath = value; }
        }

        /// <summary>
        /// 软件运行类型
        /// </summary>
        private static string softwareRunType;
        private static string SoftwareRunType
        {
            get { return softwareRunType; }
            set { softwareRunType = value; }
        }
        /// <summary>
        /// 获取当前版本
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentVersion()
        {
            // Reads the "ExeVersion" configuration entry and caches its value in CurrentVersion
            // before returning it.
            sys_configureService sys1 = new sys_configureService();
         sys_configure sys = sys1.GetConfigByType("ExeVersion");
            CurrentVersion = sys.SCONF_VALUE;
            return CurrentVersion;
        }
        /// <summary>
        /// 是否启动升级功能（确认可以升级）
        /// </summary>
        /// <returns></returns>
        public static int CheckIsEnableUpgrade()
        {
            // The version list is discarded, and only the status code is passed on.
            List<string> list = new List<string>();

            return CheckUpgradeInfo(out list);
        }

        /// <summary>
        /// 检查升级信息
        /// </summary>
        /// <returns></returns>
        public static int CheckUpgradeInfo(out List<string> listUpdateVersion)
        {
           // The list is assigned before anything else, so every return path, including -2 and -1,
           // hands back an empty, non-null list.
           listUpdateVersion = new List<string>();
            try
            {
                
                Ftp ftp = FTPService.GetFtpInstance();
                // A failed connection returns -2, which keeps it apart from the -1 used for
                // download failures and exceptions.
                if (!ftp.TestConnect())
                {
                    return -2;
                }
                //创建升级目录
                CreateUpgradeDirectory();
                //获取当前版本
                GetCurrentVersion();
                    // The comparison below uses this second read of "ExeVersion", not the cached
                    // CurrentVersion.
                    sys_configureService sys1 =new sys_configureService();
         sys_configure sys = sys1.GetConfigByType("ExeVersion");
     
                //检查本地版本
                string version=sys.SCONF_VALUE;
                //检查远程
                string upgradeInfoPath = CheckVersionInfo.LocalSavePath + "\\upgrade_info.ini";
                // The file is fetched from a path relative to the FTP root into the freshly
                // recreated local folder.
                if (ftp.DownLoadFile("upgrade_package/upgrade_info.ini", upgradeInfoPath))
                {
                    List<VersionInfo> update_info = new List<VersionInfo>();


                    StreamReader sr = new StreamReader(upgradeInfoPath);
                    string s = string.Empty;
                    // Reading stops at the end of the file or at the first empty line. Each line
                    // is split as "id=app", and a line without '=' throws, which is caught below
                    // as -1.
                    while (!string.IsNullOrEmpty(s = sr.ReadLine()))
                    {
                        update_info.Add(new VersionInfo(s.Split('=')[0], s.Split('=')[1]));
                    }
                    sr.Close();
                    if (update_info.Count == 0)
                    {
                        return 0;
                    }

                    // The loop walks backwards so that RemoveAt does not skip entries. Only
                    // versions strictly lower than the local one are dropped: with a local 1.2 and
                    // entries 1.1, 1.2 and 1.3, the entries 1.2 and 1.3 remain and 1 is returned.
                    for (int i = update_info.Count - 1; i >= 0; i--)
                    {
                        if (double.Parse(update_info[i].Id) < double.Parse(version))
                        {
                            update_info.RemoveAt(i);
                        }
                    }
                    if (update_info.Count == 0)
                    {
                        return 0;
                    }
                    //加载所有需要更新的数据
                    for (int i = 0; i < update_info.Count; i++)
                    {
                        // For an entry "1.3=app.zip" this adds "1.3版本升级包(app.zip)".
                        listUpdateVersion.Add(string.Format("{0}版本升级包({1})", update_info[i].Id, update_info[i].UpgradeApp));
                    }
                    return 1;
                }
                else
                {
                    return -1;
                }

            }
            catch (Exception e)
            {
                // Errors from the FTP work, the file read, the version parsing and the directory
                // setup all end here.
                LogAccess.LogAppException("检查软件更新错误!"+e.Message);
                return -1;
            }
        }
       
        protected static void CreateUpgradeDirectory()
        {
            // A missing key makes ToString throw, and when called from CheckUpgradeInfo that
            // becomes -1.
            SoftwareRunType = ConfigurationManager.AppSettings["SoftwareRunType"].ToString();
            if (SoftwareRunType.Equals("1"))
            {
                //查看逻辑驱动器中有几个盘！
                string[] strList = System.Environment.GetLogicalDrives();
                if (strList.Length > 0)
                {
                    // Mode "1" uses the first logical drive. GetLogicalDrives returns roots such
                    // as "C:\\", which gives "C:\\DzbzzUpgrade".
                    LocalSavePath = (string)strList[0] + "DzbzzUpgrade";
                    if (Directory.Exists(LocalSavePath))
                    {
                        // The recursive delete guarantees an empty folder, so a file left from an
                        // earlier check is never read.
                        Directory.Delete(LocalSavePath,true);
                    }
                    Directory.CreateDirectory(LocalSavePath);
                }
            }
            else if (SoftwareRunType.Equals("2"))
            {
                // Mode "2" places the folder under the application base directory. Any other value
                // leaves LocalSavePath unchanged.
                LocalSavePath = AppDomain.CurrentDomain.BaseDirectory + "DzbzzUpgrade";
                if (Directory.Exists(LocalSavePath))
                {
                    Directory.Delete(LocalSavePath, true);
                }
                Directory.CreateDirectory(LocalSavePath);
            }
        
        }
    }
}
