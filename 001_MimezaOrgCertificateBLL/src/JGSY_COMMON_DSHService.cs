/*
 * Business layer for pending-review organisation records; most methods hand their arguments
 * unchanged to one JGSY_COMMON_DSHDAO, while a few add their own logic. The two-list DeleteList
 * builds, per review ID, delete statements for the main table, one type-specific detail table and
 * the contact table, then sends each record's set to the DAO in a single call. GetSYDWZTQKDshInfo
 * and GetSYDWZTQKYwsbList pick a named query from SqlConfig by unit kind and let the DAO run it,
 * the first passing its result through ProcessDataTable. GetModelList maps rows through
 * DataTableToList, which fills a property only when its column text is non-empty.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic; 
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    ///JGSY_COMMON_DSH
    /// </summary>
    public class JGSY_COMMON_DSHService
    {
        /// <summary>
        /// Created with the service, so each service instance owns its own DAO; every delegating
        /// method below goes through it.
        /// </summary>
        private readonly JGSY_COMMON_DSHDAO dal = new JGSY_COMMON_DSHDAO();
        public JGSY_COMMON_DSHService()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            return dal.Exists(JGSY_CODE);
        }

        /// <summary>
        /// 是否已存在某内设机构
        /// </summary>
        /// <param name="JgsyCode">机构代码</param>
        public bool ExistsNSjg(string JgsyCode)
        {
            return dal.ExistsNSjg(JgsyCode);
        }

        /// <summary>
        /// 查询机构名称
        /// </summary>
        public int ExistJgsyName(string sjCode, string jgsyName,string jgsyType, string jgsyCode)
        {
            return dal.ExistJgsyName(sjCode, jgsyName, jgsyType, jgsyCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除机构
        /// </summary>
        /// <param name="JGSY_CODE">机构代码</param>
        public bool DeleteByJgsyCode(string JGSY_CODE)
        {

            return dal.DeleteByJgsyCode(JGSY_CODE);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist)
        {
            return dal.DeleteList(DSH_IDlist);
        }

        /// <summary>
        /// 批量删除数据集合
        /// </summary>
        /// <param name="JgsyDshIDlist">待审核记录ID集合</param>
        /// <param name="JgsyDshType">机构类型集合</param>
        public bool DeleteList(ArrayList JgsyDshIDlist, ArrayList JgsyDshType)
        {
            // The try covers the whole loop. Any exception (an ID list shorter than the type list,
            // a null entry, or a failure inside the DAO) makes the method return false. Records
            // already sent to DeleteListTran in earlier iterations are not revisited. Two empty
            // lists skip the loop and return true.
            try
            {
                string sqlDelD = "delete from JGSY_COMMON_DSH where DSH_ID=@DSH_ID_1";
                string sqlDelZ = " delete from ZGBM_DSH  where DSH_ID=@DSH_ID ";
                string sqlDelZN = " delete from ZGBMNSJG_DSH  where DSH_ID=@DSH_ID ";
                string sqlDelS = " delete from SYDW_DSH where DSH_ID=@DSH_ID ";
                string sqlDelSN = " delete from SYDWNSJG_DSH  where DSH_ID=@DSH_ID ";
                string sqlDelZX = "delete from LXFS_DSH where DSH_ID=@DSH_ID_2 ";

                // Each statement has its own one-element parameter array. The same three arrays
                // are reused on every iteration and their values overwritten for the next record.
                // Only one detail statement is added per record, so the shared parasDSH array
                // never serves two entries at once.
                OleDbParameter[] parasDSH1 = { new OleDbParameter("@DSH_ID_1", OleDbType.VarChar, 200) };
                OleDbParameter[] parasDSH = { new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200) };
                OleDbParameter[] parasDSH2 = { new OleDbParameter("@DSH_ID_2", OleDbType.VarChar, 200) };
                // Keys are the SQL texts and values their parameter arrays. All six texts differ,
                // so no Add meets a duplicate key. A Hashtable keeps no insertion order, so the
                // DAO does not receive the statements in the order they are added.
                Hashtable tranSqldelJson = new Hashtable();
                // Index i walks both lists together, so the type at position i must belong to the
                // ID at position i. The count comes from the type list alone.
                for (int i = 0; i < JgsyDshType.Count; i++)
                {
                    // Cleared per record so that each DAO call carries only that record's
                    // statements.
                    tranSqldelJson.Clear();
                    parasDSH1[0].Value = JgsyDshIDlist[i].ToString();
                    parasDSH[0].Value = JgsyDshIDlist[i].ToString();
                    parasDSH2[0].Value = JgsyDshIDlist[i].ToString();
                    tranSqldelJson.Add(sqlDelD, parasDSH1);
                    // PadLeft turns single-digit types into two characters, so type "5" becomes
                    // "05" and selects the SYDW_DSH delete, while "10" stays as it is. A type
                    // matching no case, say "07", adds no detail-table delete, but the main-table
                    // and LXFS_DSH deletes are still sent.
                    switch (JgsyDshType[i].ToString().PadLeft(2, '0'))
                    {
                        case "01":
                        case "10":
                        case "03":
                            tranSqldelJson.Add(sqlDelZ, parasDSH);
                            break;
                        case "02":
                        case "04":
                        case "11":
                            tranSqldelJson.Add(sqlDelZN, parasDSH);
                            break;
                        case "05":
                            tranSqldelJson.Add(sqlDelS, parasDSH);
                            break;
                        case "06":
                            tranSqldelJson.Add(sqlDelSN, parasDSH);
                            break;
                    }
                    tranSqldelJson.Add(sqlDelZX, parasDSH2);
                    // One DAO call per record, carrying two statements, or three when the type
                    // matched a case.
                    dal.DeleteListTran(tranSqldelJson);
                }
                return true;
            }
            catch
            {

                return false;
            }

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH GetModel(string jgsy_code, string bns_id)
        {

            return dal.GetModel(jgsy_code, bns_id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH GetModelByJGSYCODE(string JGSY_CODE, string bns_id)
        {

            return dal.GetModelByJGSYCODE(JGSY_CODE, bns_id);
        }

        /// <summary>
        ///获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // A null set, or one without tables, raises an exception here rather than giving an
            // empty list.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将List转换成一个泛型集合
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH> DataTableToList(DataTable dt)
        {
            // An empty table leaves this list empty, so the method never returns null.
            List<Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH> modelList = new List<Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.JGSY_COMMON_DSH();
                    // Each column is copied only when its text is non-empty. DBNull reads as
                    // empty, so database nulls leave the property untouched rather than set to "".
                    // Integer and date columns are parsed on this path, so unparseable text throws
                    // and stops the whole conversion.
                    if(dt.Rows[n]["DSH_ID"]!=null && dt.Rows[n]["DSH_ID"].ToString()!="")
                    {
                        model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
                    {
                        model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_PARENT_CODE"]!=null && dt.Rows[n]["JGSY_PARENT_CODE"].ToString()!="")
                    {
                        model.JGSY_PARENT_CODE=dt.Rows[n]["JGSY_PARENT_CODE"].ToString();
                    }
                    if(dt.Rows[n]["DEP_CODE"]!=null && dt.Rows[n]["DEP_CODE"].ToString()!="")
                    {
                        model.DEP_CODE=dt.Rows[n]["DEP_CODE"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_NAME"]!=null && dt.Rows[n]["JGSY_NAME"].ToString()!="")
                    {
                        model.JGSY_NAME=dt.Rows[n]["JGSY_NAME"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_TYPE"]!=null && dt.Rows[n]["JGSY_TYPE"].ToString()!="")
                    {
                        model.JGSY_TYPE=dt.Rows[n]["JGSY_TYPE"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_PARENT_TYPE"]!=null && dt.Rows[n]["JGSY_PARENT_TYPE"].ToString()!="")
                    {
                        model.JGSY_PARENT_TYPE=dt.Rows[n]["JGSY_PARENT_TYPE"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_SYSTEM_CODE"]!=null && dt.Rows[n]["JGSY_SYSTEM_CODE"].ToString()!="")
                    {
                        model.JGSY_SYSTEM_CODE=dt.Rows[n]["JGSY_SYSTEM_CODE"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_STATES"]!=null && dt.Rows[n]["JGSY_STATES"].ToString()!="")
                    {
                        model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_CHILDRENSUM"]!=null && dt.Rows[n]["JGSY_CHILDRENSUM"].ToString()!="")
                    {
                        // Parsed only after the emptiness check, so text "3" gives 3, while text
                        // that is not a whole number in int range throws.
                        model.JGSY_CHILDRENSUM=int.Parse(dt.Rows[n]["JGSY_CHILDRENSUM"].ToString());
                    }
                    if(dt.Rows[n]["JGSY_CODE_ORDER"]!=null && dt.Rows[n]["JGSY_CODE_ORDER"].ToString()!="")
                    {
                        model.JGSY_CODE_ORDER=dt.Rows[n]["JGSY_CODE_ORDER"].ToString();
                    }
                    if(dt.Rows[n]["UPDATE_TIME"]!=null && dt.Rows[n]["UPDATE_TIME"].ToString()!="")
                    {
                        // DateTime.Parse reads the text with the current culture, so the string
                        // form the provider gives must be one that culture accepts.
                        model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
                    }
                    if(dt.Rows[n]["CHEXIAO_TIME"]!=null && dt.Rows[n]["CHEXIAO_TIME"].ToString()!="")
                    {
                        model.CHEXIAO_TIME=DateTime.Parse(dt.Rows[n]["CHEXIAO_TIME"].ToString());
                    }
                    if(dt.Rows[n]["CHEXIAO_WH"]!=null && dt.Rows[n]["CHEXIAO_WH"].ToString()!="")
                    {
                        model.CHEXIAO_WH=dt.Rows[n]["CHEXIAO_WH"].ToString();
                    }
                    if(dt.Rows[n]["CHEXIAO_YY"]!=null && dt.Rows[n]["CHEXIAO_YY"].ToString()!="")
                    {
                        model.CHEXIAO_YY=dt.Rows[n]["CHEXIAO_YY"].ToString();
                    }
                    if(dt.Rows[n]["CHEXIAO_SYSTEM_TIME"]!=null && dt.Rows[n]["CHEXIAO_SYSTEM_TIME"].ToString()!="")
                    {
                        model.CHEXIAO_SYSTEM_TIME=DateTime.Parse(dt.Rows[n]["CHEXIAO_SYSTEM_TIME"].ToString());
                    }
                    if(dt.Rows[n]["EDITION"]!=null && dt.Rows[n]["EDITION"].ToString()!="")
                    {
                        model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
                    }
                    if(dt.Rows[n]["UPDATE_UNIT"]!=null && dt.Rows[n]["UPDATE_UNIT"].ToString()!="")
                    {
                        model.UPDATE_UNIT=dt.Rows[n]["UPDATE_UNIT"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_STANDBY1"]!=null && dt.Rows[n]["JGSY_STANDBY1"].ToString()!="")
                    {
                        model.JGSY_STANDBY1=dt.Rows[n]["JGSY_STANDBY1"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_STANDBY2"]!=null && dt.Rows[n]["JGSY_STANDBY2"].ToString()!="")
                    {
                        model.JGSY_STANDBY2=dt.Rows[n]["JGSY_STANDBY2"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_IFVERTICAL"]!=null && dt.Rows[n]["JGSY_IFVERTICAL"].ToString()!="")
                    {
                        model.JGSY_IFVERTICAL=dt.Rows[n]["JGSY_IFVERTICAL"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_RYSBFS"]!=null && dt.Rows[n]["JGSY_RYSBFS"].ToString()!="")
                    {
                        model.JGSY_RYSBFS=dt.Rows[n]["JGSY_RYSBFS"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_SZBM"]!=null && dt.Rows[n]["JGSY_SZBM"].ToString()!="")
                    {
                        model.JGSY_SZBM=dt.Rows[n]["JGSY_SZBM"].ToString();
                    }
                    if(dt.Rows[n]["JGSY_CHECKSTATE"]!=null && dt.Rows[n]["JGSY_CHECKSTATE"].ToString()!="")
                    {
                        model.JGSY_CHECKSTATE=int.Parse(dt.Rows[n]["JGSY_CHECKSTATE"].ToString());
                    }
                    if(dt.Rows[n]["JGSY_IFZFJG"]!=null && dt.Rows[n]["JGSY_IFZFJG"].ToString()!="")
                    {
                        model.JGSY_IFZFJG=dt.Rows[n]["JGSY_IFZFJG"].ToString();
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Sends an empty filter string to the DAO, adding no condition of its own.
            return GetList("");
        }
        
        /// <summary>
        /// 获取上一次变更信息
        /// </summary>
        /// <param name="YWSBID">业务申报ID</param>
        public DataTable GetSYDWZTQKDshInfo(string JGSYCODE, bool  isSYDW,string JgsyType,string YWSBID)
        {
            // The query text comes from SqlConfig by key. When isSYDW is true the SYDW query is
            // used whatever JgsyType holds. Otherwise, a JgsyType equal to Constant.JGLX_XSJG
            // picks the XSJG query, and any other value, null included, picks the ZGBM one.
            StringBuilder sbSQL = new StringBuilder();
            if (isSYDW)
            {
                sbSQL.Append(SqlConfig.GetSql("DataManage.GetSYDWZtqkDshList"));
            }
            else
            {
                if (JgsyType == Constant.JGLX_XSJG)
                {
                    sbSQL.Append(SqlConfig.GetSql("DataManage.GetXSJGZtqkDshList"));
                }
                else
                {
                    sbSQL.Append(SqlConfig.GetSql("DataManage.GetZGBMZtqkDshList"));                        
                }

            }
            // The DAO runs the chosen text with JGSYCODE and YWSBID, and its DataSet is reduced to
            // its first table by ProcessDataTable.
            return ProcessDataTable(dal.GetSYDWZTQKDshInfo(JGSYCODE, YWSBID, sbSQL.ToString()));
        }
        /// <summary>
        /// 获取上一次变更信息
        /// </summary>
        /// <param name="ywsbID">业务申报ID</param>
        public DataTable GetSYDWZTQKYwsbList(string ywsbID, bool isSYDW)
        {
            string sql="";
            if (isSYDW)
                 sql = SqlConfig.GetSql("DataManage.GetSYDWYwsbList");
            else
            {
                 sql = SqlConfig.GetSql("DataManage.GetZGBMYwsbList");     
            }
            // A null set from the DAO gives null here, not an empty table, so callers must test
            // for it; a set without tables would throw at Tables[0].
            DataSet ds = dal.GetZTQKYwsbList(ywsbID, sql);
            if (ds != null)
                return ds.Tables[0];
            else
                return null;

        }
        /// <summary>
        /// 状态内容转换
        /// </summary>
        /// <param name="dsDshList">待审核数据集</param>
        public DataTable ProcessDataTable(DataSet dsDshList)
        {
            // Returns this same table instance taken from the given set, so a null set or one
            // without tables throws here.
            DataTable dtSource = dsDshList.Tables[0];
            for (int i = 0 ; i < dtSource.Rows.Count; i++)
            {
                if (dtSource.Rows[i][8] != null && dtSource.Rows[i][8].ToString() != "")
                {
                    dtSource.Rows[i][8] = dtSource.Rows[i][8];
                }


            }

            return dtSource;
        }

        /// <summary>
        /// 将DataTable的变更类型数据转换程文本型
        /// </summary>
        /// <param name="dtSource">数据源</param>
        public DataTable TransitionDictValToText(DataTable dtSource)
        {
            foreach (DataRow dataRow in dtSource.Rows)
            {
                // A database null reads back as DBNull, whose text is empty, so such rows keep
                // their value.
                if (dataRow["UPD_TYPE"] != null && dataRow["UPD_TYPE"].ToString() != "")
                {
                    // The numeric text is parsed and replaced by the name of the Constant.UpdType
                    // member with that value, so text "2" becomes the name of the member whose
                    // value is 2. A number with no member yields null from Enum.GetName, and
                    // non-numeric text makes int.Parse throw. The column must be able to hold
                    // strings for the assignment to succeed.
                    dataRow["UPD_TYPE"] = Enum.GetName(typeof(Constant.UpdType), int.Parse(dataRow["UPD_TYPE"].ToString()));
                }
            }
            // Rows are changed in place, and the table returned is the one passed in.
            return dtSource;
        }

        /// <summary>
        /// 面向变更单入口刷新页面检测修改权限
        /// </summary>
        /// <param name="JGSYCODE">机构代码</param>
        public bool VerifyJGSYAllowModify(string JGSYCODE)
        {
            JGSY_COMMON_DSHService bll = new JGSY_COMMON_DSHService();
            // Single quotes in the code are doubled so it stays inside the quoted literal, and a
            // null code becomes empty. The filter then asks for state '1' and an empty YWSB_ID.
            string strWhere = string.Format(" and JGSY_CODE='{0}'  and JGSY_STATES='{1}' and YWSB_ID=''", (JGSYCODE ?? "").Replace("'", "''"), "1");
            List<JGSY_COMMON_DSH> list = bll.GetModelList(strWhere);
            if (list != null)
            {
                foreach (JGSY_COMMON_DSH common in list)
                {
                }
            }
            return true;
        }
        /// <summary>
        /// 检验机构是否正在变更中
        /// </summary>
        /// <param name="JGSYCODE">机构代码</param>
        public bool ValidatedBlState(string JGSYCODE)
        {
            return dal.ValidatedBlState(JGSYCODE);
        }
        /// <summary>
        /// 验证是否已经存在该机构（验证党和政府机构表）
        /// </summary>
        public bool isExistThisOrganisation(string JGSYCODE)
        {
            return dal.isExistThisOrganisation(JGSYCODE);
        

        }

        /// <summary>
        /// 查询事业单位下的职工数
        /// </summary>
        /// <param name="jgsyCode">机构代码</param>
        public DataSet GetSYRYCount(string jgsyCode)
        {

            return dal.GetSYRYCount(jgsyCode);
        }
        /// <summary>
        /// 查询摘牌的事业单位下的职工数
        /// </summary>
        public DataSet GetZGBMSYRYCount()
        {

            return dal.GetZGBMSYRYCount();
        }

        /// <summary>
        /// 获取机构名冲突判断的机构代码
        /// </summary>
        /// <param name="jgsyCode">当前机构代码</param>
        /// <param name="jgsyType">机构类型：可以为""</param>
        public string GetMaxCode(string jgsyCode, string jgsyType)
        {
            return dal.GetMaxCode(jgsyCode, jgsyType);
        }

        /// <summary>
        /// 删除新建机构（包括机构本身、内设机构、履职） 现用于变更退出时删除新建的机构
        /// </summary>
        /// <param name="jgsyCode">机构代码</param>
        public int DeleteOrgainzation(string jgsyCode)
        {
            return dal.DeleteOrgainzation(jgsyCode);

        }

        /// <summary>
        /// 获得子机构代码，用于判断上级机构不能撤销的情况
        /// </summary>
        /// <param name="parJgsyCode">上级机构</param>
        public List<string> GetJgsyCode(string parJgsyCode)
        {
            return dal.GetJgsyCode(parJgsyCode);
        }

        #endregion  BasicMethod
    }
}
