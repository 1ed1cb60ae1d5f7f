/*
 * Wraps the exports of a native library for a removable drive and uses them to log on to that
 * drive and write files onto it. Each copy method gets the drive letter as a raw byte for the
 * native calls, and as an ASCII string through QueryDriveName for building paths. It then logs on
 * with a 12-byte password of 0xff bytes, unhides the drive, clears read-only and writes through
 * System.IO. Read-only is set again in a finally block. HexToStr and StrToHex turn bytes into
 * uppercase hex text and back. The string results are empty on success, "1" when the letter lookup
 * failed and "2" when there were no source files.
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

namespace Mimeza.OrgCertificate.Tools
{
    public class EliteE
    {
        public static uint UK_GET_ALL_LETTER = 0;
        public static uint UK_GET_REMOVE_LETTER = 1;
        public static uint UK_GET_CDROM_LETTER = 2;
        public static uint UK_GET_SERIAL_NUMBER = 1;
        public static uint MODE_ONLY_PUBLIC = 0;
        public static uint MODE_PUBSEC = 1;
        public static uint MODE_CDROM_PUBLIC = 2;
        public static uint MODE_PUBLIC_PUBSEC = 3;
        public static uint MODE_CDROM_PUBSEC = 4;
        public static uint MODE_ONLY_CDROM = 5;
        /// <summary>
        /// UK_SUCCESS (0) is the value UKeyOperate compares its native uint results against; the
        /// error values in this group run from 129 to 135.
        /// </summary>
        public static uint UK_SUCCESS = 0;
        public static uint UK_ERROR_NO_LETTER = 129;
        public static uint UK_ERROR_LETTER = 130;
        public static uint UK_ERROR_PARA = 131;
        public static uint UK_ERROR_PASSWORD = 132;
        public static uint UK_ERROR_OFFSET = 133;
        public static uint UK_ERROR_FILESIZE = 134;
        public static uint UK_ERROR_OTHER = 135;
        /// <summary>
        /// Every export below returns a bool for success, and wherever a drive letter is a
        /// parameter it is passed as a single ASCII byte.
        /// </summary>
        [DllImport("SenseUK.dll")]
        public static extern bool UKGetRemovalLetter(byte[] Letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKGetCdromLetter(byte[] Letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKPassAreaLogin(byte[] password);
        [DllImport("SenseUK.dll")]
        public static extern bool UKPassAreaLogout();
        [DllImport("SenseUK.dll")]
        public static extern bool UKPassAreaChangePwd(byte[] oldPassword, byte[] newPassword);
        [DllImport("SenseUK.dll")]
        public static extern bool UKHideDrive(byte Letter, bool flag);
        [DllImport("SenseUK.dll")]
        public static extern bool UKRemoveUKbySN(byte[] sn);
        [DllImport("SenseUK.dll")]
        public static extern bool UKScanDevicesChange();
        [DllImport("SenseUK.dll")]
        public static extern bool UKGetSN(byte[] sn, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKSetDiskCurrentMode(uint nPublicLBA, uint nSecurityLBA, uint nIndLunLBA, uint nResvAreaLBA, int nCurrentMode, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKGetDiskCurrentMode(ref uint nTotalLBA, ref int nCurrentMode, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKLogonByLetter(byte[] password, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKUpdateCdrom(byte letter, string isoPath);
        [DllImport("SenseUK.dll")]
        public static extern bool UKForceChangePassword(byte[] password, byte[] hint, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKChangePassword(byte[] oldPassword, byte[] newPassword, byte[] hint, byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKEnableReadOnly(byte letter);
        [DllImport("SenseUK.dll")]
        public static extern bool UKDisableReadOnly(byte letter);

        /// <summary>
        /// Asks the library to fill a one-byte buffer with the removable drive letter and decodes
        /// it as ASCII, so byte 0x45 becomes "E". If the call reports failure the result is an
        /// empty string.
        /// </summary>
        public string QueryDriveName()
        {
            string driveName = string.Empty;
            byte[] letter = new byte[1];
            if (UKGetRemovalLetter(letter))
            {
                driveName = System.Text.Encoding.ASCII.GetString(letter);
            }
            return driveName;
        }

        /// <summary>
        /// Returns the plain numbers 1 (letter lookup failed), 2 (logon failed) or 0, not the UK_
        /// status constants.
        /// </summary>
        public uint InitUniKey()
        {
            bool RetErrorEx;
            byte[] bCdLetter = new byte[32];
            byte[] pdCertPassword = new byte[32];
            string orginalPassword = "00000000";
            // GetBytes returns a new 8-byte array, so the 32-byte buffer allocated above is
            // replaced.
            pdCertPassword = System.Text.Encoding.Default.GetBytes(orginalPassword);

            RetErrorEx = UKGetRemovalLetter(bCdLetter);
            if (!RetErrorEx)
            {
                return 1;
            }

            // Only the first byte of the letter buffer is used as the drive letter.
            RetErrorEx = UKLogonByLetter(pdCertPassword, bCdLetter[0]);

            if (!RetErrorEx)
            {
                return 2;
            }
            return 0;
        }
        public string CobyFile(string url, string cobyUrl)
        {
            string errorCode = "";
            bool RetErrorEx;
            byte[] bCdLetter = new byte[32];
            byte[] pdCertPassword = new byte[12];
            RetErrorEx = UKGetRemovalLetter(bCdLetter);
            if (!RetErrorEx)
            {
                errorCode = "1";
            }
            string driveName = QueryDriveName();
            string filePath = driveName + @"://" + url;
            string cobyPath = driveName + @"://" + cobyUrl;
            // The whole source file is read into memory before the drive's state is changed.
            byte[] fileData = System.IO.File.ReadAllBytes(filePath);
            // This round trip gives back the same bytes: {0x1F, 0xA0} becomes "1FA0" and then
            // {0x1F, 0xA0} again. hexStr.Length / 2 equals fileData.Length.
            string hexStr = HexToStr(fileData, fileData.Length);
            byte[] bt = StrToHex(System.Text.Encoding.Default.GetBytes(hexStr), hexStr.Length / 2);
            // This is a 12-byte password of 0xff bytes, not the "00000000" that InitUniKey uses.
            for (int i = 0; i < 12; i++)
            {
                pdCertPassword[i] = 0xff;
            }
            // Logon, unhiding (flag false) and clearing read-only run in this order before the
            // write. Each result overwrites RetErrorEx.
            RetErrorEx = UKLogonByLetter(pdCertPassword, bCdLetter[0]);
            RetErrorEx = UKHideDrive(bCdLetter[0], false);
            RetErrorEx = UKDisableReadOnly(bCdLetter[0]);
            try
            {
                // File.Delete does not throw when the target is absent, so a first copy works too.
                System.IO.File.Delete(cobyPath);
                System.IO.File.WriteAllBytes(cobyPath, bt);
            }
            finally
            {
                // Read-only is set again even when the delete or the write throws.
                RetErrorEx = UKEnableReadOnly(bCdLetter[0]);
            }
            return errorCode;
        }

        /// <summary>
        /// Reads every file in each direct subfolder of OPDATA on the removable drive into memory.
        /// A folder named DATA goes to one group, PIC to another, and all other folders are pooled
        /// into a third. Each group is then written into the DATA, PIC or FUJIAN subfolder of the
        /// target folder on the same drive. All reads finish before the logon and the change to
        /// read-only.
        /// </summary>
        public string CobyFileNew()
        {
            string errorCode = "";
            bool RetErrorEx;
            byte[] bCdLetter = new byte[32];
            byte[] pdCertPassword = new byte[12];
            RetErrorEx = UKGetRemovalLetter(bCdLetter);
            if (!RetErrorEx)
            {
                errorCode = "1";
            }
            // Each group starts with room for 50 names and grows when a folder holds more.
            string[] dataFileName = new string[50];
            // i, j and k count the files in each group. Each is both the next free slot in its
            // name array and the index of the matching byte array in its ArrayList, so names and
            // data stay aligned.
            int i = 0;
            ArrayList dataFileData = new ArrayList();
            string[] picFileName = new string[50];
            int j = 0;
            ArrayList picFileData = new ArrayList();

            string[] fujianFileName = new string[50];
            int k = 0;
            ArrayList fujianFileData = new ArrayList();
            string driveName = QueryDriveName();
            string copyPath = driveName + @"://OPDATA//";
            string filePath = driveName + @"://发送文件";
            #region 提前读数据

            // GetDirectories returns full paths of direct subfolders only, so files lying in
            // OPDATA itself are not read. It throws if OPDATA does not exist.
            string[] directorys = System.IO.Directory.GetDirectories(copyPath);//文件夹
            string copyFile = "";
            for (int m = 0; m < directorys.Length; m++)
            {
                copyFile = directorys[m].ToString();
                if (copyFile != "")
                {
                    // The name match is exact and case-sensitive, so a folder named "data" falls
                    // into the last group.
                    if (System.IO.Path.GetFileName(copyFile).Equals("DATA"))
                    {
                        string[] fileArrs = System.IO.Directory.GetFiles(copyFile);
                        // The array grows only when needed and never shrinks: with i = 48 and 5
                        // new files the length becomes 53.
                        Array.Resize(ref dataFileName, Math.Max(dataFileName.Length, i + fileArrs.Length));
                        foreach (string fileUrl in fileArrs)
                        {
                            dataFileName[i] = System.IO.Path.GetFileName(fileUrl);
                            byte[] fileData = System.IO.File.ReadAllBytes(fileUrl);
                            dataFileData.Add(fileData);
                            i++;
                        }
                    }
                    else if (System.IO.Path.GetFileName(copyFile).Equals("PIC"))
                    {
                        string[] fileArrs = System.IO.Directory.GetFiles(copyFile);
                        Array.Resize(ref picFileName, Math.Max(picFileName.Length, j + fileArrs.Length));
                        foreach (string fileUrl in fileArrs)
                        {
                            picFileName[j] = System.IO.Path.GetFileName(fileUrl);
                            byte[] fileData = System.IO.File.ReadAllBytes(fileUrl);
                            picFileData.Add(fileData);
                            j++;
                        }
                    }
                    else
                    {
                        // Files from several other folders all land in one group and are written
                        // to one target folder.
                        string[] fileArrs = System.IO.Directory.GetFiles(copyFile);
                        Array.Resize(ref fujianFileName, Math.Max(fujianFileName.Length, k + fileArrs.Length));
                        foreach (string fileUrl in fileArrs)
                        {
                            fujianFileName[k] = System.IO.Path.GetFileName(fileUrl);
                            byte[] fileData = System.IO.File.ReadAllBytes(fileUrl);
                            fujianFileData.Add(fileData);
                            k++;
                        }
                    }
                }
            }
            // "2" replaces any earlier "1", and the method still logs on and toggles read-only,
            // writing nothing.
            if (i == 0 && j == 0 && k == 0)
            {
                errorCode = "2";
            }
            #endregion
            for (int n = 0; n < 12; n++)
            {
                pdCertPassword[n] = 0xff;
            }
            RetErrorEx = UKLogonByLetter(pdCertPassword, bCdLetter[0]);
            RetErrorEx = UKHideDrive(bCdLetter[0], false);
            RetErrorEx = UKDisableReadOnly(bCdLetter[0]);
            try
            {
            #region 写入文件
            // The DATA, PIC and FUJIAN target folders must already exist, because WriteAllBytes
            // does not create folders and throws DirectoryNotFoundException.
            for (int a = 0; a < i; a++)
            {
                byte[] byteFile = (byte[])dataFileData[a];
                System.IO.File.WriteAllBytes(filePath + "\\DATA\\" + dataFileName[a], byteFile);
            }
            //写入图片
            for (int b = 0; b < j; b++)
            {
                byte[] byteFile = (byte[])picFileData[b];
                System.IO.File.WriteAllBytes(filePath + "\\PIC\\" + picFileName[b], byteFile);
            }
            //写入附件
            for (int h = 0; h < k; h++)
            {
                byte[] byteFile = (byte[])fujianFileData[h];
                System.IO.File.WriteAllBytes(filePath + "\\FUJIAN\\" + fujianFileName[h], byteFile);
            }
            #endregion
            }
            finally
            {
                // As in CobyFile, read-only is set again even if a write throws part way through.
                RetErrorEx = UKEnableReadOnly(bCdLetter[0]);
            }
            return errorCode;
        }
        /// <summary>
        /// Writes two uppercase hex characters per byte, high nibble first. For 0xAB, the low value
        /// 11 gives 'B' at 2i+1 and the high value 10 gives 'A' at 2i, so the result is "AB". len
        /// must not exceed hexBuff.Length.
        /// </summary>
        private static string HexToStr(byte[] hexBuff, int len)
        {
            int high, low;
            byte[] dst = new byte[len * 2];
            for (int i = 0; i < len; i++)
            {
                low = hexBuff[i] % 16;
                if (low > 9) dst[2 * i + 1] = (byte)(low - 10 + (int)'A');
                else dst[2 * i + 1] = (byte)(low + (int)'0');
                high = hexBuff[i] / 16;
                if (high > 9) dst[2 * i] = (byte)(high - 10 + (int)'A');
                else dst[2 * i] = (byte)(high + (int)'0');
            }
            return System.Text.Encoding.Default.GetString(dst);
        }

        /// <summary>
        /// Reads 2 * clen characters, so charBuff needs at least that many bytes. Codes above '9'
        /// (0x39) and below 'a' (0x61) are read as uppercase letters, and the rest as lowercase.
        /// "aF" gives high 10 and low 15, so the byte is 0xAF.
        /// </summary>
        public byte[] StrToHex(byte[] charBuff, int clen)
        {
            int i;
            byte[] hexBuff = new byte[clen];
            for (i = 0; i < clen; i++)
            {
                int low = charBuff[2 * i + 1];
                int high = charBuff[2 * i + 0];
                if (low > 0x39) { if (low < 0x61) low = low - (int)'A' + 10; else low = low - (int)'a' + 10; }
                else low -= 0x30;
                if (high > 0x39) { if (high < 0x61) high = high - (int)'A' + 10; else high = high - (int)'a' + 10; }
                else high -= 0x30;
                hexBuff[i] = (byte)(high * 16 + low);
            }
            return hexBuff;
        }

        /// <summary>
        /// Hides the drive (flag true) before logging on with the same 0xff password, then calls
        /// UKHideDrive with false. Unlike the copy methods, it never changes read-only.
        /// </summary>
        public string ExitUkey()
        {
            string errorCode = "";
            bool RetErrorEx;
            byte[] bCdLetter = new byte[32];
            byte[] pdCertPassword = new byte[12];
            RetErrorEx = UKGetRemovalLetter(bCdLetter);
            if (!RetErrorEx)
            {
                errorCode = "1";
            }
            UKHideDrive(bCdLetter[0], true);
            for (int i = 0; i < 12; i++)
            {
                pdCertPassword[i] = 0xff;
            }
            RetErrorEx = UKLogonByLetter(pdCertPassword, bCdLetter[0]);
            RetErrorEx = UKHideDrive(bCdLetter[0], false);
            return errorCode;
        }
    }
}
