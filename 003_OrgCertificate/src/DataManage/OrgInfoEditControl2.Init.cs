/*
 * Sets up an edit control. InitData takes a DSHParameter, copies its tree node and flags onto the
 * control, then sets the layout group, the name panel, the read-only state and the save and cancel
 * buttons before calling BindData. The Load handler fills the lookup editors from typed
 * dictionaries and picks the source for txt_JGBM by the tree node's JGSY_SYSTEM_CODE. Both
 * constructors register that handler, so the lookups are bound when Load fires, using whatever
 * JgsyTree holds at that moment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraLayout.Utils;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl2 : ModuleControlBase
    {
        private System.ComponentModel.IContainer components = null;
        BUSINESSService businessService = new BUSINESSService();
        /// <summary>
        /// Defaults to true and is overwritten by InitData from the parameter's IsInZTQK.
        /// </summary>
        public bool IsInZTQK = true;
        /// <summary>
        /// Stays empty until InitData copies the parameter's ID into it.
        /// </summary>
        private string BNS_ID = "";
        private string olddsh_id = "";
        public OrgInfoEditControl2()
        {
            InitializeComponent();
            this.Load += new EventHandler(ctrlZTQK_ZGBM_Load);
        }

        /// <summary>
        /// 重载初始化数据
        /// </summary>
        /// <param name="obj">参数</param>
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载主管部门信息...");
                // A direct cast, so a non-DSHParameter argument throws InvalidCastException. A
                // null argument fails on the next line with NullReferenceException. Both are
                // caught below, shown as an error message and logged.
                DSHParameter dshPara = (DSHParameter)obj;
                this.JgsyTree = dshPara.JGSYTREE;
                this.IsInZTQK = dshPara.IsInZTQK;
                this.IsDshInfo = dshPara.IsDSH;
                this.IsDshEdit = dshPara.IsDSHEdit;
                this.IsCalEdit = dshPara.IsEdit;
                BNS_ID = dshPara.ID;
                // When IsDshInfo is true, IsCalEdit chooses between an editable and a read-only
                // form. Otherwise only the name panel is hidden, and the read-only state and
                // buttons keep their earlier settings.
                if (IsDshInfo)
                {
                    this.layoutGroupBZQK.Visibility = LayoutVisibility.Never;
                    if (!IsCalEdit)
                    {
                        this.panelName.Visible = false;
                        SetCtrlReadOnly(true);
                        this.btnSave.Visible = false;
                        this.btnCancle.Visible = false;
                    }
                    else
                    {
                        this.panelName.Visible = true;
                        SetCtrlReadOnly(false);
                        this.btnSave.Visible = true;
                        this.btnCancle.Visible = true;
                    }
                }
                else
                {
                    this.panelName.Visible = false;
                }
                // Runs after the visibility and read-only setup and still inside the try block, so
                // its failures reach the same handler.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常".ToString());
                // The log names the tree node, or uses an empty name when JgsyTree is null.
                LogAccess.LogAppException(string.Format("初始化【{0}】总体情况失败!原因是:{1}", this.JgsyTree == null ? "" : this.JgsyTree.JGSY_NAME, ex.Message));
            }
            finally
            {
                // Closes the wait dialog on both success and failure.
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Sets JgsyTree and IsDshInfo directly instead of through InitData. When IsDshInfo is
        /// true, the controls become read-only and save and cancel are shown, and IsCalEdit is not
        /// consulted.
        /// </summary>
        public OrgInfoEditControl2(JGSYTree jgsyTree, bool isDSH)
        {
            this.JgsyTree = jgsyTree;
            this.IsDshInfo = isDSH;
            InitializeComponent();
            this.Load += new EventHandler(ctrlZTQK_ZGBM_Load);
            if (IsDshInfo)
            {
                this.layoutGroupBZQK.Visibility = LayoutVisibility.Never;
                this.SetCtrlReadOnly(true);
                this.btnSave.Visible = true;
                this.btnCancle.Visible = true;
            }
        }

        void ctrlZTQK_ZGBM_Load(object sender, EventArgs e)
        {
            // Binds fixed lookups by dictionary type code regardless of JgsyTree.
            LookUpEditAndComboBoxBinding.BindLookUp(this.txt_XTLB, Global.GetDictByType("40"));
            LookUpEditAndComboBoxBinding.BindLookUp(this.orgLevel, Global.GetDictByType("z4"));
            LookUpEditAndComboBoxBinding.BindLookUp(this.orgNature, Global.GetDictByType("z1"));
            LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGLB, Global.GetDictByType("z5"));
            // With no tree node, txt_JGBM gets Global.listJGBM without clearing its columns. For
            // codes "01" to "08", the columns are cleared and a per-code dictionary is bound; for
            // example, "03" binds Constant.ZFJGBM. Any other code leaves txt_JGBM unbound by this
            // handler.
            if (JgsyTree != null)
            {
                if (JgsyTree.JGSY_SYSTEM_CODE == "01")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.DWJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "02")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.RDJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "03")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.ZFJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "04")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.ZXJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "05")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.MZDPJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "06")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.SHTTJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "07")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.FYJGBM));
                }
                else if (JgsyTree.JGSY_SYSTEM_CODE == "08")
                {
                    this.txt_JGBM.Properties.Columns.Clear();
                    LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.GetDictByType(Constant.JCYJGBM));
                }
            }
            else
            {
                LookUpEditAndComboBoxBinding.BindLookUp(this.txt_JGBM, Global.listJGBM);
            }
        }
    }
}
