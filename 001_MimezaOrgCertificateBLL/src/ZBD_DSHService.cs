/*
 * Exposes the ZBD_DSH records through a ZBD_DSHDAO. Single-record and list calls pass straight to
 * the DAO, and the batch calls hand a whole array or list to it in one call. GetModelList and
 * DataTableToList turn the DAO's DataSet into typed models, parsing integer and date columns from
 * their text. GetZBD_DSH and GetYwsbZBD_DSH instead return a DataTable for display, after
 * appending a boolean IsChecked column and two text columns that turn the RYLB and EFFECTIVE_STATE
 * codes into Chinese labels. The label for RYLB code 2 depends on whether the unit type argument
 * is "01".
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL 
{
	/// <summary>
	/// ZBD_DSH
	/// </summary>
	public class ZBD_DSHService
	{
        /// <summary>
        /// One DAO per service instance; every method, basic and extension, goes through this same
        /// field.
        /// </summary>
        private readonly ZBD_DSHDAO dal = new ZBD_DSHDAO();
		public ZBD_DSHService()
		{}
		#region  BasicMethod
        /// <summary>
        /// 是否存在记录？
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // The existence check is made entirely by the DAO for the given key.
            return dal.Exists(DSH_ID);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.ZBD_DSH model)
		{
			// The DAO's success flag is returned unchanged, so callers see false exactly when the
			// DAO reports failure.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZBD_DSH model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DSH_ID)
		{
			
			// Removes by the single key DSH_ID; TranDelete below is the array form.
			return dal.Delete(DSH_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist )
		{
			// The whole key list goes to the DAO as one string, so its format is whatever the DAO
			// expects.
			return dal.DeleteList(DSH_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZBD_DSH GetModel(string DSH_ID)
		{
			
			// The result is whatever the DAO returns for the key; no check is made here.
			return dal.GetModel(DSH_ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is handed to the DAO as is; GetAllList passes an empty string through this
			// method.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZBD_DSH> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is converted; a DataSet without tables
			// makes the Tables[0] indexer throw.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
        /// 将DataTable转成List<ZBD_DSH>
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.ZBD_DSH> DataTableToList(DataTable dt)
		{
			// An empty table yields an empty list, never null.
			List<Mimeza.OrgCertificate.Model.ZBD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.ZBD_DSH>();
			int rowsCount = dt.Rows.Count;
			if(rowsCount>0)
			{
				Mimeza.OrgCertificate.Model.ZBD_DSH model;
				for (int n=0;n<rowsCount;n++)
				{
					// A new model per row, so properties whose columns are empty keep the model's
					// own defaults rather than values from the previous row.
					model = new Mimeza.OrgCertificate.Model.ZBD_DSH();
                    // A database NULL comes back as DBNull.Value, whose ToString() is empty, so
                    // the empty-string test is what skips NULL columns; the != null test alone
                    // would not. Each named column must exist in the table, or the indexer throws.
                    if (dt.Rows[n]["DSH_ID"] != null && dt.Rows[n]["DSH_ID"].ToString() != "")
					{
                        model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
					}
                    if (dt.Rows[n]["ZBD_ID"] != null && dt.Rows[n]["ZBD_ID"].ToString() != "")
					{
                        model.ZBD_ID = dt.Rows[n]["ZBD_ID"].ToString();
					}
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
					{
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					}
                    if (dt.Rows[n]["ZB_STATE"] != null && dt.Rows[n]["ZB_STATE"].ToString() != "")
					{
						// Integer columns are parsed from their text with int.Parse, so a value
						// such as "3" becomes 3, while text that is not an integer, like "3.0",
						// throws and stops the whole conversion.
						model.ZB_STATE=int.Parse(dt.Rows[n]["ZB_STATE"].ToString());
					}
                    if (dt.Rows[n]["XZ_BZ"] != null && dt.Rows[n]["XZ_BZ"].ToString() != "")
					{
						model.XZ_BZ=int.Parse(dt.Rows[n]["XZ_BZ"].ToString());
					}
                    if (dt.Rows[n]["XZ_SY"] != null && dt.Rows[n]["XZ_SY"].ToString() != "")
					{
						model.XZ_SY=int.Parse(dt.Rows[n]["XZ_SY"].ToString());
					}
                    if (dt.Rows[n]["XZ_NZ"] != null && dt.Rows[n]["XZ_NZ"].ToString() != "")
					{
						model.XZ_NZ=int.Parse(dt.Rows[n]["XZ_NZ"].ToString());
					}
                    if (dt.Rows[n]["BZ_TYPE"] != null && dt.Rows[n]["BZ_TYPE"].ToString() != "")
					{
                        model.BZ_TYPE = dt.Rows[n]["BZ_TYPE"].ToString();
					}
                    if (dt.Rows[n]["SQ_NAME"] != null && dt.Rows[n]["SQ_NAME"].ToString() != "")
					{
                        model.SQ_NAME = dt.Rows[n]["SQ_NAME"].ToString();
					}
                    if (dt.Rows[n]["SQ_DATE"] != null && dt.Rows[n]["SQ_DATE"].ToString() != "")
					{
						// Date columns go through ToString() and then DateTime.Parse, so the round
						// trip relies on the current culture reading back the format that
						// ToString() wrote.
						model.SQ_DATE=DateTime.Parse(dt.Rows[n]["SQ_DATE"].ToString());
					}
                    if (dt.Rows[n]["SQ_PHONE"] != null && dt.Rows[n]["SQ_PHONE"].ToString() != "")
					{
                        model.SQ_PHONE = dt.Rows[n]["SQ_PHONE"].ToString();
					}
                    if (dt.Rows[n]["SQ_CAUSE"] != null && dt.Rows[n]["SQ_CAUSE"].ToString() != "")
					{
                        model.SQ_CAUSE = dt.Rows[n]["SQ_CAUSE"].ToString();
					}
                    if (dt.Rows[n]["YX_NAME"] != null && dt.Rows[n]["YX_NAME"].ToString() != "")
					{
                        model.YX_NAME = dt.Rows[n]["YX_NAME"].ToString();
					}
                    if (dt.Rows[n]["YX_DATE"] != null && dt.Rows[n]["YX_DATE"].ToString() != "")
					{
						model.YX_DATE=DateTime.Parse(dt.Rows[n]["YX_DATE"].ToString());
					}
                    if (dt.Rows[n]["HZ_NAME"] != null && dt.Rows[n]["HZ_NAME"].ToString() != "")
					{
                        model.HZ_NAME = dt.Rows[n]["HZ_NAME"].ToString();
					}
                    if (dt.Rows[n]["HZ_DATE"] != null && dt.Rows[n]["HZ_DATE"].ToString() != "")
					{
						model.HZ_DATE=DateTime.Parse(dt.Rows[n]["HZ_DATE"].ToString());
					}
                    if (dt.Rows[n]["YX_DH"] != null && dt.Rows[n]["YX_DH"].ToString() != "")
					{
                        model.YX_DH = dt.Rows[n]["YX_DH"].ToString();
					}
                    if (dt.Rows[n]["ZZ_DH"] != null && dt.Rows[n]["ZZ_DH"].ToString() != "")
					{
                        model.ZZ_DH = dt.Rows[n]["ZZ_DH"].ToString();
					}
                    if (dt.Rows[n]["RYLB"] != null && dt.Rows[n]["RYLB"].ToString() != "")
					{
						model.RYLB=int.Parse(dt.Rows[n]["RYLB"].ToString());
					}
                    if (dt.Rows[n]["ADD_DATE"] != null && dt.Rows[n]["ADD_DATE"].ToString() != "")
					{
						model.ADD_DATE=DateTime.Parse(dt.Rows[n]["ADD_DATE"].ToString());
					}
                    if (dt.Rows[n]["XZ_LS"] != null && dt.Rows[n]["XZ_LS"].ToString() != "")
					{
						model.XZ_LS=int.Parse(dt.Rows[n]["XZ_LS"].ToString());
					}
                    if (dt.Rows[n]["GLGW"] != null && dt.Rows[n]["GLGW"].ToString() != "")
					{
						model.GLGW=int.Parse(dt.Rows[n]["GLGW"].ToString());
					}
                    if (dt.Rows[n]["ZYJS"] != null && dt.Rows[n]["ZYJS"].ToString() != "")
					{
						model.ZYJS=int.Parse(dt.Rows[n]["ZYJS"].ToString());
					}
                    if (dt.Rows[n]["GQJN"] != null && dt.Rows[n]["GQJN"].ToString() != "")
					{
						model.GQJN=int.Parse(dt.Rows[n]["GQJN"].ToString());
					}
                    if (dt.Rows[n]["QTGW"] != null && dt.Rows[n]["QTGW"].ToString() != "")
					{
						model.QTGW=int.Parse(dt.Rows[n]["QTGW"].ToString());
					}
                    if (dt.Rows[n]["BBYJ"] != null && dt.Rows[n]["BBYJ"].ToString() != "")
					{
                        model.BBYJ = dt.Rows[n]["BBYJ"].ToString();
					}
                    if (dt.Rows[n]["LDSQ"] != null && dt.Rows[n]["LDSQ"].ToString() != "")
					{
                        model.LDSQ = dt.Rows[n]["LDSQ"].ToString();
					}
                    if (dt.Rows[n]["HZ_NZ"] != null && dt.Rows[n]["HZ_NZ"].ToString() != "")
					{
						model.HZ_NZ=int.Parse(dt.Rows[n]["HZ_NZ"].ToString());
					}
                    if (dt.Rows[n]["UPDATE_TIME"] != null && dt.Rows[n]["UPDATE_TIME"].ToString() != "")
					{
						model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
                    if (dt.Rows[n]["UPDATE_UNIT"] != null && dt.Rows[n]["UPDATE_UNIT"].ToString() != "")
					{
                        model.UPDATE_UNIT = dt.Rows[n]["UPDATE_UNIT"].ToString();
					}
                    if (dt.Rows[n]["EDITION"] != null && dt.Rows[n]["EDITION"].ToString() != "")
					{
						model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
                    if (dt.Rows[n]["CHECK_CBR"] != null && dt.Rows[n]["CHECK_CBR"].ToString() != "")
					{
                        model.CHECK_CBR = dt.Rows[n]["CHECK_CBR"].ToString();
					}
                    if (dt.Rows[n]["CHECK_LDSQ"] != null && dt.Rows[n]["CHECK_LDSQ"].ToString() != "")
					{
                        model.CHECK_LDSQ = dt.Rows[n]["CHECK_LDSQ"].ToString();
					}
                    if (dt.Rows[n]["CHECK_DATE"] != null && dt.Rows[n]["CHECK_DATE"].ToString() != "")
					{
						model.CHECK_DATE=DateTime.Parse(dt.Rows[n]["CHECK_DATE"].ToString());
					}
                    if (dt.Rows[n]["CHECK_YJ"] != null && dt.Rows[n]["CHECK_YJ"].ToString() != "")
					{
                        model.CHECK_YJ = dt.Rows[n]["CHECK_YJ"].ToString();
					}
                    if (dt.Rows[n]["YWSB_ID"] != null && dt.Rows[n]["YWSB_ID"].ToString() != "")
					{
                        model.YWSB_ID = dt.Rows[n]["YWSB_ID"].ToString();
					}
                    if (dt.Rows[n]["EFFECTIVE_DATE"] != null && dt.Rows[n]["EFFECTIVE_DATE"].ToString() != "")
					{
						model.EFFECTIVE_DATE=DateTime.Parse(dt.Rows[n]["EFFECTIVE_DATE"].ToString());
					}
                    if (dt.Rows[n]["EFFECTIVE_STATE"] != null && dt.Rows[n]["EFFECTIVE_STATE"].ToString() != "")
					{
                        model.EFFECTIVE_STATE = dt.Rows[n]["EFFECTIVE_STATE"].ToString();
					}
					// The model is added even when every column was empty, so the list always has
					// one entry per table row.
					modelList.Add(model);
				}
			}
			// The order of the list matches the row order of the table.
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Reuses GetList with an empty filter instead of a separate DAO call.
			return GetList("");
		}

        #region  ExtensionMethod
        /// <summary>
        /// 查询机关单位工作说表
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="DBZ_JGTYPE"></param>
        /// <returns></returns>
        public DataTable GetZBD_DSH(string jgsy_code, string DBZ_JGTYPE)
        {
            // The DAO result's first table is changed in place and returned, so the columns added
            // below become part of that table.
            DataTable dt = dal.GetZBD_DSH(jgsy_code, DBZ_JGTYPE).Tables[0];

            // IsChecked is appended with a default of false, so every row starts unchecked and can
            // back a selection check box.
            DataColumn dc = new DataColumn("IsChecked", typeof(bool));
            dc.DefaultValue = false;
            dt.Columns.Add(dc);

            // The entry-mode label column defaults to an empty string, which is what a row keeps
            // when its RYLB code is not 1 to 4.
            DataColumn rylb = new DataColumn("进入方式", typeof(string));
            rylb.DefaultValue = string.Empty;
            dt.Columns.Add(rylb);

            // The validity label column is filled for every row by the test below.
            DataColumn ynx = new DataColumn("有效状态", typeof(string));
            ynx.DefaultValue = string.Empty;
            dt.Columns.Add(ynx);

            DataRow dr;
            // A null DBZ_JGTYPE throws here. "01" selects the first label set; any other value
            // selects the second, and the two differ only for RYLB code 2.
            if (DBZ_JGTYPE.Equals("01"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    dr = row;

                    // The stored object is compared with the string "0", so only a value equal to
                    // that string gives 有效; anything else, including DBNull, gives 无效.
                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";
                    
                    // RYLB is matched as text, so code 1 in the row is read as "1"; a NULL RYLB
                    // gives "" and matches no case.
                    switch (dr["RYLB"].ToString())
                    {
                        case "1":
                            dr["进入方式"] = "考试录(聘)用";
                            break;

                        // In the "01" branch code 2 is labelled 调(转)任; the other branch uses 调动.
                        case "2":
                            dr["进入方式"] = "调(转)任";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他";
                            break;
                    }
                }
            }
            else
            {
                // Same per-row work as the "01" branch apart from the code 2 label.
                foreach (DataRow row in dt.Rows)
                {
                    dr = row;

                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";

                    switch (dr["RYLB"].ToString())
                    {
                        case "1":
                            dr["进入方式"] = "考试录(聘)用";
                            break;

                        // The second label set uses 调动 for code 2.
                        case "2":
                            dr["进入方式"] = "调动";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他";
                            break;
                    }
                }
            }

            // The returned table has three more columns than the DAO produced: IsChecked, 进入方式 and
            // 有效状态.
            return dt;
        }

        /// <summary>
        /// 根据业务申报ID查询机关单位工作说表
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="DBZ_JGTYPE"></param>
        /// <returns></returns>
        public DataTable GetYwsbZBD_DSH(string jgsy_code, string DBZ_JGTYPE, string ywsbID)
        {
            // The only difference from GetZBD_DSH is the DAO query, which also receives ywsbID;
            // everything that follows builds the same extra columns and labels.
            DataTable dt = dal.GetYwsbZBD_DSH(jgsy_code, DBZ_JGTYPE, ywsbID).Tables[0];

            // Adds IsChecked (default false) and the two label columns with empty defaults, as in
            // GetZBD_DSH.
            DataColumn dc = new DataColumn("IsChecked", typeof(bool));
            dc.DefaultValue = false;
            dt.Columns.Add(dc);

            DataColumn rylb = new DataColumn("进入方式", typeof(string));
            rylb.DefaultValue = string.Empty;
            dt.Columns.Add(rylb);

            DataColumn ynx = new DataColumn("有效状态", typeof(string));
            ynx.DefaultValue = string.Empty;
            dt.Columns.Add(ynx);

            DataRow dr;
            // As in GetZBD_DSH, a null DBZ_JGTYPE throws, and "01" picks 调(转)任 for code 2 while
            // any other value picks 调动.
            if (DBZ_JGTYPE.Equals("01"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    dr = row;

                    // Only a stored value equal to the string "0" is labelled 有效; every other
                    // value, DBNull included, is labelled 无效.
                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";

                    // RYLB codes outside "1" to "4" leave 进入方式 at its empty default.
                    switch (dr["RYLB"].ToString())
                    {
                        case "1":
                            dr["进入方式"] = "考试录(聘)用";
                            break;

                        case "2":
                            dr["进入方式"] = "调(转)任";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他";
                            break;
                    }
                }
            }
            else
            {
                foreach (DataRow row in dt.Rows)
                {
                    dr = row;

                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";

                    // The non-"01" branch differs from the one above only in the code 2 label.
                    switch (dr["RYLB"].ToString())
                    {
                        case "1":
                            dr["进入方式"] = "考试录(聘)用";
                            break;

                        case "2":
                            dr["进入方式"] = "调动";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他";
                            break;
                    }
                }
            }

            // Returns the DAO's first table with the three added columns filled in.
            return dt;
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool TranDelete(string[] DSH_ID)
        {
            // The whole key array is passed to the DAO in one call; true or false comes from the
            // DAO.
            return dal.TranDelete(DSH_ID);
        }

        /// <summary>
        /// 添加多条数据
        /// </summary>
        public bool AddTran(List<Mimeza.OrgCertificate.Model.ZBD_DSH> listZBD_DSH)
        {
            // The whole list goes to the DAO in one call, and the DAO's single success flag covers
            // every item.
            return dal.AddTran(listZBD_DSH);
        }

        /// <summary>
        /// 更新多条数据
        /// </summary>
        public bool UpdateTran(List<Mimeza.OrgCertificate.Model.ZBD_DSH> listZBD_DSH)
        {
            // Like AddTran, the list is handed over at once and the DAO's flag is returned
            // unchanged.
            return dal.UpdateTran(listZBD_DSH);
        }

        #endregion
		#endregion  BasicMethod
	}
}
