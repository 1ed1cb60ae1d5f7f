/*
 * Static wrappers over two native libraries: one returns a limit time, the other handles an
 * encrypted database file, its backup, a secure drive letter, a timestamp check and file copying.
 * InitUniKey must run before Seven_NW_TimeStamp, because it fills the shared static pwd array that
 * the timestamp check passes to native code. Native status results are compared against
 * EliteE.UK_SUCCESS.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Mimeza.OrgCertificate.Tools
{
    public class UKeyOperate
    {
        #region 静态成员变量

        private const int ERROR_INVALID_FUNCTION = 0;   // dderror

        #endregion end 静态成员变量

        #region 全局变量

        /// <summary>
        /// This array is shared by all callers and is filled only by InitUniKey.
        /// </summary>
        private static int[] pwd = new int[4];			// 特权口令
        private static string dataFileName = "ZYJGBZSMZ.mdb";       // 加密保护数据库文件名

        #endregion end 全局变量

        #region 方法

        /// <summary>
        /// 取得授权信息
        /// </summary>
        /// <returns>有效期</returns>
        [DllImport("DLInterface", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern uint getLimitTime(byte[] limitTime);

        /// <summary>
        /// 取得授权信息
        /// </summary>
        /// <returns>有效期</returns>
        public static string GetLimitTime()
        {
            // Stays empty unless the native call reports UK_SUCCESS.
            string rtnLimitTime = "";

            byte[] limitTime = new byte[0];

            // 取得（有效期）
            if (getLimitTime(limitTime) == EliteE.UK_SUCCESS)
            {
                rtnLimitTime = System.Text.Encoding.ASCII.GetString(limitTime);
            }

            return rtnLimitTime;
        }

        /// <summary>
        /// 初始化UNI保护密钥
        /// </summary>
        [DllImport("Secu_DataProtector")]
        private static extern uint Init_Secu_DataProtector(int[] unikeyPwd, string encryptedFileName);
        public static uint InitUniKey()
        {
            // If the native call throws, the empty catch swallows it and this initial UK_SUCCESS
            // value is returned.
            uint retCode = EliteE.UK_SUCCESS;

            try
            {
                // 初始化安锁保护密钥（为保证兼容固定密钥串）
                pwd[0] = 12345678;
                pwd[1] = 12345678;
                pwd[2] = 12345678;
                pwd[3] = 12345678;

                // 初始化安锁保护密钥
                retCode = Init_Secu_DataProtector(pwd, dataFileName);
            }
            catch
            {
                // no logs
            }

            return retCode;
        }

        /// <summary>
        /// 备份数据库文件
        /// </summary>
        [DllImport("Secu_DataProtector")]
        private static extern int BackUpDataBaseFile([MarshalAs(UnmanagedType.LPStr)] string encryptedURL, [MarshalAs(UnmanagedType.LPStr)] string backupFileName, int interval);
        /// <summary>
        /// Passes the paths and the interval straight through and returns the native int unchanged.
        /// Unlike CopyFile, it does not catch exceptions.
        /// </summary>
        public static int BackUpDBFile(string orgBackUpFilePath, string objBackUpFilePath,  int interval)
        {
            int retCode = 0;

            retCode = BackUpDataBaseFile(orgBackUpFilePath, objBackUpFilePath, interval);

            return retCode;
        }
        [DllImport("Secu_DataProtector")]
        private static extern uint UniKey_Get_Secu_Disk(ref byte diskName);
        public static string UKey_Get_Secu_Disk()
        {
            string driveLetter = "";

            // Filled by reference as one ASCII byte and decoded to a one-character string such as
            // "E". It stays empty when the call does not report UK_SUCCESS.
            byte bDrive = 0;    // 安全盘符

            // 读取安锁保护盘符
            if (UniKey_Get_Secu_Disk(ref bDrive) == EliteE.UK_SUCCESS)
            {
                // 读到时
                driveLetter = System.Text.Encoding.ASCII.GetString(new byte[] { bDrive });
            }

            return driveLetter;
        }

        /// <summary>
        /// 检查数据密文文件的时间戳
        /// </summary>
        [DllImport("Secu_DataProtector")]
        private static extern void Seven_nw_TimeStamp(string url, int[] unikeyPwd);
        public static void Seven_NW_TimeStamp(string url)
        {
            // Uses whatever pwd holds, so InitUniKey has to be called first.
            Seven_nw_TimeStamp(url, pwd);
        }

        [DllImport("Secu_DataProtector", CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Secu_CopyFileA([MarshalAs(UnmanagedType.LPStr)] string existFileName, [MarshalAs(UnmanagedType.LPStr)] string newFileName, bool failIfExists);
        /// <summary>
        /// 拷贝文件	// 备份转储 - 取得
        /// </summary>
        /// <param name="existFileName">原文件</param>
        /// <param name="newFileName">新文件名</param>
        /// <param name="failIfExist">true:文件存在报错; false:无视文件存在真实真实重写</param>
        /// <returns></returns>
        public static bool CopyFile(string existFileName, string newFileName, bool failIfExist)
        {
            // Stays false when the native call throws. The exception message is passed to
            // LogAccess.LogAppException.
            bool retValue = false;

            try
            {
                retValue = Secu_CopyFileA(existFileName, newFileName, failIfExist);
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("备份数据或恢复备份数据出错!" + ex.Message);
            }

            return retValue;
        } 
        #endregion end 方法
    }
}
