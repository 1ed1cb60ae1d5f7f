/*
 * Moves a database file (.mdbs) between the key drive and the application's data folder.
 * CopyDBFromKeyToComputer brings the key copy, or the newest key backup, into the local run
 * folder. CopyDBFromComputerToKey writes the local copy back to the key, keeps timestamped backups
 * on both sides, and then deletes the local files. Both methods first call LoginKey, which finds
 * the key's drive letter and logs on through EliteE, and both wrap every copy between
 * SenseUKeyImplementIUKey.FileCopy(false) and FileCopy(true). Backup names carry a 14-digit
 * yyyyMMddHHmmss stamp, so the largest number is the newest backup and the smallest is the oldest.
 */
using System;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Mimeza.OrgCertificate.Tools
{
    public class CopyDataBase
    {

        //登陆Key
        public void LoginKey()
        {
            // Logs on to the key on the first drive letter that UKGetRemovalLetter reports
            // (drvlist[0]). Failures are only logged or shown and are never returned, so callers
            // carry on either way.
            bool hr = false;
            byte[] drvlist = new byte[10];
            byte[] UserPassword = new byte[32];
            string pass = String.Empty;
            try
            {
                hr = EliteE.UKGetRemovalLetter(drvlist);
                if (hr == false)
                {
                    LogAccess.Log("获取Key盘符错误");

                    return;
                }

                pass = "";

                // The password text is turned into bytes with the system default code page before
                // the logon call.
                UserPassword = Encoding.Default.GetBytes(pass);
                hr = EliteE.UKLogonByLetter(UserPassword, drvlist[0]);
                if (hr == false)
                {
                    LogAccess.Log("登陆Key失败");

                    return;
                }
                else
                {
                    LogAccess.Log("登陆Key成功");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("异常："+ex.Message);
            }
            
        }

        //从key中拷贝dat到pc
        public void CopyDBFromKeyToComputer()
        {
            try
            {
                Monitor.Enter(this);
                SenseUKeyImplementIUKey UKeyOpt = new SenseUKeyImplementIUKey();
                // LoginKey reports nothing back, so the key paths below are built and used even
                // when logon failed. QueryDriveName supplies the key's drive letter for each path.
                LoginKey();

                string SourceFileName = UKeyOpt.QueryDriveName() + ":\\%path%\\data\\ZYJGBZSMZ.mdbs";
                string SourceFileNameTmp = UKeyOpt.QueryDriveName() + ":\\%path%\\data\\ZYJGBZSMZ_TMP.mdbs";
                //数据库备份文件夹
                string BakPath = UKeyOpt.QueryDriveName() + ":\\%path%\\bak\\";
                string DestFileNameForRun = System.AppDomain.CurrentDomain.BaseDirectory + "data\\ZYJGBZSMZ.mdbs";
                string DestFileNameForRunTmp = System.AppDomain.CurrentDomain.BaseDirectory + "data\\ZYJGBZSMZ_TMP.mdbs";

                // No local file means a first load, or a load after CopyDBFromComputerToKey
                // deleted it. That case takes the unconditional copy in the else branch.
                if (File.Exists(DestFileNameForRun))
                {
                    // The key copy is taken only when the local file is not newer than the key
                    // file by last write time.
                    if (File.GetLastWriteTime(DestFileNameForRun) <= File.GetLastWriteTime(SourceFileName))
                    {
                        try
                        {
                            // The database and its _TMP companion are both copied over any local
                            // ones, between FileCopy(false) and FileCopy(true).
                            UKeyOpt.FileCopy(false);

                            File.Copy(SourceFileName, DestFileNameForRun, true);
                            File.Copy(SourceFileNameTmp, DestFileNameForRunTmp, true);
                            UKeyOpt.FileCopy(true);

                            Thread.Sleep(100);

                            Monitor.Exit(this);
                        }
                        catch (Exception e)
                        {
                            LogAccess.Log(e.Message);

                            // If copying from the key's data folder fails, the newest backup in
                            // the key's bak folder is used instead. With no backups, the load
                            // stops with a message.
                            if (Directory.GetFiles(BakPath).Length > 0)
                            {
                                try
                                {
                                    decimal sb = 0;
                                    string ba = "";
                                    string[] files = Directory.GetFiles(BakPath);

                                    // Keeps the file whose name parses to the largest number,
                                    // which for 14-digit stamps is the latest save. A name that is
                                    // not a number makes decimal.Parse throw, and that ends in the
                                    // message below.
                                    foreach (string filename in files)
                                    {
                                        // Takes the file name without extension, the 14-digit
                                        // timestamp, as the backup number.
                                        string filename2 = Path.GetFileNameWithoutExtension(filename);

                                        if (decimal.Parse(filename2) > sb)
                                        {
                                            sb = decimal.Parse(filename2);
                                            ba = filename.ToString();
                                            SourceFileName = ba;
                                        }
                                    }

                                    UKeyOpt.FileCopy(false);

                                    // Only the main database comes from the backup; the _TMP file
                                    // is still taken from the key's data folder.
                                    File.Copy(SourceFileName, DestFileNameForRun, true);
                                    File.Copy(SourceFileNameTmp, DestFileNameForRunTmp, true);
                                    UKeyOpt.FileCopy(true);
                                    Thread.Sleep(100);

                                    Monitor.Exit(this);
                                }
                                catch (Exception ex)
                                {
                                    LogAccess.Log(ex.Message);

                                    MessageBox.Show("登录异常，请与系统管理员联系！");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("登录异常，请与系统管理员联系！");
                                return;
                            }
                        }
                    }
                }
                else
                {
                    UKeyOpt.FileCopy(false);
                    File.Copy(SourceFileName, DestFileNameForRun, true);
                    File.Copy(SourceFileNameTmp, DestFileNameForRunTmp, true);
                    UKeyOpt.FileCopy(true);
                    Thread.Sleep(100);
                    Monitor.Exit(this);
                }
                // Runs after every branch that does not return, including the case where the local
                // file was newer and nothing was copied.
                UKeyOpt.BeginDec();
            }
            catch (Exception ex)
            {
                LogAccess.Log(ex.Message);

            }
        }

        //从pc 拷贝dat到key
        // Returns false when a step fails, so the caller knows the database was not saved.
        public bool CopyDBFromComputerToKey()
        {
            // Builds timeNow as yyyyMMddHHmmss (14 digits) by splitting the formatted time on the
            // space, dashes and colons and joining the pieces. The stamp names both the local
            // backup and the key backup of this save.
            string d = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string[] f = d.Split(' ');
            string[] pathTime = f[0].Split('-'); string[] timeTime = f[1].Split(':');
            string timeNow = pathTime[0] + pathTime[1] + pathTime[2] + timeTime[0] + timeTime[1] + timeTime[2];
            try
            {
                Monitor.Enter(this);
                SenseUKeyImplementIUKey UKeyOpt = new SenseUKeyImplementIUKey();
                LoginKey();

                string SourceFileName = UKeyOpt.QueryDriveName() + ":\\%path%\\data\\ZYJGBZSMZ.mdbs";
                string DestFileName = UKeyOpt.QueryDriveName() + ":\\%path%\\Bak\\" + timeNow + ".mdbs";
                //数据库备份文件夹
                string SourceFileNameForRun = System.AppDomain.CurrentDomain.BaseDirectory + "data\\ZYJGBZSMZ.mdbs";
                string SourceFileNameForRunTmp = System.AppDomain.CurrentDomain.BaseDirectory + "data\\ZYJGBZSMZ_TMP.mdbs";
                string HardDiskPath = System.AppDomain.CurrentDomain.BaseDirectory + "Bak\\ZYJGBZSMZ_Bak_" + timeNow + ".mdbs";
                // File.Copy without overwrite throws if a backup with the same stamp (same second)
                // already exists. That makes the save return false before the key is touched.
                File.Copy(SourceFileNameForRun, HardDiskPath);

                FileInfo fileFF = new FileInfo(HardDiskPath);
                // Assigning Hidden replaces every other attribute on the backup file.
                fileFF.Attributes = FileAttributes.Hidden;
                string[] stuk = Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory + "Bak\\");
                string[] stuk2 = new string[stuk.Length];
                string stuk3 = string.Empty;
                // Pruning runs only when the local Bak folder holds more than 5 files, counting
                // the one just made. It removes just the file with the smallest stamp, so for
                // example 6 files leave 5.
                if (stuk.Length > 5)
                {
                    for (int kk = 0; kk < stuk.Length; kk++)
                    {
                        // Takes the 14-digit timestamp at the end of the file name.
                        string stuk4 = Path.GetFileNameWithoutExtension(stuk[kk]);
                        // A name shorter than 14 characters makes Substring throw, and a stamp
                        // with non-digits makes decimal.Parse throw. Both end the save with false.
                        stuk4 = stuk4.Substring(stuk4.Length - 14, 14);
                        stuk2[kk] = stuk4;
                    }
                    stuk3 = stuk2[0].ToString();
                    for (int kk = 1; kk < stuk2.Length; kk++)
                    {
                        if (decimal.Parse(stuk3) > decimal.Parse(stuk2[kk].ToString()))
                        {
                            stuk3 = stuk2[kk].ToString();
                        }
                    }
                }

                if (stuk3 != string.Empty)
                {
                    string path = System.AppDomain.CurrentDomain.BaseDirectory + "Bak\\ZYJGBZSMZ_Bak_" + stuk3 + ".mdbs";
                    File.Delete(path);
                    LogAccess.Log(path + ":删除成功！");
                }
                Monitor.Enter(this);
                UKeyOpt.FileCopy(false);

                // The key's working database is overwritten first. The same local file is then
                // stored as key backup Bak\<timeNow>.mdbs, and each write has its own
                // FileCopy(false)/FileCopy(true) pair.
                File.Copy(SourceFileNameForRun, SourceFileName, true);
                UKeyOpt.FileCopy(true);
                Thread.Sleep(100);
                Monitor.Exit(this);
                Monitor.Enter(this);
                UKeyOpt.FileCopy(false);

                File.Copy(SourceFileNameForRun, DestFileName, true);
                UKeyOpt.FileCopy(true);
                Thread.Sleep(100);
                Monitor.Exit(this);
                string[] filenamessss = Directory.GetFiles(UKeyOpt.QueryDriveName() + ":\\%path%\\bak");
                string[] filenames = new string[filenamessss.Length];
                string filenamess = string.Empty;
                if (filenamessss.Length > 5)
                {
                    for (int tt = 0; tt < filenamessss.Length; tt++)
                    {
                        // Key backups are named by the bare stamp, so the 14 characters after the
                        // last backslash are the stamp. As locally, more than 5 files removes only
                        // the oldest one.
                        string filenamesssss = filenamessss[tt].Substring(filenamessss[tt].LastIndexOf('\\') + 1, 14);
                        filenames[tt] = filenamesssss;
                    }
                    filenamess = filenames[0].ToString();
                    for (int p = 1; p < filenames.Length; p++)
                    {

                        if (decimal.Parse(filenamess) > decimal.Parse(filenames[p].ToString()))
                        {
                            filenamess = filenames[p].ToString();
                        }
                    }
                    string deletename = UKeyOpt.QueryDriveName() + ":\\%path%\\bak\\" + filenamess + ".mdbs";
                    File.Delete(deletename);
                    LogAccess.Log(deletename + ":删除成功！");
                }
                // Deleting the local database and _TMP file after a successful save makes the next
                // CopyDBFromKeyToComputer copy from the key without comparing times.
                File.Delete(SourceFileNameForRun);
                if (File.Exists(SourceFileNameForRunTmp))
                {
                    File.Delete(SourceFileNameForRunTmp);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure along the way is logged and reported as false, including one after
                // the key has already been partly written.
                LogAccess.Log(ex.Message);
                return false;
            }
        }
    }
}
