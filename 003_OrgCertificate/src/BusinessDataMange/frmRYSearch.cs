/*
 * Collects person-search criteria from the form's inputs and turns them into a filter fragment
 * made of " and ..." clauses over columns of an alias t, stored in Contion before the form closes.
 * The caller reads Contion after the dialog closes; closing through the close button leaves it as
 * an empty string. Each "选择" button carries a comma-separated Tag that decides which dictionary
 * picker dialog is opened and with which arguments. The Load handler fills the sex and
 * organisation lookups from the unit held in Global.JgsyTree.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using OrgCertificate.DataManage;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.BusinessDataMange
{
    public partial class frmRYSearch : XtraForm
    {
        /// <summary>
        ///  查询条件
        /// </summary>
        public string Contion = "";

        /// <summary>
        /// Taken from Global.JgsyTree in the constructor; its type and code feed the Load query and
        /// every picker dialog.
        /// </summary>
        JGSYTree jgsyTree;
        //是否是事业单位
        public bool isSYDW;
        //是否是自主人员查询
        bool isZZRY;
        /// <summary>
        /// iszzry decides the states value appended in btnConfirm_Click: '1' when true, '2' when
        /// false.
        /// </summary>
        public frmRYSearch(bool iszzry)
        {
            InitializeComponent();
            jgsyTree = Global.JgsyTree;
            isSYDW = jgsyTree.IsSYDWOrSYDWNS;
            this.isZZRY = iszzry;
            // The same label reads "经费编制形式" for Constant.JGLX_SYDW units and "编制类别" for all
            // others.
            if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW) labelControl4.Text = "经费编制形式";
            else labelControl4.Text = "编制类别";
            
        }

        // <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重置所有查询控件的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // btnConfirm_Click tests each text box's Text, so blanking the Text is enough to drop
            // that condition; the two lookups are set to 0 rather than null.
            txtName.Text = "";
            lookup_xb.EditValue = 0;
            CSRQbegin.Text = "";
            CSRQEnd.Text = "";
            szjg.EditValue = 0;
            txt_BZLB.Text = "";
            txt_RYFL.Text = "";
            ryzt.Text = "";
            zwcc.Text = "";
            fldzw.Text = "";
            txtSfzh.Text = "";
        }

        /// <summary>
        ///  定位到已选查询条件
        /// </summary>
        /// <returns></returns>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Every clause begins with " and " so the caller can append the whole string to an
            // existing WHERE. Typed values have single quotes doubled, e.g. a name O'Li yields "
            // and t.xm like '%O''Li%'".
            StringBuilder selectString = new StringBuilder();
            if (!string.IsNullOrEmpty(txtSfzh.Text))
            {
                selectString.Append(" and t.SFZH like '%" + this.txtSfzh.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(txtName.Text))
            {
                selectString.Append(" and t.xm like '%" + this.txtName.Text.Replace("'", "''") + "%'");
            }
            // "请选择" is treated as no selection, the same as empty text.
            if (!string.IsNullOrEmpty(lookup_xb.Text) && lookup_xb.Text != "请选择")
            {
                selectString.Append(" and t.XB = '" + this.lookup_xb.EditValue + "'");
            }
            // Only a start date gives a strict >, only an end date a strict <, and both give
            // between. For example, a start of 1980-01-01 alone appends " and t.CSRQ >
            // #1980-01-01#".
            if (!string.IsNullOrEmpty(CSRQbegin.Text)&& string.IsNullOrEmpty(CSRQEnd.Text))
            {
                selectString.Append(" and t.CSRQ > #" + FormatDate(this.CSRQbegin) + "#");
            }  
            else if (string.IsNullOrEmpty(CSRQbegin.Text) && !string.IsNullOrEmpty(CSRQEnd.Text))
            {    
                selectString.Append(" and t.CSRQ < #" + FormatDate(this.CSRQEnd) + "#");
            }
            else if (!string.IsNullOrEmpty(CSRQbegin.Text) && !string.IsNullOrEmpty(CSRQEnd.Text))
            {
                selectString.Append(" and t.CSRQ between  #" + FormatDate(this.CSRQbegin) + "# and # " + FormatDate(this.CSRQEnd) + "#");
            }
            if (!string.IsNullOrEmpty(szjg.Text) && this.szjg.Text != "请选择")
            {
                selectString.Append(" and t.SZJG = '" + this.szjg.EditValue + "'");
            }
            if (!string.IsNullOrEmpty(txt_BZLB.Text))
            {
                // The code compared here is the text box's Tag, not its displayed text.
                selectString.Append(" and t.BZLX ='" + QuoteValue(this.txt_BZLB.Tag) + "'");
            }
            if (!string.IsNullOrEmpty(txt_RYFL.Text))
            {
                selectString.Append(" and t.RYFL = '" + QuoteValue(this.txt_RYFL.Tag) + "'");
            }
            if (!string.IsNullOrEmpty(ryzt.Text))
                selectString.Append(" and t.ZBZT='" + QuoteValue(ryzt.Tag) + "'");
            if (!string.IsNullOrEmpty(zwcc.Text))
                selectString.Append(" and t.ZWJB='" + QuoteValue(zwcc.Tag) + "'");
            if (!string.IsNullOrEmpty(fldzw.Text))
                selectString.Append(" and t.zwjb2='" + QuoteValue(fldzw.Tag) + "'");
            if (!string.IsNullOrEmpty(szjg.Text)&&this.szjg.Text!="请选择")
                selectString.Append(" and t.SZJG='" + this.szjg.EditValue + "'");
            // This clause is appended on every confirm, so Contion is never empty after
            // btnConfirm_Click.
            if (isZZRY)
            {
                selectString.Append(" and t.states='1'");
            }
            else
            {
                selectString.Append(" and t.states='2'");
            }

            this.Contion = selectString.ToString();
           

            this.Close();

        }

        /// <summary>
        /// The invariant culture keeps the yyyy-MM-dd digits and separators the same whatever the
        /// machine's locale.
        /// </summary>
        private static string FormatDate(DateEdit edit)
        {
            return edit.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Convert.ToString turns a null Tag into an empty string, so the comparison becomes ''.
        /// </summary>
        private static string QuoteValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 格式化窗口控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRYSearch_Load(object sender, EventArgs e)
        {
            // Shows CODE_CHIN_NAME and stores CODE_VALUE, which btnConfirm_Click writes into the
            // XB clause.
            LookUpEditAndComboBoxBinding.BindList(this.lookup_xb, Global.listXB, "CODE_CHIN_NAME", "CODE_VALUE");
            JGSY_COMMONService jgsySer = new JGSY_COMMONService();
            DataTable dt = jgsySer.GetJGSYAndNXSJG(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, "").Tables[0];
            // The organisation lookup is bound only when the query returns rows; otherwise it
            // stays empty.
            if (dt.Rows.Count > 0)
            {
                LookUpEditAndComboBoxBinding.BindDataTable(szjg, dt, "JGSY_NAME", "JGSY_CODE");
            }
        }

        private void btnSelectBZLX_Click(object sender, EventArgs e)
        {
            // Tag holds four comma-separated parts: group, dictionary, title and target control.
            // For example, "1,dt20,编制类别,txt_BZLB" takes the txt_BZLB branch. A Tag with fewer than
            // four parts throws here.
            string[] TagArr = ((SimpleButton)sender).Tag.ToString().Split(',');
            if (TagArr[3] == "zwcc" || TagArr[3] == "txt_JRBDWXS" || TagArr[3]=="fldzw")
            {
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1], TagArr[2], TagArr[3]
                    , Constant.SYRY_DICTTREE_LIB);
                f.ShowDialog(this); 
            }
            else if (TagArr[3] == "txt_BZLB")
            {
                // For units where isSYDW is true, the dictionary and title switch to dt31 and
                // "经费编制形式".
                if (isSYDW)
                {
                    TagArr[1] = "dt31";
                    TagArr[2] = "经费编制形式";
                }
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1], TagArr[2], TagArr[3]
                   , Constant.SYRY_DICTTREE_LIB);
                f.ShowDialog(this);
            }
            else if (TagArr[3] == "ryzt")//人员状态
            {
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1], TagArr[2], TagArr[3]
                   , Constant.SYRY_DICTCODE_LIB);
                f.ShowDialog(this);
            }
            else if (TagArr[3] == "txtZFJGRYFL")
            {
                if (isSYDW)
                {
                    TagArr[1] = "dt30";
                }
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1].Trim(), TagArr[2], TagArr[3]
                   , Constant.SYRY_DICTTREE_LIB);
                f.ShowDialog(this);
            }
            else if (TagArr[3] == "txt_RYFL")//人员分类
            {
                // The dictionary code gets a trailing "%", so "dt80" is passed as "dt80%",
                // together with the RYFL library.
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1] + "%", TagArr[2], TagArr[3]
                   , Constant.RYFL_DICTCODE_LIB);
                f.ShowDialog(this);
            }
            else
            {
                // Any unmatched target uses the "%"-suffixed code with Constant.SYRY_BZZSMAPPING.
                frmBZZSMappingDict f = new frmBZZSMappingDict(jgsyTree.JGSY_TYPE, TagArr[0], TagArr[1] + "%", TagArr[2], TagArr[3]
                    , Constant.SYRY_BZZSMAPPING);
                f.ShowDialog(this);
            }
           
        }
    }
}
