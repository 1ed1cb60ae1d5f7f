/*
 * Passes four people-query requests straight to one QueryDAO instance and returns its DataSet
 * unchanged; the service adds no filtering or checks of its own.
 */
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///数据查询
	/// </summary>
	public class QueryService
	{
        /// <summary>
        /// Each service instance creates its own DAO along with itself, and every query method goes
        /// through that same instance.
        /// </summary>
        private readonly QueryDAO dal = new QueryDAO();
        public QueryService()
		{}


        public DataSet GetQueryZgbmRy(string name, string sfzh, string byxx, string where)
        {
            return dal.GetQueryZgbmRy(name, sfzh, byxx, where);
        }

        public DataSet GetQuerySYDWRy(string name, string sfzh, string byxx, string where)
        {
            return dal.GetQuerySYDWRy(name, sfzh, byxx, where);
        }

        public DataSet GetQueryXSJGRy(string name, string sfzh, string byxx, string where)
        {
            return dal.GetQueryXSJGRy(name, sfzh, byxx, where);
        }

        public DataSet GetQueryJXZRy(string name, string sfzh, string byxx, string where)
        {
            return dal.GetQueryJXZRy(name, sfzh, byxx, where);
        }
	}
}
