/*
 * Gathers person-search criteria and turns them into a where-clause fragment stored in Contion,
 * then closes the dialog. The constructor reads the current node from Global.JgsyTree. Loading
 * fills the sex, reduction-reason and institution drop-downs for that node. The "选择" buttons share
 * one handler that opens a dictionary picker set up from the button's Tag. Confirm reads each
 * filled field, doubles its single quotes and appends one " and t.X ..." condition per field.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Mimeza.OrgCertificate.BLL;
using System.Data;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraGrid.Columns;


namespace OrgCertificate.BusinessDataMange
{
	public partial class frmAllRYSearch : DevExpress.XtraEditors.XtraForm
	{
        JGSYTree jgsyTree;
		/// <summary>
		/// Public so the institution type can be read outside the form; it decides which dictionary
		/// the category picker opens.
		/// </summary>
		public bool isSYDW;
       

		public frmAllRYSearch()
        {
			InitializeComponent();
            // The tree node is captured once here, so changes to Global.JgsyTree after
            // construction do not reach this form.
            jgsyTree = Global.JgsyTree;
			isSYDW = jgsyTree.IsSYDWOrSYDWNS;
			if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
				labelControl4.Text = "经费编制形式";
			else
				labelControl4.Text = "编制类别" ;
		}

        /// <summary>
        /// The dialog's only output. It stays empty when the form is closed with the close button,
        /// and also when Confirm is pressed with every field blank.
        /// </summary>
        public string Contion = "";
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtName.Text = "";
            // The lookups are reset to the value 0 rather than null; Confirm skips a lookup only
            // when its display text is empty or "请选择".
            this.lookup_xb.EditValue = 0;
            this.CSRQbegin.Text = "";
            this.CSRQEnd.Text = "";
            this.szjg.EditValue = 0;
            this.txt_BZLB.Text = "";
            this.txt_RYFL.Text = "";

            this.ryzt.Text = "";
            this.zwcc.Text = "";
            this.fldzw.Text = "";

            this.txtSfzh.Text = "";
            this.jsyyBegin.Text = "";
            this.jsyyEnd.Text = "";

        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Every fragment starts with " and ", so the result is meant to follow an existing
            // condition rather than stand alone as a where clause.
            StringBuilder whereStr = new StringBuilder();

            if (!string.IsNullOrEmpty(this.txtSfzh.Text))
            {
                whereStr.Append(" and t.SFZH like '%" + this.txtSfzh.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(this.txtName.Text))
            {
                whereStr.Append(" and t.xm like '%" + this.txtName.Text.Replace("'", "''") + "%'");
            }
            if (!string.IsNullOrEmpty(this.lookup_xb.Text) && this.lookup_xb.Text != "请选择")
            {
                whereStr.Append(" and t.XB = '" + QuoteText(this.lookup_xb.EditValue) + "'");
            }

            if (!string.IsNullOrEmpty(this.lookUp_jsyy.Text) && this.lookUp_jsyy.Text != "请选择")
            {
                whereStr.Append(" and t.JSYY= '" + QuoteText(this.lookUp_jsyy.EditValue) + "'");
            }

            // Only one of the three range forms is used. Start only gives a strict ">
            // #1980-05-01#". End only gives "<". Both filled give "between #start# and #end#".
            // Neither filled adds nothing.
            if (!string.IsNullOrEmpty(this.CSRQbegin.Text) && string.IsNullOrEmpty(this.CSRQEnd.Text))
            {

                whereStr.Append(" and t.CSRQ > #" + DateText(this.CSRQbegin) + "#");
            }
            else if (string.IsNullOrEmpty(this.CSRQbegin.Text) && !string.IsNullOrEmpty(this.CSRQEnd.Text))
            {
                whereStr.Append(" and t.CSRQ < #" + DateText(this.CSRQEnd) + "#");
            }
            else if (!string.IsNullOrEmpty(this.CSRQbegin.Text) && !string.IsNullOrEmpty(this.CSRQEnd.Text))
            {
                whereStr.Append(" and t.CSRQ between  #"
                    + DateText(this.CSRQbegin) + "# and # " + DateText(this.CSRQEnd) + "#");
            }

            if (!string.IsNullOrEmpty(this.jsyyBegin.Text) && string.IsNullOrEmpty(this.jsyyEnd.Text))
            {

                whereStr.Append(" and t.JSSJ > #" + DateText(this.jsyyBegin) + "#");
            }
            else if (string.IsNullOrEmpty(this.jsyyBegin.Text) && !string.IsNullOrEmpty(this.jsyyEnd.Text))
            {
                whereStr.Append(" and t.JSSJ < #" + DateText(this.jsyyEnd) + "#");
            }
            else if (!string.IsNullOrEmpty(this.jsyyBegin.Text) && !string.IsNullOrEmpty(this.jsyyEnd.Text))
            {
                whereStr.Append(" and t.JSSJ between  #"
                    + DateText(this.jsyyBegin) + "# and # " + DateText(this.jsyyEnd) + "#");
            }

            if (!string.IsNullOrEmpty(this.szjg.Text) && this.szjg.Text != "请选择")
            {
                whereStr.Append(" and t.SZJG = '" + QuoteText(this.szjg.EditValue) + "'");
            }

            // For the fields filled through the picker, the value compared is the text box's Tag,
            // not its shown Text. A null Tag becomes an empty string through Convert.ToString.
            if (!string.IsNullOrEmpty(this.txt_BZLB.Text))
            {
                whereStr.Append(" and t.BZLX ='" + QuoteText(this.txt_BZLB.Tag) + "'");
            }
            if (!string.IsNullOrEmpty(this.txt_RYFL.Text))
            {
                whereStr.Append(" and t.RYFL = '" + QuoteText(this.txt_RYFL.Tag) + "'");
            }


            if (!string.IsNullOrEmpty(this.ryzt.Text))
                whereStr.Append(" and t.ZBZT='" + QuoteText(ryzt.Tag) + "'");

            if (!string.IsNullOrEmpty(this.zwcc.Text))
                whereStr.Append(" and t.ZWJB='" + QuoteText(zwcc.Tag) + "'");

            if (!string.IsNullOrEmpty(this.fldzw.Text))
                whereStr.Append(" and t.zwjb2='" + QuoteText(fldzw.Tag) + "'");

            if (!string.IsNullOrEmpty(this.szjg.Text) && this.szjg.Text != "请选择")
                whereStr.Append(" and t.SZJG='" + QuoteText(szjg.EditValue) + "'");

            Contion = whereStr.ToString();
            this.Close();
        }

        /// <summary>
        /// The invariant culture keeps the yyyy-MM-dd output independent of the machine's regional
        /// settings; the value comes from DateEdit.DateTime, not the typed text.
        /// </summary>
        private static string DateText(DevExpress.XtraEditors.DateEdit edit)
        {
            return edit.DateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Convert.ToString turns null into "". Each single quote is doubled, so a'b becomes a''b
        /// and cannot close the quoted literal early.
        /// </summary>
        private static string QuoteText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmRYSearch_Load(object sender, EventArgs e)
        {


            LookUpEditAndComboBoxBinding.BindList(this.lookup_xb, Global.listXB, "CODE_CHIN_NAME", "CODE_VALUE");
            LookUpEditAndComboBoxBinding.BindList(this.lookUp_jsyy, Global.listJSYY, "CODE_CHIN_NAME", "CODE_VALUE");



            JGSY_COMMONService jgsyServer = new JGSY_COMMONService();
            // The third argument is passed as an empty string. The institution list is bound only
            // when the query returns at least one row; otherwise szjg keeps no data source.
            DataTable dt = jgsyServer.GetJGSYAndNXSJG(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, "").Tables[0];
            if (dt.Rows.Count > 0)
            {
                LookUpEditAndComboBoxBinding.BindDataTable(this.szjg, dt, "JGSY_NAME", "JGSY_CODE");
            }
        }

        private void btnSelectBZLX_Click(object sender, EventArgs e)
        {

          
            // The Tag is split on commas into four fields: a number, a dictionary code, a caption
            // and the name of the target text box. For example, "3,dt71,职务层次,zwcc" gives tagStr[3]
            // = "zwcc". A Tag with fewer than three commas throws here.
            string[] tagStr = ((DevExpress.XtraEditors.SimpleButton)sender).Tag.ToString().Split(',');
            if (tagStr[3] == "zwcc" || tagStr[3] == "txt_JRBDWXS" || tagStr[3] == "fldzw")
            {
                // The zwcc and fldzw buttons land here and open the tree dictionary with the code
                // exactly as written in the Tag.
                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1], tagStr[2], tagStr[3], Constant.SYRY_DICTTREE_LIB);
                frmBZZSMappingDict1.ShowDialog(this);
            }
            else if (tagStr[3] == "txt_BZLB")
            {

                // For an institution of the SYDW kind, the category picker switches from dt20 to
                // dt31 with a matching caption. Only the local array changes, so the button's Tag
                // is unchanged and each click decides afresh.
                if (isSYDW)
                {
                    tagStr[1] = "dt31";
                    tagStr[2] = "经费编制形式";
                }


                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1], tagStr[2], tagStr[3], Constant.SYRY_DICTTREE_LIB);
                frmBZZSMappingDict1.ShowDialog(this);
            }
            else if (tagStr[3] == "ryzt")
            {
                // The ryzt branch is the only one that opens the code dictionary library instead
                // of the tree library.
                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1], tagStr[2], tagStr[3], Constant.SYRY_DICTCODE_LIB);
                frmBZZSMappingDict1.ShowDialog(this);
            }
            else if (tagStr[3] == "txtZFJGRYFL")
            {
                if (isSYDW)
                {
                    tagStr[1] = "dt30";
                }


                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1].Trim(), tagStr[2], tagStr[3], Constant.SYRY_DICTTREE_LIB);
                frmBZZSMappingDict1.ShowDialog(this);


            }
            else if (tagStr[3] == "txt_RYFL")
            {

                // The dictionary code is passed with a trailing '%', for example "dt80%".
                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1] + '%', tagStr[2], tagStr[3], Constant.RYFL_DICTCODE_LIB);

                frmBZZSMappingDict1.ShowDialog(this);

            }
            else
            {
                // Any other target gets a trailing "%" on its dictionary code and uses the mapping
                // library.
                OrgCertificate.DataManage.frmBZZSMappingDict frmBZZSMappingDict1 = new OrgCertificate.DataManage.frmBZZSMappingDict(jgsyTree.JGSY_TYPE, tagStr[0], tagStr[1] + "%", tagStr[2], tagStr[3], Constant.SYRY_BZZSMAPPING);
                frmBZZSMappingDict1.ShowDialog(this);
            }

            

           
        }


    }
}
