/*
 * Works for one unit, given as a JGSYTree, to write business and tracking records, and also runs
 * configuration and lookup queries through DBHelperOleDb. SaveBuessiness and SaveHBDBuessiness
 * fill model objects held in fields and insert each record together with a tracking row. Those two
 * methods and JudgeDelBusiness read JgsyTree, so they need the constructor that takes it.
 * GetGeoName, GetDataVersion, GetUpdateAddress and the SetDataVersion overloads read or update
 * geocode and sys_configure values, and IsCheck counts subordinate units per unit type. Values
 * that GetGeoName, IsCheck and SetDataVersion quote into SQL literals pass through SqlText first.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace OrgCertificate.CommonCtrl
{
    /// <summary>
    /// 系统配置管理变更，正常业务处理操作类
    /// </summary>
    public class SystemConfigChange
    {
        /// <summary>
        /// Used both for the department-name lookup and for inserting the business record.
        /// </summary>
        Mimeza.OrgCertificate.BLL.BUSINESSService businessService = new Mimeza.OrgCertificate.BLL.BUSINESSService();
        private JGSYTree JgsyTree;
        /// <summary>
        /// Model filled by SaveBuessiness; it lives in a field, so each call overwrites the values
        /// from the previous call on the same object.
        /// </summary>
        Mimeza.OrgCertificate.Model.BUSINESS business = new Mimeza.OrgCertificate.Model.BUSINESS();
        /// <summary>
        /// Model filled by SaveHBDBuessiness and inserted through business_bzhzSev.
        /// </summary>
        Mimeza.OrgCertificate.Model.BUSINESS_BZHZ business_bzhz = new Mimeza.OrgCertificate.Model.BUSINESS_BZHZ();
        Mimeza.OrgCertificate.BLL.BUSINESS_BZHZService business_bzhzSev = new Mimeza.OrgCertificate.BLL.BUSINESS_BZHZService();
        /// <summary>
        /// Tracking row shared by both save methods; each one sets the same nine fields on it
        /// before inserting it.
        /// </summary>
        Mimeza.OrgCertificate.Model.BUSINESS_TRACK business_track = new Mimeza.OrgCertificate.Model.BUSINESS_TRACK();
        Mimeza.OrgCertificate.BLL.BUSINESS_TRACKService business_TrackService = new Mimeza.OrgCertificate.BLL.BUSINESS_TRACKService();
        /// <summary>
        /// Leaves JgsyTree null; GetChangeInfo, GetGeoName, the version methods, GetUpdateAddress
        /// and IsCheck do not read it, but the save methods and JudgeDelBusiness do.
        /// </summary>
        public SystemConfigChange()
        {
        }
        public SystemConfigChange(JGSYTree jgsy)
        {
            JgsyTree = jgsy;
        }

        /// <summary>
        /// 获取变更记录信息
        /// </summary>
        /// <param name="oldtb"></param>
        /// <param name="newtb"></param>
        /// <param name="Jgsy_type"></param>
        /// <param name="dtname"></param>
        /// <returns></returns>
        public string GetChangeInfo(Hashtable oldtb, Hashtable newtb, string Jgsy_type, string dtname)
        {
            StringBuilder str = new StringBuilder();
            // An empty dtname skips the loop and yields an empty string.
            if (dtname != "")
            {
                // For each comma-separated name, the old and new values stored under that key go
                // to CompareChangeInfo, and the results are joined with "&". For example, "A,B"
                // gives result(A) + "&" + result(B). A key missing from a Hashtable gives null for
                // that side.
                string[] dNames = dtname.Split(',');

                for (int i = 0; i < dNames.Length; i++)
                {
                    str.Append(Mimeza.OrgCertificate.BLL.TransmitModelToModel.CompareChangeInfo(oldtb[dNames[i].ToString()], newtb[dNames[i].ToString()], dNames[i].ToString(), Jgsy_type));
                    if (i != dNames.Length - 1)
                    {
                        str.Append("&");
                    }
                }
            }
            return str.ToString();
        }

        /// <summary>
        /// 保存一条业务数据（无法保存换班单的单独业务）
        /// </summary>
        /// <returns>保存成功返回True</returns>
        public bool SaveBuessiness(out string bns_id,string flag)
        {
            // bns_id is set before any insert runs, so the caller receives it even when the save
            // later returns false.
            string strbns_id = System.Guid.NewGuid().ToString().Replace("-", "");
            bns_id = strbns_id;
            business.BNS_ID = strbns_id;
            business.BNS_STATE = "1";
            // Any flag other than "1", including the "0" passed by the function dialog, falls to
            // the else branch.
            if (flag == "1")
            {
                business.BNS_TYPE = "-1";//初次登记
            }
            else
            {
                business.BNS_TYPE = "1";   //日常变更
            }
            business.DEP_CODE = JgsyTree.DEP_CODE;
            business.JGSY_CODE = JgsyTree.JGSY_CODE;
            business.USERNAME = JgsyTree.JGSY_NAME;
            business.YSBH_PK = "";
            // When the current culture's date text contains slashes, they are swapped for dashes
            // and the text is parsed again. Because ToString() omits fractions of a second, the
            // start time in that branch is in whole seconds.
            if (System.DateTime.Now.ToString().Contains("/"))
            {
                business.BNS_STARTTIME = DateTime.Parse(System.DateTime.Now.ToString().Replace("/", "-"));
            }
            else
            {
                business.BNS_STARTTIME = System.DateTime.Now;
            }
            business.USERID = Mimeza.OrgCertificate.BLL.Global.User.JS_USER_NAME;
            business.BNS_CLIENTTYPE = "1";
            business.PRE_BNS_STATE = "1";
            business.DEP_NAME = businessService.GetGeoName(JgsyTree.DEP_CODE);
            business.JGSY_NAME = JgsyTree.JGSY_NAME;
            business.JGSY_TYPE = JgsyTree.JGSY_TYPE;
            business.SYS_ID = "2";
            // A second Guid keys the tracking row; CURRENT_TRACKID here and BNST_ID below share
            // it, which links the business to its track.
            business.CURRENT_TRACKID = System.Guid.NewGuid().ToString().Replace("-", "");
            // IsCGjg picks the checking department: true gives the fixed code "130000", false
            // gives the unit's own DEP_CODE.
            if (new Mimeza.OrgCertificate.BLL.JGSY_COMMONService().IsCGjg(JgsyTree.JGSY_CODE)) business.CHECK_DEP = "130000";
            else
            business.CHECK_DEP = JgsyTree.DEP_CODE;
            
            //创建一条跟踪单
            business_track.BNST_ID = business.CURRENT_TRACKID;
            business_track.BUSINESSID = business.BNS_ID;
            business_track.BNS_STATE = "1";
            business_track.USERNAME = JgsyTree.JGSY_NAME;
            business_track.BNST_OPERTIME = business.BNS_STARTTIME;
            business_track.BNST_ARRIVETIME = business.BNS_STARTTIME;
            business_track.PREV_OPER = "0";
            business_track.BNST_OPERTYPE = "1";
            // The track's CHECK_DEP takes business.DEP_CODE, not the CHECK_DEP chosen above.
            business_track.CHECK_DEP = business.DEP_CODE;
            
            // && short-circuits: if the business insert fails, the track is not inserted. If the
            // track insert fails, the method returns false, and nothing here removes the business
            // row that was already added.
            bool suc = businessService.Add(business)
                && business_TrackService.Add(business_track);
            return suc;
        }

        /// <summary>
        /// 保存一条换班单的业务数据（无法保存一般的业务-----定制的类）
        /// </summary>
        /// <returns>保存成功返回True</returns>
        public bool SaveHBDBuessiness(string bns_id)
        {
            // The id comes from the caller instead of a new Guid, and the record and its track
            // both get state "0", where SaveBuessiness uses "1".
            business_bzhz.BNS_ID = bns_id;
            business_bzhz.JGSY_CODE = JgsyTree.JGSY_CODE;
            business_bzhz.BNS_STATE = "0";
            if (System.DateTime.Now.ToString().Contains("/"))
            {
                business_bzhz.BNS_STARTTIME = DateTime.Parse(System.DateTime.Now.ToString().Replace("/", "-"));
            }
            else
            {
                business_bzhz.BNS_STARTTIME = System.DateTime.Now;
            }
            business_bzhz.DEP_CODE = JgsyTree.DEP_CODE;
            business_bzhz.USERNAME = JgsyTree.JGSY_NAME;
            business_bzhz.CURRENT_TRACKID = System.Guid.NewGuid().ToString().Replace("-", "");
            business_bzhz.JGSY_NAME = JgsyTree.JGSY_NAME;
            business_bzhz.DEP_NAME = businessService.GetGeoName(JgsyTree.DEP_CODE);
            business_bzhz.JGSY_TYPE = JgsyTree.JGSY_TYPE;
            business_bzhz.USERID = Mimeza.OrgCertificate.BLL.Global.User.JS_USER_NAME;
            if (new Mimeza.OrgCertificate.BLL.JGSY_COMMONService().IsCGjg(JgsyTree.JGSY_CODE)) business_bzhz.CHECK_DEP = "130000";
            else
            business_bzhz.CHECK_DEP = JgsyTree.DEP_CODE;

            //创建一条跟踪单
            business_track.BNST_ID = business_bzhz.CURRENT_TRACKID;
            business_track.BUSINESSID = business_bzhz.BNS_ID;
            business_track.BNS_STATE = "0";
            // The track's USERNAME here is the logged-in user name, whereas SaveBuessiness stores
            // the unit name.
            business_track.USERNAME = Mimeza.OrgCertificate.BLL.Global.User.JS_USER_NAME;
            business_track.BNST_OPERTIME = business_bzhz.BNS_STARTTIME;
            business_track.BNST_ARRIVETIME = business_bzhz.BNS_STARTTIME;
            business_track.PREV_OPER = "0";
            business_track.BNST_OPERTYPE = "1";
            business_track.CHECK_DEP = business_bzhz.DEP_CODE;

            bool suc = business_bzhzSev.Add(business_bzhz)
                && business_TrackService.Add(business_track);
            return suc;
        }
        /// <summary>
        /// 判断能否删除，是否在待审核表中有下级机构
        /// </summary>
        /// <returns></returns>
        public bool JudgeDelBusiness()
        {
            //能否删除的标志
            bool result = false;

            //判断是否有下级机构
            Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService jgsy_commonDshSev = new Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService();
            Mimeza.OrgCertificate.BLL.JGZN_DSHService jgznDshSev = new Mimeza.OrgCertificate.BLL.JGZN_DSHService();
            Mimeza.OrgCertificate.BLL.T_RY_JBXX_DSHService t_ry_jbxxDshSev = new Mimeza.OrgCertificate.BLL.T_RY_JBXX_DSHService();
            Mimeza.OrgCertificate.BLL.T_BWRY_JBXX_DSHService t_bwry_jbxxDshSev = new Mimeza.OrgCertificate.BLL.T_BWRY_JBXX_DSHService();
            Mimeza.OrgCertificate.BLL.MEMO_DSHService memoDshSev = new Mimeza.OrgCertificate.BLL.MEMO_DSHService();
            Mimeza.OrgCertificate.BLL.BMLDZS_BD_DSHService bmldzs_bdDshSev = new Mimeza.OrgCertificate.BLL.BMLDZS_BD_DSHService();
            string jgsyCode = JgsyTree.JGSY_CODE;
            // Returns true only when none of the six pending-table checks finds a row for this
            // unit code; && stops at the first check that does.
            result = !jgsy_commonDshSev.ExistsNSjg(jgsyCode) && !jgznDshSev.ExistsByNSjgsyCode(jgsyCode) &&
                !t_ry_jbxxDshSev.ExistsByJgsyCode(jgsyCode) && !t_bwry_jbxxDshSev.ExistsByJgsyCode(jgsyCode)
                && !memoDshSev.ExistsByJgsyCode(jgsyCode) && !bmldzs_bdDshSev.ExistsByJgsyCode(jgsyCode);
            return result;
        }

        /// <summary>
        /// SQL 字符串字面值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside a '...' SQL literal, e.g. a'b
            // becomes a''b. Null stays null, and string concatenation then adds nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取部门名称
        /// </summary>
        public string GetGeoName(string geocode)
        {
            string SQLString = "SELECT desp FROM " + "geocode WHERE CODE='" + SqlText(geocode) + "'";

            string geoname = "";

            // Returns the trimmed desp of the first matching geocode row, or an empty string when
            // the query returns null or no rows. When a DataSet is returned, its first table is
            // assumed to exist.
            DataSet ds = DBHelperOleDb.Query(SQLString);
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    geoname = dt.Rows[0]["desp"].ToString().Trim();
                }
            }
            return geoname;
        }
        /// <summary>
        ///数据库版本号
        /// </summary>
        public double GetDataVersion()
        {
            double x2 = 0;
            string SQLString = "select SCONF_VALUE" +
                                    " FROM sys_configure" +
                                "\t Where  SCONF_TYPE='VERSION'";
            DataSet ds = DBHelperOleDb.Query(SQLString);
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string x1 = dt.Rows[0]["SCONF_VALUE"].ToString();
                    if (x1 != "")
                    {
                        try
                        {
                            x2 = Convert.ToDouble(x1);
                        }
                        catch (Exception)
                        {
                            x2 = 0;
                        }
                    }
                }
            }
            return x2;
        }
        /// <summary>
        /// 获取自动更新的网址
        /// </summary>
        /// <returns></returns>
        public string GetUpdateAddress()
        {
           string strUrl=string.Empty;
           try
           {
               // Prefers the WSUPDATEURL row in SYS_CONFIGURE; an empty value, or any exception
               // while querying, falls back to the WSUPDATEURL value from SetXMLConfig.
               string ssql=string.Format("SELECT sconf_value FROM SYS_CONFIGURE WHERE sconf_type='WSUPDATEURL'");
               DataTable dt=DBHelperOleDb.Query(ssql).Tables[0];
               if (dt.Rows.Count > 0)
                   strUrl = dt.Rows[0]["sconf_value"].ToString();
               if(strUrl=="")  strUrl = SetXMLConfig.GetValue("WSUPDATEURL");
           }
           catch
           {
                strUrl = SetXMLConfig.GetValue("WSUPDATEURL");
           }
            return strUrl;
           
        }
        /// <summary>
        /// 升级数据库的版本信息
        /// </summary>
        /// <param name="fileSQL"></param>
        /// <param name="sysVersion"></param>
        /// <returns></returns>
        public bool SetDataVersion(string fileSQL, string sysVersion)
        {
            //升级数据库标识
            bool result = false;

            ArrayList ar = new ArrayList();
            // The script is split on every ';' and exactly-empty pieces are dropped, so "A;B;"
            // yields A and B. Whitespace-only pieces, such as a trailing newline, are kept.
            string[] SQLS = fileSQL.Split(';');
            foreach (string SQLOBJ in SQLS)
            {
                if (SQLOBJ != "")
                {
                    ar.Add(SQLOBJ);
                }
            }
            // The version update is appended last, so it runs in the same ExecuteSqlTran batch as
            // the script statements, and the method returns that call's result.
            ar.Add("UPDATE sys_configure SET SCONF_VALUE='" + SqlText(sysVersion) + "' WHERE  SCONF_TYPE='VERSION'");

            if (DBHelperOleDb.ExecuteSqlTran(ar))
            {
                result = true;
            }

            return result;
        }

        public void SetDataVersion(string sysVersion)
        {
            // Writes the version on its own, without a script; the result of ExecuteSql is not
            // passed back.
            string SQLString = "UPDATE sys_configure SET SCONF_VALUE='" + SqlText(sysVersion) + "' WHERE  SCONF_TYPE='VERSION'";
            DBHelperOleDb.ExecuteSql(SQLString);
        }

        /// <summary>
        /// 是否已审核
        /// </summary>
        /// <param name="jgsy_type">单位标识</param>
        /// <param name="jgsy_code">单位标识code</param>
        /// <param name="bns_id">交易编号</param>
        /// <returns></returns>
        public bool IsCheck(string jgsy_type, string jgsy_code, string bns_id)
        {
            // jgsy_type selects one parent/child pairing: "04" counts children of type "05", "06"
            // counts "07", "12" counts "13" and "10" counts "11". Any other type leaves the
            // queries empty, and the method returns false.
            string sqlsum = "";
            string sqlshz = "";//已经审核过的
            string sqlbgz = "";//本次变更的
            bool checkint = false;
            jgsy_code = SqlText(jgsy_code);
            // The escaped values are reused in every query below.
            bns_id = SqlText(bns_id);

            //机关
            if (jgsy_type == "04")
            {
               sqlsum = "select count(*) as summ from Lo_next l, jgsy_common j where l.jgsy_code = j.jgsy_code and j.jgsy_states = '1' and j.jgsy_code like '" + jgsy_code + "%' and j.jgsy_type = '05'";
               sqlshz = "select count(*) as summ from lo_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.jgsy_states='0' and j.jgsy_type = '05'";
               sqlbgz = "select count(*) as summ from lo_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.change_type='1' and j.jgsy_type = '05'";
            }
            //群团
            if (jgsy_type == "06")
            {
                sqlsum = "select count(*) as summ from Lo_next l, jgsy_common j where l.jgsy_code = j.jgsy_code and j.jgsy_states = '1' and j.jgsy_code like '" + jgsy_code + "%' and j.jgsy_type = '07'";
                sqlshz = "select count(*) as summ from lo_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.jgsy_states='0' and j.jgsy_type = '07'";
                sqlbgz = "select count(*) as summ from lo_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.change_type='1' and j.jgsy_type = '07'";
            }
            //内设
            if (jgsy_type == "12")
            {
                sqlsum = "select count(*) as summ from SY_NSJG l, jgsy_common j where l.jgsy_code = j.jgsy_code and j.jgsy_states = '1' and j.jgsy_code like '" + jgsy_code + "%' and j.jgsy_type = '13'";
                sqlshz = "select count(*) as summ from SY_NSJG_DSH l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.jgsy_states='0' and j.jgsy_type = '13'";
                sqlbgz = "select count(*) as summ from SY_NSJG_DSH l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.change_type='1' and j.jgsy_type = '13'";
            }
            //事业
            if (jgsy_type == "10")
            {
                sqlsum = "select count(*) as summ from jdxz_next l, jgsy_common j where l.jgsy_code = j.jgsy_code and j.jgsy_states = '1' and j.jgsy_code like '" + jgsy_code + "%' and j.jgsy_type = '11'";
                sqlshz = "select count(*) as summ from jdxz_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.jgsy_states='0' and j.jgsy_type = '11'";
                sqlbgz = "select count(*) as summ from jdxz_next_dsh l,jgsy_common_dsh j where j.jgsy_code=l.jgsy_code and l.bns_id = '" + bns_id + "' and l.change_type='1' and j.jgsy_type = '11'";
            }
            if (sqlsum != "" && sqlshz != "" && sqlbgz != "")
            {
                // Each count query returns a single row, and its summ column is parsed as an int.
                DataTable dt1 = DBHelperOleDb.Query(sqlsum).Tables[0];
                DataTable dt2 = DBHelperOleDb.Query(sqlshz).Tables[0];
                DataTable dt3 = DBHelperOleDb.Query(sqlbgz).Tables[0];
                // ss starts from the active children whose code begins with jgsy_code (LIKE
                // 'code%'), subtracts this business's rows with jgsy_states '0' and adds its rows
                // with change_type '1'. For example, 5 - 2 + 0 = 3 gives true, and 2 - 2 + 0 = 0
                // gives false.
                int ss = int.Parse(dt1.Rows[0]["summ"].ToString()) - int.Parse(dt2.Rows[0]["summ"].ToString()) + int.Parse(dt3.Rows[0]["summ"].ToString());
                if (ss > 0)
                {
                    checkint = true; //还未审核
                }
            }
            return checkint;
        }
    }
}
