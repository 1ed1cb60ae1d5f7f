/*
 * Declares the controls and the working state of a DevExpress XtraForm, and overrides its
 * disposal. Each control is a private field of a DevExpress type: text, date, lookup, memo, check,
 * combo and picture editors, plus labels, buttons, group and panel containers. Beside the
 * controls, the form keeps two model instances, edit flags, an image byte buffer and a tree
 * instance as fields, so every method of the class shares one copy of each. Disposal releases the
 * components container only on an explicit dispose, then hands over to the base form.
 */
#region Using Directives

using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

#endregion

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 功能:添加或编辑公务员信息
    /// </summary>
    public partial class frmGONGWY_ZGBM : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These two BackstageView items are the only field types taken from the DevExpress ribbon
        /// namespace that is imported above.
        /// </summary>
        private BackstageViewButtonItem backstageViewButtonItem1;
        private BackstageViewTabItem backstageViewTabItem1;
        /// <summary>
        /// A scrollable container, so content larger than its visible area can still be reached by
        /// scrolling.
        /// </summary>
        private XtraScrollableControl xtraScrollableControl1;
        private GroupControl groupControl3;
        private LabelControl labelControl11;
        /// <summary>
        /// MemoEdit holds multi-line text, unlike the single-line TextEdit fields declared here.
        /// </summary>
        private MemoEdit txt_BZ;
        private LabelControl labelControl43;
        /// <summary>
        /// groupControl2 is the one control field declared public, so code outside this class can
        /// reach it. Every other control field in this list is private.
        /// </summary>
        public GroupControl groupControl2;
        private GroupControl groupControl1;
        private LabelControl labelControl35;
        private LabelControl labelControl46;
        private LabelControl labelControl44;
        private LabelControl labelControl1;
        private LabelControl labelControl34;
        private SimpleButton btnDeletePic;
        private SimpleButton btnBrowsePic;
        private LabelControl labelControl26;
        /// <summary>
        /// DateEdit fields such as this one hold a date value rather than free text, so they need
        /// no text parsing when read.
        /// </summary>
        private DateEdit txt_CJGZSJ;
        private LabelControl labelControl10;
        private LabelControl labelControl21;
        private LabelControl labelControl40;
        private DateEdit txt_CSNY;
        private LabelControl labelControl18;
        private TextEdit txt_JIGUAN;
        private TextEdit txt_FORMER;
        /// <summary>
        /// LookUpEdit fields pick a value from a bound data source instead of taking typed text.
        /// </summary>
        private LookUpEdit txt_MZ;
        /// <summary>
        /// PictureEdit shows an image inside the form.
        /// </summary>
        private PictureEdit picEditGWYPictrue;
        private TextEdit txt_SFZH;
        private LabelControl labelControl8;
        private LookUpEdit txt_ZHZMM;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private LookUpEdit txt_XB;
        private LookUpEdit txt_XW;
        private LookUpEdit txt_XL;
        private LabelControl labelControl12;
        private LabelControl labelControl27;
        private TextEdit txt_xuexiao;
        private LabelControl labelControl28;
        private DateEdit txt_BYSJ;
        private LabelControl labelControl29;
        private TextEdit txt_Name;
        private DateEdit txt_RDSJ;
        private SimpleButton btnSelect_ZSJB2;
        private SimpleButton btnSelect_ZWCC;
        private SimpleButton btnSelect_RYFL;
        private SimpleButton btnSelect_BZLB;
        private LabelControl labelControl95;
        private LabelControl labelControl93;
        private LabelControl labelControl90;
        private CheckEdit chk_IsGWY;
        private CheckEdit chk_IsGP;
        private LabelControl labelControl88;
        private LabelControl labelControl87;
        private LabelControl labelControl86;
        private DateEdit txt_JRSJ;
        private LabelControl labelControl83;
        private DateEdit txt_RuBianDJSJ;
        private TextEdit txt_RYFL;
        private TextEdit txt_BZLB;
        private DateEdit txt_RenXianZhiSJ;
        private LookUpEdit txt_SZJG;
        private LabelControl labelControl81;
        private LabelControl labelControl74;
        private LabelControl labelControl73;
        private LabelControl labelControl69;
        private LabelControl labelControl68;
        private LabelControl labelControl54;
        private LabelControl labelControl41;
        private LabelControl labelControl37;
        private TextEdit txt_zsjb;
        private TextEdit txt_ZJLY;
        private TextEdit txt_zsjb2;
        private PanelControl panelControl1;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        private LabelControl labelControl25;
        private TextEdit txtZFJGRYFL;
        private LabelControl lbl_zfjgryfl;
        private SimpleButton btnZZRYFL;
        private LookUpEdit lookUpGZLY;
        private LabelControl labelControl9;
        private TextEdit txt_zhuanye;
        private LabelControl labelControl4;
        private SimpleButton btnSelect_JRBDWXS;
        private LabelControl labelControl13;
        private TextEdit txt_JRBDWXS;
        private LabelControl labelControl7;
        private TextEdit txt_LDZWMC;
        private TextEdit txt_ZC;
        private LabelControl labelControl16;
        private SimpleButton btnSelect_RYZT;
        private LabelControl labelControl15;
        private TextEdit txt_RYZT;
        private LabelControl label_BZJFXS;
        private LabelControl lbl_GWLB;
        private LabelControl labelControl3;
        /// <summary>
        /// Despite the txt prefix, this field and the next are CheckEdit controls that hold a
        /// checked state, not text.
        /// </summary>
        private CheckEdit txtISDLJZBZ;
        private CheckEdit txtISDLXZBZ;
        private LabelControl labelControl14;
        private LabelControl labelControl19;
        /// <summary>
        /// ComboBoxEdit keeps its choices in its own item list, not in a bound data source as the
        /// LookUpEdit fields do.
        /// </summary>
        private ComboBoxEdit txt_HBDDH;
        private ComboBoxEdit txt_TZDH;
        private LabelControl labelControl20;
        private LabelControl lldcc;
        private SimpleButton btnSelectZC;
        private LabelControl labelControl6;
        private SimpleButton btnSelect_xzzflfldzw;
        private SimpleButton btnSelect_ZYJSLFlDZW;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private TextEdit txt_zyjslfldzw;
        private TextEdit txt_xzzflfldzw;
        private LabelControl lbl_bzjfxs;
        private SimpleButton btn_bzjfxs;
        private TextEdit txt_bzjfxs;
        private LabelControl lbl_bzlx;

        /// <summary>
        /// 人员基本情况实例
        /// </summary>
        private T_RY_JBXX t_ry_jbxx = new T_RY_JBXX();

        /// <summary>
        /// 人员基本情况多审合实例
        /// </summary>
        private T_RY_JBXX_DSH t_ry_jbxx_dsh = new T_RY_JBXX_DSH();

        /// <summary>
        /// 是否为编辑，默认为“false”
        /// </summary>
        private bool IsEdit = false;

        /// <summary>
        /// 是否为直接隶属的下属单位
        /// </summary>
        private bool isSYDW = false;

        /// <summary>
        /// 图片字节数组
        /// </summary>
        private byte[] imgBytes = null;

        /// <summary>
        /// 单位树实例
        /// </summary>
        private JGSYTree jgsyTree = new JGSYTree();

        /// <summary>
        /// 是否多审合是否编辑标志
        /// </summary>
        private bool IsDShEdit = false;

        /// <summary>
        /// Releases the components container only when disposing is true, which means the call came
        /// from Dispose() and not from a finalizer. Managed objects must not be touched on the
        /// finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check keeps Dispose from throwing when the container was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This call sits outside the if block, so the base form is always disposed, even when
            // disposing is false or the container is null.
            base.Dispose(disposing);
        }
    }
}
