/*
 * Serves personnel records: basic create, read, update and delete calls go straight to a
 * T_RY_JBXXDAO, while the rest of the class shapes what comes back. DataTableToList maps each row
 * of a query result onto a T_RY_JBXX model. GetSYRYList and GetSYRYListByType choose which DAO
 * query to run from a unit-type code. TransitionDictValToText rewrites coded cells of a result
 * table into display names taken from the code lists held on Global, so its output depends on
 * those lists being populated. The class keeps no state beyond its DAO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///业务逻辑类T_RY_JBXX 的摘要说明。
	/// </summary>
	public class T_RY_JBXXService
	{
        /// <summary>
        /// Created with each service instance and used by every data-access method below.
        /// </summary>
        private readonly T_RY_JBXXDAO dal = new T_RY_JBXXDAO();
		public T_RY_JBXXService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			return dal.Exists(ID);
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBySFZH(string sfzh)
        {
            // The existence checks differ only in which column the DAO matches against; each
            // argument is passed through untouched.
            return dal.ExistsBySFZH(sfzh);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByJgsyCode(string jgsyCode)
        {
            return dal.ExistsByJgsyCode(jgsyCode);
        }



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.T_RY_JBXX model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.T_RY_JBXX model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ID)
		{
			
			return dal.Delete(ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// IDlist goes to the DAO as a single string, and its expected format is defined there.
			return dal.DeleteList(IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.T_RY_JBXX GetModel(string ID)
		{
			
			return dal.GetModel(ID);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_RY_JBXX GetDicModel(string ID)
        {

            return dal.GetDicModel(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.T_RY_JBXX> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is read.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.T_RY_JBXX> DataTableToList(DataTable dt)
		{
            // Maps every row, in order, to a new model; zero rows give an empty list rather than
            // null. Each column named below must exist in the table, because the DataRow indexer
            // throws ArgumentException for an unknown name. The query that feeds this method must
            // therefore select all of them.
            List<Mimeza.OrgCertificate.Model.T_RY_JBXX> modelList = new List<Mimeza.OrgCertificate.Model.T_RY_JBXX>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0) 
			{ 
					Mimeza.OrgCertificate.Model.T_RY_JBXX model;
					for (int n = 0; n < rowsCount; n++)
					{
					model = new Mimeza.OrgCertificate.Model.T_RY_JBXX();						
					// String fields are copied with ToString alone, so a database NULL (DBNull)
					// becomes an empty string, not null.
					model.ID=dt.Rows[n]["ID"].ToString();
					model.DWLX=dt.Rows[n]["DWLX"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.SZJG=dt.Rows[n]["SZJG"].ToString();
					// Numeric and date fields are parsed only when the cell text is non-empty, so
					// a NULL leaves the model's default. Any other text that does not parse throws
					// FormatException and stops the whole conversion, because nothing here catches
					// it.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
					model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.XM=dt.Rows[n]["XM"].ToString();
					model.XB=dt.Rows[n]["XB"].ToString();
					if(dt.Rows[n]["CSRQ"].ToString()!="")
					{
					// When the column holds DateTime values, ToString and Parse both use the
					// current culture. The round trip keeps the date and time to the second but
					// drops any fraction of a second.
					model.CSRQ=DateTime.Parse(dt.Rows[n]["CSRQ"].ToString());
					}
					model.MZ=dt.Rows[n]["MZ"].ToString();
					if(dt.Rows[n]["CJGZSJ"].ToString()!="")
					{
					model.CJGZSJ=DateTime.Parse(dt.Rows[n]["CJGZSJ"].ToString());
					}
					model.RYFL=dt.Rows[n]["RYFL"].ToString();
					model.ZWJB=dt.Rows[n]["ZWJB"].ToString();
					model.ZWJB2=dt.Rows[n]["ZWJB2"].ToString();
					model.SFZH=dt.Rows[n]["SFZH"].ToString();
					model.LDZWBZ=dt.Rows[n]["LDZWBZ"].ToString();
					model.ZW=dt.Rows[n]["ZW"].ToString();
					model.DP=dt.Rows[n]["DP"].ToString();
					model.WHCD=dt.Rows[n]["WHCD"].ToString();
					model.XW=dt.Rows[n]["XW"].ToString();
					model.ZYJSZG=dt.Rows[n]["ZYJSZG"].ToString();
					model.BZLX=dt.Rows[n]["BZLX"].ToString();
					model.BZJFXS=dt.Rows[n]["BZJFXS"].ToString();
					if(dt.Rows[n]["JRSJ"].ToString()!="")
					{
					model.JRSJ=DateTime.Parse(dt.Rows[n]["JRSJ"].ToString());
					}
					model.PRZYJSZW=dt.Rows[n]["PRZYJSZW"].ToString();
					model.ISGP=dt.Rows[n]["ISGP"].ToString();
					model.JRDXHQD=dt.Rows[n]["JRDXHQD"].ToString();
					model.ZJLY=dt.Rows[n]["ZJLY"].ToString();
					model.HJYY=dt.Rows[n]["HJYY"].ToString();
					if(dt.Rows[n]["HJSJ"].ToString()!="")
					{
					model.HJSJ=DateTime.Parse(dt.Rows[n]["HJSJ"].ToString());
					}
					model.HJWH=dt.Rows[n]["HJWH"].ToString();
					if(dt.Rows[n]["RUBIANDJSJ"].ToString()!="")
					{
					model.RUBIANDJSJ=DateTime.Parse(dt.Rows[n]["RUBIANDJSJ"].ToString());
					}
					model.RBWH=dt.Rows[n]["RBWH"].ToString();
					model.SXZY=dt.Rows[n]["SXZY"].ToString();
					model.ZBZT=dt.Rows[n]["ZBZT"].ToString();
					model.ZYJSZHCH=dt.Rows[n]["ZYJSZHCH"].ToString();
					model.GWLB=dt.Rows[n]["GWLB"].ToString();
					model.BYXX=dt.Rows[n]["BYXX"].ToString();
					if(dt.Rows[n]["BYSJ"].ToString()!="")
					{
					model.BYSJ=DateTime.Parse(dt.Rows[n]["BYSJ"].ToString());
					}
				    if (dt.Rows[n]["RDSJ"].ToString() != "")
					{
					    model.RDSJ=DateTime.Parse(dt.Rows[n]["RDSJ"].ToString());
					}
					model.ISGWY=dt.Rows[n]["ISGWY"].ToString();
					if(dt.Rows[n]["RENXIANZHISJ"].ToString()!="")
					{
					model.RENXIANZHISJ=DateTime.Parse(dt.Rows[n]["RENXIANZHISJ"].ToString());
					}
					model.JIGUAN=dt.Rows[n]["JIGUAN"].ToString();
					model.KDBH=dt.Rows[n]["KDBH"].ToString();
					model.BZ=dt.Rows[n]["BZ"].ToString();
					if(dt.Rows[n]["UPDATE_TIME"].ToString()!="")
					{
					model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
					model.UPDATE_UNIT=dt.Rows[n]["UPDATE_UNIT"].ToString();
					if(dt.Rows[n]["EDITION"].ToString()!="")
					{
					model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["JSSJ"].ToString()!="")
					{
					model.JSSJ=DateTime.Parse(dt.Rows[n]["JSSJ"].ToString());
					}
					model.JSQX=dt.Rows[n]["JSQX"].ToString();
					model.JSYY=dt.Rows[n]["JSYY"].ToString();
					model.CBWH=dt.Rows[n]["CBWH"].ToString();
					if(dt.Rows[n]["ISHJ"].ToString()!="")
					{
					model.ISHJ=int.Parse(dt.Rows[n]["ISHJ"].ToString());
					}
					model.YSBH_PKS=dt.Rows[n]["YSBH_PKS"].ToString();
					model.FILE_NAMES=dt.Rows[n]["FILE_NAMES"].ToString();
					if(dt.Rows[n]["RYJR_YIJU1"].ToString()!="")
					{
					model.RYJR_YIJU1=int.Parse(dt.Rows[n]["RYJR_YIJU1"].ToString());
					}
					if(dt.Rows[n]["RYJR_YIJU2"].ToString()!="")
					{
					model.RYJR_YIJU2=int.Parse(dt.Rows[n]["RYJR_YIJU2"].ToString());
					}
					model.RYJR_YIJU3=dt.Rows[n]["RYJR_YIJU3"].ToString();
					model.STANDBY1=dt.Rows[n]["STANDBY1"].ToString();
					model.STANDBY2=dt.Rows[n]["STANDBY2"].ToString();
					model.STANDBY3=dt.Rows[n]["STANDBY3"].ToString();
					model.STANDBY4=dt.Rows[n]["STANDBY4"].ToString();
					model.STANDBY5=dt.Rows[n]["STANDBY5"].ToString();
					model.STATES=dt.Rows[n]["STATES"].ToString();
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.RY_OLDNAMES=dt.Rows[n]["RY_OLDNAMES"].ToString();
					model.RY_XZXTLB=dt.Rows[n]["RY_XZXTLB"].ToString();
					if(dt.Rows[n]["AUDITING_ZTBG"].ToString()!="")
					{
					model.AUDITING_ZTBG=int.Parse(dt.Rows[n]["AUDITING_ZTBG"].ToString());
					}
					if(dt.Rows[n]["FH"].ToString()!="")
					{
					model.FH=int.Parse(dt.Rows[n]["FH"].ToString());
					}
					if(dt.Rows[n]["CBJR"].ToString()!="")
					{
					model.CBJR=int.Parse(dt.Rows[n]["CBJR"].ToString());
					}
					model.ISDLGLXZBZ=dt.Rows[n]["ISDLGLXZBZ"].ToString();
					model.ISDLGLJZBZ=dt.Rows[n]["ISDLGLJZBZ"].ToString();
					model.DRDW=dt.Rows[n]["DRDW"].ToString();
					model.DRDW_JGSYCODE=dt.Rows[n]["DRDW_JGSYCODE"].ToString();
					model.ISZXBZ=dt.Rows[n]["ISZXBZ"].ToString();
					model.ISJJJCBZ=dt.Rows[n]["ISJJJCBZ"].ToString();
					model.GZLY=dt.Rows[n]["GZLY"].ToString();
					model.ZFJGRYFL=dt.Rows[n]["ZFJGRYFL"].ToString();
					model.GWDJ=dt.Rows[n]["GWDJ"].ToString();
					if(dt.Rows[n]["IF_CG"].ToString()!="")
					{
					model.IF_CG=int.Parse(dt.Rows[n]["IF_CG"].ToString());
					}
					
					// Fields whose cells were empty keep the model's own defaults when the row is
					// added.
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
			// Passes an empty filter to GetList; how an empty filter is treated is decided in the
			// DAO.
			return GetList("");
		}
        /// <summary>
        /// 获得全局人员数据列表
        /// </summary>
		public DataSet GetSYRYList(String strWhere, String JGSY_TYPE)
        {
            // Left-pads the code to two characters, so a one-character code such as "1" is
            // compared as "01", while codes of two or more characters pass through unchanged. A
            // null JGSY_TYPE throws NullReferenceException here.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet ds = new DataSet();
            // Each case is a discard pattern with a when guard. The Constant values are therefore
            // compared with == at run time and need not be compile-time constants, and the first
            // guard that matches wins.
            switch (JGSY_TYPE)
            {
                case var _ when JGSY_TYPE == Constant.JGLX_SYDW:
                case var _ when JGSY_TYPE == Constant.JGLX_SYDWNSJG:
                    // Only the two types matched above use the SYDW query.
                    ds = dal.GetSYDW_SYRYList(strWhere);
                    break;
                case var _ when JGSY_TYPE == Constant.JGLX_SYSU:
                case var _ when JGSY_TYPE == Constant.JGLX_LUNTAN:               
                case var _ when JGSY_TYPE == Constant.JGLX_SWSY:
                case var _ when JGSY_TYPE == Constant.JGLX_SHYY:
                case var _ when JGSY_TYPE == Constant.JGLX_SYWX:
                case var _ when JGSY_TYPE == Constant.JGLX_SHJTSY:
                    // The listed types and the default branch run the same ZGBM query, so every
                    // code other than the two above ends up here.
                    ds = dal.GetZGBM_SYRYList(strWhere);
                    break;
                default: ds = dal.GetZGBM_SYRYList(strWhere); 
                    break;
            }
            // Adds a Boolean IsChecked column to the first table. Because DefaultValue is set
            // before Add, rows already in the table read false, and rows added later also start
            // false. Add throws DuplicateNameException if the query result already has a column
            // with that name.
            DataColumn dc = new DataColumn("IsChecked", System.Type.GetType("System.Boolean"));
            dc.DefaultValue = false;
            ds.Tables[0].Columns.Add(dc);
            return ds;
        }
       
        /// <summary>
        /// 按机构类型获得数据列表
        /// </summary>
        public DataSet GetSYRYListByType(String strWhere, String JGSY_TYPE)
        {
            DataSet ds = new DataSet();
            // Uses the same dispatch as GetSYRYList, with two differences. The type code is not
            // padded, so it must already be in the exact form the Constant values use. No
            // IsChecked column is added.
            switch (JGSY_TYPE)
            {
                case var _ when JGSY_TYPE == Constant.JGLX_SYDW:
                case var _ when JGSY_TYPE == Constant.JGLX_SYDWNSJG:
                    ds = dal.GetSYDWList(strWhere);
                    break;
                case var _ when JGSY_TYPE == Constant.JGLX_SYSU:
                case var _ when JGSY_TYPE == Constant.JGLX_LUNTAN:                
                case var _ when JGSY_TYPE == Constant.JGLX_SWSY:
                case var _ when JGSY_TYPE == Constant.JGLX_SHYY:
                case var _ when JGSY_TYPE == Constant.JGLX_SYWX:
                case var _ when JGSY_TYPE == Constant.JGLX_SHJTSY:
                    ds = dal.GetZGBMList(strWhere);
                    break;
                default: ds = dal.GetZGBMList(strWhere);
                    break;

            }


            // The DAO's set is returned unchanged.
            return ds;
        }

		#endregion  BasicMethod
		#region  ExtensionMethod

        /// <summary>
        /// 转换datatable中的值
        /// </summary>
        public DataTable TransitionDictValToText(DataTable dt, String jgsytype, bool IsInSYRY)
        {
            DICTTREE_LIB dicttree = null;
            DICT_CODE_LIB dictcode = null;
         
            try
            {
                // Rewrites cells in place, row by row, so the table passed in is the one returned.
                // A cell whose code is not found in its list keeps the original code.
                foreach (DataRow dr in dt.Rows)
                {
                    #region dictcode

                    // Each coded column is skipped when empty, and DBNull counts as empty because
                    // its ToString is empty. The column must exist and accept a string; otherwise
                    // the indexer or the assignment throws and the catch below ends translation.
                    if (dr["性别"] != null && dr["性别"].ToString() != "")
                    {
                        // List.Find returns the first entry whose CODE_VALUE equals the cell text.
                        // String == compares ordinally, so codes must match exactly, including
                        // case and any padding.
                        dictcode = Global.listXB.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["性别"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["性别"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    if (dr["人员状态"] != null && dr["人员状态"].ToString() != "")
                    {
                        dictcode = Global.listRYZT.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["人员状态"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["人员状态"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    if (dr["民族"] != null && dr["民族"].ToString() != "")
                    {
                        dictcode = Global.listMZ.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["民族"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["民族"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    if (dr["政治面貌"] != null && dr["政治面貌"].ToString() != "")
                    {
                        dictcode = Global.listZZMM.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["政治面貌"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["政治面貌"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    if (dr["学历"] != null && dr["学历"].ToString() != "")
                    {
                        dictcode = Global.listXL.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["学历"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["学历"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    if (dr["学位"] != null && dr["学位"].ToString() != "")
                    {
                        dictcode = Global.listXW.Find(delegate(DICT_CODE_LIB match)
                        {
                            return (match.CODE_VALUE == dr["学位"].ToString());
                        });
                        if (dictcode != null)
                        {
                            dr["学位"] = dictcode.CODE_CHIN_NAME;
                            dictcode = null;
                        }
                    }
                    #endregion

                    #region dicttree

                    // The unit type decides which code lists apply. For the two SYDW types, "经费形式"
                    // is looked up under "dt31" and "人员分类" under "dt80". For every other value,
                    // including null, "编制类别" uses "dt20" and "人员分类" uses "dt70". jgsytype is
                    // compared as given, without the padding GetSYRYList applies.
                    if (jgsytype == Constant.JGLX_SYDW || jgsytype == Constant.JGLX_SYDWNSJG)
                    {
                        if (dr["经费形式"] != null && dr["经费形式"].ToString() != "")
                        {
                            dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                            {
                                // ListDictTreeLIB holds entries of every type in one list, so the
                                // DICTT_TYPE condition stops a value from matching an entry filed
                                // under another type.
                                return (match.DICTT_TYPE == "dt31" && match.DICTT_VALUE == dr["经费形式"].ToString());
                            });
                            if (dicttree != null)
                            {
                                dr["经费形式"] = dicttree.DICTT_DISPLAYNAME;
                                dicttree = null;
                            }
                        }

                        if (dr["人员分类"] != null && dr["人员分类"].ToString() != "")
                        {
                            dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                            {
                                return (match.DICTT_TYPE == "dt80" && match.DICTT_VALUE == dr["人员分类"].ToString());
                            });
                            if (dicttree != null)
                            {
                                dr["人员分类"] = dicttree.DICTT_DISPLAYNAME;
                                dicttree = null;
                            }
                        }
                    }
                    else
                    {

                        if (dr["编制类别"] != null && dr["编制类别"].ToString() != "")
                        {
                            dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                            {
                                return (match.DICTT_TYPE == "dt20" && match.DICTT_VALUE == dr["编制类别"].ToString());
                            });
                            if (dicttree != null)
                            {
                                dr["编制类别"] = dicttree.DICTT_DISPLAYNAME;
                                dicttree = null;
                            }
                        }

                        if (dr["人员分类"] != null && dr["人员分类"].ToString() != "")
                        {
                            dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                            {
                                return (match.DICTT_TYPE == "dt70" && match.DICTT_VALUE == dr["人员分类"].ToString());
                            });
                            if (dicttree != null)
                            {
                                dr["人员分类"] = dicttree.DICTT_DISPLAYNAME;
                                dicttree = null;
                            }
                        }
                    }
                    // These two columns are translated for every unit type, after the
                    // type-specific ones.
                    if (dr["领导职务层次"] != null && dr["领导职务层次"].ToString() != "")
                    {
                        dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                        {
                            return (match.DICTT_TYPE == "dt71" && match.DICTT_VALUE == dr["领导职务层次"].ToString());
                        });
                        if (dicttree != null)
                        {
                            dr["领导职务层次"] = dicttree.DICTT_DISPLAYNAME;
                            dicttree = null;
                        }
                    }
                    if (dr["进入形式"] != null && dr["进入形式"].ToString() != "")
                    {
                        dicttree = Global.ListDictTreeLIB.Find(delegate(DICTTREE_LIB match)
                        {
                            return (match.DICTT_TYPE == "dt27" && match.DICTT_VALUE == dr["进入形式"].ToString());
                        });
                        if (dicttree != null)
                        {
                            dr["进入形式"] = dicttree.DICTT_DISPLAYNAME;
                            dicttree = null;
                        }
                    }
                    #endregion
                }
                // This is the same instance as the argument, now holding display names wherever a
                // match was found.
                return dt;
            }
            catch (Exception)
            {
                // Any exception, such as a missing column or a null Global list, ends translation
                // silently. Cells handled before the failure stay translated and the rest keep
                // their codes, and the caller gets the table back with no sign that anything
                // failed.
                return dt;
            }
        }

		#endregion  ExtensionMethod	
	}
}
