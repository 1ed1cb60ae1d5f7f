/*
 * Fills a landscape certificate report's labels with one organization's details, looked up by its
 * code. The constructor builds the layout, then calls ProcessDataSource. That method loads the
 * tree record and the contact record, and sets the address, code, name and system type. It then
 * overwrites the property, grade, second name, department and code from a type-specific record,
 * chosen by the tree record's type.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    public partial class rptJXZHCertificate_JBQK : DevExpress.XtraReports.UI.XtraReport
    {
        JGSYTreeService jgsyTreeService = new JGSYTreeService();

        LOCALService zgbmBll = new LOCALService();
        LOCAL model = new LOCAL();

        LO_NEXTService lo_nextService = new LO_NEXTService();
        LO_NEXT lo_next = new LO_NEXT();

        JDXZService jdxzService = new JDXZService();
        JDXZ jdxz = new JDXZ();
        public JGSYTree JgsyTree;
        LXFS lxfs;

        public rptJXZHCertificate_JBQK(string jgsy_code)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ProcessDataSource writes into the label
            // controls it creates.
            ProcessDataSource(jgsy_code);
        }
        public void ProcessDataSource(string jgsy_code)
        {
            JgsyTree = jgsyTreeService.GetModel(jgsy_code);

            Mimeza.OrgCertificate.BLL.LXFSService bll = new Mimeza.OrgCertificate.BLL.LXFSService();
            lxfs = bll.GetModel(jgsy_code);
            SYSTEMCODE type = Global.GetSystemCodeByCode(JgsyTree.JGSY_SYSTEM_CODE);

            // With no contact record, the address label keeps the designer's empty text.
            if (lxfs != null)
                labAddress.Text = lxfs.LXFS_TXDZ;

            // The passed code is only a default; each matching branch below replaces it with the
            // code stored on its own record.
            labJgsy_Code.Text = jgsy_code;
            labJgsy_Name.Text = JgsyTree.JGSY_NAME;

            // A system code that resolves to nothing shows as an empty string.
            labSystem_Type.Text = type == null ? "" : type.SYSTEM_CODE_NAME;
            // The three type checks are independent ifs. A type matching none leaves property,
            // grade, second name and department empty.
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM)
            {
                model = zgbmBll.GetModel(jgsy_code);
                labJgsy_Property.Text = Mimeza.OrgCertificate.BLL.Global.GetDictValueByTypeAndValue("z1", model.L_TYPE);
                labJgsy_Type.Text = Mimeza.OrgCertificate.BLL.Global.GetDictValueByTypeAndValue("z4", model.L_GRADE);
                labSecondName.Text = model.L_NAME2;
                labDepartment.Text = model.L_B_NAME;
                labJgsy_Code.Text = model.L_ZZJGDM;
            }
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
            {
                lo_next = lo_nextService.GetModel(jgsy_code);
                labJgsy_Property.Text = Mimeza.OrgCertificate.BLL.Global.GetDictValueByTypeAndValue("z1", lo_next.N_TYPE);
                labJgsy_Type.Text = Mimeza.OrgCertificate.BLL.Global.GetDictValueByTypeAndValue("z4", lo_next.N_GRADE);
                labSecondName.Text = lo_next.N_NAME2;
                labDepartment.Text = lo_next.N_B_NAME;
                labJgsy_Code.Text = lo_next.N_ZZJGDM;
            }
            if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
            {
                jdxz = jdxzService.GetModel(jgsy_code);
                // This type has no property or department values, so both are blanked explicitly.
                labJgsy_Property.Text = "";
                labJgsy_Type.Text = Mimeza.OrgCertificate.BLL.Global.GetDictValueByTypeAndValue("z4", jdxz.JDXZ_JGJB);
                labSecondName.Text = jdxz.MC_2;
                labDepartment.Text = "";
                labJgsy_Code.Text = jdxz.ZZJGDM;
            }
            
        }
    }
}
