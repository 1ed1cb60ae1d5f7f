using System;
using System.Text.RegularExpressions;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// 格式验证：邮政编码、电话号码、中文字符
    /// 返回值：true 为格式正确
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// 邮政编码：六位数字，如 123456
        /// </summary>
        /// <param name="strPost"></param>
        /// <returns></returns>
        public static bool IsPost(string strPost)
        {
            Regex reg = new Regex(@"^[0-9]{6}$");
            return reg.IsMatch(strPost);
        }

        /// <summary>
        /// 电话号码：固定电话（可带区号、分机号），如 0311-12345678；或十一位手机号
        /// </summary>
        /// <param name="strPhone"></param>
        /// <returns></returns>
        public static bool IsPhone(string strPhone)
        {
            Regex reg = new Regex(@"^((0[0-9]{2,3}-?)?[0-9]{7,8}(-[0-9]{1,6})?|1[0-9]{10})$");
            return reg.IsMatch(strPhone);
        }

        /// <summary>
        /// 全部是中文字符
        /// </summary>
        /// <param name="strCN"></param>
        /// <returns></returns>
        public static bool IsCN(string strCN)
        {
            Regex reg = new Regex(@"^[\u4e00-\u9fa5]+$");
            return reg.IsMatch(strCN);
        }
    }
}
