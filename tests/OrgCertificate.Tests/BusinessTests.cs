/*
 * These tests drive the program's business screens end to end on a private copy of the Access
 * database. Each test instance copies the bundled mdb to a new temporary folder, points
 * DBHelperOleDb at it, adds one department and a user of it, and rebuilds the dictionaries and
 * tree. A test seeds rows through the BLL services, then opens forms inside OnUiThread. On that
 * thread, Field and Click reach private editors and handlers by reflection, and the program's
 * message boxes are closed and their texts collected. The test then checks what the screens would
 * list, through GetDshInfo or plain SQL. Withdraw runs the revocation flow in a separate process,
 * and one test compares the lines it prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.BusinessDataMange;
using OrgCertificate.DataManage;
using Xunit;

namespace OrgCertificate.Tests
{
    /// <summary>
    /// Business change, business order card, history and staffing approval screens, on a copy of
    /// the database holding a department and a logged-in user. Needs DISPLAY (xvfb-run).
    /// </summary>
    [Collection("database")]
    public class BusinessTests
    {
        /// <summary>
        /// The code's parts match the row added in the constructor: "130000" is DEP_CODE, "04" is
        /// JGSY_TYPE and "90021" is JGSY_CODE_ORDER. Child codes are built from it, such as
        /// DeptCode + "-10001".
        /// </summary>
        const string DeptCode = "130000-04-90021";
        /// <summary>
        /// This is the tree node that the forms receive. Its fields match the JGSY_COMMON row, so
        /// the forms see the same department that the database holds.
        /// </summary>
        static readonly JGSYTree Dept = new JGSYTree { JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", DEP_CODE = "130000" };

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts from a fresh copy. The
        /// "database" collection keeps these tests from running in parallel, which matters because
        /// DBPath and Global.User are static.
        /// </summary>
        public BusinessTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "business-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZYJGBZSMZ.mdb"), Path.Combine(dir, "ZYJGBZSMZ.mdb"));
            // The path is given with a trailing directory separator. It is set before the Add
            // below, because the Add already writes to the database.
            DBHelperOleDb.DBPath = dir + Path.DirectorySeparatorChar;
            // An empty JGSY_PARENT_CODE puts the department at the top of the tree.
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = DeptCode, JGSY_PARENT_CODE = "", DEP_CODE = "130000", JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90021" });
            Global.User = new JG_SYDW_USER { JS_USER_CODE = "1", JGSY_CODE = DeptCode, JS_USER_NAME = "tester" };
            // The dictionaries and the tree are loaded after the department and the user exist.
            Global.InitDictCodeLib();
            Global.InitJgsyTree();
        }

        [Fact]
        public void Internal_department_added_then_edited_is_one_pending_change_of_the_open_order()
        {
            List<string> messages = OnUiThread(() =>
            {
                frmYWGLNsjg_Add add = new frmYWGLNsjg_Add(Dept);
                add.Show();
                Field(add, "txt_JGSY_NAME").Text = "办公室";
                Field(add, "txt_BZS").Text = "3";
                Click(add, "btSave_Click");
            });
            // The save raised exactly one message box.
            Assert.Single(messages);
            string bnsId = new BUSINESSService().ExistsByJgsyCode(DeptCode, false);
            // An empty id would mean that no open order exists for the department; the first saved
            // change opens one.
            Assert.NotEqual("", bnsId);
            // What the business change screen (BLDataList, tab 内设机构) lists as pending.
            DataTable pending = new BusinessYwManage().GetDshInfo("tabNSJG", DeptCode, "04", "");
            DataRow row = Assert.Single(pending.Rows.Cast<DataRow>());
            Assert.Equal("办公室", row["JGSY_NAME"]);
            // The first internal department of DeptCode gets the suffix -10001.
            Assert.Equal(DeptCode + "-10001", row["JGSY_CODE"]);
            Assert.Equal("增加", row["变更类型"]);
            Assert.Equal(3, Convert.ToInt32(row["N_A_OG2"]));

            OnUiThread(() =>
            {
                // Opens the pending addition inside the order bnsId, not as a current record.
                frmYWGLNsjg edit = new frmYWGLNsjg(Dept, DeptCode + "-10001", true, true, bnsId);
                edit.Show();
                Assert.Equal("办公室", Field(edit, "txt_JGSY_NAME").Text);
                Field(edit, "txt_JGSY_NAME").Text = "综合办公室";
                Click(edit, "btSave_Click");
            });
            // The query now passes the order id. Still one row remains, still an addition, and the
            // order id is unchanged, so the edit replaced the pending addition instead of adding a
            // second change or a second order.
            row = Assert.Single(new BusinessYwManage().GetDshInfo("tabNSJG", DeptCode, "04", bnsId).Rows.Cast<DataRow>());
            Assert.Equal("综合办公室", row["JGSY_NAME"]);
            Assert.Equal("增加", row["变更类型"]);
            Assert.Equal(bnsId, new BUSINESSService().ExistsByJgsyCode(DeptCode, false));

            // The same in a public institution: the edited addition stays an addition.
            const string UnitCode = DeptCode + "-90022";
            JGSYTree unit = new JGSYTree { JGSY_CODE = UnitCode, JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", DEP_CODE = "130000" };
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = UnitCode, JGSY_PARENT_CODE = DeptCode, DEP_CODE = "130000", JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "90022" });
            OnUiThread(() =>
            {
                frmYWGLNsjg_Add add = new frmYWGLNsjg_Add(unit);
                add.Show();
                Field(add, "txt_JGSY_NAME").Text = "办公室";
                Field(add, "txt_BZS").Text = "2";
                Click(add, "btSave_Click");
            });
            string unitBnsId = new BUSINESSService().ExistsByJgsyCode(UnitCode, false);
            // The institution's new internal department code is read from the pending list, not
            // assumed, and then used to open it for editing.
            string unitNsjg = Assert.Single(new BusinessYwManage().GetDshInfo("tabNSJG", UnitCode, "12", unitBnsId).Rows.Cast<DataRow>())["JGSY_CODE"].ToString();
            OnUiThread(() =>
            {
                frmYWGLNsjg edit = new frmYWGLNsjg(unit, unitNsjg, true, true, unitBnsId);
                edit.Show();
                Field(edit, "txt_JGSY_NAME").Text = "综合办公室";
                Click(edit, "btSave_Click");
            });
            row = Assert.Single(new BusinessYwManage().GetDshInfo("tabNSJG", UnitCode, "12", unitBnsId).Rows.Cast<DataRow>());
            Assert.Equal("综合办公室", row["JGSY_NAME"]);
            Assert.Equal("增加", row["变更类型"]);
        }

        [Fact]
        public void Editing_a_current_internal_department_makes_a_pending_change_and_refuses_a_second()
        {
            string code = DeptCode + "-10001";
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = code, JGSY_PARENT_CODE = DeptCode, JGSY_NAME = "办公室", JGSY_TYPE = "05", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1", JGSY_CODE_ORDER = "1" });
            new LO_NEXTService().Add(new LO_NEXT { JGSY_CODE = code, N_NAME = "办公室", N_A_OG2 = 3 });
            // Both runs reuse the same delegate. Its check for "3" holds on the second run too,
            // because the current LO_NEXT record is not touched until the change is approved.
            Action edit = () =>
            {
                frmYWGLNsjg form = new frmYWGLNsjg(Dept, code, false, true, "");
                form.Show();
                Assert.Equal("3", Field(form, "txt_BZS").Text);
                Field(form, "txt_BZS").Text = "5";
                Click(form, "btSave_Click");
            };
            Assert.Single(OnUiThread(edit));
            DataRow row = Assert.Single(new BusinessYwManage().GetDshInfo("tabNSJG", DeptCode, "04", "").Rows.Cast<DataRow>());
            Assert.Equal("变更", row["变更类型"]);
            // Worked case: N_A_OG2 was seeded as 3 and the field was set to 5, which gives this
            // change text.
            Assert.Equal("编制数由【3】变更为【5】", row["变更内容"]);
            // The current record stays as it is until the change is approved.
            Assert.Equal(3, new LO_NEXTService().GetModel(code).N_A_OG2);

            // The second edit of the same record is refused with only this message, and no second
            // pending row is added.
            Assert.Equal(new[] { "该记录已存在，请在待审核信息中继续修改！" }, OnUiThread(edit));
        }

        [Fact]
        public void Business_card_shows_the_order_its_track_and_the_upper_levels_reply()
        {
            // BNS_TYPE "1" is expected to show as 机构变更 and BNS_STATE "5" as 已办结. The two
            // BUSINESS_TRACK rows below belong to B1, which is why the track grid has two rows.
            new BUSINESSService().Add(new BUSINESS { BNS_ID = "B1", BNS_TYPE = "1", JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", BNS_STATE = "5", USERNAME = "tester", BNS_STARTTIME = new DateTime(2026, 3, 1) });
            new BUSINESS_TRACKService().Add(new BUSINESS_TRACK { BNST_ID = "T1", BUSINESSID = "B1", BNS_STATE = "1", USERNAME = "tester", BNST_ARRIVETIME = new DateTime(2026, 3, 1) });
            new BUSINESS_TRACKService().Add(new BUSINESS_TRACK { BNST_ID = "T2", BUSINESSID = "B1", BNS_STATE = "5", USERNAME = "上级", BNST_OPINION = "同意", BNST_ARRIVETIME = new DateTime(2026, 3, 2) });
            // The upper level's reply is stored under the same id as the order, B1, together with
            // one flow row that carries the message.
            new YWSBService().Add(new YWSB { YWSB_ID = "B1", JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", YWSB_SB_TIME = new DateTime(2026, 3, 1) });
            new YWSB_FLOWService().Add(new YWSB_FLOW { YWSB_FLOW_ID = "F1", YWSB_ID = "B1", YWSB_SL_STATE = "1", YWSB_BL_STATE = "1", YWSB_BL_MESSAGE = "已办结" });

            List<string> messages = OnUiThread(() =>
            {
                Form host = new Form();
                BusinessCard card = new BusinessCard();
                host.Controls.Add(card);
                host.Show();
                card.InitData(Parameter("B1"));
                Assert.Equal("测试主管部门", Field(card, "txtJGSY_NAME").Text);
                Assert.Equal("机构变更", Field(card, "txtBNS_TYPE").Text);
                Assert.Equal("已办结", Field(card, "txtBNS_STATE").Text);
                Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Member(card, "gridViewTrack")).RowCount);
                Control reply = (Control)Member(card, "groupControlYWSB");
                Assert.True(reply.Visible);
                // Queued window messages are processed first, so any work the card posted to fill
                // the reply detail has run before the detail's text is read.
                Application.DoEvents();
                Assert.Equal("已办结", ((Control)Member(reply.Controls.OfType<ctrlYWSBDetail>().Single(), "txtBL_Message")).Text);

                // An empty order id switches the card to its no-data label and hides the reply
                // group again.
                card.InitData(Parameter(""));
                Assert.True(((Control)Member(card, "lblNoData")).Visible);
                Assert.False(reply.Visible);
                host.Close();
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void History_lists_submitted_orders_only()
        {
            // The order in state "1" is still open and must not be listed; only the one in state
            // "2" is listed.
            new BUSINESSService().Add(new BUSINESS { BNS_ID = "B-OPEN", BNS_TYPE = "1", JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", BNS_STATE = "1", BNS_STARTTIME = new DateTime(2026, 3, 1) });
            new BUSINESSService().Add(new BUSINESS { BNS_ID = "B-SENT", BNS_TYPE = "2", JGSY_CODE = DeptCode, JGSY_NAME = "测试主管部门", JGSY_TYPE = "04", BNS_STATE = "2", BNS_STARTTIME = new DateTime(2026, 3, 2) });
            List<string> messages = OnUiThread(() =>
            {
                Panel host = new Panel();
                ctrlBusinessHistory history = new ctrlBusinessHistory();
                host.Controls.Add(history);
                history.InitData(new ModuleArgs(new object[] { "业务历史" }));
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Member(history, "gridView1");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("B-SENT", view.GetRowCellValue(0, "BNS_ID"));
                Assert.True(view.Columns["BNS_ID"].Visible);
                // State "2" shows as 待受理.
                Assert.Equal("待受理", view.GetRowCellValue(0, "BNS_STATE"));
                // A staff change (type 2) is named by hb02 and opens under the 机构变更 screen.
                Assert.Equal("人员变动", view.GetRowCellValue(0, "BNS_TYPE"));
                // The module manager is loaded before the view button, because the view opens a
                // module. The check below expects that module to appear in the host panel.
                Manager.LoadModuleManager();
                Click(history, "btnView_Click");
                Assert.Single(host.Controls.OfType<OrgCertificate.BusinessDataMange.ctrBusinessDataManageMain>());
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void New_staffing_approval_form_is_listed_with_its_order()
        {
            List<string> messages = OnUiThread(() =>
            {
                frmHBD_Container form = new frmHBD_Container(false, "", "", true);
                form.Show();
                ((LookUpEdit)Member(form, "lookUpJGSY")).EditValue = DeptCode;
                Field(form, "txt_BZ_XZ").Text = "10";
                Field(form, "txt_NSQ_XZ").Text = "2";
                Click(form, "btSave_Click");
            });
            Assert.Single(messages);
            // What the staffing approval screen (ctrBusinessDataHBDMain) lists.
            DataRow row = Assert.Single(new BZSYHZ_BZService().GetHZGL().Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("测试主管部门", row["机构名称"]);
            Assert.Equal(10, Convert.ToInt32(row["行政A"]));
            // The two entered numbers come back as the 行政A and 行政C columns of the summary.
            Assert.Equal(2, Convert.ToInt32(row["行政C"]));
            Assert.True(new BUSINESS_BZHZService().Exists(row["BZSYHZ_BZ_ID"].ToString()));

            // Editing the form keeps the numbers it does not show (企业化管理, as a form received in an exchange holds them).
            string id = row["BZSYHZ_BZ_ID"].ToString();
            // Sets two columns that the form does not show, so the test can check that saving the
            // form keeps them.
            DBHelperOleDb.ExecuteSql("update BZSYHZ_BZ set BZ_QYHGL = 4, NSQ_QYHGL = 1 where BZSYHZ_BZ_ID = '" + id + "'");
            messages = OnUiThread(() =>
            {
                frmHBD_Container form = new frmHBD_Container(true, id, "测试主管部门", true);
                form.Show();
                Assert.Equal("10", Field(form, "txt_BZ_XZ").Text);
                Field(form, "txt_BZ_XZ").Text = "12";
                Click(form, "btSave_Click");
            });
            Assert.Single(messages);
            DataRow saved = DBHelperOleDb.Query("select BZ_XZ, BZ_QYHGL, NSQ_QYHGL from BZSYHZ_BZ where BZSYHZ_BZ_ID = '" + id + "'").Tables[0].Rows[0];
            // Assert.Equal compares the boxed values, so the query must return Int32 values. A
            // long 12 would not equal the int 12.
            Assert.Equal(new object[] { 12, 4, 1 }, saved.ItemArray);
        }

        [Fact]
        public void Pending_ledger_detail_shows_the_pending_record()
        {
            new LOCAL_BD_DSHService().Add(new LOCAL_BD_DSH { BD_ID = "BD1", DSH_ID = "D1", BNS_ID = "B1", JGSY_CODE = DeptCode, MC = "机构编制调整", PZWH = "冀编〔2026〕1号", L_A_OG2 = 4 });
            List<string> messages = OnUiThread(() =>
            {
                frmDSHTZ_Info info = new frmDSHTZ_Info("BD1", Dept);
                info.Show();
                Assert.Equal("机构编制调整", Field(info, "memo_TZMC").Text);
                Assert.Equal("冀编〔2026〕1号", Field(info, "txt_PZWH").Text);
                // L_A_OG2 was seeded as 4 and is shown in this field.
                Assert.Equal("4", Field(info, "txtTZ_PZNSJGS").Text);
                info.Close();
            });
            Assert.Empty(messages);
        }

        [Fact]
        public void Revocation_ledger_of_a_township_lists_its_pending_record_under_the_total()
        {
            const string code = "130000-10-90041";
            new BUSINESSService().Add(new BUSINESS { BNS_ID = "B-CX", BNS_TYPE = "-1", JGSY_CODE = code, JGSY_NAME = "测试街道", JGSY_TYPE = "10", BNS_STATE = "1", BNS_STARTTIME = new DateTime(2026, 3, 1) });
            new JDXZ_BD_DSHService().Add(new JDXZ_BD_DSH { BD_ID = "BD1", DSH_ID = "D1", BNS_ID = "B-CX", JGSY_CODE = code, MC = "撤销测试街道", PZWH = "冀编〔2026〕2号", SHIJIAN = new DateTime(2026, 3, 1), XZ_BZ = 6 });
            // What the 台账 tab of 机构撤销 (TZCX_BLDataList) lists for a township (type 10).
            DataTable ledger = new BusinessYwManage().GetDshInfo("tabTZCX", code, "10", "");
            // For type 10, the ledger puts a total row, labelled 当前总数, ahead of the pending
            // record, whose topic words are blank. The total's XZ_BZ of 6 equals the single
            // pending record's 6.
            Assert.Equal(new[] { "当前总数", "" }, ledger.Rows.Cast<DataRow>().Select(r => r["L_TOPICWORDS"].ToString()));
            Assert.Equal(6, Convert.ToInt32(ledger.Rows[0]["XZ_BZ"]));
            Assert.Equal("撤销测试街道", ledger.Rows[1]["MC"]);
        }

        [Fact]
        public void Institution_overview_change_ends_its_dialog_and_lists_the_fields_changed()
        {
            const string code = "130000-12-90031";
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = code, JGSY_PARENT_CODE = DeptCode, DEP_CODE = "130000", JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_STATES = "1", JGSY_SYSTEM_CODE = "03" });
            // Sets JGSY_IFTS on every row of JGSY_COMMON, not only on this institution.
            DBHelperOleDb.ExecuteSql("UPDATE JGSY_COMMON SET JGSY_IFTS = '0'");
            new SYService().Add(new SY { JGSY_CODE = code, MC = "测试事业单位", DEMC = "无", MC_GFJC = "测试所", MC_XGJC = "测试所", HYLB = "01", JGGG = "31", JFXS = "1", JGSX = "1", SYDWLX = "1", XTLB = "03",
                JGBZWH = "冀编[2020]1号", JGBZWH_NEW = "冀编[2021]2号", FRZSH = "无", S_ZZJGDM = "无", INCORPORATOR = "张三", BZRS = 30, SYRY = 28 });
            new LXFSService().Add(new LXFS { JGSY_CODE = code, LXFS_LXR = "张三" });
            Form main = null;
            BusinessDataChange dialog = null;
            Assert.Single(OnUiThread(() =>
            {
                main = new Form();
                main.Show();
                dialog = new BusinessDataChange("tabZTQK", "", new JGSYTree { JGSY_CODE = code, JGSY_TYPE = "12", DEP_CODE = "130000" }, null, false, true);
                // ShowDialog blocks until the dialog ends. The edits are therefore posted from
                // Shown with BeginInvoke and run inside the dialog's own message loop, after the
                // dialog is up.
                dialog.Shown += (s, e) => dialog.BeginInvoke((Action)delegate
                {
                    Control overview = dialog.Controls[0];
                    Field(overview, "txt_FDDBR").Text = "李四";
                    Field(overview, "txt_KHYH").Text = "工商银行";
                    // 确定 ends the dialog by disposing it.
                    Click(overview, "btnSave_Click_1");
                });
                dialog.ShowDialog();
            }));
            Assert.True(dialog.IsDisposed);
            // A modal dialog disables the thread's other windows while it is open. This check
            // confirms that main was enabled again after the dialog was disposed.
            Assert.True(main.Enabled);
            DataRow row = Assert.Single(new BusinessYwManage().GetDshInfo("tabZTQK", code, "12", "").Rows.Cast<DataRow>());
            // The bank was not seeded, so it changes from "" to 工商银行. INCORPORATOR was 张三, so the
            // legal representative changes to 李四. The bank is listed first.
            Assert.Equal("基本账户由\"\"变为\"工商银行\",法人代表由\"张三\"变为\"李四\"", row["变更内容"]);
        }

        [Fact]
        public void Withdrawing_a_revocation_removes_the_pending_rows_it_saved()
        {
            // The saved line shows one row in each of the six tables that Withdraw counts, and the
            // left line shows that deleting the pending record removed all of them.
            Assert.Equal(new[] { "message 新增台账成功,请在待审核信息中查看！", "saved 1,1,1,1,1,1", "message 确定要删除吗？", "message 成功删除待审核信息", "left 0,0,0,0,0,0" },
                ExchangeTests.Run("withdraw"));
        }

        /// <summary>
        /// 机构撤销 of a public institution with one person (its ledger page reads its layout from the
        /// program's folder, so this runs in the program's process): 新增 saves the revocation, 删除
        /// in its 待审核信息 withdraws it.
        /// </summary>
        internal static int Withdraw()
        {
            // Builds an instance only for its constructor's setup: the fresh database copy, the
            // user and the tree.
            new BusinessTests();
            const string unit = DeptCode + "-90022";
            new JGSY_COMMONService().Add(new JGSY_COMMON { JGSY_CODE = unit, JGSY_PARENT_CODE = DeptCode, JGSY_NAME = "测试事业单位", JGSY_TYPE = "12", JGSY_PARENT_TYPE = "04", JGSY_STATES = "1" });
            new SYService().Add(new SY { JGSY_CODE = unit, MC = "测试事业单位" });
            new T_RY_JBXXService().Add(new T_RY_JBXX { ID = "ry1", JGSY_CODE = unit, XM = "张三", STATES = "1" });
            ExchangeTests.Answerer().Start();
            Form host = new Form();
            TZCX_BLDataList list = new TZCX_BLDataList();
            host.Controls.Add(list);
            host.Show();
            // DSHParameter is internal to the program, so it is created by reflection. The
            // arguments have the same shape as in Parameter, but with the tab name tabTZCX.
            Type parameter = typeof(ModuleControlBase).Assembly.GetType("OrgCertificate.DSHParameter");
            list.InitData(Activator.CreateInstance(parameter, new JGSYTree { JGSY_CODE = unit, JGSY_NAME = "测试事业单位", JGSY_TYPE = "12" }, false, false, "tabTZCX", false, "", true, ""));
            // Polls every 300 ms for the edit form. It is started before the click, so it still
            // ticks if the click opens the form modally and does not return until the form closes.
            System.Windows.Forms.Timer filler = new System.Windows.Forms.Timer { Interval = 300 };
            filler.Tick += delegate
            {
                frmTZ_EditAdd form = Application.OpenForms.OfType<frmTZ_EditAdd>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                // Stopped before the fields are filled, so a later tick cannot fill and save the
                // form a second time.
                filler.Stop();
                Field(form, "memo_TZMC").Text = "撤销测试事业单位";
                Field(form, "txt_PZWH").Text = "冀机编办[2026]9号";
                Field(form, "modelTZ").EditValue = new DateTime(2026, 3, 1);
                Field(form, "cob_ZTC").EditValue = "2";
                Click(form, "butSave_Click");
            };
            filler.Start();
            Click(list, "btnEdit_Click");
            string[] tables = { "BUSINESS", "SY_BD_DSH", "BMLDZS_BD_DSH", "SY_DSH", "JGSY_COMMON_DSH", "T_RY_JBXX_DSH" };
            // Counts the rows of each table with one query per table and joins the counts with
            // commas, in the order of the tables array.
            Func<string> counts = () => string.Join(",", tables.Select(t => DBHelperOleDb.GetSingle("select count(*) from " + t)));
            Console.WriteLine("saved " + counts());
            ((DevExpress.XtraGrid.Views.Grid.GridView)Member(list, "gridView_DSHTZ")).FocusedRowHandle = 1;
            Click(list, "OperateDelete_Click");
            Console.WriteLine("left " + counts());
            return 0;
        }

        /// <summary>Runs the body on its own UI thread; message boxes it raises are closed and their texts kept.</summary>
        static List<string> OnUiThread(Action body)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                // A Windows Forms timer ticks only while this thread pumps messages, as it does
                // inside a modal message box or ShowDialog. That is when the boxes are found and
                // closed.
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The program's message box is recognised by its private msgbox_text
                        // field. Any open form with that field has its text recorded and is
                        // closed, so a test never waits on a box.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) { messages.Add((string)text.GetValue(f)); f.Close(); }
                    }
                };
                closer.Start();
                try { body(); }
                catch (Exception e) { error = e; }
                closer.Stop();
            });
            // Windows Forms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The Join also makes the messages list and the error, which were written on the UI
            // thread, visible here.
            Assert.True(thread.Join(60000), "UI thread timed out");
            // Rethrows the UI thread's exception with its original stack, so a failed assert
            // inside the body fails the test.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return messages;
        }

        /// <summary>The DSHParameter the business screens pass to their tab modules (an internal class of the program).</summary>
        static object Parameter(string bnsId)
        {
            Type type = typeof(ModuleControlBase).Assembly.GetType("OrgCertificate.DSHParameter");
            // The tab name "BusinessCard" and the order id are the only arguments that differ from
            // Withdraw's call.
            return Activator.CreateInstance(type, Dept, false, false, "BusinessCard", false, bnsId, false, "");
        }

        static object Member(object owner, string name)
        {
            // FlattenHierarchy affects only static members, so a private field declared in a base
            // class is not found. GetField then returns null and GetValue throws
            // NullReferenceException. Field walks the base types instead.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy).GetValue(owner);
        }

        static BaseEdit Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                // The cast requires a DevExpress editor; any other field type throws
                // InvalidCastException.
                if (f != null) return (BaseEdit)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        static void Click(object owner, string handler)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly and NonPublic together find only non-public handlers, and each base
                // type is searched in turn, nearest first.
                MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                // The owner is passed as sender with EventArgs.Empty, so the handler must accept
                // EventArgs as its second parameter. An exception thrown inside the handler
                // arrives wrapped in TargetInvocationException.
                if (m != null) { m.Invoke(owner, new object[] { owner, EventArgs.Empty }); return; }
            }
            throw new MissingMethodException(owner.GetType().Name, handler);
        }
    }
}
