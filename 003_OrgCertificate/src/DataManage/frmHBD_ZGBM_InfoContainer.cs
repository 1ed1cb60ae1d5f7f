/*
 * Shows one unit's 核准单 records, either pending or approved as the constructor flag picks, as a
 * column of ctrlHBD_ZGBM_Info controls inside panelInfo. The constructor stores the unit name and
 * flag and hooks Load. The Load handler looks up the unit's code by name, queries the matching
 * service with a quote-escaped filter, then numbers each record from 1 and adds its control.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 类名：frmHBD_ZGBM_InfoContainer
    /// 描述：机构的核准单明细（每条一个ctrlHBD_ZGBM_Info）
    /// </summary>
    public partial class frmHBD_ZGBM_InfoContainer : XtraForm
    {
        private string jgName;
        private bool isDsh;

        /// <param name="jgname">机构名称</param>
        /// <param name="isdsh">true 显示待审核核准单，false 显示已核准的</param>
        public frmHBD_ZGBM_InfoContainer(string jgname, bool isdsh)
        {
            InitializeComponent();
            jgName = jgname;
            isDsh = isdsh;
            this.Text = jgName + " 核准单明细";
            // Hooked here so the query runs only when the form is first shown, after jgName and
            // isDsh are set.
            this.Load += new EventHandler(frmHBD_ZGBM_InfoContainer_Load);
        }

        private void frmHBD_ZGBM_InfoContainer_Load(object sender, EventArgs e)
        {
            try
            {
                JGSY_COMMON jgsy = new JGSY_COMMONService().GetModelByJGSY_NAME(jgName, "");
                // Doubling quotes keeps a code such as O'K inside the SQL literal as O''K; a null
                // code becomes an empty literal.
                string where = string.Format(" and JGSY_CODE='{0}' ", (jgsy.JGSY_CODE ?? string.Empty).Replace("'", "''"));
                // The casts give both branches of the conditional a common type, since the two
                // services return different list types.
                IList list = isDsh ? (IList)new ZBD_DSHService().GetModelList(where) : (IList)new ZBDService().GetModelList(where);
                lblNoData.Visible = list.Count == 0;
                // 控件停靠在顶部，后加的在上，所以倒序加入以保持顺序
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    ctrlHBD_ZGBM_Info info = new ctrlHBD_ZGBM_Info(list[i]);
                    // The number is i + 1, so the first record is labelled 1 even though its
                    // control is added last.
                    info.Controls["labID"].Text = (i + 1).ToString();
                    panelInfo.Controls.Add(info);
                }
            }
            catch (Exception ex)
            {
                // Any failure shows a generic message and logs the unit name; controls already
                // added stay on the panel.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(String.Format("加载【{0}】核准单明细失败!原因是:{1}", jgName, ex.Message));
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
