/*
 * Records the reduction details for one person and saves them. The constructor takes a display
 * name and a GONGWY record; the Load handler then fills the destination dropdown from a code
 * dictionary. On confirm, veryfyCtrl checks that a date and a destination are present. The handler
 * then copies the editor values into the record, marks it as reduced and sends it to
 * GONGWYService.Update. Each outcome is written to the operation log and shown to the user.
 */
using System;
using DevExpress.XtraEditors;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using System.Data;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class frmRY_JSRY_CheckReduce : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by the record passed to the constructor, and btnConfirm_Click writes the
        /// reduction fields into it before saving.
        /// </summary>
        GONGWY gongwyModel = new GONGWY();
        public frmRY_JSRY_CheckReduce(string name, GONGWY gongwy)
        {
            InitializeComponent();
            txtName.Text = name;
            gongwyModel = gongwy;
            // Hooked here rather than in the designer, so the destination list is filled when the
            // form is first shown.
            this.Load += new EventHandler(frmRY_JSRY_CheckReduce_Load);
        }

        private void frmRY_JSRY_CheckReduce_Load(object sender, EventArgs e)
        {
            // The lookup's Tag, set in the designer, is the dictionary category key passed to the
            // code library query.
            DataTable dt = SysCommon.GetDictCodeLib(txtGONGWY_HJQX.Tag.ToString());
            // The dropdown shows CODE_CHIN_NAME and keeps CODE_VALUE as its EditValue.
            LookUpEditAndComboBoxBinding.BindDataTable(txtGONGWY_HJQX, dt, "CODE_CHIN_NAME", "CODE_VALUE");
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (veryfyCtrl())
                {
                    GONGWYService td = new GONGWYService();
                    // veryfyCtrl has already rejected a null or unparseable date, so DateTime
                    // holds the chosen day.
                    gongwyModel.GONGWY_HJSJ = txtGONGWY_HJSJ.DateTime;
                    // Saves the displayed dictionary name (Text), not the bound CODE_VALUE.
                    gongwyModel.GONGWY_HJQX = txtGONGWY_HJQX.Text;
                    gongwyModel.GONGWY_HJWH = Convert.ToString(txtGONGWY_HJWH.EditValue);
                    // txt_BZ is hidden in the designer, so the user cannot type a remark here.
                    gongwyModel.GONGWY_HJBZ = txt_BZ.Text;
                    gongwyModel.GONGWY_ISHJ = 1;
                    // Nullable arithmetic: an edition of 3 becomes 4, and null stays null.
                    gongwyModel.EDITION = gongwyModel.EDITION == null ? null : gongwyModel.EDITION + 1;
                    // Only a successful update closes the form, so after a failure the user can
                    // correct the values and confirm again.
                    if (td.Update(gongwyModel))
                    {
                        string content = LogOperate.PropmptMessage(true, Constant.HandleType.核减, Constant.Sender.人员);
                        LogOperate.AddOperateLog(content);
                        MessageBoxShow.InActualInfo(true, Constant.HandleType.核减, Constant.Sender.人员);
                        this.Close();
                    }
                    else
                    {
                        string content = LogOperate.PropmptMessage(false, Constant.HandleType.核减, Constant.Sender.人员);
                        LogOperate.AddOperateLog(content);
                        MessageBoxShow.InActualInfo(false, Constant.HandleType.核减, Constant.Sender.人员);
                    }
                }
            }
            catch 
            {
                // Any exception thrown while building or saving the record is reported the same
                // way as a failed update, and the form stays open.
                string content = LogOperate.PropmptMessage(false, Constant.HandleType.核减, Constant.Sender.人员);
                LogOperate.AddOperateLog(content);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.核减, Constant.Sender.人员);
            }
        }
        private bool veryfyCtrl()
        {
            Control control = null;
            StringBuilder sb = new StringBuilder();
            DateTime ss;
            // An empty date gives a null EditValue and is caught by the first test. Any value that
            // DateTime.TryParse cannot read is caught by the second.
            if (txtGONGWY_HJSJ.EditValue == null || !DateTime.TryParse(txtGONGWY_HJSJ.EditValue.ToString(), out ss))
            {
                sb.Append("【减少人员时间】" + '\r');
                if (control == null)
                {
                    control = txtGONGWY_HJSJ;
                }
            }
            // An empty string or "-1" is treated as no selection, the same as null.
            if (txtGONGWY_HJQX.EditValue == null || txtGONGWY_HJQX.EditValue.ToString() == "" || txtGONGWY_HJQX.EditValue.ToString() == "-1")
            {
                sb.Append("【减少人员去向】" + '\r');
                if (control == null)
                {
                    control = txtGONGWY_HJQX;
                }
            }
            // If both fields are missing, the message lists both and focus goes to the date
            // editor, because it was checked first.
            if (control != null)
            {
                control.Focus();
                XtraMessageBox.Show(sb.ToString() + "\r不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
