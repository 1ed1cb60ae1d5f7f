/*
 * Static helpers used across the tools: a file-name check, an in-place rewrite of a file's first
 * 16 bytes, and dictionary and system-setting lookups that run SQL text from SqlConfig.GetSql
 * through DBHelperOleDb with one parameter each. It also provides reflection-based property get
 * and set on any object, and random lowercase alphanumeric strings. The methods share no state.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;

namespace Mimeza.OrgCertificate.Tools

{
    /// <summary>
    /// 公共操作类
    /// </summary>
    public static class SysCommon
    {
        /// <summary>
        /// 判断路径下是否有同名文件
        /// </summary>
        /// <param name="filePath">路径</param>
        /// <param name="destFileName">目标文件名</param>
        /// <returns>true:存在:false:不存在</returns>
        public static bool IsContainSameNameFile(string filePath, string destFileName)
        {
            // Joins the two parts with a backslash, so "C:\in" and "a.mdb" check "C:\in\a.mdb".
            return File.Exists(filePath + "\\" + destFileName);
        }

        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="fileName">需要解密的文件全名</param>
        public static void Decoding(string fileName)
        {
            // A missing file is ignored without error.
            if (!System.IO.File.Exists(fileName))
            {
                return;
            }
            // Fixed 16-byte sequence that is written over the start of the file.
            byte[] data = { 0, 0x01, 0, 0, 0x53, 0x74, 0x61, 0x6E, 0x64, 0x61, 0x72, 0x64, 0x20, 0x4A, 0x65, 0x74 };
            // The whole file is read before File.Create truncates it, so the original content is
            // held in memory while the file is rewritten.
            var bytes = File.ReadAllBytes(fileName);
            var outStream = File.Create(fileName, bytes.Length, FileOptions.WriteThrough);
            try
            {
                outStream.Seek(0, SeekOrigin.Begin);
                // The output keeps the original length: the first 16 bytes are replaced by data
                // and the rest is copied from offset 16. A file shorter than 16 bytes ends up
                // exactly 16 bytes long. WriteThrough asks the operating system to write through
                // its cache.
                outStream.Write(data, 0, 16);
                if (bytes.Length > 16)
                {
                    outStream.Write(bytes, 16, bytes.Length - 16);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Disposing in finally closes the file even when a write throws.
                outStream.Dispose();
            }
        }

        #region 字典库
        /// <summary>
        /// 获得字典项信息
        /// </summary>
        /// <param name="codeType"> 字典项类型代码</param>
        /// <returns>记录集合</returns>
        public static DataTable GetDictCodeLib(string codeType)
        {
            // codeType is bound as the single parameter of the configured statement, and the first
            // table of the result is returned.
            OleDbParameter paraType = new OleDbParameter("@ValID", codeType);
            StringBuilder strSql = new StringBuilder();
            string sql = SqlConfig.GetSql("DataManage.GetDic_CodeLib");
            strSql.Append(sql);
            string cmdText = strSql.ToString();
            return DBHelperOleDb.Query(cmdText, paraType).Tables[0];
        }

        /// <summary>
        /// 获取系统参数值
        /// </summary>
        /// <param name="strSconfType">类型"003","004"</param>
        /// <returns>配置值“0”:false,“1”:true</returns>
        public static bool GetSysConfigInfo(string strSconfType)
        {
            OleDbParameter pSCONF_TYPE = new OleDbParameter("@SCONF_TYPE", strSconfType);
            string strSql = SqlConfig.GetSql("SystemSetting.GetSysConfigInfoBySCONF_VALUE");
            string cmdText;
            object strValue;
            cmdText = strSql;
            // null covers a missing row, a NULL value and a failed query alike, and all of them
            // give false.
            strValue = DBHelperOleDb.GetSingle(cmdText, pSCONF_TYPE);
            if (strValue == null)
            {
                return false;
            }
            else
            {
                // Any value containing "1" counts as true: "1" and "10" give true, "0" gives
                // false.
                if (strValue.ToString().IndexOf("1") >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region 与model相关函数
        /// <summary>
        /// 获得实体类(类实例)中指定属性的值
        /// </summary> 
        /// <param name="model">对象</param>
        /// <param name="propertyName">属性名称</param>
        /// <returns>返回属性值</returns>
        public static object GetModleProperty(object model, string propertyName)
        {
            // Returns null for a null model, for a name that matches no public property, or for
            // any exception from the getter, so null does not tell these cases apart.
            try
            {
                if (model == null) return null;
                Type t = model.GetType();
                PropertyInfo PI = t.GetProperty(propertyName);
                if (PI != null)
                {
                    return PI.GetValue(model, null);
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 为实体类(类实例)中指定属性赋值
        /// </summary>
        /// <param name="model">对象</param>
        /// <param name="propertyName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void SetModelProperty(object model, string propertyName, object value)
        {
            // The property must exist and be publicly settable. Otherwise GetProperty returns null
            // or SetValue rejects the call, and an exception is thrown.
            if (model != null)
                model.GetType().GetProperty(propertyName).SetValue(model, value, null);
        }
        #endregion


        #region 获取随机字符串
        /// <summary>
        /// 获取随机字符串
        /// </summary>
        /// <param name="length">字符串的长度</param>
        public static string GetRandomString(int length)
        {
            char[] letters = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k', 'l', 'm', 'n', 'o', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z' };

            // Next(36) yields 0 to 35, exactly the indices of the 36 characters above. A length of
            // 0 or less returns an empty string.
            Random rdm = new Random();
            StringBuilder strShareManagerID = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                int letter = rdm.Next(36);
                strShareManagerID.Append(letters[letter]);
            }
            return strShareManagerID.ToString();
        }

        #endregion
    }
}
