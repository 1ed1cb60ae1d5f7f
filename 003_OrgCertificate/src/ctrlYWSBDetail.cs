/*
 * Shows one declaration record and its processing flow in read-only fields. The constructor stores
 * the record id and hooks Load. On load, the handler fetches the record through YWSBService to
 * fill the basic fields, then queries the flow rows for the same id and fills the acceptance and
 * handling fields from the first row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
namespace OrgCertificate
{
    public partial class ctrlYWSBDetail : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set once in the constructor and read only by the Load handler.
        /// </summary>
        private string ywsbID = string.Empty;

        public ctrlYWSBDetail(string ywsbId)
        {
            InitializeComponent();

            ywsbID = ywsbId;
            // Loading waits for the Load event, so the database is not queried during
            // construction.
            this.Load += new EventHandler(ctrlYWSBDetail_Load);
        }

        void ctrlYWSBDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The raw id is shown first and is replaced by the record's JGSY_CODE once
                // GetModel returns.
                txtJGSY_CODE.Text = ywsbID;
                YWSBService ywsbService = new YWSBService();
                YWSB ywsb = ywsbService.GetModel(ywsbID);

                //基本信息

                txtJGSY_CODE.Text = ywsb.JGSY_CODE;
                txtJGSY_DEPNO.Text = ywsb.DEP_CODE;
                txtJGSY_NAME.Text = ywsb.JGSY_NAME;
                DICT_CODE_LIBService dictService = new DICT_CODE_LIBService();
                txtJGSY_TYPE.Text = Global.GetDictByTypeAndValue("34", ywsb.JGSY_TYPE).CODE_CHIN_NAME;
                txtSB_Date.Text = ywsb.YWSB_SB_TIME.Value.ToShortDateString();

                YWSB_FLOWService yffService = new YWSB_FLOWService();
                // Single quotes in the id are doubled so it stays inside the quoted literal, e.g.
                // O'B becomes O''B; a null id becomes an empty string.
                List<YWSB_FLOW> lyf = yffService.GetModelList(" and ywsb_id='" + (ywsbID ?? string.Empty).Replace("'", "''") + "' ");
                // With no flow rows, the acceptance and handling fields stay blank; with several
                // rows, only the first is shown.
                if (lyf.Count > 0)
                {
                    // The state is stored as a numeric string and shown as the matching enum
                    // member's name, or blank if no member has that value.
                    txtSL_State.Text = Enum.GetName(typeof(Mimeza.OrgCertificate.BLL.Constant.SLState), int.Parse(lyf[0].YWSB_SL_STATE));
                    txtSL_Date.Text = lyf[0].YWSB_SL_TIME == null ? "" : lyf[0].YWSB_SL_TIME.Value.ToShortDateString();
                    txtSL_User.Text = lyf[0].YWSB_SL_MAN;
                    txtSL_Message.Text = lyf[0].YWSB_SL_MESSAGE;
                    txtBL_State.Text = Enum.GetName(typeof(Mimeza.OrgCertificate.BLL.Constant.BLState), int.Parse(lyf[0].YWSB_BL_STATE));
                    txtBL_Date.Text = lyf[0].YWSB_BL_TIME == null ? "" : lyf[0].YWSB_BL_TIME.Value.ToShortDateString();
                    txtBL_User.Text = lyf[0].YWSB_BL_MAN;
                    txtBL_Message.Text = lyf[0].YWSB_BL_MESSAGE;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
