/*
 * Validates the staff-record entry form and keeps dependent pickers in step as the user edits.
 * VerifyCtrl collects every missing or invalid field into one warning, focuses the first failing
 * control and returns false, so saving can be gated on its result. Changing txt_BZLB reloads the
 * txt_TZDH choices, and a non-empty txt_TZDH in turn reloads txt_HBDDH. Before txt_HBDDH is
 * cleared, its current value is passed to UpdataHBDHState with "0". Changing txt_RYFL enables or
 * clears the position pickers according to the category text it contains, and the class flags
 * isSYDW, isZfsy and isQztt decide which staffing rule VerifyCtrl applies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    public partial class frmGONGWY_ZGBM : XtraForm
    {
        /// <summary>
        /// Returns true only when every check passes, and all failures are reported together in a
        /// single warning.
        /// </summary>
        private bool VerifyCtrl()
        {
            // ctrl records the first failing control. Each check sets it only while it is still
            // null, so focus lands on the earliest failure in check order. Its non-null state also
            // serves as the flag that any error occurred.
            Control ctrl = null;
            StringBuilder sbError = new StringBuilder();
            if (string.IsNullOrWhiteSpace(txt_Name.Text))
            {
                sbError.Append("【姓名】\r");
                if (ctrl == null) ctrl = txt_Name;
            }
            // A combo box counts as empty when it is blank or still shows the placeholder "请选择".
            if (string.IsNullOrWhiteSpace(txt_XB.Text) || txt_XB.Text == "请选择")
            {
                sbError.Append("【性别】\r");
                if (ctrl == null) ctrl = txt_XB;
            }
            DateTime dt;
            // A date must be non-null and its string form must parse with DateTime.TryParse. dt
            // only receives the parsed value and is reused by all the date checks.
            if (txt_CSNY.EditValue == null || !DateTime.TryParse(txt_CSNY.EditValue.ToString(), out dt))
            {
                sbError.Append("【出生日期】\r");
                if (ctrl == null) ctrl = txt_CSNY;
            }
            if (string.IsNullOrWhiteSpace(txt_SFZH.Text))
            {
                sbError.Append("【身份证号】\r");
                if (ctrl == null) ctrl = txt_SFZH;
            }
            if (string.IsNullOrWhiteSpace(txt_SZJG.Text) || txt_SZJG.Text == "请选择")
            {
                sbError.Append("【所在机构】\r");
                if (ctrl == null) ctrl = txt_SZJG;
            }
            // With isSYDW set, isZfsy decides the rule; without it, isQztt does. In either inner
            // case exactly one of txt_BZLB and txt_bzjfxs must be filled, and both empty or both
            // filled is an error. Otherwise only txt_BZLB is required. Every branch reports its
            // error on txt_BZLB.
            if (isSYDW)
            {
                if (isZfsy)
                {
                    if ((string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择") && (string.IsNullOrWhiteSpace(this.txt_bzjfxs.Text) || this.txt_bzjfxs.Text == "请选择"))
                    {
                        sbError.Append(@"【编制类型】和【编制经费形式】不能同时为空" + "\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                    else if (!(string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择") && !(string.IsNullOrWhiteSpace(this.txt_bzjfxs.Text) || this.txt_bzjfxs.Text == "请选择"))
                    {
                        sbError.Append(@"【编制类型】和【编制经费形式】只能选择一个" + "\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择")
                    {
                        sbError.Append("【编制经费形式】\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                }
            }
            else
            {
                if (isQztt)
                {
                    if ((string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择") && (string.IsNullOrWhiteSpace(this.txt_bzjfxs.Text) || this.txt_bzjfxs.Text == "请选择"))
                    {
                        sbError.Append(@"【编制类型】和【编制经费形式】不能同时为空" + "\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                    else if (!string.IsNullOrWhiteSpace(txt_BZLB.Text) && txt_BZLB.Text != "请选择" && (!string.IsNullOrWhiteSpace(this.txt_bzjfxs.Text) && this.txt_bzjfxs.Text != "请选择"))
                    {
                        sbError.Append(@"【编制类型】和【编制经费形式】只能选择一个" + "\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txt_BZLB.Text) || txt_BZLB.Text == "请选择")
                    {
                        sbError.Append("【编制类型】\r");
                        if (ctrl == null) ctrl = txt_BZLB;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(txt_RYFL.Text))
            {
                sbError.Append("【人员分类】\r");
                if (ctrl == null) ctrl = txt_RYFL;
            }
            if (string.IsNullOrWhiteSpace(txt_RYZT.Text))
            {
                sbError.Append("【人员状态】\r");
                if (ctrl == null) ctrl = txt_RYZT;
            }
            if (txt_JRSJ.EditValue == null || !DateTime.TryParse(txt_JRSJ.EditValue.ToString(), out dt))
            {
                sbError.Append("【进入本单位时间】\r");
                if (ctrl == null) ctrl = txt_JRSJ;
            }
            if (txt_RuBianDJSJ.EditValue == null || !DateTime.TryParse(txt_RuBianDJSJ.EditValue.ToString(), out dt))
            {
                sbError.Append("【入编时间】\r");
                if (ctrl == null) ctrl = txt_RuBianDJSJ;
            }
            if (string.IsNullOrWhiteSpace(txt_JRBDWXS.Text))
            {
                sbError.Append("【进入本单位形式】\r");
                if (ctrl == null) ctrl = txt_JRBDWXS;
            }
            // At this point ctrl is set only by a required-field failure, so the shared suffix is
            // appended once, right after those labels. For example, an empty name and gender give
            // "【姓名】\r【性别】\r不能为空\r", with focus on txt_Name.
            if (ctrl != null)
            {
                sbError.Append("不能为空\r");
            }
            // The remark length check runs after the suffix, so its own message is not followed by
            // it. If it is the only failure, focus goes to txt_BZ.
            if (txt_BZ.Text.Length > 1000)
            {
                sbError.Append("【备注】最多可输入1000个字\r");
                if (ctrl == null) ctrl = txt_BZ;
            }
            if (ctrl != null)
            {
                ctrl.Focus();
                MessageBoxShow.Warning(sbError.ToString());
                return false;
            }
            else
            {
                return true;
            }
        }

        private void txt_BZLB_TextChanged(object sender, EventArgs e)
        {
            // Loads the txt_TZDH choices for the code in txt_BZLB.Tag and the organisation code in
            // jgsyTree.JGSY_CODE, clearing the old text before binding.
            List<string> list = new BZSYHZ_BZService().GetTZDH(txt_BZLB.Tag.ToString(), jgsyTree.JGSY_CODE);
            txt_TZDH.Text = "";
            LookUpEditAndComboBoxBinding.BindComboBox(txt_TZDH, list);
            // txt_HBDDH is refreshed only when the newly bound txt_TZDH ends up with text. An
            // empty txt_TZDH leaves txt_HBDDH untouched.
            if (txt_TZDH.Text.Length > 0)
            {
                // Passes the txt_HBDDH value being discarded to UpdataHBDHState with "0" before
                // the box is cleared and rebound from GetHBDH.
                if (this.txt_HBDDH.Text.ToString() != "")
                    new BZSYHZ_BZService().UpdataHBDHState(txt_HBDDH.Text.ToString(), "0");
                List<string> list1 = new BZSYHZ_BZService().GetHBDH(this.txt_TZDH.Text.ToString(), this.txt_BZLB.Tag.ToString());
                this.txt_HBDDH.Text = "";
                LookUpEditAndComboBoxBinding.BindComboBox(this.txt_HBDDH, list1);
            }
        }

        /// <summary>
        /// Repeats the txt_HBDDH refresh for the new txt_TZDH text. Unlike the txt_BZLB handler, it
        /// runs even when txt_TZDH is empty.
        /// </summary>
        private void txt_TZDH_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_HBDDH.Text.ToString() != "")
                new BZSYHZ_BZService().UpdataHBDHState(txt_HBDDH.Text.ToString(), "0");
            List<string> list1 = new BZSYHZ_BZService().GetHBDH(this.txt_TZDH.Text.ToString(), this.txt_BZLB.Tag.ToString());
            this.txt_HBDDH.Text = "";
            LookUpEditAndComboBoxBinding.BindComboBox(this.txt_HBDDH, list1);
        }

        /// <summary>
        /// Sets up the position pickers from the category text in txt_RYFL. The substring checks
        /// run in order and the first match wins. The first case clears txt_zsjb, disables
        /// btnSelect_ZWCC, hides lldcc and enables the other three select buttons.
        /// </summary>
        private void txt_RYFL_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_RYFL.Text.ToString().Contains("非领导人员"))
            {
                this.txt_zsjb.Text = "";
                this.txt_zsjb.Tag = "";
                this.btnSelect_ZWCC.Enabled = false;
                this.lldcc.Visible = false;
                this.btnSelect_ZSJB2.Enabled = true;
                this.btnSelect_ZYJSLFlDZW.Enabled = true;
                this.btnSelect_xzzflfldzw.Enabled = true;
            }
            else
                if (this.txt_RYFL.Text.ToString().Contains("机关工勤人员"))
                {
                    this.txt_zsjb.Text = "";
                    this.txt_zsjb.Tag = "";
                    this.btnSelect_ZWCC.Enabled = false;
                    this.lldcc.Visible = false;
                    this.txt_zsjb2.Text = "";
                    this.txt_zsjb2.Tag = "";
                    this.txt_zyjslfldzw.Text = "";
                    this.txt_zyjslfldzw.Tag = "";
                    this.txt_xzzflfldzw.Text = "";
                    this.txt_xzzflfldzw.Tag = "";
                    this.btnSelect_ZSJB2.Enabled = false;
                    this.btnSelect_ZYJSLFlDZW.Enabled = false;
                    this.btnSelect_xzzflfldzw.Enabled = false;
                }
                else
                {
                    this.btnSelect_ZWCC.Enabled = true;
                    this.lldcc.Visible = true;
                    this.txt_zsjb2.Text = "";
                    this.txt_zsjb2.Tag = "";
                    this.txt_zyjslfldzw.Text = "";
                    this.txt_zyjslfldzw.Tag = "";
                    this.txt_xzzflfldzw.Text = "";
                    this.txt_xzzflfldzw.Tag = "";
                    this.btnSelect_ZSJB2.Enabled = false;
                    this.btnSelect_ZYJSLFlDZW.Enabled = false;
                    this.btnSelect_xzzflfldzw.Enabled = false;
                }
        }
    }
}
