/*
 * Shows one pending ledger record read-only in a fixed dialog. On Load, the organization type in
 * JgsyTree selects one of three services and model types. Their differently named fields are
 * copied into the same controls. The approval date and topic word are collected in each branch,
 * then formatted once after the branch. The close button only closes the form.
 */
using System;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：frmDSHTZ_Info
    /// 描述：待审核台账信息（只读查看，往期记录或不可编辑的业务单使用）
    /// </summary>
    public partial class frmDSHTZ_Info : XtraForm
    {
        /// <summary>
        /// Record key passed to whichever service the organization type selects.
        /// </summary>
        private string bd_ID;
        /// <summary>
        /// Supplies JGSY_TYPE for choosing the branch and JGSY_NAME for the error log. The Load
        /// handler reads it without a null check.
        /// </summary>
        private JGSYTree JgsyTree;

        public frmDSHTZ_Info(string bdId, JGSYTree jgsyTree)
        {
            InitializeComponent();
            bd_ID = bdId;
            JgsyTree = jgsyTree;
            // Data loads once, when the form first loads, not in the constructor.
            this.Load += new EventHandler(frmDSHTZ_Info_Load);
        }

        private void frmDSHTZ_Info_Load(object sender, EventArgs e)
        {
            try
            {
                string topicWords;
                DateTime? shijian;
                // JGLX_SYDW reads SY_BD_DSH and JGLX_JXZH reads JDXZ_BD_DSH. Every other type
                // reads LOCAL_BD_DSH.
                if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                {
                    SY_BD_DSH model = new SY_BD_DSHService().GetModelByBdId(bd_ID);
                    memo_TZMC.Text = model.MC;
                    txt_PZWH.Text = model.JGBZWH;
                    shijian = model.SHIJIAN;
                    topicWords = model.TOPICWORDS;
                    // A missing count displays "0". A value such as 3 displays "3".
                    txtTZ_PZNSJGS.Text = !model.NSJGS.HasValue ? "0" : model.NSJGS.ToString();
                    txt_PZQTGZJGS.Text = !model.QTGZJGS.HasValue ? "0" : model.QTGZJGS.ToString();
                    memo_BDZY.Text = model.ZHAIYAO;
                    memo_BZ.Text = model.BEIZHU;
                }
                else if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                {
                    JDXZ_BD_DSH model = new JDXZ_BD_DSHService().GetModelByBdId(bd_ID);
                    memo_TZMC.Text = model.MC;
                    txt_PZWH.Text = model.PZWH;
                    shijian = model.SHIJIAN;
                    topicWords = model.L_TOPICWORDS;
                    // In this model and in LOCAL_BD_DSH, the internal-unit count comes from
                    // L_A_OG2 rather than NSJGS.
                    txtTZ_PZNSJGS.Text = !model.L_A_OG2.HasValue ? "0" : model.L_A_OG2.ToString();
                    txt_PZQTGZJGS.Text = !model.QTGZJGS.HasValue ? "0" : model.QTGZJGS.ToString();
                    memo_BDZY.Text = model.ZHAIYAO;
                    memo_BZ.Text = model.BEIZHU;
                }
                else
                {
                    LOCAL_BD_DSH model = new LOCAL_BD_DSHService().GetModelbyBdId(bd_ID);
                    memo_TZMC.Text = model.MC;
                    txt_PZWH.Text = model.PZWH;
                    shijian = model.SHIJIAN;
                    topicWords = model.L_TOPICWORDS;
                    txtTZ_PZNSJGS.Text = !model.L_A_OG2.HasValue ? "0" : model.L_A_OG2.ToString();
                    txt_PZQTGZJGS.Text = !model.QTGZJGS.HasValue ? "0" : model.QTGZJGS.ToString();
                    memo_BDZY.Text = model.ZHAIYAO;
                    memo_BZ.Text = model.BEIZHU;
                }
                // The short date format follows the current culture. A null date leaves the field
                // empty.
                txt_SHIJIAN.Text = shijian.HasValue ? shijian.Value.ToShortDateString() : "";
                // Topic words are translated with dictionary type "60". Empty text skips the
                // lookup, and an unmatched code is shown as is.
                DICT_CODE_LIB ztc = string.IsNullOrEmpty(topicWords) ? null : Global.GetDictByTypeAndValue("60", topicWords);
                txt_ZTC.Text = ztc == null ? topicWords : ztc.CODE_CHIN_NAME;
            }
            catch (Exception ex)
            {
                // Any exception from the services or from field access stops filling the fields,
                // shows a generic message, and logs it with the organization name.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(String.Format("查看【{0}】待审核台账失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

