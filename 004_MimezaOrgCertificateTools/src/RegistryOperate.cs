/*
 * Reads the registry under one root hive, chosen in the constructor from five fixed names.
 * GetAllSubKey opens a path under that hive and returns the names of its child keys, or an empty
 * array when the path does not exist.
 */
using System;
using Microsoft.Win32;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 注册表操作：在一个根键（如 LOCAL_MACHINE）下读取子键
    /// </summary>
    public class RegistryOperate
    {
        private RegistryKey rootKey;

        /// <summary>
        /// 根键名：LOCAL_MACHINE、CURRENT_USER、CLASSES_ROOT、USERS、CURRENT_CONFIG
        /// </summary>
        /// <param name="rootKeyName"></param>
        public RegistryOperate(string rootKeyName)
        {
            // The match is exact and case-sensitive. Any other name, and also null, reaches
            // default and throws ArgumentException.
            switch (rootKeyName)
            {
                case "LOCAL_MACHINE": rootKey = Registry.LocalMachine; break;
                case "CURRENT_USER": rootKey = Registry.CurrentUser; break;
                case "CLASSES_ROOT": rootKey = Registry.ClassesRoot; break;
                case "USERS": rootKey = Registry.Users; break;
                case "CURRENT_CONFIG": rootKey = Registry.CurrentConfig; break;
                default: throw new ArgumentException("未知的注册表根键：" + rootKeyName);
            }
        }

        /// <summary>
        /// 取得指定键下所有子键的名称；键不存在时返回空数组
        /// </summary>
        /// <param name="keyPath">根键下的路径</param>
        /// <returns></returns>
        public string[] GetAllSubKey(string keyPath)
        {
            // OpenSubKey with only a path opens the key read-only, and using closes it once the
            // names have been copied.
            using (RegistryKey key = rootKey.OpenSubKey(keyPath))
            {
                if (key == null)
                {
                    return new string[0];
                }
                // Returns only the immediate children, not the keys further down.
                return key.GetSubKeyNames();
            }
        }
    }
}
