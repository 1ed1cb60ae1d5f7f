/*
 * Lists card records in a banded grid and filters them. InitData takes the current organization
 * from Global.JgsyTree and loads that organization's rows through BindData. The Find button turns
 * each filled-in filter into an " and …" condition string and rebinds the grid through the same
 * BindData path. The two status combos are filled once, and Clear resets the filters without
 * reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    public partial class ctrlSYHBGL_BZSYKXXCX : ModuleControlBase
    {
        /// <summary>
        /// Copied from Global.JgsyTree in InitData. It supplies the organization code for the
        /// initial filter and the organization name used in both catch blocks' log messages.
        /// </summary>
        private JGSYTree JgsyTree;

        /// <summary>
        /// Set from IsSYDWOrSYDWNS in InitData.
        /// </summary>
        private bool isSydw = false;

        public ctrlSYHBGL_BZSYKXXCX()
        {
            InitializeComponent();
            // Applies the HbglBZSYKXXCX_SY section of the XML config to the grid view, so it has
            // to run after InitializeComponent has created GridView_BZSYKXXCX. The returned object
            // is not stored.
            SetBandedGridView setBandedView = new SetBandedGridView(GridView_BZSYKXXCX, "DataConfig\\HbglGridView.xml", "HbglBZSYKXXCX_SY");
        }

        public override void InitData(object obj)
        {
            try
            {
                // The wait dialog opened here is closed in the finally block, whether or not
                // loading succeeds.
                WaitingScreen.SetWaitDialogDescription("正在加载编制使用卡信息查询信息...");
                JgsyTree = Global.JgsyTree;
                isSydw = JgsyTree.IsSYDWOrSYDWNS;
                // Like every condition built in this file, this one starts with " and ". The
                // initial load limits rows to the current organization code on alias r.
                // btnFind_Click builds its own string and does not add this restriction.
                string strCondition = string.Format(" and r.JGSY_CODE='{0}'", JgsyTree.JGSY_CODE);
                BindData(strCondition);
            }
            catch (Exception ex)
            {
                // The user sees a generic message, while the log records the organization name and
                // the exception text.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】编制使用核准信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // These run in finally, so the combos are filled and the editors unlocked even
                // when the data load threw.
                InitLookUpEditCtrl();
                SetCtrlEnable();
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Clears ReadOnly on every filter editor. The buttons are not touched.
        /// </summary>
        private void SetCtrlEnable()
        {
            txt_JGName.Properties.ReadOnly = false;
            txt_BZSYTZDH.Properties.ReadOnly = false;
            LookUpEdit_YouXiaoZhuangTai.Properties.ReadOnly = false;
            lookUpEdit_ShiYongZhuangTai.Properties.ReadOnly = false;
            txt_BianZhiShiYongKaHao.Properties.ReadOnly = false;
            dateEditStart_Authorize.Properties.ReadOnly = false;
            dateEditEnd_Authorize.Properties.ReadOnly = false;
            dateEditStart_Effective.Properties.ReadOnly = false;
            dateEditEnd_Effective.Properties.ReadOnly = false;
        }

        /// <summary>
        /// 初始化下拉列表控件
        /// </summary>
        private void InitLookUpEditCtrl()
        { 
            string[] sourceAddress = { "请选择", "已使用", "未使用" };
            // The Count check stops repeated InitData calls from appending a second copy of the
            // items. The first item, "请选择", means no filter to btnFind_Click.
            if (lookUpEdit_ShiYongZhuangTai.Properties.Items.Count == 0)
            {
                lookUpEdit_ShiYongZhuangTai.Properties.Items.AddRange(sourceAddress);
            }

            // Filled under the same once-only rule. btnFind_Click maps "有效" to state '1' and any
            // other non-placeholder text to '0'.
            string[] sourceYouXiao = { "请选择", "有效", "无效" };
            if (LookUpEdit_YouXiaoZhuangTai.Properties.Items.Count == 0)
            {
                LookUpEdit_YouXiaoZhuangTai.Properties.Items.AddRange(sourceYouXiao);
            }
        }

        /// <summary>
        /// 绑定编制身份卡核准列表的数据
        /// </summary>
        /// <param name="strConditon"></param>
        public void BindData(string strConditon)
        {
            // Only the first table of the returned DataSet is shown. Any exception here propagates
            // to the caller's catch block.
            BZSYHZService objBZSYHZService = new BZSYHZService();
            DataTable dt = objBZSYHZService.GetBZSYHZ(strConditon).Tables[0];
            // Begin/EndDataUpdate wrap the source swap so the view rebuilds once. ClearSelection
            // stops a row from the previous result from appearing selected.
            this.GridView_BZSYKXXCX.BeginDataUpdate();
            this.gridControl_BZSYKXXCX.DataSource = dt;
            this.GridView_BZSYKXXCX.ClearSelection();//清除当前选中行

            this.GridView_BZSYKXXCX.EndDataUpdate();
            this.GridView_BZSYKXXCX.RefreshData();
        }

        /// <summary>
        /// 单击查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Each non-empty filter appends exactly one " and …" clause. If every filter is empty,
            // an empty string goes to BindData, so no condition is added.
            StringBuilder sbSQLWhere = new StringBuilder();
            try
            {
                #region 按照机构名称查询
                if (!string.IsNullOrEmpty(txt_JGName.Text))
                {
                    // The text is used as a LIKE pattern with no wildcards added, so it matches
                    // exactly unless the user types wildcards. Doubling single quotes keeps the
                    // text inside the literal, for example A'B becomes 'A''B'.
                    sbSQLWhere.Append(" and JGSY_COMMON.JGSY_NAME like'" + txt_JGName.Text.Replace("'", "''") + "'");
                }
                #endregion

                #region 按照编制使用通知单号查询
                if (!string.IsNullOrEmpty(txt_BZSYTZDH.Text))
                {
                    sbSQLWhere.Append(" and RYBZSYK.BZSYHZ_BZ_ID like'" + txt_BZSYTZDH.Text.Replace("'", "''") + "'");
                }

                #endregion

                #region 按照有效状态查询
                // A null value, an empty value (as left by Clear) or "请选择" adds nothing. "有效"
                // gives YX_STATE '1', and every other value, including "无效", gives '0'.
                if (LookUpEdit_YouXiaoZhuangTai.EditValue != null &&
                    !string.IsNullOrEmpty(LookUpEdit_YouXiaoZhuangTai.EditValue.ToString()))
                {
                    if (!LookUpEdit_YouXiaoZhuangTai.EditValue.ToString().Equals("请选择"))
                    {
                        if (LookUpEdit_YouXiaoZhuangTai.EditValue.ToString().Equals("有效"))
                            sbSQLWhere.Append(" and RYBZSYK.YX_STATE ='1'");
                        else
                            sbSQLWhere.Append(" and RYBZSYK.YX_STATE ='0'");
                    }
                }
                #endregion

                #region 按照使用状态查询
                // Follows the same rule as the validity combo: "已使用" gives SY_STATE '1', and any
                // other non-placeholder value gives '0'.
                if (lookUpEdit_ShiYongZhuangTai.EditValue != null &&
                    !string.IsNullOrEmpty(lookUpEdit_ShiYongZhuangTai.EditValue.ToString()))
                {
                    if (!lookUpEdit_ShiYongZhuangTai.EditValue.ToString().Equals("请选择"))
                    {
                        if (lookUpEdit_ShiYongZhuangTai.EditValue.ToString().Equals("已使用"))
                            sbSQLWhere.Append(" and RYBZSYK.SY_STATE ='1'");
                        else
                            sbSQLWhere.Append(" and RYBZSYK.SY_STATE ='0'");
                    }
                }

                #endregion

                #region 按照编制使用卡号查询
                if (!string.IsNullOrEmpty(txt_BianZhiShiYongKaHao.Text))
                {
                    sbSQLWhere.Append(" and RYBZSYK.RYBZSYKH like'" + txt_BianZhiShiYongKaHao.Text.Replace("'", "''") + "'");
                }
                #endregion

                #region 按照核准时间查询

                // The order check runs only when both dates are present. On failure the method
                // returns before BindData, so the grid keeps its previous rows. Text that
                // DateTime.Parse cannot read throws into the catch below.
                if (!dateEditStart_Authorize.Text.Equals("") && !dateEditEnd_Authorize.Text.Equals(""))
                {
                    if (DateTime.Parse(dateEditEnd_Authorize.Text) < DateTime.Parse(dateEditStart_Authorize.Text))
                    {
                        MessageBoxShow.Warning("核准开始日期不能大于结束日期，请输入正确的核准时间！");
                        dateEditStart_Authorize.Focus();
                        return;
                    }
                }

                // Each bound is applied on its own, so a start date alone gives an open-ended
                // range. The times 00:00:00 and 23:59:59 make both end days count in full.
                if (!dateEditStart_Authorize.Text.Equals(""))
                {
                    sbSQLWhere.AppendFormat(" and RYBZSYK.HZ_TIME>=#{0} 00:00:00#", FormatDate(dateEditStart_Authorize.Text));
                }

                if (!dateEditEnd_Authorize.Text.Equals(""))
                {
                    sbSQLWhere.AppendFormat(" and RYBZSYK.HZ_TIME<=#{0} 23:59:59#", FormatDate(dateEditEnd_Authorize.Text));
                }
                #endregion

                #region 按照有效期查询

                // Follows the same rules as the approval dates, but shows an Error box instead of
                // a Warning. Equal start and end dates pass the check.
                if (dateEditStart_Effective.Text.Length > 0 && dateEditEnd_Effective.Text.Length > 0)
                {
                    DateTime dtStart = DateTime.Parse(dateEditStart_Effective.Text);//开始时间
                    DateTime dtEnd = DateTime.Parse(dateEditEnd_Effective.Text);//结束时间
                    if (dtStart > dtEnd)
                    {
                        MessageBoxShow.Error("有效期开始日期不能大于结束日期，请输入正确的有效期！");
                        dateEditStart_Effective.Focus();
                        return;
                    }

                }
                if (!dateEditStart_Effective.Text.Equals(""))
                {
                    sbSQLWhere.AppendFormat(" and RYBZSYK.YX_TIME>=#{0} 00:00:00#", FormatDate(dateEditStart_Effective.Text));
                }

                if (!dateEditEnd_Effective.Text.Equals(""))
                {
                    sbSQLWhere.AppendFormat(" and RYBZSYK.YX_TIME<=#{0} 23:59:59#", FormatDate(dateEditEnd_Effective.Text));
                }
                #endregion

                BindData(sbSQLWhere.ToString());

                btnFind.Focus();
            }
            catch (Exception ex)
            {
                // Uses the same message and log text as InitData.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】编制使用核准信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // Runs on every path, including the early returns after failed validation. This
                // method never disables the button itself.
                btnFind.Enabled = true;
            }
        }

        /// <summary>
        /// 将日期文本转换为查询条件中使用的日期格式
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string FormatDate(string text)
        {
            // The text is parsed with the current culture and written as invariant yyyy-MM-dd.
            // This keeps the date in the condition string the same across locales.
            return DateTime.Parse(text).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only clears the inputs and does not rebind the grid. The combos get an empty string,
            // which btnFind_Click treats the same as "请选择".
            this.txt_JGName.Text = string.Empty;
            this.txt_BZSYTZDH.Text = string.Empty;
            this.LookUpEdit_YouXiaoZhuangTai.EditValue = string.Empty;
            this.lookUpEdit_ShiYongZhuangTai.EditValue = string.Empty;
            this.txt_BianZhiShiYongKaHao.Text = string.Empty;
            this.dateEditStart_Authorize.Text = string.Empty;
            this.dateEditEnd_Authorize.Text = string.Empty;
            this.dateEditStart_Effective.Text = string.Empty;
            this.dateEditEnd_Effective.Text = string.Empty;
        }

        /// <summary>
        /// 自定义序号列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewHZD_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows with RowHandle >= 0 are numbered, and handle 0 shows "1". Rows with
            // negative handles keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 行被选中event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_BZSYKXXCX_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            //对当前点击单元格进行美化
            GridView_BZSYKXXCX.Appearance.FocusedCell.BackColor = Color.Khaki;
            // These settings stay on the view after the click, so every later focused cell uses
            // the same highlight.
            GridView_BZSYKXXCX.Appearance.FocusedCell.Options.UseBackColor = true;
            GridView_BZSYKXXCX.Appearance.FocusedCell.Options.UseForeColor = true;

        }
    }
}
