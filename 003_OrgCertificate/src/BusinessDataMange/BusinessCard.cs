/*
 * Shows one business record read-only: its header fields, a grid of its track entries in
 * arrival-time order, and a nested detail control when a YWSB record exists for it. InitData
 * resolves the record id from a DSHParameter, falling back to a lookup by the organization code,
 * and then calls BindData. BindData reads the record, its tracks and the YWSB existence check
 * through services, and all of them use the shared bns_id field. ShowYWSBDetail is called on every
 * bind, including when no record is found, so a detail control from an earlier load never lingers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：BusinessCard
    /// 描述：业务单（只读）：业务单基本信息、业务轨迹，有上级反馈时附受理办理情况
    /// </summary>
    public partial class BusinessCard : ModuleControlBase
    {
        /// <summary>
        /// Id of the displayed record. InitData sets it before BindData and ShowYWSBDetail read it.
        /// It stays an empty string when none is given or found.
        /// </summary>
        private string bns_id = "";
        /// <summary>
        /// The detail control currently hosted in groupControlYWSB, or null. Only ShowYWSBDetail
        /// creates, replaces or disposes it.
        /// </summary>
        private ctrlYWSBDetail ywsbDetail = null;

        public BusinessCard()
        {
            InitializeComponent();
        }

        public override void InitData(object obj)
        {
            try
            {
                // A null obj makes the cast yield null and p.ID throw, while a wrong type fails
                // the cast; the catch below handles both.
                DSHParameter p = (DSHParameter)obj;
                // The ?? "" keeps bns_id non-null, so the empty test below and the Replace in
                // BindData never see null.
                bns_id = p.ID ?? "";
                // 与业务数据列表相同：未指定业务单时取机构正在采集的业务单
                if (bns_id == "" && p.JGSYTREE != null)
                    bns_id = new BUSINESSService().QueryBnsId(p.JGSYTREE.JGSY_CODE);
                BindData();
            }
            catch (Exception ex)
            {
                // Any failure in lookup or binding lands here with a generic message, and fields
                // may be left partly filled.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException("加载业务单失败!原因是:" + ex.Message);
            }
        }

        private void BindData()
        {
            BUSINESS model = new BUSINESSService().GetModel(bns_id);
            // No record: every text field, the grid and the detail panel are reset, so nothing
            // from a previous load stays visible.
            if (model == null)
            {
                ClearText();
                lblNoData.Visible = true;
                gridControlTrack.DataSource = null;
                ShowYWSBDetail(false);
                return;
            }
            lblNoData.Visible = false;
            txtBNS_ID.Text = model.BNS_ID;
            txtJGSY_CODE.Text = model.JGSY_CODE;
            txtJGSY_NAME.Text = model.JGSY_NAME;
            // The organization type code is translated through dictionary type "34". The bus type
            // below uses "hb02". With no entry, the raw code is shown.
            DICT_CODE_LIB jgsyType = Global.GetDictByTypeAndValue("34", model.JGSY_TYPE);
            txtJGSY_TYPE.Text = jgsyType == null ? model.JGSY_TYPE : jgsyType.CODE_CHIN_NAME;
            DICT_CODE_LIB bnsType = Global.GetDictByTypeAndValue("hb02", model.BNS_TYPE);
            txtBNS_TYPE.Text = bnsType == null ? model.BNS_TYPE : bnsType.CODE_CHIN_NAME;
            txtBNS_STATE.Text = GetStateName(model.BNS_STATE);
            txtDEP_NAME.Text = model.DEP_NAME;
            txtUSERNAME.Text = model.USERNAME;
            // A null time shows as empty text. Other times show in 24-hour format with seconds.
            txtBNS_STARTTIME.Text = model.BNS_STARTTIME == null ? "" : model.BNS_STARTTIME.Value.ToString("yyyy-MM-dd HH:mm:ss");
            txtBNS_ENDTIME.Text = model.BNS_ENDTIME == null ? "" : model.BNS_ENDTIME.Value.ToString("yyyy-MM-dd HH:mm:ss");

            // 业务轨迹
            List<BUSINESS_TRACK> tracks = new BUSINESS_TRACKService().GetModelList(" BUSINESSID='" + bns_id.Replace("'", "''") + "' order by BNST_ARRIVETIME");
            // Each anonymous property name becomes a grid column caption. Changing a name changes
            // the visible header.
            gridControlTrack.DataSource = tracks.ConvertAll(o => new
            {
                状态 = GetStateName(o.BNS_STATE),
                操作人 = o.USERNAME,
                到达时间 = o.BNST_ARRIVETIME == null ? "" : o.BNST_ARRIVETIME.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                处理时间 = o.BNST_OPERTIME == null ? "" : o.BNST_OPERTIME.Value.ToString("yyyy-MM-dd HH:mm:ss"),
                审核部门 = o.CHECK_DEP,
                意见 = o.BNST_OPINION
            });

            // 上级的受理、办理反馈
            ShowYWSBDetail(new YWSBService().Exists(bns_id));
        }

        /// <summary>
        /// The old control is removed and disposed first, so repeated binds do not stack controls.
        /// A new one is built for the current bns_id only when show is true.
        /// </summary>
        private void ShowYWSBDetail(bool show)
        {
            if (ywsbDetail != null)
            {
                groupControlYWSB.Controls.Remove(ywsbDetail);
                ywsbDetail.Dispose();
                ywsbDetail = null;
            }
            groupControlYWSB.Visible = show;
            if (show)
            {
                ywsbDetail = new ctrlYWSBDetail(bns_id);
                ywsbDetail.Dock = DockStyle.Fill;
                groupControlYWSB.Controls.Add(ywsbDetail);
            }
        }

        /// <summary>
        /// Covers the ten header fields only. The grid and the detail panel are reset by the
        /// caller.
        /// </summary>
        private void ClearText()
        {
            foreach (DevExpress.XtraEditors.TextEdit txt in new DevExpress.XtraEditors.TextEdit[] { txtBNS_ID, txtJGSY_CODE, txtJGSY_NAME, txtJGSY_TYPE, txtBNS_TYPE, txtBNS_STATE, txtDEP_NAME, txtUSERNAME, txtBNS_STARTTIME, txtBNS_ENDTIME })
            {
                txt.Text = "";
            }
        }

        /// <summary>
        /// 业务单状态名称（与业务数据列表一致）
        /// </summary>
        private static string GetStateName(string state)
        {
            // Only "1" to "5" have their own names. Any other value, including null or empty,
            // falls to the default label.
            switch (state)
            {
                case "1": return "采集中";
                case "2": return "待受理";
                case "3": return "待授权";
                case "4": return "待办理";
                case "5": return "已办结";
                default: return "撤单";
            }
        }
    }
}
