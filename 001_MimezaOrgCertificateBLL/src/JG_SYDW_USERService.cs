/*
 * Wraps a JG_SYDW_USERDAO with pass-through methods for add, update, delete, lookup by user name
 * and filtered lists, and adds two pieces of logic of its own. GetModelList takes the first table
 * of the DataSet from GetList and hands it to DataTableToList, which builds one model per row and
 * copies only the non-empty column values. CheckUserLogin looks the user up by name, compares the
 * stored password string with the supplied one, and returns either the stored user or null with a
 * message.
 */
using System.Data;
using System.Collections.Generic;
using BLL.OperationData.CommonOperation;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Windows.Forms;

namespace Mimeza.OrgCertificate.BLL
{
    ///<summary>
    ///JG_SYDW_USER
    ///</summary>
    public class JG_SYDW_USERService
    {
        /// <summary>
        /// One DAO instance is created per service instance and is shared by every method; the
        /// class keeps no other state.
        /// </summary>
        private readonly JG_SYDW_USERDAO dal = new JG_SYDW_USERDAO();
        public JG_SYDW_USERService()
        { }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.JG_SYDW_USER model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 取得用户所属机关事业单位名称
        /// </summary>
        public string GetJgsyCode()
        {
            return dal.GetJgsyCode();
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.JG_SYDW_USER model)
        {
            return dal.Update(model);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete()
        {

            // Delete takes no key, so which rows it removes is decided entirely inside the DAO.
            return dal.Delete();
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model.JG_SYDW_USER GetModel(string userName)
		{
			
			return dal.GetModel(userName);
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
		public List<Model.JG_SYDW_USER> GetModelList(string strWhere)
		{
			// Only Tables[0] is read, so the DataSet from the DAO must hold at least one table or
			// the indexer throws.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model.JG_SYDW_USER> DataTableToList(DataTable dt)
		{
			List<Model.JG_SYDW_USER> modelList = new List<Model.JG_SYDW_USER>();
			int rowsCount = dt.Rows.Count;
			if(rowsCount>0)
			{
				Model.JG_SYDW_USER model;
				for (int n=0;n<rowsCount;n++)
				{
					model = new Model.JG_SYDW_USER();
                    // A database NULL arrives as DBNull.Value, whose ToString() is empty, so such
                    // a column is skipped and the property keeps its default; each column named
                    // here must exist in the table, or the row indexer throws.
                    if (dt.Rows[n]["JS_USER_CODE"] != null && dt.Rows[n]["JS_USER_CODE"].ToString() != "")
					{
                        model.JS_USER_CODE = dt.Rows[n]["JS_USER_CODE"].ToString();
					}
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
					{
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					}
                    if (dt.Rows[n]["JG_SYDW_TYPE"] != null && dt.Rows[n]["JG_SYDW_TYPE"].ToString() != "")
					{
                        model.JG_SYDW_TYPE = dt.Rows[n]["JG_SYDW_TYPE"].ToString();
					}
                    if (dt.Rows[n]["JS_USER_NAME"] != null && dt.Rows[n]["JS_USER_NAME"].ToString() != "")
					{
                        model.JS_USER_NAME = dt.Rows[n]["JS_USER_NAME"].ToString();
					}
                    if (dt.Rows[n]["JS_USER_PASSWORD"] != null && dt.Rows[n]["JS_USER_PASSWORD"].ToString() != "")
					{
                        model.JS_USER_PASSWORD = dt.Rows[n]["JS_USER_PASSWORD"].ToString();
					}
                    if (dt.Rows[n]["JS_USER_ISVALID"] != null && dt.Rows[n]["JS_USER_ISVALID"].ToString() != "")
					{
                        model.JS_USER_ISVALID = dt.Rows[n]["JS_USER_ISVALID"].ToString();
					}
                    if (dt.Rows[n]["JS_USER_STANDBY1"] != null && dt.Rows[n]["JS_USER_STANDBY1"].ToString() != "")
					{
                        model.JS_USER_STANDBY1 = dt.Rows[n]["JS_USER_STANDBY1"].ToString();
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // An empty filter string is handed to the DAO's GetList to request the unfiltered
            // list.
            return GetList("");
        }

        /// <summary>
        /// 用户登录判断
        /// </summary>
        /// <returns></returns>
        public JG_SYDW_USER CheckUserLogin(JG_SYDW_USER jgSydwUser, out string errorMsg)
        {
            errorMsg = string.Empty;
            // Only JS_USER_NAME is used for the lookup; the only other field read from the
            // argument is the password in the comparison below.
            JG_SYDW_USER loginUser = dal.GetModel(jgSydwUser.JS_USER_NAME);

            // A null lookup result is reported as a wrong user name. Otherwise the passwords are
            // compared as plain strings with ordinal equality, so "Abc" against "abc" counts as a
            // wrong password. errorMsg stays empty only when the user is returned.
            if (loginUser == null)
            {
                errorMsg = "用户名错误";
                return null;
            }
            else if (loginUser.JS_USER_PASSWORD != jgSydwUser.JS_USER_PASSWORD)
            {
                errorMsg = "密码错误";
                return null;
            }
            else 
                return loginUser;
        }
    }
}
