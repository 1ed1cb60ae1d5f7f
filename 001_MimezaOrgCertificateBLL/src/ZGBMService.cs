/*
 * Business-layer service for ZGBM records keyed by JGSY_CODE, whose CRUD and list methods forward
 * to one ZGBMDAO. It also holds two lookups. The first is a fixed in-code mapping from subsystem
 * code to organization type code. The second reads DICT_CODE_LIB directly through DBHelperOleDb,
 * rather than the DAO, to turn an organization category code into its name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ZGBM
	/// </summary>
	public class ZGBMService
	{
		private readonly ZGBMDAO dal=new ZGBMDAO();
		public ZGBMService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.ZGBM model)
		{
			dal.Add(model);
		}
       
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZGBM model)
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
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZGBM GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZGBM> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZGBM> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.ZGBM> modelList = new List<Mimeza.OrgCertificate.Model.ZGBM>();
			int rowsCount=dt.Rows.Count;
			if(rowsCount>0)
			{
				Mimeza.OrgCertificate.Model.ZGBM model;
				for (int n=0;n<rowsCount;n++)
				{
					// Only JGSY_CODE is copied; every other model property keeps its default,
					// whatever columns the table holds.
					model=new Mimeza.OrgCertificate.Model.ZGBM();
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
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
            return GetList("");
        }
		#endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 通过子系统类型获取机构类型
        /// </summary>
        /// <param name="SysCode"></param>
        public string GetJGBMBySYSCODE(string SysCode)
        {
            // Codes outside the cases below, including null and upper-case "X", "Y", "Z", match no
            // case and leave this empty string as the result.
            string jgType = string.Empty;
            switch (SysCode)
            {
                // The mapping is not one-to-one: "1" and "9" both give "4", "7" gives "11" while
                // "8" gives "10", and "x", "y", "z" all give "54". Matching is exact and
                // case-sensitive, so " 1" with a space returns empty.
                case "1":
                    jgType = "4";
                    break;
                case "2":
                    jgType = "5";
                    break;
                case "3":
                    jgType = "6";
                    break;
                case "4":
                    jgType = "7";
                    break;
                case "5":
                    jgType = "8";
                    break;
                case "6":
                    jgType = "9";
                    break;
                case "7":
                    jgType = "11";
                    break;
                case "8":
                    jgType = "10";
                    break;
                case "9":
                    jgType = "4";
                    break;
                case "x":
                case "y":
                case "z":
                    jgType = "54";
                    break;
            }
            return jgType;
        }

        /// <summary>
        /// 通过机构类别代码获取机构类别名称
        /// </summary>
        public string GetJGLBName(string strCondition)
        {
            string JGLBName = string.Empty;
            // A null code becomes an empty string, and each single quote is doubled before the
            // value goes inside the quoted literal, so a'b becomes 'a''b'. The filter also fixes
            // CODE_TYPE_NO to '3'.
            string sql = string.Format
                ("SELECT A.CODE_CHIN_NAME FROM DICT_CODE_LIB AS  A  WHERE A.CODE_VALUE='{0}' AND A.CODE_TYPE_NO='3'", (strCondition ?? string.Empty).Replace("'", "''"));
            // The query goes through DBHelperOleDb directly, not through this service's DAO, and
            // its first table is read without a check.
            DataSet getJGLB = DBHelperOleDb.Query(sql.ToString());
            DataTable getJGLBTable = getJGLB.Tables[0];
            // An empty name is returned when no dictionary entry matches the code
            // under type '3'.
            if (getJGLBTable.Rows.Count > 0)
            {
                // When several rows match, only the first row's first column (CODE_CHIN_NAME) is
                // used, and the query has no ORDER BY to fix which row that is.
                JGLBName = getJGLBTable.Rows[0][0].ToString();
            }
            return JGLBName;
        }
        #endregion  ExtensionMethod
    }
}
