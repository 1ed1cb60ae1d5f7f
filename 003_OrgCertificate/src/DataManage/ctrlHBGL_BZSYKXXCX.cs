/*
 * Loads card records for the organisation in Global.JgsyTree and shows them in a banded grid.
 * InitData loads that organisation's records, then fills the two status combos and unlocks the
 * filter editors. btnFind_Click turns the filter editors into a chain of " and ..." SQL clauses,
 * and BindData fetches a DataTable through BZSYHZService and binds it to the grid. JgsyTree is set
 * only in InitData, and both catch blocks read it for their log text. btnClear_Click resets the
 * editors to the empty values that btnFind_Click treats as "no filter"; the filter panel itself
 * starts hidden (Visible = false) in the layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class ctrlHBGL_BZSYKXXCX : ModuleControlBase
    {
        public ctrlHBGL_BZSYKXXCX()
        {
            InitializeComponent();

            //绑定页面直接列表
            SetBandedGridView bandEdit = new SetBandedGridView(GridView_BZSYKXXCX, "DataConfig\\HbglGridView.xml", "HbglBZSYKXXCX");
           
        }

        bool isSydw = false;
        JGSYTree JgsyTree;//机构实有对象
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="obj"></param>
        public override void InitData(object obj)
        {
            try
            {

                // A wait dialog is shown for the load and is closed in the finally block, so it
                // also closes when loading throws.
                WaitingScreen.SetWaitDialogDescription("正在加载编制使用卡信息查询信息...");
                JgsyTree = Mimeza.OrgCertificate.BLL.Global.JgsyTree;
                isSydw = JgsyTree.IsSYDWOrSYDWNS;


                //加载编制使用卡信息
                string strCondition = string.Format(" and r.JGSY_CODE='{0}' order by r.SY_STATE desc,r.bz_type", JgsyTree.JGSY_CODE);
                BindData(strCondition);
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】编制使用核准信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // These calls run in finally, so the combos are filled and the editors unlocked
                // even when the load failed.
                InitLookUpEditCtrl();
                SetCtrlEnable();
                //关闭等待窗口
                WaitingScreen.CloseWaitDialog();
            }
        }
        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        private void SetCtrlEnable()
        {
            //机构名称
            txt_JGName.Properties.ReadOnly = false;
            //编制使用通知单号
            txt_BZSYTZDH.Properties.ReadOnly = false;
            //编制状态
            LookUpEdit_YouXiaoZhuangTai.Properties.ReadOnly = false;
            //编制使用状态
            lookUpEdit_ShiYongZhuangTai.Properties.ReadOnly = false;
            //编制使用卡号
            txt_BianZhiShiYongKaHao.Properties.ReadOnly = false;
            //核准起始时间
            dateEditStart_Authorize.Properties.ReadOnly = false;
            //核准结束时间
            dateEditEnd_Authorize.Properties.ReadOnly = false;
            //有效开始时间
            dateEditStart_Effective.Properties.ReadOnly = false;
            //有效结束时间
            dateEditEnd_Effective.Properties.ReadOnly = false;
        }
        /// <summary>
        ///初始化LookUpEditCtrl
        /// </summary>
        private void InitLookUpEditCtrl()
        {
            // Index 0 is a placeholder. btnFind_Click compares EditValue with this literal text,
            // so the strings here and there must stay identical.
            string[] LookUpEdit_YouXiaoZhuangTai_ARR = new string[] { "请选择", "有效", "无效" };
            // The Count guard keeps the items from being added again when InitData runs more than
            // once on the same control.
            if (LookUpEdit_YouXiaoZhuangTai.Properties.Items.Count == 0)
            {
                LookUpEdit_YouXiaoZhuangTai.Properties.Items.AddRange(LookUpEdit_YouXiaoZhuangTai_ARR);
            }

            string[] lookUpEdit_ShiYongZhuangTai_ARR = new string[] { "请选择", "已使用", "未使用" };
            if (lookUpEdit_ShiYongZhuangTai.Properties.Items.Count == 0)
            {
                lookUpEdit_ShiYongZhuangTai.Properties.Items.AddRange(lookUpEdit_ShiYongZhuangTai_ARR);
            }


        }
        /// <summary>
        /// 绑定编制使用卡信息
        /// </summary>
        /// <param name="strConditon">查询条件</param>
        public void BindData(string strConditon)
        {
            BZSYHZService bzsyhz = new BZSYHZService();
            // Only the first table of the returned DataSet is bound.
            DataTable dtData = bzsyhz.GetBZSYHZ(strConditon).Tables[0];

            //绑定编制核准列表
            GridView_BZSYKXXCX.BeginDataUpdate();
            // Rebinding between BeginDataUpdate and EndDataUpdate lets the view apply the new
            // source in a single pass. ClearSelection drops any selection left over from the
            // previous result.
            gridControl_BZSYKXXCX.DataSource = dtData;
            GridView_BZSYKXXCX.ClearSelection();
            GridView_BZSYKXXCX.EndDataUpdate();
            GridView_BZSYKXXCX.RefreshData();
        }

        #region 按钮事件
        #region 查询事件
        /// <summary>
        /// 查询信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            StringBuilder sbuiWhere = new StringBuilder();
            try
            {
                //机构名称
                if (!string.IsNullOrEmpty(txt_JGName.Text))
                {
                    // Each single quote is doubled so the text fits inside the quoted SQL literal.
                    // No % is added, so LIKE matches the whole value unless the user types
                    // wildcards. Unlike the InitData condition, this search adds no
                    // organisation-code clause and no ORDER BY.
                    sbuiWhere.Append(" and JGSY_COMMON.JGSY_NAME like'" + txt_JGName.Text.Replace("'", "''") + "'");
                }
                //编制通知单号
                if (!string.IsNullOrEmpty(txt_BZSYTZDH.Text))
                {
                    sbuiWhere.Append(" and RYBZSYK.BZSYHZ_BZ_ID like'" + txt_BZSYTZDH.Text.Replace("'", "''") + "'");
                }

                //编制状态
                if (LookUpEdit_YouXiaoZhuangTai.EditValue != null && !string.IsNullOrEmpty(LookUpEdit_YouXiaoZhuangTai.EditValue.ToString()))
                {
                    if (!LookUpEdit_YouXiaoZhuangTai.EditValue.ToString().Equals("请选择"))
                    {
                        if (LookUpEdit_YouXiaoZhuangTai.EditValue.ToString().Equals("有效"))
                            sbuiWhere.Append(" and RYBZSYK.YX_STATE ='1'");
                        else
                            sbuiWhere.Append(" and RYBZSYK.YX_STATE ='0'");
                    }
                }

                //使用状态状态
                if (lookUpEdit_ShiYongZhuangTai.EditValue != null && !string.IsNullOrEmpty(lookUpEdit_ShiYongZhuangTai.EditValue.ToString()))
                {
                    if (!lookUpEdit_ShiYongZhuangTai.EditValue.ToString().Equals("请选择"))
                    {
                        // Same mapping as the validity combo: "已使用" gives SY_STATE '1', and the
                        // other real item gives '0'.
                        if (lookUpEdit_ShiYongZhuangTai.EditValue.ToString().Equals("已使用"))
                            sbuiWhere.Append(" and RYBZSYK.SY_STATE ='1'");
                        else
                            sbuiWhere.Append(" and RYBZSYK.SY_STATE ='0'");
                    }
                }
                //编制使用卡号
                if (!string.IsNullOrEmpty(txt_BianZhiShiYongKaHao.Text))
                {
                    sbuiWhere.Append(" and RYBZSYK.RYBZSYKH like'" + txt_BianZhiShiYongKaHao.Text.Replace("'", "''") + "'");
                }


                //核准开始时间
                if (!dateEditStart_Authorize.Text.Equals("") && !dateEditEnd_Authorize.Text.Equals(""))
                {
                    DateTime dateStart = DateTime.Parse(dateEditStart_Authorize.Text);
                    DateTime dateEnd = DateTime.Parse(dateEditEnd_Authorize.Text);
                    if (dateEnd < dateStart)
                    {
                        MessageBoxShow.Warning("核准开始日期不能大于结束日期，请输入正确的核准时间！");
                        dateEditStart_Authorize.Focus();
                        return;
                    }
                }

                //核准开始时间
                if (!dateEditStart_Authorize.Text.Equals(""))
                {
                    // Each bound is written as a #-delimited date literal. The start bound gets
                    // 00:00:00 and the end bound gets 23:59:59, so every record on the chosen end
                    // day is still included. Either bound may be used alone.
                    sbuiWhere.AppendFormat(" and RYBZSYK.HZ_TIME>=#{0} 00:00:00#", FormatDateLiteral(dateEditStart_Authorize.Text));
                }

                //核准结束时间
                if (!dateEditEnd_Authorize.Text.Equals(""))
                {
                    sbuiWhere.AppendFormat(" and RYBZSYK.HZ_TIME<=#{0} 23:59:59#", FormatDateLiteral(dateEditEnd_Authorize.Text));
                }


                //有效开始时间
                if (dateEditStart_Effective.Text.Length > 0 && dateEditEnd_Effective.Text.Length > 0)
                {
                    DateTime dStartTime = DateTime.Parse(dateEditStart_Effective.Text);
                    DateTime dEndTime = DateTime.Parse(dateEditEnd_Effective.Text);
                    if (dStartTime > dEndTime)
                    {
                        // This range error uses an error box, while the approval-date range above
                        // uses a warning box. Both focus the start editor and stop the search.
                        MessageBoxShow.Error("有效期开始日期不能大于结束日期，请输入正确的有效期！");
                        dateEditStart_Effective.Focus();
                        return;
                    }
                }

                //有效开始时间
                if (!dateEditStart_Effective.Text.Equals(""))
                {
                    sbuiWhere.AppendFormat(" and RYBZSYK.YX_TIME>=#{0} 00:00:00#", FormatDateLiteral(dateEditStart_Effective.Text));
                }

                //有效结束时间
                if (!dateEditEnd_Effective.Text.Equals(""))
                {
                    sbuiWhere.AppendFormat(" and RYBZSYK.YX_TIME<=#{0} 23:59:59#", FormatDateLiteral(dateEditEnd_Effective.Text));
                }

                // The finished string is either empty or one or more " and ..." clauses, the same
                // form InitData passes to BindData.
                BindData(sbuiWhere.ToString());

                //设置焦点
                btnFind.Focus();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】编制使用核准信息失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // Re-enabling the button runs on every exit path, including the early returns
                // after a failed date check.
                btnFind.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 将日期文本转换为查询条件中使用的日期格式
        /// </summary>
        private static string FormatDateLiteral(string dateText)
        {
            // The text is parsed with the current culture, then written as yyyy-MM-dd with the
            // invariant culture. That keeps the literal's digits and separators the same whatever
            // the machine's regional settings are.
            return DateTime.Parse(dateText).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #region 查询条件清空
        /// <summary>
        /// 清空按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            //机构名称
            txt_JGName.Text = string.Empty;
            //编制使用通知单号
            txt_BZSYTZDH.Text = string.Empty;
            //编制状态
            LookUpEdit_YouXiaoZhuangTai.EditValue = "";
            //编制使用状态
            lookUpEdit_ShiYongZhuangTai.EditValue = "";
            //编制使用卡号
            txt_BianZhiShiYongKaHao.Text = string.Empty;
            //核准开始时间
            dateEditStart_Authorize.Text = string.Empty;
            //核准结束时间
            dateEditEnd_Authorize.Text = string.Empty;
            //有效开始时间
            dateEditStart_Effective.Text = string.Empty;
            //有效结束时间
            dateEditEnd_Effective.Text = string.Empty;
        }
        #endregion


        /// <summary>
        /// 列表的行号显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewHZD_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // RowHandle counts from zero, so handle 0 is shown as "1". Negative handles are not
            // data rows and keep their default indicator text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        /// <summary>
        /// 在数据表中设置焦点单元格的高亮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_BZSYKXXCX_RowClick(object sender, RowClickEventArgs e)
        {
            // These settings are reapplied on every row click. UseBackColor must be true, or the
            // Khaki BackColor set on the focused-cell appearance is not used.
            GridView_BZSYKXXCX.Appearance.FocusedCell.BackColor = Color.Khaki; //设置背景色
            GridView_BZSYKXXCX.Appearance.FocusedCell.Options.UseBackColor = true;
            GridView_BZSYKXXCX.Appearance.FocusedCell.Options.UseForeColor = true;

        }
    }
}
