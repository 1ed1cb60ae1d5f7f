/*
 * Shows the organisation records as an expandable tree and lets the user pick one whose type is
 * one of four accepted kinds, handing its name, code and type back to the ctrlExportRY control
 * that opened the form. On load every record is fetched and bound as a flat list, and the code and
 * parent-code fields build the hierarchy. Hidden columns carry the type and code so the icon and
 * click handlers can read them. A single click stores a qualifying node in the read-only text box
 * and remembers its type, and the OK button hands that back; a double click hands it back at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate
{
    public partial class frmExport_Org_Tree : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Receives the chosen organisation through SetTextJGText; it is set only by the
        /// constructor and used by both closing paths.
        /// </summary>
        ctrlExportRY Export=null;
        /// <summary>
        /// Type of the last qualifying node clicked; it is not cleared by a non-qualifying click,
        /// but the text box is, so OK refuses to send it.
        /// </summary>
        private string selectedType = string.Empty;
        public frmExport_Org_Tree(ctrlExportRY export)
        {
            InitializeComponent();
            Export = export;
        }

        private void frmExport_Org_Tree_Load(object sender, EventArgs e)
        {
            try
            {
                List<JGSY_COMMON> list = new List<JGSY_COMMON>();
                JGSY_COMMONService jgs = new JGSY_COMMONService();
                // Every record comes back in one flat list; the tree builds its hierarchy from the
                // key and parent fields set below.
                list = jgs.GetModelList("");
                if
                   (list == null || list.Count < 1)
                {
                    MessageBoxShow.Warning("没有数据信息");
                    // Disabling the whole form means no node can be picked and OK cannot be
                    // pressed.
                    this.Enabled = false;
                }

                else
                {
                    this.tlJG.BeginUnboundLoad();
                    // Column 0 shows the name, while columns 1 (type) and 2 (code) stay hidden but
                    // remain readable through GetValue and GetDisplayText.
                    this.tlJG.Columns.Add();
                    this.tlJG.Columns.Add();
                    this.tlJG.Columns.Add();
                    this.tlJG.Columns[0].Visible = true;
                    this.tlJG.Columns[1].Visible = false;
                    this.tlJG.Columns[2].Visible = false;

                    this.tlJG.OptionsBehavior.Editable = false;
                    this.tlJG.OptionsView.ShowIndicator = false;
                    this.tlJG.OptionsView.ShowColumns = false;
                    this.tlJG.SelectImageList = imageCollection1;
                    this.tlJG.DataSource = list;
                    // A record whose parent code matches another record's code is shown as that
                    // record's child.
                    this.tlJG.KeyFieldName = "JGSY_CODE";
                    this.tlJG.ParentFieldName = "JGSY_PARENT_CODE";
                    this.tlJG.Columns[0].FieldName = "JGSY_NAME";
                    this.tlJG.Columns[2].FieldName = "JGSY_CODE";
                    this.tlJG.Columns[1].FieldName = "JGSY_TYPE";
                   
                    this.tlJG.Appearance.FocusedCell.BackColor = Color.LightBlue;
                    this.tlJG.Appearance.FocusedCell.Options.UseBackColor = true;
                    this.tlJG.EndUnboundLoad();
                    this.tlJG.ExpandAll();
                }
            }
            catch
            {
                MessageBoxShow.Error("页面加载超时");
            }
        }

        private void tlJG_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            // Picks the node icon from its type code, e.g. "10" gives image 3 and "3" gives image
            // 6; unlisted codes fall back to image 0, as "1" does.
            switch (e.Node.GetValue(tlJG.Columns[1]).ToString())
            {
                case "2":
                case "4":
                case "6":
                case "11":
                    e.NodeImageIndex = 2;
                    break;
                case "1": 
                    e.NodeImageIndex = 0;
                    break;               
                case "3":
                   e.NodeImageIndex = 6;
                    break;
                case "5":
                    e.NodeImageIndex = 1;
                    break;
                case "10":
                    e.NodeImageIndex = 3;
                    break;
                case "7":
                    e.NodeImageIndex = 4;
                    break;
                default:
                    e.NodeImageIndex = 0;
                    break;
            }
        }

        private void tlJG_Click(object sender, EventArgs e)
        {
            string typeJG = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[1]);
            // Only these four organisation types can be selected; clicking any other node empties
            // the selection.
            if (typeJG == Constant.JGLX_ZGBM || typeJG == Constant.JGLX_SYDW || typeJG == Constant.JGLX_XSJG ||  typeJG == Constant.JGLX_JXZH)
            {
                textSelect.Text = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[0]);
                // The Tag holds the organisation code, so the caller gets the display name and the
                // key separately.
                textSelect.Tag = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[2]);
                selectedType = typeJG;
            }
            else
            {
                textSelect.Text = string.Empty;
                textSelect.Tag = string.Empty;
            }
        }

        private void tlJG_DoubleClick(object sender, EventArgs e)
        {
            string typeJG = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[1]);
            if (typeJG == Constant.JGLX_ZGBM || typeJG == Constant.JGLX_SYDW || typeJG == Constant.JGLX_XSJG || typeJG == Constant.JGLX_JXZH)
            {
                textSelect.Text = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[0]);
                textSelect.Tag = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[2]);
                string jglxName = tlJG.FocusedNode.GetDisplayText(tlJG.Columns[1]);


                // Unlike a single click, this sends the type straight from the node and leaves
                // selectedType unchanged, since the form closes right away.
                Export.SetTextJGText(textSelect.Text, textSelect.Tag, jglxName);
                this.Close();
            }
            else
            {
                textSelect.Text = string.Empty;
                textSelect.Tag = string.Empty;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // An empty text box means no qualifying node was clicked last, because non-qualifying
            // clicks clear it.
            if (textSelect.Text == string.Empty)
            {
                MessageBoxShow.Info("请选择机构");
            }
            else
            {
                // The type is the one stored together with the selection, not the focused node's.
                Export.SetTextJGText(textSelect.Text, textSelect.Tag, selectedType);
                this.Close();
            }
        }

  
    }
}
