/*
 * Builds an Ftp client from four FTP_ settings read through sys_configureService, looking each one
 * up by its type key and using its SCONF_VALUE.
 */
using Mimeza.OrgCertificate.Tools;
using System;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// FTP操作类
    /// </summary>
    public class FTPService
    {
        /// <summary>
        /// 获取FTP实例
        /// </summary>
        /// <returns></returns>
        public static Ftp GetFtpInstance()
        {
            sys_configureService db_bll = new sys_configureService();
            String IP = db_bll.GetConfigByType("FTP_Ip").SCONF_VALUE;
            String User = db_bll.GetConfigByType("FTP_User").SCONF_VALUE;
            String Pwd = db_bll.GetConfigByType("FTP_Pwd").SCONF_VALUE;
            String Port = db_bll.GetConfigByType("FTP_Port").SCONF_VALUE;
            // UInt32.Parse throws FormatException for non-numeric text and OverflowException for
            // negatives or values above 4294967295.
            UInt32 port = UInt32.Parse(db_bll.GetConfigByType("FTP_Port").SCONF_VALUE);

            return new Ftp(IP, port, User, Pwd);
        }
    }
}
