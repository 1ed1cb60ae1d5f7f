/*
 * Exercises the data services as the screens call them. Each test runs against its own copy of the
 * shipped database, which holds a unit and a login user linked to it. Rows are added through the
 * services and read back through GetModel, GetModelList and the query services, comparing field
 * values and result columns. Where-clause fragments are passed as strings beginning with " and ".
 * The static database path and caches are why this class shares the "database" collection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// The services as the screens call them, over a copy of the seeded database (what Main does
    /// after the key check: DBHelperOleDb.DBPath pointed at a local folder).
    /// </summary>
    [Collection("database")]
    public class ServiceTests
    {
        const string Code = "T00001";
        const string User = "tester";

        /// <summary>
        /// xUnit makes a new instance per test, so each test starts from the shipped file plus unit
        /// T00001 and a user row for it. The folder path keeps its trailing separator so the file
        /// name can be appended directly.
        /// </summary>
        public ServiceTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "svc" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), dir + "ZYJGBZSMZ.mdb");
            DBHelperOleDb.DBPath = dir;
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = Code, JGSY_PARENT_CODE = "", JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_CODE_ORDER = "1", JGSY_STATES = "1" });
            new JG_SYDW_USERService().Add(new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = Code, JS_USER_NAME = User, JS_USER_PASSWORD = "pw1" });
        }

        [Fact]
        public void Unit_with_local_and_contact_is_added_read_back_and_changed()
        {
            // The rows are added through the services and read back by unit code. Update must
            // return true, and a fresh GetModel must then return the changed value.
            new LOCALService().Add(new LOCAL { JGSY_CODE = Code, L_NAME = "测试事业单位", L_A_OG2 = 5 });
            new LXFSService().Add(new LXFS { JGSY_CODE = Code, LXFS_LXR = "张三", LXFS_YZBM = "100000" });

            JGSY_COMMON unit = new JGSY_COMMONService().GetModel(Code);
            Assert.Equal("测试事业单位", unit.JGSY_NAME);
            Assert.Equal(5, new LOCALService().GetModel(Code).L_A_OG2);

            LXFS lxfs = new LXFSService().GetModel(Code);
            Assert.Equal("张三", lxfs.LXFS_LXR);
            lxfs.LXFS_LXR = "李四";
            Assert.True(new LXFSService().Update(lxfs));
            Assert.Equal("李四", new LXFSService().GetModel(Code).LXFS_LXR);

            unit.JGSY_NAME = "改名单位";
            Assert.True(new JGSY_COMMONService().Update(unit));
            Assert.Equal("改名单位", new JGSY_COMMONService().GetModel(Code).JGSY_NAME);
        }

        [Fact]
        public void Unit_staffing_details_are_read_back_to_their_last_columns()
        {
            // What the 空编使用核准单 prints from: N71 and N72 among the staffing pairs.
            new JGSY_DETAILEXService().Add(new JGSY_DETAILEX { JGSY_CODE = Code, N71_BZ = 7, N72_SY = 2, update_unit = Code, edition = 3, update_time = new DateTime(2024, 1, 2) });
            JGSY_DETAILEX detail = new JGSY_DETAILEXService().GetModel(Code);
            Assert.Equal(new object[] { 7, 2, Code, 3, new DateTime(2024, 1, 2) }, new object[] { detail.N71_BZ, detail.N72_SY, detail.update_unit, detail.edition, detail.update_time });
            Assert.Equal(7, new JGSY_DETAILEXService().GetModelList(" and JGSY_CODE='" + Code + "'").Single().N71_BZ);
        }

        [Fact]
        public void Login_takes_the_right_password_refuses_a_wrong_one_and_follows_a_changed_one()
        {
            string err;
            var svc = new JG_SYDW_USERService();
            // The right password gives a non-null result. A wrong one gives null and the error
            // text 密码错误. After SetPassword, the new password must be accepted.
            Assert.NotNull(svc.CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = User, JS_USER_PASSWORD = "pw1" }, out err));
            Assert.Null(svc.CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = User, JS_USER_PASSWORD = "bad" }, out err));
            Assert.Equal("密码错误", err);

            // SystemSetting.UpdatePasswordByUSER_NAME
            Assert.True(new SysConfigMainService().SetPassword(User, "pw2"));
            Assert.NotNull(svc.CheckUserLogin(new JG_SYDW_USER { JS_USER_NAME = User, JS_USER_PASSWORD = "pw2" }, out err));
        }

        [Fact]
        public void Loading_fills_the_caches_from_the_seeded_database()
        {
            // After the caches load in this order, they must hold the dictionary entries, the
            // ExeVersion setting and the unit added by the constructor.
            Global.InitDictCodeLib();
            Global.InitBZZSMAPPING();
            Global.InitSysConfigure();
            Global.InitJgsyTree();
            Assert.NotEmpty(Global.listDictCodeLib);
            Assert.Contains(Global.listSysConfigure, c => c.SCONF_TYPE == "ExeVersion");
            Assert.Contains(Global.JgsyTreeList, t => t.JGSY_CODE == Code);
            // SystemSetting.GetSysConfigInfo with the type appended
            Assert.Equal("127.0.0.1", new sys_configureService().GetConfigByType("FTP_Ip").SCONF_VALUE);
        }

        [Fact]
        public void Off_establishment_person_of_a_type_11_unit_gets_the_names_of_the_02_mapping_rows()
        {
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = "T00002", JGSY_PARENT_CODE = "", JGSY_NAME = "测试内设机构", JGSY_TYPE = "11", JGSY_CODE_ORDER = "2", JGSY_STATES = "1" });
            // The unit's type is '11' and the person's bzlb code is '1'. TransitionDictValToText
            // must replace the code with the unit's name and the bzlb code with its text from the
            // '02' mapping rows.
            BIANWRY shown = new BIANWRYService().TransitionDictValToText(new BIANWRY { jgsy_code = "T00002", bianwry_bzlb = "1" });
            Assert.Equal("测试内设机构", shown.jgsy_code);
            Assert.Equal("公务员", shown.bianwry_bzlb);
        }

        [Fact]
        public void Package_xml_gathers_the_units_rows_of_each_listed_table_under_one_element()
        {
            new LXFSService().Add(new LXFS { JGSY_CODE = Code, LXFS_LXR = "张三" });
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // InitXMLYWSB makes the root element. Each table in the comma-separated list then
            // becomes a child of the objects node, holding the unit's row as property elements
            // keyed by a field_name attribute.
            YWSBXmlHelper.InitXMLYWSB(doc, "jgsy_jbqk_dsh");
            YWSBXmlHelper.InsertDataToXMLHasChild(doc, "/jgsy_jbqk_dsh/jgsy_jbqk_dsh_objects", "jgsy_jbqk_dsh_objects", "jgsy_common,lxfs", Code);
            Assert.Equal("测试事业单位", doc.SelectSingleNode("jgsy_jbqk_dsh/jgsy_jbqk_dsh_objects/jgsy_common/property[@field_name='jgsy_name']").InnerText);
            Assert.Equal("张三", doc.SelectSingleNode("jgsy_jbqk_dsh/jgsy_jbqk_dsh_objects/lxfs/property[@field_name='lxfs_lxr']").InnerText);
        }

        [Fact]
        public void Mapped_queries_return_the_rows_put_in()
        {
            // One row goes into each of the staff, person and apply tables, all under the test
            // unit, so each query below must find exactly that row.
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "r1", JGSY_CODE = Code, DWLX = "12", XM = "王五", XB = "1", STATES = "1" });
            new GONGWYService().Add(new GONGWY { GONGWY_ID = "g1", JGSY_CODE = Code, JGSY_TYPE = "12", GONGWY_NAME = "赵六", GONGWY_SFZH = "110", GONGWY_ISGP = "1", GONGWY_RYBH = "R001", GONGWY_XL2 = "21", GONGWY_BYSJ2 = new DateTime(2010, 7, 1), GONGWY_YLBX = "1" });
            new YWSBService().Add(new YWSB { YWSB_ID = "y1", JGSY_CODE = Code, JGSY_NAME = "测试事业单位", YWSB_SB_STATE = "1" });

            // DataManage.SYDWGetSYRYViewList, as the staff query screen asks for it
            DataTable ry = new T_RY_JBXXService().GetSYRYListByType(" and j.JGSY_TYPE in('12','13') and t.xm like '%王%'", "12").Tables[0];
            // Single throws unless exactly one row comes back. 姓名 is the column name the query
            // gives to the person's name.
            Assert.Equal("王五", ry.Rows.Cast<DataRow>().Single()["姓名"]);
            // DataManage.SYDWGetSYRY_GRIDViewList with frmRYSearch's conditions (机构变更, 在职人员, 查询)
            DataTable found = new Mimeza.OrgCertificate.BLL.BusinessDataMange.BusinessYwManage().GetXYInfoOfGonwry(Code, "12", " and t.XB = '1' and t.states='1'");
            Assert.Equal("王五", found.Rows.Cast<DataRow>().Single()["姓名"]);
            // DataQuery.GetSydwQuery
            DataTable q = new QueryService().GetQuerySYDWRy("赵", "", "", " and t.JGSY_CODE='" + Code + "'").Tables[0];
            Assert.Equal("赵六", q.Rows.Cast<DataRow>().Single()["GONGWY_NAME"]);
            // BusinessApply.GetYWSBFlow
            Assert.Equal(1, new YWSBService().GetYWSBInfo(" and y.JGSY_CODE='" + Code + "'").Tables[0].Rows.Count);
            // ImportExport.GetExportJgsyTree: the user's own unit
            Assert.Contains(new JGSYTreeService().GetExportJgsyTree(User), t => t.JGSY_CODE == Code);
            // DataAnalysis.SYDW_GetAnalysisSourceByXB
            DataTable xb = new AnalysisBLL().GetAnalysisDataSource(AnalysisBLL.GONGWY_XB, "", true).Tables[0];
            // Summing RS over every row the analysis returns must give one.
            Assert.Equal(1, xb.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["RS"])));
            // GONGWYService.GetModel: the whole person, second education and insurance too
            GONGWY person = new GONGWYService().GetModel("g1");
            Assert.Equal(new object[] { "1", "R001", "21", new DateTime(2010, 7, 1), "1" }, new object[] { person.GONGWY_ISGP, person.GONGWY_RYBH, person.GONGWY_XL2, person.GONGWY_BYSJ2, person.GONGWY_YLBX });
        }
    }
}
