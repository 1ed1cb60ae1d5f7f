/*
 * Closes a form when the shared Global.isCheck flag is false, and tests or builds lists of codes.
 * IsChooseJgsycode reads Global.lstJgsyCode. Getlstjgsycode builds its own list from a fixed
 * string. ExitForm both reads and resets the shared flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.CommonCtrl
{
    public class CheckJgsycode
    {
        /// <summary>
        /// 判断是否在机关事业代码列表中
        /// </summary>
        /// <returns></returns>
        public bool IsChooseJgsycode(string jgsycode)
        {
            bool isCode = false;

            if (Mimeza.OrgCertificate.BLL.Global.lstJgsyCode.Contains(jgsycode))
            {
                isCode = true;
            }

            return isCode;
        }

        public List<string> Getlstjgsycode()
        {
            List<string> lstjgsycode;
            string code = "130100-01-50011;130100-03-10022;130100-01-10004;130100-03-10304;130600-03-10040;130600-03-10164;130900-06-10069;130800-03-10027;131100-03-10044;131100-08-10100;131100-01-10057;131100-03-10052;131100-03-10053;130204-03-10019;130700-03-10046;130500-06-10151";
            // Each call returns a new list with one entry per semicolon-separated code (16 here),
            // and Global.lstJgsyCode is left as it is.
            lstjgsycode = new List<string>(code.Split(';'));
            return lstjgsycode;
        }

        /// <summary>
        /// 当验钥失败时，使整个程序退出
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        public bool ExitForm(DevExpress.XtraEditors.XtraForm frm)
        {
            bool isFail = false;
            // A false flag closes and disposes the form. The flag is then set back to true, so the
            // next call returns false unless something clears the flag again.
            if (!Global.isCheck)
            {
                frm.Close();
                frm.Dispose();
                Global.isCheck = true;
                isFail = true;
            }

            return isFail;
        }
        /// <summary>
        /// 销毁变量
        /// </summary>

        public void DestroyKey()
        {
            if (!Global.isCheck)
            {
                System.Random ramdom = new Random();
                int v1 = ramdom.Next(1, 10);
                if (v1 == 1)
                {
                }
            }
        }
    }
}
