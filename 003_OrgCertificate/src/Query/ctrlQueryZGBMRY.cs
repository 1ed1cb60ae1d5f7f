/*
 * Collects search criteria for people records and turns them into a string of " and ..." SQL
 * conditions that is handed to a modal results dialog. The load handler fills the two yes/no
 * combos and binds the four checked combos to dictionary lists. Changes in a checked combo store a
 * quoted value list in its Tag through checkComboBoxEditValueChanging. Each of the four button
 * edits opens frmQueryTree, which calls SetCtrlText back to set the shown text and the Tag.
 * butFind_Click validates the date ranges, appends one condition per filled criterion, reading
 * values from Tag, and always ends with the STATES condition. InitData(object) should run before
 * searching, because the title it sets decides both the label and the column used for the BZLB
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraPrinting;

namespace OrgCertificate.Query
{
    public partial class ctrlQueryZGBMRY : ModuleControlBase
    {
        /// <summary>
        /// Builds the designer layout, then hooks the load handler that fills the dropdown sources.
        /// </summary>
        public ctrlQueryZGBMRY()
        {
            InitializeComponent();
            this.Load += new EventHandler(ctrlQuery_ZGBM_RY_Load);
        }

        public override void InitData()
        {
            // Resets every criterion by reusing the clear button handler; that handler never reads
            // sender or e, so passing null is fine.
            butRest_Click(null, null);
        }

        /// <summary>
        /// obj must be a ModuleArgs whose Parameters[0] is the title. Any other type makes the cast
        /// throw. The title is kept in labTitle and later passed to frmQueryTree and to the results
        /// dialog.
        /// </summary>
        public override void InitData(object obj)
        {
            labTitle.Text = ((ModuleArgs)obj).Parameters[0].ToString();
            // A title containing "事业" switches the label to "经费形式". butFind_Click compares against
            // that label text to choose column BZJFXS instead of BZLX.
            if (labTitle.Text.Contains("事业"))
            {
                labBZLB.Text = "经费形式";
            }
            else
            {
                labBZLB.Text = "编制类别";
            }
            InitData();
        }

        /// <summary>
        /// 初始化查询条件
        /// </summary>
        private void ctrlQuery_ZGBM_RY_Load(object sender, EventArgs e)
        {
            // Reused for each of the four dictionary lookups below.
            List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> dictList;

            string[] items1 = { "是", "否" };
            // Fills the list only when it is empty, so running the handler again does not add "是"
            // and "否" a second time.
            if (comboBoxEdit1.Properties.Items.Count == 0)
            {
                comboBoxEdit1.Properties.Items.AddRange(items1);
            }
            string[] items2 = { "是", "否" };
            if (comboBoxEdit2.Properties.Items.Count == 0)
            {
                comboBoxEdit2.Properties.Items.AddRange(items2);
            }
            // Each lookup binds a checked combo that shows CODE_CHIN_NAME and stores CODE_VALUE.
            // When a lookup returns null, that combo is left without a data source.
            dictList = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndValueNoNull("32");
            if (dictList != null)
            {
                checkGONGWY_XB.Properties.DataSource = dictList;
                checkGONGWY_XB.Properties.DisplayMember = "CODE_CHIN_NAME";
                checkGONGWY_XB.Properties.ValueMember = "CODE_VALUE";
            }

            dictList = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndValueNoNull("13");
            if (dictList != null)
            {
                checkGONGWY_MZ.Properties.DataSource = dictList;
                checkGONGWY_MZ.Properties.DisplayMember = "CODE_CHIN_NAME";
                checkGONGWY_MZ.Properties.ValueMember = "CODE_VALUE";
            }
            dictList = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndValueNoNull("25");
            if (dictList != null)
            {
                checkGONGWY_XW.Properties.DataSource = dictList;
                checkGONGWY_XW.Properties.DisplayMember = "CODE_CHIN_NAME";
                checkGONGWY_XW.Properties.ValueMember = "CODE_VALUE";
            }
            dictList = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndValueNoNull("24");
            if (dictList != null)
            {
                checkGONGWY_XL.Properties.DataSource = dictList;
                checkGONGWY_XL.Properties.DisplayMember = "CODE_CHIN_NAME";
                checkGONGWY_XL.Properties.ValueMember = "CODE_VALUE";
            }
        }

        /// <summary>
        /// 查询人员信息
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            // ValidatedDate returns an empty string when every filled range is in order. Otherwise
            // the messages are shown and no query is built.
            string msgStr = ValidatedDate();
            if (msgStr.Length > 0)
            {
                MessageBoxShow.Error(msgStr);
            }
            else
            {
                StringBuilder strWhere = new StringBuilder();

                //是否高配
                string comboBoxComValue = (string)comboBoxEdit1.SelectedItem;
                // SelectedItem is null when nothing is chosen, so no case matches and no condition
                // is added.
                switch (comboBoxComValue)
                {
                    case "是":
                        strWhere.Append(" and t.ISGP = '1'");
                        break;
                    case "否":
                        // "否" also matches rows where ISGP is NULL, so an unset flag counts as no.
                        strWhere.Append(" and (t.ISGP <> '1' OR ISGP IS NULL)");
                        break;
                }
                //是否公务员登记
                string comboBoxComValue2 = (string)comboBoxEdit2.SelectedItem;
                switch (comboBoxComValue2)
                {
                    case "是":
                        strWhere.Append(" and t.ISGWY='1'");
                        break;
                    case "否":
                        strWhere.Append(" and (t.ISGWY<>'1' OR ISGWY IS NULL)");
                        break;
                }
                //根据姓名过滤
                if (!string.IsNullOrEmpty(txtGONGWY_NAME.Text))
                {
                    // Doubling single quotes keeps the text inside the literal. For example,
                    // O'Neil becomes like '%O''Neil%'.
                    strWhere.Append(" and t.xm like '%" + txtGONGWY_NAME.Text.Replace("'", "''") + "%'");
                }
                //根据身份证号过滤
                if (!string.IsNullOrEmpty(txtGONGWY_SFZH.Text))
                {
                    // Exact match rather than like; the editor caps input at 18 characters.
                    strWhere.Append(" and t.SFZH='" + txtGONGWY_SFZH.Text.Replace("'", "''") + "'");
                }
                //根据毕业学校过滤
                if (!string.IsNullOrEmpty(txtGONGWY_byxx.Text))
                {
                    strWhere.Append(" and t.BYXX  like '%" + txtGONGWY_byxx.Text.Replace("'", "''") + "%'");
                }
                // Depends on the label text set in InitData(object), not on the title itself.
                if (labBZLB.Text == "经费形式")
                {
                    if (!string.IsNullOrEmpty(bEGONGWY_BZLB.Text))
                    {
                        // The filter is triggered by non-empty Text, but the value comes from Tag.
                        // Tag is the list that SetCtrlText received and is inserted as is inside
                        // IN (...).
                        strWhere.Append(" and t.BZJFXS in (" + bEGONGWY_BZLB.Tag + ")");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(bEGONGWY_BZLB.Text))
                    {
                        strWhere.Append(" and t.BZLX in (" + bEGONGWY_BZLB.Tag + ")");
                    }
                }
                //根据人员分类过滤
                if (!string.IsNullOrEmpty(bEGONGWY_RYFL.Text))
                {
                    strWhere.Append(" and t.RYFL in (" + bEGONGWY_RYFL.Tag + ")");
                }
                //根据职务级别过滤
                if (!string.IsNullOrEmpty(bEGONGWY_ZSJB.Text))
                {
                    strWhere.Append(" and t.ZWJB in (" + bEGONGWY_ZSJB.Tag + ")");
                }
                //根据性别过滤
                if (!string.IsNullOrEmpty(checkGONGWY_XB.Text))
                {
                    // Tag here was built by checkComboBoxEditValueChanging and is already quoted,
                    // for example '1','2'.
                    strWhere.Append(" and t.XB in (" + checkGONGWY_XB.Tag + ")");
                }
                //根据进入本单位原因过滤
                if (!string.IsNullOrEmpty(bEGONGWY_ZJYY.Text))
                {
                    strWhere.Append(" and t.JRDXHQD in (" + bEGONGWY_ZJYY.Tag + ")");
                }
                //根据民族过滤
                if (!string.IsNullOrEmpty(checkGONGWY_MZ.Text))
                {
                    strWhere.Append(" and t.MZ in (" + checkGONGWY_MZ.Tag + ")");
                }
                //根据学历过滤
                if (!string.IsNullOrEmpty(checkGONGWY_XL.Text))
                {
                    strWhere.Append(" and t.WHCD in (" + checkGONGWY_XL.Tag + ")");
                }
                //根据学位过滤
                if (!string.IsNullOrEmpty(checkGONGWY_XW.Text))
                {
                    strWhere.Append(" and t.XW in (" + checkGONGWY_XW.Tag + ")");
                }

                //根据出生日期过滤
                if (!string.IsNullOrEmpty(dateGONGWY_CSNY1.Text) && string.IsNullOrEmpty(dateGONGWY_CSNY2.Text))
                {
                    strWhere.Append(" and t.CSRQ >= #" + dateGONGWY_CSNY1.Text + "#");
                }
                else if (string.IsNullOrEmpty(dateGONGWY_CSNY1.Text) && !string.IsNullOrEmpty(dateGONGWY_CSNY2.Text))
                {
                    strWhere.Append(" and t.CSRQ <= #" + dateGONGWY_CSNY2.Text + "#");
                }
                else if (!string.IsNullOrEmpty(dateGONGWY_CSNY1.Text) && !string.IsNullOrEmpty(dateGONGWY_CSNY2.Text))
                {
                    strWhere.Append(" and t.CSRQ between  #" + dateGONGWY_CSNY1.Text + "# and # " + dateGONGWY_CSNY2.Text + "#");
                }
                //根据入现职时间过滤
                if (!string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ1.Text) && string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ2.Text))
                {
                    strWhere.Append(" and t.RENXIANZHISJ >= #" + dateGONGWY_RENXIANZHISJ1.Text + "#");
                }
                else if (string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ1.Text) && !string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ2.Text))
                {
                    strWhere.Append(" and t.RENXIANZHISJ <= #" + dateGONGWY_RENXIANZHISJ2.Text + "#");
                }
                else if (!string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ1.Text) && !string.IsNullOrEmpty(dateGONGWY_RENXIANZHISJ2.Text))
                {
                    strWhere.Append(" and t.RENXIANZHISJ between  #" + dateGONGWY_RENXIANZHISJ1.Text + "# and # " + dateGONGWY_RENXIANZHISJ2.Text + "#");
                }

                //根据入编登记时间过滤
                if (!string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ1.Text) && string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ2.Text))
                {
                    strWhere.Append(" and t.RUBIANDJSJ >= #" + dateGONGWY_RUBIANDJSJ1.Text + "#");
                }
                else if (string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ1.Text) && !string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ2.Text))
                {
                    strWhere.Append(" and t.RUBIANDJSJ <= #" + dateGONGWY_RUBIANDJSJ2.Text + "#");
                }
                else if (!string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ1.Text) && !string.IsNullOrEmpty(dateGONGWY_RUBIANDJSJ2.Text))
                {
                    strWhere.Append(" and t.RUBIANDJSJ between  #" + dateGONGWY_RUBIANDJSJ1.Text + "# and # " + dateGONGWY_RUBIANDJSJ2.Text + "#");

                }
                // Every search is limited to STATES='1'. Because each condition starts with " and
                // ", the finished string always begins with " and ".
                strWhere.Append(" and t.STATES='1'");
                // ShowDialog is modal, so this control waits until the results window closes.
                frmQueryZGBMRY frmQUERY_RY = new frmQueryZGBMRY(strWhere.ToString(), labTitle.Text);
                frmQUERY_RY.ShowDialog();
            }
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        private void butRest_Click(object sender, EventArgs e)
        {
            // Tags are cleared together with Text, because butFind_Click reads Tag whenever Text
            // is non-empty. A stale Tag would otherwise reappear in the next search.
            txtGONGWY_NAME.Text = string.Empty;
            txtGONGWY_SFZH.Text = string.Empty;
            txtGONGWY_byxx.Text = string.Empty;
            comboBoxEdit1.Text = string.Empty;
            comboBoxEdit2.Text = string.Empty;         
            bEGONGWY_BZLB.Text = string.Empty;
            bEGONGWY_BZLB.Tag = null;
            bEGONGWY_RYFL.Text = string.Empty;
            bEGONGWY_RYFL.Tag = null;
            bEGONGWY_ZSJB.Text = string.Empty;
            bEGONGWY_ZSJB.Tag = null;
            bEGONGWY_ZJYY.Text = string.Empty;
            bEGONGWY_ZJYY.Tag = null;
            bEGONGWY_ZJYY.Text = string.Empty;
            bEGONGWY_ZJYY.Tag = null;
            
            // Clearing EditValue may or may not raise the changing handler, so the Tag is also
            // reset explicitly.
            checkGONGWY_XB.SetEditValue(null);
            checkGONGWY_XB.Tag = null;
            checkGONGWY_MZ.SetEditValue(null);
            checkGONGWY_MZ.Tag = null;
            checkGONGWY_XW.SetEditValue(null);
            checkGONGWY_XW.Tag = null;
            checkGONGWY_XL.SetEditValue(null);
            checkGONGWY_XL.Tag = null;
            // Empty text on the date editors makes both validation and the date filters skip these
            // ranges.
            dateGONGWY_CSNY1.Text = string.Empty;
            dateGONGWY_CSNY2.Text = string.Empty;
            dateGONGWY_RUBIANDJSJ1.Text = string.Empty;
            dateGONGWY_RUBIANDJSJ2.Text = string.Empty;
            dateGONGWY_RENXIANZHISJ1.Text = string.Empty;
            dateGONGWY_RENXIANZHISJ2.Text = string.Empty;
        }

        private void bEGONGWY_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // All four button edits share this handler, so the designer Name of the sender picks
            // the category. Renaming a control would silently stop its picker from opening.
            string strSendName = ((DevExpress.XtraEditors.ButtonEdit)sender).Name.ToString();
            if (strSendName == "bEGONGWY_BZLB")
            {
                // Uses the same "事业" test as InitData(object), so the picker category matches the
                // label shown.
                if (labTitle.Text.Contains("事业"))
                {
                    // Passes the title, the category key, this control (so the dialog can call
                    // SetCtrlText back) and the current text.
                    frmQueryTree frmQueryTree = new frmQueryTree(this.labTitle.Text, "经费形式", this, ((DevExpress.XtraEditors.ButtonEdit)sender).Text);
                    frmQueryTree.ShowDialog();
                }
                else
                {
                    frmQueryTree frmQueryTree = new frmQueryTree(this.labTitle.Text, "编制类别", this, ((DevExpress.XtraEditors.ButtonEdit)sender).Text);
                    frmQueryTree.ShowDialog();
                }
            }
            else if (strSendName == "bEGONGWY_RYFL")
            {
                frmQueryTree frmQueryTree = new frmQueryTree(this.labTitle.Text, "人员分类", this, ((DevExpress.XtraEditors.ButtonEdit)sender).Text);
                frmQueryTree.ShowDialog();
            }
            else if (strSendName == "bEGONGWY_ZSJB")
            {
                frmQueryTree frmQueryTree = new frmQueryTree(this.labTitle.Text, "领导职务", this, ((DevExpress.XtraEditors.ButtonEdit)sender).Text);
                frmQueryTree.ShowDialog();
            }
            else if (strSendName == "bEGONGWY_ZJYY")
            {
                frmQueryTree frmQueryTree = new frmQueryTree(this.labTitle.Text, "进入本单位形式", this, ((DevExpress.XtraEditors.ButtonEdit)sender).Text);
                frmQueryTree.ShowDialog();
            }
        }

        /// <summary>
        /// 校验输入的日期
        /// </summary>
        private string ValidatedDate()
        {
            // A range is compared only when both ends are filled. Messages accumulate, separated
            // by \r, so several bad ranges are reported at once.
            StringBuilder msgSB = new StringBuilder();
            DateTime d1 = new DateTime();
            DateTime d2 = new DateTime();
            if (dateGONGWY_CSNY1.Text != string.Empty && dateGONGWY_CSNY2.Text != string.Empty)
            {
                // Convert.ToDateTime parses the editor text with the current culture and throws
                // FormatException on text it cannot parse.
                d1 = Convert.ToDateTime(dateGONGWY_CSNY1.Text);
                d2 = Convert.ToDateTime(dateGONGWY_CSNY2.Text);
                // Equal dates pass. Only a start later than the end, for example 2001-05-01
                // against 2001-04-30, adds a message.
                if (d1 > d2)
                {
                    msgSB.Append("出生日期开始日期大于结束日期，请选择正确时间！\r");
                }
            }
            if (dateGONGWY_RENXIANZHISJ1.Text != string.Empty && dateGONGWY_RENXIANZHISJ2.Text != string.Empty)
            {
                d1 = Convert.ToDateTime(dateGONGWY_RENXIANZHISJ1.Text);
                d2 = Convert.ToDateTime(dateGONGWY_RENXIANZHISJ2.Text);
                if (d1 > d2)
                {
                    msgSB.Append("任现职开始日期大于结束日期，请选择正确时间！\r");
                }
            }
            if (dateGONGWY_RUBIANDJSJ1.Text != string.Empty && dateGONGWY_RUBIANDJSJ2.Text != string.Empty)
            {
                d1 = Convert.ToDateTime(dateGONGWY_RUBIANDJSJ1.Text);
                d2 = Convert.ToDateTime(dateGONGWY_RUBIANDJSJ2.Text);
                if (d1 > d2)
                {
                    msgSB.Append("入编登记开始日期大于结束日期，请选择正确时间！\r");
                }
            }

            // Returns an empty string when there is nothing to report, which butFind_Click tests
            // with Length.
            return msgSB.ToString();
        }

        /// <summary>
        /// 设置控件的值
        /// </summary>
        public void SetCtrlText(string ctrlName, string displayText, string valueText)
        {
            // ctrlName must equal one of the category strings that bEGONGWY_ButtonClick passes to
            // frmQueryTree. "编制类别" and "经费形式" both target the same editor, and unknown names are
            // ignored. valueText is later placed inside IN (...), so it must already be a list
            // that can be dropped straight in.
            switch (ctrlName)
            {
                case "编制类别":
                case "经费形式":
                    bEGONGWY_BZLB.Text = displayText;
                    bEGONGWY_BZLB.Tag = valueText;
                    break;
                case "人员分类":
                    bEGONGWY_RYFL.Text = displayText;
                    bEGONGWY_RYFL.Tag = valueText;
                    break;
                case "领导职务":
                    bEGONGWY_ZSJB.Text = displayText;
                    bEGONGWY_ZSJB.Tag = valueText;
                    break;
                case "进入本单位形式":
                    bEGONGWY_ZJYY.Text = displayText;
                    bEGONGWY_ZJYY.Tag = valueText;
                    break;

            }

        }
        private void checkComboBoxEditValueChanging(object sender, ChangingEventArgs e)
        {
            // A checked combo's value is its checked values joined by ", ". For example, "01, 03"
            // becomes '01','03'. A null or empty value clears the Tag, which drops the filter.
            if (e.NewValue != null && e.NewValue.ToString() != string.Empty)
            {
                string strTag = "'" + e.NewValue.ToString().Replace(", ", "','") + "'";
                (sender as CheckedComboBoxEdit).Tag = strTag;
            }
            else
            {
                (sender as CheckedComboBoxEdit).Tag = null;
            }
        }
    }
}
