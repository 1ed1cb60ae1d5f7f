/*
 * Imports data reported by lower-level units from a chosen database file, opened over OLE DB, into
 * the database behind DBHelperOleDb. Choosing a file points DBHelperOleDb2 at it and reads its
 * data-flow record. The file's Up_Values for the sending unit is then compared with the local one,
 * and the import button is enabled only when the file is addressed to the logged-in unit, is a
 * report, and is not older. The import runs on a BackgroundWorker. CreateImportSql builds pairs of
 * delete and select statements for each unit in the flow's JGSYLIST. StartImportData runs each
 * delete locally and copies the selected rows from the file, and UpdateFlowState then records the
 * version and a receive entry. The flow record stored at file selection links these steps, and log
 * lines and button changes from the worker reach the UI through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
namespace OrgCertificate.ImportExport
{
  public partial class ctrlSuperiorImportData : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Navigation control given to the constructor. InvokeSetControlEnable casts it to
    /// ctrlImportExportNav to enable or disable its tree together with the buttons.
    /// </summary>
    private DevExpress.XtraEditors.XtraUserControl ImportExportNav;
    /// <summary>
    /// Flow record read from the chosen file in btnOpenFile_Click. StartImportData takes the unit
    /// list from its JGSYLIST and UpdateFlowState uses its SendOut_JGSY, so a file must have been
    /// chosen before importing.
    /// </summary>
    private Sys_DataFlow sysDataFlow;
    /// <summary>
    /// Local version record of the sending unit, created with Up_Values 0 when none exists. Its
    /// Up_Values is the floor that a chosen file's version is compared against.
    /// </summary>
    private Sys_DataVersion sysDataVersion;

    public ctrlSuperiorImportData(DevExpress.XtraEditors.XtraUserControl importExportNav)
    {
      InitializeComponent();
      this.ImportExportNav = importExportNav;
      this.Dock = DockStyle.Fill;
    }
    /// <summary>
    /// 选择文件，并对所选文件的数据版本进行判断
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnOpenFile_Click(object sender, EventArgs e)
    {
      OpenFileDialog fd = new OpenFileDialog();
      if (fd.ShowDialog() == DialogResult.OK)
      {
        this.txtImportFile.Text = fd.FileName;
        string provider=OfficeVersion.GetAccessProvider();
        // The connection string is static, so the DBHelperOleDb2 queries below, and those in the
        // later import on the worker thread, read this file until another one is chosen.
        DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", provider, this.txtImportFile.Text);
        Sys_DataFlowService sdf = new Sys_DataFlowService();
        sysDataFlow = sdf.GetModel();
        //判断该文件的登陆单位属于上级还是同级
        sysDataFlow = sdf.GetModel();
        JGSY_COMMON jgsyModel = new JGSY_COMMON();
        JGSY_COMMONService jgsymodel = new JGSY_COMMONService();
        // A missing flow row gives a null unit, which takes the same "no such unit" branch as an
        // Accept_JGSY value unknown to the unit service.
        jgsyModel = sysDataFlow == null ? null : jgsymodel.GetModel(sysDataFlow.Accept_JGSY);
        if (jgsyModel != null)
        {
          // The file is accepted only when it is addressed to the logged-in unit and its PType is
          // 1 (a report); a file with no flow row or whose unit is not here is refused below.
          if (sysDataFlow != null && sysDataFlow.Accept_JGSY.Equals(Global.User.JGSY_CODE)&&sysDataFlow.PType.Equals(1))
          {
            Sys_DataVersionService sdv = new Sys_DataVersionService();
            sysDataVersion = sdv.GetModel(sysDataFlow.SendOut_JGSY);
            #region//导入同级数据，判断数据版本支持新上级的本级数据版本
            if (sysDataVersion == null)//如果为空则认为下级单位是第一次上报
            {
              // A first-time sender gets a local row with both versions 0, so any non-negative
              // version in the file passes the comparison below.
              sysDataVersion = new Sys_DataVersion();
              sysDataVersion.Down_Values = 0;
              sysDataVersion.Up_Values = 0;
              sysDataVersion.jgsy_code = sysDataFlow.SendOut_JGSY;
              sdv.Add(sysDataVersion);
            }
            //得到该文件中，该单位的基础数据版本
            object temp_next = DBHelperOleDb2.GetSingle(string.Format("select Up_Values from sys_dataVersion where jgsy_code='{0}'", EscapeSqlValue(sysDataFlow.SendOut_JGSY)));
            // temp_next is the file's own Up_Values for the sending unit, read through
            // DBHelperOleDb2. A file without that row gives null and is refused.
            if (temp_next == null)
            {
              this.txtOperateLog.Text = "";
              InvokeUpdateOperateLog("该单位的上报导入数据版本过低，请重新选择!");
              this.btnImportData.Enabled = false;
            }
            else
            {
              // A file version of "1" is accepted without comparing it against the local record.
              if (temp_next.ToString().Equals("1"))//如果为1则认为下级单位是第一次上报       
              {
                this.txtOperateLog.Text = "";
                InvokeUpdateOperateLog("是该单位的上报导入数据，可进行导入!");
                this.btnImportData.Enabled = true;
              }
              else
              {
                // Example: with a local Up_Values of 3, a file value of 2 disables import while 3
                // or 5 enables it, so a file with an equal version may be imported again.
                int select_value = int.Parse(temp_next.ToString());
                if (select_value < sysDataVersion.Up_Values)
                {
                  this.txtOperateLog.Text = "";
                  InvokeUpdateOperateLog("该单位的上报导入数据版本过低，请重新选择!");
                  this.btnImportData.Enabled = false;
                }
                else
                {
                  this.txtOperateLog.Text = "";
                  InvokeUpdateOperateLog("是该单位的下发导入数据，可进行导入!");
                  this.btnImportData.Enabled = true;
                }
              }
            }
            #endregion
          }
          else
          {
            this.txtOperateLog.Text = "";
            InvokeUpdateOperateLog("不是该单位的上报导入数据，请重新选择!");
            this.btnImportData.Enabled = false;
          }
        }
        else
        {
          this.txtOperateLog.Text = "";
          InvokeUpdateOperateLog("当前系统没有所选机构，无法进行导入!");
          this.btnImportData.Enabled = false;
        }
      }
    }
    /// <summary>
    /// 启动线程
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnImportData_Click(object sender, EventArgs e)
    {
      // Only checks that a path is present; whether the button is enabled was decided by the
      // checks made when the file was chosen.
      if (this.txtImportFile.Text.Trim().Equals(""))
      {
        MessageBoxShow.Error("请选择导入数据文件!");
        return;
      }
      // Both file buttons and the navigation tree stay disabled while the worker runs, and the end
      // of DoWork re-enables them whatever the result.
      List<Control> listCtrl = new List<Control> { this.btnOpenFile, this.btnImportData };
      InvokeSetControlEnable(listCtrl, false);
      BackgroundWorker bwStartImportData = new BackgroundWorker();
      // DoWork runs on a thread-pool thread, so the UI is touched only through the Invoke helpers.
      bwStartImportData.DoWork += (sender1, e1) =>
        {
          if (StartImportData())
          {
            InvokeUpdateOperateLog("数据导入成功!");
          }
          else
          {
            InvokeUpdateOperateLog("数据导入失败，请重新导入!");
          }
          InvokeSetControlEnable(listCtrl, true);
        };
      bwStartImportData.RunWorkerAsync();
    }
    /// <summary>
    /// 导入数据
    /// </summary>
    /// <returns></returns>
    private bool StartImportData()
    {
      string errMsg = string.Empty;
      InvokeUpdateOperateLog("正在读取导入数据...");
      // Example: a JGSYLIST of "A,B,C" reports 3 units, and an empty list still reports 1, since
      // Split returns one empty element.
      InvokeUpdateOperateLog(string.Format("共{0}个单位的数据需要导入，开始导入数据...", sysDataFlow.JGSYLIST.Split(',').Length));
      Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql;
      // When CreateImportSql fails, this method returns false without a log line of its own; the
      // exception text is written by LogAccess inside CreateImportSql.
      if (CreateImportSql(sysDataFlow.JGSYLIST, out dictJgsyImportSql))
      {
        InvokeUpdateOperateLog("正在备份数据库...");
        foreach (KeyValuePair<string, List<SingleTableOperate>> item in dictJgsyImportSql)
        {
          try
          {
            JGSY_COMMONService jgsymodel = new JGSY_COMMONService();
            JGSY_COMMON jgsyModel = jgsymodel.GetModel(item.Key);
            InvokeUpdateOperateLog(string.Format("正在进行{0}单位的数据导入...", jgsyModel.JGSY_NAME));
            foreach (SingleTableOperate singleTableOperate in item.Value)
            {
              // For each pair, the delete clears the matching local rows, the select reads rows
              // under the same filter from the file, and DataSetUpdateTable writes that DataSet
              // into the local table named by the same select text. Deleting first keeps the
              // copied rows from sitting beside the old ones.
              DBHelperOleDb.ExecuteSql(singleTableOperate.DeleteSql);
              DataSet ds = DBHelperOleDb2.Query(singleTableOperate.InsertSql);
              DBHelperOleDb.DataSetUpdateTable(singleTableOperate.InsertSql, ds);//导入更新后的基础信息数据
            }
          }
          catch (Exception ex)
          {
            // The first failure stops the loop, so later units are skipped, and nothing already
            // executed for earlier units or tables is undone in this method.
            errMsg = ex.Message;
            break;
          }
        }

        // The version and flow tables are updated only when every unit was copied without an
        // exception. If that update fails, the import reports failure even though the data has
        // already been written.
        if (!errMsg.Equals(""))
        {
          InvokeUpdateOperateLog("导入数据失败!" + errMsg);
          InvokeUpdateOperateLog("正在恢复备份数据库...");

          return false;
        }
        else
        {
          //更新更新流程节点表          
          if (UpdateFlowState())
            InvokeUpdateOperateLog("更新流程表成功!");
          else
          {
            InvokeUpdateOperateLog(string.Format("更新流程表失败!"));
            InvokeUpdateOperateLog("更新流程表失败!");
            return false;
          }         
        }
      }
      else
      {
        return false;
      }

      return true;
    }
    /// <summary>
    /// 生成上报sql
    /// </summary>
    /// <param name="jgsyCodes"></param>
    /// <param name="dictJgsyImportSql"></param>
    /// <returns></returns>
    private bool CreateImportSql(string jgsyCodes, out Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql)
    {
      // The dictionary is keyed by unit code, so a code repeated in jgsyCodes makes Add throw, and
      // the catch below returns false.
      dictJgsyImportSql = new Dictionary<string, List<SingleTableOperate>>();
      try
      {
        // Every unit gets the same table list built from the configuration; only the %S
        // placeholder in the where clauses differs per unit.
        foreach (string Jgsy_code in jgsyCodes.Split(','))
        {
          List<SingleTableOperate> listSingleTableOperate = new List<SingleTableOperate>();
          #region 干部单位、下发、下级子表数据导入
          //得到库中配置的表名
          List<sys_configure> list_sysconfig = new sys_configureService().GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2");
          // Only configurations flagged "2" are used, and each one contributes the type-4 tag
          // definitions stored under its key.
          foreach (sys_configure item in list_sysconfig)//生成需要同步的基础信息表
          {
            DATA_TAG_DEFINEService dtfDal = new DATA_TAG_DEFINEService();
            List<DATA_TAG_DEFINE> list_dtd = dtfDal.GetModelList(" and sconf_pk='" + EscapeSqlValue(item.SCONF_PK) + "' and type='4'");//根据配置列表中的信息生成数明细列表和表格
            if (list_dtd.Count > 0)
            {
              // Only leaf tags become tables, and tags with table ids "100" or "101" are left out
              // here.
              List<DATA_TAG_DEFINE> listDataTagDefine = list_dtd.FindAll(o => o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101");
              string table_id = string.Empty;
              string select_where = string.Empty;
              foreach (DATA_TAG_DEFINE item1 in listDataTagDefine)
              {
                FIELDS_INFOService fieldInfoDal = new FIELDS_INFOService();
                if (item.SCONF_FLAG.Equals("1"))//如果是下发配置信息则取TABLE_ID，如果是上报配置则取TABLE_ID_OP
                {
                  table_id = item1.TABLE_ID;
                  select_where = item1.SELECT_WHERE;
                }
                else
                {
                  table_id = item1.TABLE_ID_OP;
                  select_where = item1.SELECT_WHERE_ALL;
                }
                // The column list comes from the table's FIELDS_INFO rows flagged '1'. table_id is
                // inserted without quotes and is later parsed with int.Parse, so it must be
                // numeric.
                List<FIELDS_INFO> list_fi = fieldInfoDal.GetModelList(" and table_id =" + table_id + " and SCONF_FLAG='1' ");
                StringBuilder sbField = new StringBuilder();
                foreach (FIELDS_INFO fieldItem in list_fi)
                {
                  sbField.AppendFormat("{0},", fieldItem.FIELD_NAME);
                }
                // A table with no listed fields produces no statement pair.
                if (!sbField.ToString().Equals(""))
                {
                  TABLES_INFOService tableInfoService = new TABLES_INFOService();
                  TABLES_INFO modTableInfo = tableInfoService.GetModel(int.Parse(table_id));
                  // The delete and the select share one where template, so the delete removes the
                  // local rows that match the same filter the select applies to the file. Example:
                  // the template "where JGSY_CODE='%S'" with unit A01 gives "delete from T where
                  // JGSY_CODE='A01'", with any %Y removed.
                  string whereSql = string.Format("delete from {0} {1}", modTableInfo.TABLE_NAME, select_where);
                  whereSql = whereSql.Replace("%S", EscapeSqlValue(Jgsy_code));
                  whereSql = whereSql.Replace("%Y", "");//要求对应上参数
                  // Example: fields NAME and AGE build "NAME,AGE,", and Remove drops the trailing
                  // comma, giving "select NAME,AGE from T ...".
                  string selectSql = string.Format("select {0} from {1} {2}", sbField.ToString().Remove(sbField.Length - 1), modTableInfo.TABLE_NAME, select_where);
                  selectSql = selectSql.Replace("%S", EscapeSqlValue(Jgsy_code));
                  selectSql = selectSql.Replace("%Y", "");//要求对应上参数
                  listSingleTableOperate.Add(new SingleTableOperate(whereSql, selectSql));
                }
              }
            }
          }
          #endregion

          // Photo pairs are appended after the table pairs, so StartImportData runs them last for
          // each unit.
          ImportGongwyPhoto(Jgsy_code, ref listSingleTableOperate);
          dictJgsyImportSql.Add(Jgsy_code, listSingleTableOperate);
        }
        return true;
      }
      catch (Exception ex)
      {
        // Any exception here ends the whole build, including one from ImportGongwyPhoto or a
        // service call. It is written to the application log, and false is returned.
        LogAccess.LogAppException("创建导出上报数据SQL时报错:"+ex.Message);
        return false;
      }
    }
    /// <summary>
    /// 导入公务员照片
    /// </summary>
    /// <param name="jgsyCode"></param>
    /// <param name="listSingleTableOperate"></param>
    /// <returns></returns>
    private bool ImportGongwyPhoto(string jgsyCode, ref List<SingleTableOperate> listSingleTableOperate)
    {
      // An exception from the configuration lookup or from reading its flag propagates to
      // CreateImportSql's catch.
      sys_configureService sysConfigDal = new sys_configureService();
      sys_configure sysConfig = sysConfigDal.GetConfigByType("DSHXXSYRY");
      string safeJgsyCode = EscapeSqlValue(jgsyCode);
      // Photos for the DSHXXSYRY configuration are added when its flag is "1" (the pending-review
      // gongwy_photo_dsh rows) or "2" (the gongwy_photo rows).
      if (sysConfig.SCONF_FLAG.Equals("1") || sysConfig.SCONF_FLAG.Equals("2"))
      {
        string deleteSql = string.Empty, selectSql = string.Empty;
        if (sysConfig.SCONF_FLAG.Equals("1"))
        {
          // Pending-review photos are chosen through the unit's gongwy_dsh rows whose YWSB_ID is
          // empty.
          deleteSql = string.Format(@"delete gongwy_photo_dsh where GONGWY_DSH_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '{0}' and YWSB_ID = '')", safeJgsyCode);
          selectSql = string.Format(@"select GONGWY_DSH_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo_dsh where GONGWY_DSH_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '{0}' and YWSB_ID = '')", safeJgsyCode);
        }
        else
        {
          // The EDITION filter is strict on both ends, so for whole numbers only editions 1
          // through 9999 are included.
          deleteSql = string.Format(@"delete gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
          selectSql = string.Format(@"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
        }
        listSingleTableOperate.Add(new SingleTableOperate(deleteSql, selectSql));
      }
      #region 编外人员导出
      //导出数据必须同时满足编外人员本公务员局编外人员数据
      string deleteSql1 = string.Format(@"Delete gongwy_photo 
                    where GONGWY_ID in(select bianwry_id from bianwry where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
      // This pair and the next one are added whatever the DSHXXSYRY flag is. They cover
      // gongwy_photo rows whose GONGWY_ID matches a bianwry or a Bianwaiuse row of the unit, with
      // EDITION in the same range.
      string selectSql1 = string.Format(@"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo 
                    where GONGWY_ID in(select bianwry_id from bianwry where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
      listSingleTableOperate.Add(new SingleTableOperate(deleteSql1, selectSql1));
      string deleteSql2 = string.Format(@"delete from gongwy_photo 
                    where GONGWY_ID in(select bianwaiuse_id from Bianwaiuse where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
      string selectSql2 = string.Format(@"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo 
                    where GONGWY_ID in(select bianwaiuse_id from Bianwaiuse where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", safeJgsyCode);
      listSingleTableOperate.Add(new SingleTableOperate(deleteSql2, selectSql2));
      #endregion
      // Always true; the caller ignores the result and uses the list passed by ref.
      return true;
    }
    /// <summary>
    /// 更新流程表
    /// </summary>
    /// <returns></returns>
    private bool UpdateFlowState()
    {
      ArrayList arrList = new ArrayList();
      string safeSendOutJgsy = EscapeSqlValue(sysDataFlow.SendOut_JGSY);
      // The version is read from the file through DBHelperOleDb2, while both statements built
      // below run against DBHelperOleDb.
      object temp_next = DBHelperOleDb2.GetSingle(string.Format("select Up_Values from sys_DataVersion where jgsy_code='{0}'", safeSendOutJgsy));
      // The file's sending unit gets the file's Up_Values read above, so a later file with a
      // lower version is refused when it is chosen.
      string sqlSys_Data = string.Format("update sys_DataVersion set up_values={0} where jgsy_code='{1}'",
       temp_next, safeSendOutJgsy);
      arrList.Add(sqlSys_Data);
      // The "N" format gives 32 hex digits without hyphens, used as the new Sys_PacketCtrl id.
      string primary_key = Guid.NewGuid().ToString("N");
      // Only receiveState is set to 1, stamped with the current time; the other states are 0 with
      // null stamps. The time is wrapped in #...#, Access SQL's date-literal form, and is
      // formatted with the current culture.
      string sql = string.Format(@"insert into Sys_PacketCtrl(id,jgsy_code,reportedState,ReportedDateStamp,issuedstate,IssuedDateStamp,receiveState,ReceiveDateStamp,exportState,ExportDateStamp) 
                                    values('{0}','{1}',0,null,0,null,1,#{2}#,0,null)", primary_key, safeSendOutJgsy, DateTime.Now.ToString());
      //更新导入后的操作状态(导出0，上报1，接收上报2，  下发3，接收下发4)
      arrList.Add(sql);
      // Both statements go to ExecuteSqlTran in one list, and its boolean result is what
      // StartImportData logs as the flow-table success or failure.
      return DBHelperOleDb.ExecuteSqlTran(arrList);
    }
    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    private static string EscapeSqlValue(object value)
    {
      // Example: it's becomes it''s. A null value becomes an empty string, since Convert.ToString
      // of a null object returns empty.
      return Convert.ToString(value).Replace("'", "''");
    }
    /// <summary>
    /// 修改操作日志
    /// </summary>
    /// <param name="logTxt"></param>
    private void InvokeUpdateOperateLog(string logTxt)
    {
      // Calls from the worker go through Invoke, which waits until the UI thread has appended the
      // line, so log lines appear in call order.
      if (this.InvokeRequired)
      {
        DelegateUpdateLog delegateUpdateLog = new DelegateUpdateLog(UpdataOperateLog);
        this.Invoke(delegateUpdateLog, logTxt);
        return;
      }
      this.UpdataOperateLog(logTxt);
    }

    private void UpdataOperateLog(string logTxt)
    {
      // Each line is prefixed with the current time in the current culture. Moving the caret to
      // the end and scrolling keeps the newest line in view.
      this.txtOperateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
      this.txtOperateLog.SelectionStart = this.txtOperateLog.Text.Length;
      this.txtOperateLog.ScrollToCaret();
    }
    /// <summary>
    /// 清空日志信息
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnClearLog_Click(object sender, EventArgs e)
    {
      txtOperateLog.Text = string.Empty;
    }
    /// <summary>
    /// 包含InvokeRequired调用控件的方法状态
    /// </summary>
    /// <param name="listCtrl"></param>
    /// <param name="isEnable"></param>
    public void InvokeSetControlEnable(List<Control> listCtrl, bool isEnable)
    {
      // The buttons are set on the UI thread. The tree call that follows runs on the calling
      // thread through the navigation control's own method, and needs ImportExportNav to be a
      // ctrlImportExportNav.
      if (this.InvokeRequired)
      {
        DelegateSetCtrlEnable delegateSetCtrlEnable = new DelegateSetCtrlEnable(SetControlEnable);
        this.Invoke(delegateSetCtrlEnable, listCtrl, isEnable);
      }
      else
      {
        SetControlEnable(listCtrl, isEnable);
      }
      (ImportExportNav as ctrlImportExportNav).InvokeSetTreeEnable(isEnable);
    }
    /// <summary>
    /// 设置主窗体所有控件状态
    /// </summary>
    /// <param name="isEnable"></param>
    public void SetControlEnable(List<Control> listCtrl, bool isEnable)
    {
      // Sets Enabled directly, so it must run on the UI thread; InvokeSetControlEnable arranges
      // that.
      foreach (Control ctrl in listCtrl)
      {
        ctrl.Enabled = isEnable;
      }
    }
  }
}
