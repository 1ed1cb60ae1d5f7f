/*
 * Serves organisation-entity records through a single JGSY_COMMONDAO instance, where nearly every
 * method forwards its arguments and hands the DAO's result back unchanged. Only a few methods do
 * work of their own. GetModelList and GetAllList turn a DataSet's first table into JGSY_COMMON
 * lists, GetModelList through the hand-written row mapping and GetAllList through the generic
 * converter in Tools. getJgsy_codeByNs walks the shared in-memory tree in Global.JgsyTreeList
 * upward through parent codes. GetThisOrganizationType reduces a query result to a single string.
 * No state is kept between calls apart from the DAO field and the global tree the walk reads.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Xml.XPath;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// JGSY_COMMON_Service
	/// </summary>
	public class JGSY_COMMONService
    {
        //实例化DAO对象
        private readonly Mimeza.OrgCertificate.DAL.JGSY_COMMONDAO dal = new Mimeza.OrgCertificate.DAL.JGSY_COMMONDAO();

        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			return dal.Exists(JGSY_CODE);
		}

        /// <summary>
        /// 是否为政府机关
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <returns></returns>
        public bool Iszfjg(string jgsy_code)
        {
            return dal.Iszfjg(jgsy_code);
        }

        /// <summary>
        /// 是否为群团体
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <returns></returns>
        public bool Isqztt(string jgsy_code)
        {
            return dal.Isqztt(jgsy_code);
        }
        /// <summary>
        /// 是否存在（机关和其他都可以用此方法）
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="jgsy_type"></param>
        /// <returns></returns>
        public bool IsExistZforQtData(string jgsy_code, string jgsy_type)
        {
            // Both the code and the type string go to the DAO untouched; the service adds no check
            // of the type value.
            return dal.IsExistZforQtData(jgsy_code, jgsy_type);
        }
        /// <summary>
        /// 获取中抓机关的数量
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="jgsy_type"></param>
        /// <returns></returns>
        public int getZfNum(string jgsy_code, string jgsy_type)
        {
            // The count comes straight from the DAO; this layer neither caches nor adjusts it.
            return dal.getZfNum(jgsy_code, jgsy_type);
        }

        /// <summary>
        /// 判断机构实体名称是否已存在 true:存在，false:不存在
        /// </summary>
        /// <param name="sjCode">上级机构代码</param>
        /// <param name="jgsyName">机构实体</param>
        /// <param name="jgsyType">机构实体类型</param>
        /// <param name="jgsyCode">机构实体状态</param>
        /// <returns></returns>
        public int ExistJgsyName(string sjCode, string jgsyName, string jgsyType, string jgsyCode)
        {
            // Returns the DAO's integer unchanged; this layer does not map it to a boolean, so
            // callers must read the DAO's convention for the value.
            return dal.ExistJgsyName(sjCode, jgsyName, jgsyType, jgsyCode);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.JGSY_COMMON model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGSY_COMMON model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteList(string JGSY_CODElist)
		{
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JGSY_COMMON GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}


        /// <summary>
        /// 根据机构实体名称和其他限制条件获取机构实体对象model
        /// </summary>
        /// <param name="JGSY_NAME"></param>
        /// <returns></returns>
        public JGSY_COMMON GetModelByJGSY_NAME(string JGSY_NAME, string strWhere)
        {
            // The name and the extra filter string are both handed to the DAO, which decides how
            // they combine into one record.
            return dal.GetModelByJGSY_NAME(JGSY_NAME, strWhere); 
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}


        /// <summary>
        /// Takes the first table of the DAO's DataSet, so a result without tables throws at the
        /// Tables[0] indexer.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.JGSY_COMMON> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 转换数据集
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.JGSY_COMMON> DataTableToList(DataTable dt)
        {
            // Each row becomes one JGSY_COMMON in row order; a table with no rows gives an empty
            // list.
            List<Mimeza.OrgCertificate.Model.JGSY_COMMON> modelList = new List<Mimeza.OrgCertificate.Model.JGSY_COMMON>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.JGSY_COMMON model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.JGSY_COMMON();
                    // A column that is DBNull prints as an empty string and is skipped, leaving
                    // that property at its default; a column missing from the table makes the row
                    // indexer throw instead.
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_PARENT_CODE"] != null && dt.Rows[n]["JGSY_PARENT_CODE"].ToString() != "")
                    {
                        model.JGSY_PARENT_CODE = dt.Rows[n]["JGSY_PARENT_CODE"].ToString();
                    }
                    if (dt.Rows[n]["DEP_CODE"] != null && dt.Rows[n]["DEP_CODE"].ToString() != "")
                    {
                        model.DEP_CODE = dt.Rows[n]["DEP_CODE"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_NAME"] != null && dt.Rows[n]["JGSY_NAME"].ToString() != "")
                    {
                        model.JGSY_NAME = dt.Rows[n]["JGSY_NAME"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_TYPE"] != null && dt.Rows[n]["JGSY_TYPE"].ToString() != "")
                    {
                        model.JGSY_TYPE = dt.Rows[n]["JGSY_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_PARENT_TYPE"] != null && dt.Rows[n]["JGSY_PARENT_TYPE"].ToString() != "")
                    {
                        model.JGSY_PARENT_TYPE = dt.Rows[n]["JGSY_PARENT_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_SYSTEM_CODE"] != null && dt.Rows[n]["JGSY_SYSTEM_CODE"].ToString() != "")
                    {
                        model.JGSY_SYSTEM_CODE = dt.Rows[n]["JGSY_SYSTEM_CODE"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_STATES"] != null && dt.Rows[n]["JGSY_STATES"].ToString() != "")
                    {
                        model.JGSY_STATES = dt.Rows[n]["JGSY_STATES"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CHILDRENSUM"] != null && dt.Rows[n]["JGSY_CHILDRENSUM"].ToString() != "")
                    {
                        // Integer columns such as this one, EDITION and JGSY_CHECKSTATE are parsed
                        // from text, e.g. "3" becomes 3; any non-numeric text makes int.Parse
                        // throw and stops the conversion of every remaining row.
                        model.JGSY_CHILDRENSUM = int.Parse(dt.Rows[n]["JGSY_CHILDRENSUM"].ToString());
                    }
                    if (dt.Rows[n]["JGSY_CODE_ORDER"] != null && dt.Rows[n]["JGSY_CODE_ORDER"].ToString() != "")
                    {
                        model.JGSY_CODE_ORDER = dt.Rows[n]["JGSY_CODE_ORDER"].ToString();
                    }
                    if (dt.Rows[n]["UPDATE_TIME"] != null && dt.Rows[n]["UPDATE_TIME"].ToString() != "")
                    {
                        // The three time columns go through DateTime.Parse on their string form,
                        // which uses the current culture's date format, so the text must match it
                        // or the parse throws.
                        model.UPDATE_TIME = DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
                    }
                    if (dt.Rows[n]["CHEXIAO_TIME"] != null && dt.Rows[n]["CHEXIAO_TIME"].ToString() != "")
                    {
                        model.CHEXIAO_TIME = DateTime.Parse(dt.Rows[n]["CHEXIAO_TIME"].ToString());
                    }
                    if (dt.Rows[n]["CHEXIAO_WH"] != null && dt.Rows[n]["CHEXIAO_WH"].ToString() != "")
                    {
                        model.CHEXIAO_WH = dt.Rows[n]["CHEXIAO_WH"].ToString();
                    }
                    if (dt.Rows[n]["CHEXIAO_SYSTEM_TIME"] != null && dt.Rows[n]["CHEXIAO_SYSTEM_TIME"].ToString() != "")
                    {
                        model.CHEXIAO_SYSTEM_TIME = DateTime.Parse(dt.Rows[n]["CHEXIAO_SYSTEM_TIME"].ToString());
                    }
                    if (dt.Rows[n]["EDITION"] != null && dt.Rows[n]["EDITION"].ToString() != "")
                    {
                        model.EDITION = int.Parse(dt.Rows[n]["EDITION"].ToString());
                    }
                    if (dt.Rows[n]["UPDATE_UNIT"] != null && dt.Rows[n]["UPDATE_UNIT"].ToString() != "")
                    {
                        model.UPDATE_UNIT = dt.Rows[n]["UPDATE_UNIT"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_STANDBY1"] != null && dt.Rows[n]["JGSY_STANDBY1"].ToString() != "")
                    {
                        model.JGSY_STANDBY1 = dt.Rows[n]["JGSY_STANDBY1"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_STANDBY2"] != null && dt.Rows[n]["JGSY_STANDBY2"].ToString() != "")
                    {
                        model.JGSY_STANDBY2 = dt.Rows[n]["JGSY_STANDBY2"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_IFVERTICAL"] != null && dt.Rows[n]["JGSY_IFVERTICAL"].ToString() != "")
                    {
                        model.JGSY_IFVERTICAL = dt.Rows[n]["JGSY_IFVERTICAL"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_RYSBFS"] != null && dt.Rows[n]["JGSY_RYSBFS"].ToString() != "")
                    {
                        model.JGSY_RYSBFS = dt.Rows[n]["JGSY_RYSBFS"].ToString();
                    }

                    if (dt.Rows[n]["JGSY_SZBM"] != null && dt.Rows[n]["JGSY_SZBM"].ToString() != "")
                    {
                        model.JGSY_SZBM = dt.Rows[n]["JGSY_SZBM"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CHECKSTATE"] != null && dt.Rows[n]["JGSY_CHECKSTATE"].ToString() != "")
                    {
                        model.JGSY_CHECKSTATE = int.Parse(dt.Rows[n]["JGSY_CHECKSTATE"].ToString());
                    }
                    if (dt.Rows[n]["JGSY_IFZFJG"] != null && dt.Rows[n]["JGSY_IFZFJG"].ToString() != "")
                    {
                        model.JGSY_IFZFJG = dt.Rows[n]["JGSY_IFZFJG"].ToString();
                    }
                    if (dt.Rows[n]["CHEXIAO_YY"] != null && dt.Rows[n]["CHEXIAO_YY"].ToString() != "")
                    {
                        model.CHEXIAO_YY = dt.Rows[n]["CHEXIAO_YY"].ToString();
                    }
                    // The model is added even when every column was empty, so the list always has
                    // exactly one entry per row.
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JGSY_COMMON> GetAllList(string strWhere)
        {
            // Uses the generic Tools.DataConverter rather than the DataTableToList above, so the
            // column-to-property mapping here is whatever that converter applies, not the
            // field-by-field rules of GetModelList.
            return Tools.DataConverter.DataTableToList<JGSY_COMMON>(GetList(strWhere).Tables[0]);      
        }

        /// <summary>
        /// 获取机构实体公共对象
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<JGSY_COMMON> GetJGSY_COMMONList(string strWhere)
        {
            // The DAO builds the list itself; no DataSet conversion happens in this layer.
            return dal.GetJGSY_COMMONList(strWhere);
        }

        /// <summary>
        /// 查询现在机构实体（此数据包括没有过审的数据）
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public List<JGSY_COMMON> GetApplyJGSY_COMMON(string userName)
        {
            // The user name is passed as the only criterion; filtering by user is left entirely to
            // the DAO.
            return dal.GetApplyJGSY_COMMON(userName);
        }
       
        /// <summary>
        /// 判断该机构实体是否属于纳税机构
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <returns></returns>
        public string getJgsy_codeByNs(string jgsy_code)
        {
            string sjCode = "";
            // Looks the code up in the shared in-memory tree, not the database, so the tree must
            // already hold this node; Find returns null for an unknown code and the type test
            // below then throws.
            JGSYTree current = Global.JgsyTreeList.Find(match => match.JGSY_CODE == jgsy_code);
            // Types "2", "4", "6" and "11" are not accepted as the answer; any other type ends the
            // search at this node.
            if ("2" != current.JGSY_TYPE && "4" != current.JGSY_TYPE && "6" != current.JGSY_TYPE && "11" != current.JGSY_TYPE)
            {
                sjCode = current.JGSY_CODE;
            }
            else if ("2" == current.JGSY_TYPE || "4" == current.JGSY_TYPE || "6" == current.JGSY_TYPE || "11" == current.JGSY_TYPE)
            {
                // For those four types the search climbs one level and repeats; e.g. a type "4"
                // node whose parent is type "1" returns the parent's code, and a chain of several
                // such types climbs until the first other type.
                string paCode = current.JGSY_PARENT_CODE;
                sjCode = getJgsy_codeByNs(paCode);
            }
            // Because the two branches cover every type, the result is always the code of a node
            // found in the tree; the initial empty string is never returned.
            return sjCode;            
        }

        /// <summary>
        /// 根据机构实体类型（可多选）或者机构实体名称获取所有机构实体，纳税机构，纳税机构内设机构
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <param name="JgsyType"></param>
        /// <param name="bns_id"></param>
        /// <returns></returns>
        public DataSet GetJGSYAndNXSJG(string jgsyCode ,string JgsyType,string bns_id)
        {
            // Code, type selection and the bns_id value are forwarded together in the same order
            // to the DAO's list query.
            return dal.Get_JGSYAndNXSJG_List(jgsyCode,JgsyType,bns_id);
        }

        #region 获取本级以下的所有机构实体信息（除档案、此次注销名单、撤销机构记录）

        /// <summary>
        /// 获取本级以下的所有机构实体信息（除档案、此次注销名单、撤销机构记录）
        /// </summary>
        /// <param name="jgsycode"></param>
        /// <returns></returns>
        public DataSet GetAllJgsyCommon(string jgsycode)
        {
            return dal.GetAllJgsyCommon(jgsycode);
        }
        #endregion

        /// <summary>
        /// 根据权限下的所有机构下的进入形式不为0的机构
        /// </summary>
        /// <returns></returns>
        public DataSet GetJinRuXingShi()
        {
            return dal.GetJinRuXingShi();
        }

        /// <summary>
        /// 下拉框绑定机构信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllJGName(string strCode, string strJgsyType)
        {
            return dal.GetAllJGName(strCode, strJgsyType);
        }

        #region 获取非纳税机构、纳税机构、纳税机构下设机构

        /// <summary>
        /// 获取非纳税机构、纳税机构、纳税机构下设机构
        /// </summary>
        /// <param name="jgsycode"></param>
        /// <returns></returns>
        public DataSet GetJGAndNSJGAndNSNSJG(string jgsycode)
        {
            return dal.GetJGAndNSJGAndNSNSJG(jgsycode);
        }

        #endregion


        /// <summary>
        /// 获取所在单位机构相关信息
        /// </summary>
        /// <param name="jgsycode"></param>
        /// <returns></returns>
        public DataSet GetSuoZaiJiGouName(string jgsycode)
        {
            return dal.GetSuoZaiJiGouName(jgsycode);
        }

        /// <summary>
        /// 检查证件审核显示代码
        /// </summary> 
        /// <returns></returns>
        public DataSet GetCode()
        {
            return dal.GetCode();
        }

        /// <summary>
        /// 绑定属于单位
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public DataSet Get_SYDW_Code(string strCode)
        {
            return dal.Get_SYDW_Code(strCode);
        }

        /// <summary>
        /// 绑定纳税机构和内设机构
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public DataSet Get_NSJG_Code(string strCode, string jgsyType)
        {
            return dal.Get_NSJG_Code(strCode, jgsyType);
        }

        /// <summary>
        /// 获取登记类型，是否有下设机构（是否纳税机构）LOOK_UP_EDIT值
        /// </summary>
        /// <returns></returns>
        public DataSet Get_LookUpEdit_Value()
        {
            return dal.Get_LookUpEdit_Value();
        }

        /// <summary>
        /// 根据不同分支获取不同值填充主界面表格
        /// </summary>
        /// <param name="jgsytree"></param>
        /// <returns></returns>
        public DataSet GetHBGLValue(JGSYTree jgsytree)
        {
            // The whole tree node is passed on, so the DAO chooses the query from the node's own
            // fields.
            return dal.GetHBGLValue(jgsytree); 
        }

        /// <summary>
        /// 获取机构档案修改锁中本级机构实体信息 
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public DataSet GetThisOrganizationModefiedValue(string strCode)
        {
            return dal.GetThisOrganizationModefiedValue(strCode);
        }

        /// <summary>
        /// 获取所在单位机构相关信息
        /// </summary>
        /// <param name="jgsycode"></param>
        /// <returns></returns>
        public DataSet GetSuoZaiJiGouSyName(string jgsycode)
        {
            return dal.GetSuoZaiJiGouSyName(jgsycode);
        }

        /// <summary>
        /// 保存机构档案锁
        /// </summary>
        /// <param name="htParam"></param>
        /// <returns></returns>
        public int UpdateThisOrganizationValue(Hashtable htParam)
        {
            // The hashtable goes through without any key or value check; the returned count is the
            // DAO's.
            return dal.UpdateThisOrganizationValue(htParam);
        }

        /// <summary>
        /// 根据机构代码获取该机构类型
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public string GetThisOrganizationType(string strCode)
        {
            string strType = string.Empty;
            DataTable dt = new DataTable();
            // The new DataTable above is replaced at once by the first table of the DAO result.
            dt = dal.GetThisOrganizationType(strCode).Tables[0];
            // With no rows the method returns string.Empty; otherwise the first cell of the first
            // row as text, which is also empty when that cell is DBNull.
            if(dt.Rows.Count>0)
            strType = (dt.Rows[0][0]).ToString();
            return strType; 
        }

        /// <summary>
        /// 获取机构的所有信息
        /// </summary>
        /// <param name="StrName"></param>
        /// <returns></returns>
        public DataSet GetThisOrganizationCode(string StrName)
        {
            return dal.GetThisOrganizationCode(StrName);
        }

        /// <summary>
        /// 根据机构实体获取机构代码
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public DataSet GetSearchOrganizationName(string strName)
        {
            return dal.GetSearchOrganizationName(strName);
        }



        /// <summary>
        /// 查询机构行政管理锁，行政规范化标示，机构文化建设锁
        /// </summary>
        /// <param name="JgsyCode"></param>
        /// <returns></returns>
        public bool ExistsJG(string JgsyCode)
        {
            // Returns the DAO's boolean directly; the service adds no caching or fallback.
            return dal.ExistsJG(JgsyCode);
        }
        /// <summary>
        /// 查询测试机构名称的代码
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public bool IsCGjg(string jgsyCode)
        {
            // Forwards the code and returns the DAO's answer unchanged.
            return dal.IsCGjg(jgsyCode);
        }
        #endregion  BasicMethod
    }
}
