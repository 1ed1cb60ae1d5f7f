/*
 * Checks user-entered field values: resident ID numbers and their sex digit, approval and
 * adjustment document numbers, postcode, phone, person name, organization code and legal-person
 * certificate number. Every public method returns an empty string when the value passes and a
 * Chinese error message otherwise, so callers test the result for emptiness rather than getting a
 * bool. The methods keep no state and can be called in any order; ValidateSFZH uses the private
 * isNumeric helper, and the postcode, phone and name checks hand the actual test to Validator.
 */
using System;
using System.Text.RegularExpressions;

namespace Mimeza.OrgCertificate.Tools
{
    public class ValidateMethod
    {
        /// <summary>
        /// 身份证号合法性验证
        /// parpam:SFZH身份证号字符串
        /// 返回值:字符串空为验证通过，不为空则返回验证错误信息
        /// </summary>
        /// <returns></returns>
        public static string ValidateSFZH1(string SFZH)
        {
            // Unlike ValidateSFZH, this checks only the length, the digit format and the birth
            // date, not the area prefix or the check character.
            string err = string.Empty;
            // Length is tested first so that the Substring calls below can assume 15 or 18
            // characters; a null argument throws here instead of returning a message.
            if (SFZH.Length != 15 && SFZH.Length != 18)
            {
                err = "身份证号只能是15位或者18位！";
                return err;
            }
            Regex rg = new Regex("^(\\d{15}$)|(^\\d{17}([0-9]|X|x)$)");
            if (rg.IsMatch(SFZH))
            {
                // The birth date starts at index 6: yyyyMMdd in 18-digit numbers and yyMMdd in
                // 15-digit ones. Each is rebuilt as dash-separated text so that DateTime.Parse
                // rejects values such as month 13 or day 32.
                try
                {
                    if (SFZH.Length == 18) { DateTime.Parse(SFZH.Substring(6, 4) + "-" + SFZH.Substring(10, 2) + "-" + SFZH.Substring(12, 2)); }//验证日期校验位，如果不是日期会引发异常。
                    if (SFZH.Length == 15) { DateTime.Parse(SFZH.Substring(6, 2) + "-" + SFZH.Substring(8, 2) + "-" + SFZH.Substring(10, 2)); }//验证日期校验位，如果不是日期会引发异常。
                }
                catch
                {
                    err = "输入的身份证日期不合理";
                    return err;

                }
            }
            else
            {
                err = "输入的身份证号不合法！";
                return err;
            }


            return err;
        }
        /// <summary>
        /// 身份证验证
        /// </summary>
        /// <param name="SFZH">身份证号</param>
        /// <returns></returns>
        public static string ValidateSFZH(string SFZH)
        {
            string err = string.Empty;
            if (SFZH.Length != 15 && SFZH.Length != 18)
            {
                err = "身份证号只能是15位或者18位！";
                return err;
            }
            // id holds the part that must be all digits. For 18 digits that is the first 17
            // characters, which leaves the last one free to be X. For 15 digits it is the number
            // widened to 17 characters by inserting 19 before the two-digit year.
            string id = "";
            if (SFZH.Length == 18)
            {
                id = SFZH.Substring(0, 17);
            }
            else if (SFZH.Length == 15)
            {
                //15位转换为18为算法
                id = SFZH.Substring(0, 6) + "19" + SFZH.Substring(6, 9);
                // The check-digit step below runs only for 18-digit numbers.
             }

            // isNumeric would accept an empty string, but id is never empty here because the
            // length check guarantees 15 or 18 characters.
            if (!isNumeric(id))
            {
                err = "身份证15位号码都应为数字 ; 18位号码除最后一位外，都应为数字。";
                return err;
            }
            try
            {
                if (SFZH.Length == 18) { DateTime.Parse(SFZH.Substring(6, 4) + "-" + SFZH.Substring(10, 2) + "-" + SFZH.Substring(12, 2)); }//验证日期校验位，如果不是日期会引发异常。
                if (SFZH.Length == 15) { DateTime.Parse(SFZH.Substring(6, 2) + "-" + SFZH.Substring(8, 2) + "-" + SFZH.Substring(10, 2)); }//验证日期校验位，如果不是日期会引发异常。
            }
            catch
            {
                err = "输入的身份证日期不合理";
                return err;
            }

            // Two-digit area prefixes separated by x. Because every entry is exactly two
            // characters between separators, IndexOf on the two-digit prefix (already known to be
            // digits) can only match a whole entry.
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(SFZH.Remove(2)) == -1)
            {
                err = "身份证地区编码错误。";
                return err;
            }
            // 15-digit numbers carry no check character, so they pass once the format, date and
            // area are accepted.
            if (SFZH.Length == 15)
            {
                return err;
            }
            // Each of the first 17 digits is multiplied by its weight in wi, and the sum taken mod
            // 11 picks the expected last character from valCodeArr.
            string[] valCodeArr = { "1", "0", "x", "9", "8", "7", "6", "5", "4", "3", "2" };
            string[] wi = { "7", "9", "10", "5", "8", "4", "2", "1", "6", "3", "7", "9", "10", "5", "8", "4", "2" };
            char[] ai = SFZH.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(wi[i]) * int.Parse(ai[i].ToString());
            }
            int y = -1;
            // DivRem leaves a remainder from 0 to 10 in y, always a valid index into the 11-entry
            // table. For example, a sum of 13 gives y = 2, so the last character must be x, and X
            // also passes after ToLower.
            Math.DivRem(sum, 11, out y);
            if (valCodeArr[y] != SFZH.Substring(17, 1).ToLower())
            {
                err = "身份证无效，不是合法的身份证号码";
                return err;
            }
            return err;
        }
        /// <summary>
        /// 判断身份证与性别是否相符
        /// </summary>
        /// <param name="sfzh">身份证</param>
        /// <param name="sex">性别</param>
        /// <returns></returns>
        public static string IsMathSfzhSex(string sfzh, string sex)
        {
            string err = string.Empty;
            // The sex digit is at index 16 of an 18-digit number or index 14 of a 15-digit one.
            // Odd must pair with 男 and even with 女; any other pairing, including a sex value that
            // is neither, gives the error. For example, digit 3 with 男 passes.
            if (sfzh.Length == 18)
            {
                if ((((int.Parse(sfzh.Substring(16, 1)) % 2) != 0) || (sex != "女")) && (((int.Parse(sfzh.Substring(16, 1)) % 2) != 1) || (sex != "男")))
                {
                    err = "性别与身份证不符！";
                    return err;
                }
            }
            else if (sfzh.Length == 15)
            {
                if ((((int.Parse(sfzh.Substring(14, 1)) % 2) != 0) || (sex != "女")) && (((int.Parse(sfzh.Substring(14, 1)) % 2) != 1) || (sex != "男")))
                {
                    err = "性别与身份证不符！";
                    return err;
                }
            }
            // Other lengths return empty without any check, and int.Parse throws if the sex
            // position is not a digit, so run ValidateSFZH first.
            return err;
        }

        /// <summary>
        /// Matches zero or more ASCII digits, so an empty string counts as numeric.
        /// </summary>
        private static bool isNumeric(string str)
        {
            Regex reg1 = new Regex(@"^[0-9]*$");
            if (reg1.IsMatch(str))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 批准文号验证
        /// </summary>
        /// <param name="pzwh"></param>
        /// <returns></returns>
        public static string ValidatePZWH(string pzwh)
        {
            string err = string.Empty;
            // An empty value is accepted without checking. A non-empty one is split on the
            // enumeration comma 、 and every piece must match.
            if (pzwh.Length > 0)
            {
                switch (pzwh)
                {
                    default:
                        string[] pzwharr = pzwh.Split('、');
                        foreach (string str in pzwharr)
                        {
                            // Pattern: one or more CJK characters, a bracketed four-digit year
                            // starting with 1 or 2, digits, then CJK characters. The sample in the
                            // message matches; text without the brackets or the leading CJK
                            // characters does not.
                            Regex reg = new Regex(@"^[\u4e00-\u9fa5]{1,}\[(1|2)\d{3}\]\d{1,}[\u4e00-\u9fa5]{1,}$");
                            if (!reg.IsMatch(str))
                            {
                                err = "批准文号不合法！\r\n请参照样例：冀机编办[2015]1号、冀机编办[2015]2号";
                                // This break leaves the foreach at the first bad piece, and the
                                // outer break only ends the default case. A trailing 、 produces an
                                // empty piece, which fails the pattern.
                                break;
                            }
                        }
                        break;
                }
                
            }
            return err;
        }

        /// <summary>
        /// 最新调整文号验证（多个文号的话，使用顿号分隔，校验规则和批准文号一样
        /// </summary>
        /// <param name="strZXTZWH"></param>
        /// <returns></returns>
        public static string ValidateZXTZWH(string strZXTZWH)
        {
            string err = string.Empty;
            // Same splitting and pattern as ValidatePZWH; only the error message differs.
            if (strZXTZWH.Length > 0)
            {
                switch (strZXTZWH)
                {
                    default:
                        string[] pzwharr = strZXTZWH.Split('、');
                        foreach (string str in pzwharr)
                        {
                            Regex reg = new Regex(@"^[\u4e00-\u9fa5]{1,}\[(1|2)\d{3}\]\d{1,}[\u4e00-\u9fa5]{1,}$");
                            if (!reg.IsMatch(str))
                            {
                                err = "最新调整文号不合法！\r\n请参照样例：冀机编办[2015]1号、冀机编办[2015]2号";
                                break;
                            }
                        }
                        break;
                }

            }
            return err;
        }

        /// <summary>
        /// 出编文号 验证
        /// </summary>
        /// <param name="strCbwh"></param>
        /// <returns></returns>
        public static string ValidateCBWH(string strCbwh)
        {
            string err = string.Empty;
            // Only one number is allowed: nothing is split, so a list joined with 、 fails the
            // pattern.
            if (strCbwh.Length > 0)
            {                

                    Regex reg = new Regex(@"^[\u4e00-\u9fa5]{1,}\[(1|2)\d{3}\]\d{1,}[\u4e00-\u9fa5]{1,}$");
                    if (!reg.IsMatch(strCbwh))
                        err = "出编文号不合法！\r\n请参照样例：冀机编办[2015]1号";               
            }
            return err;
        }

        /// <summary>
        /// 邮政编码验证
        /// </summary>
        /// <param name="YZBM">邮政编码</param>
        /// <returns></returns>
        public static string ValidateYZBM(string YZBM)
        {
            string err = string.Empty;
            // The value is trimmed before Validator.IsPost sees it, so leading or trailing spaces
            // are never what causes a rejection.
            if (!Validator.IsPost(YZBM.Trim()))
            {
                err = "邮政编码不合法！\r\n填写规则应为六位数字：123456";
            }
            return err;
        }

        /// <summary>
        /// 电话号码验证
        /// </summary>
        /// <param name="strTel">电话号码信息</param>
        /// <returns></returns>
        public static string ValidateTel(string strTel)
        {
            string err = string.Empty;
            if (!Validator.IsPhone(strTel.Trim()))
            {
                err = "电话号码不合法！";
            }
            return err;
        }
        /// <summary>
        /// 验证名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string ValidateName(string name)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Null, empty or whitespace-only names pass; otherwise the trimmed name must satisfy
            // Validator.IsCN.
            if (!String.IsNullOrWhiteSpace(name) && !Validator.IsCN(name.Trim()))
            {
                    sb.Append("人的名字必须是中文字符！");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 组织机构代码验证
        /// </summary>
        /// <param name="strZZJGDM"></param>
        /// <returns></returns>
        public static string ValidateZZJGDM(string strZZJGDM)
        {
            string err = string.Empty;
            // Empty input and the literal 无 are accepted as meaning no code. Otherwise the value
            // must be eight digits, a hyphen and one digit or X/x, so 12345678-9 passes and
            // 1234567-89 fails.
            if (strZZJGDM.Length > 0 && strZZJGDM!="无")
            {
                Regex reg = new Regex(@"^(\d{8}-(X|x|\d{1})$)");
                if (!reg.IsMatch(strZZJGDM))
                    err = "组织机构代码不合法！\r\n请参照样例：12345678-X；12345678-9";
            }
            return err;
        }

        /// <summary>
        /// 法人证书号验证
        /// </summary>
        /// <param name="strFrzsh"></param>
        /// <returns></returns>
        public static string ValidateFrzsh(string strFrzsh)
        {
            string err = string.Empty;
            // Empty input or 无 passes; anything else must be exactly 12 digits, with no separators
            // or spaces.
            if (strFrzsh.Length > 0 && strFrzsh!="无")
            {
                Regex reg = new Regex(@"^(\d{12}$)");
                if (!reg.IsMatch(strFrzsh))
                    err = "法人证书号不合法！\r\n法人证书号为“无”或12位数字";
            }
            return err;			
        }
    }
}
