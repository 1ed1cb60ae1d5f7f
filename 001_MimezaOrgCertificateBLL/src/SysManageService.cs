/*
 * Static system-management helpers; IsAuto treats a named appSettings entry as on only when its
 * text is "true" in any letter case.
 */
using System;
using System.Configuration;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 系统管理业务逻辑类
    /// </summary>
    public class SysManageService
    {
        /// <summary>
        /// 是否自动启动系统
        /// </summary>
        /// <param name="keyName">配置项名称</param>
        public static bool IsAuto(string keyName)
        {
            // A missing key yields null from AppSettings, so ToString throws; "yes" or "1" give
            // false.
            return (ConfigurationManager.AppSettings[keyName].ToString().ToUpper() == "TRUE") ? true : false;
        }
        /// <summary>
        /// 升级系统
        /// </summary>
        public static void UpDateSystem()
        { 
        }
        /// <summary>
        /// 升级组件
        /// </summary>
        public static void UpDatePakage()
        {
        }
    }
}
