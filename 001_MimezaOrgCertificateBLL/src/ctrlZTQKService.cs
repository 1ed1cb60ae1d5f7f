/*
 * Thin service over ctrlZTQKDao. getDateSource and getZTQK_JGBZInfo hand their arguments to the
 * DAO, and the latter first fetches its SQL text from SqlConfig by key.
 */
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
    public class ctrlZTQKService
    {
        private ctrlZTQKDao dal = new ctrlZTQKDao();
        public DataSet getDateSource(string cmd, string strWhere)
        {
            return dal.GetList(cmd, strWhere);
        }
       
	/// <summary>
	/// 得到工作站状态、当前用户为组织机构管理员否、非创建人工作站是否过期
	/// </summary>
	/// <param name="condition"></param>
	public bool[] getFixStation(string condition)
	{
		bool[] results;
		// Every call returns a new array holding false, false, true, in the order named in the
		// summary.
		results= new bool[] { false,false,true};
		return results;
	}
       /// <summary>
       /// 得到机构备注信息
       /// </summary>
       /// <param name="JGSYCODE"></param>
        public DataSet getZTQK_JGBZInfo(string JGSYCODE)
        {
            string strSql = SqlConfig.GetSql("DataManage.GetZGBM_ZTQKBZZS_ByJGSY_CODE");
            return dal.getZTQK_JGBZInfo(strSql, JGSYCODE);
        }
  
    }   
}
