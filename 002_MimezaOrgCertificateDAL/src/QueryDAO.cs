/*
 * Each public method runs a person search over the GONGWY records for one kind of unit and returns
 * the rows as a DataSet. A method starts from a base SELECT and appends the caller's where text
 * verbatim. It then adds a LIKE condition for each non-empty name, sfzh and byxx argument, with a
 * matching OleDb parameter, and hands both to DBHelperOleDb.Query. Three methods read their base
 * SELECT from SqlConfig by key, while GetQueryJXZRy writes its own. The class keeps no state, so
 * calls can come in any order.
 */
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using System.Collections.Generic;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 需要查询的数据访问类。
    /// </summary>
    public class QueryDAO
    {

        #region 个人信息查询

        /// <summary>
        /// 主管部门
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sfzh"></param>
        /// <param name="byxx"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetQueryZgbmRy(string name, string sfzh, string byxx, string where)
        {
            // Filters are optional and combine with AND. For example, with name = "Li" and the
            // other two empty, the text gains one clause and the list gains one parameter, "%Li%",
            // so any name containing Li matches.
            StringBuilder strSql = new StringBuilder();
            // The configured SQL for key DataQuery.GetZgbmQuery is the base. The where argument is
            // joined straight after it with no separator, so it must continue that SQL's own
            // condition, for example " and ...", or be empty.
            strSql.Append(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataQuery.GetZgbmQuery"));//GetZgbmQuery
            strSql.Append(where);
            // OleDb binds parameters by position, not by name, so each parameter is added in the
            // same order as its placeholder is appended to the text.
            List<OleDbParameter> param = new List<OleDbParameter>();
            // Null and empty both skip the filter, so passing all three empty returns whatever the
            // base SQL and where select.
            if (!string.IsNullOrEmpty(name))
            {
                // The placeholder @GONGWY_NAM differs from the column name; only its position
                // relative to the other placeholders matters for binding.
                strSql.Append(" and  GONGWY_NAME like @GONGWY_NAM");
                // Wrapping the value in % on both sides makes the LIKE a contains match, and a %
                // or _ inside the value still acts as a wildcard.
                param.Add(new OleDbParameter("@GONGWY_NAM", "%" + name + "%"));
            }
            if (!string.IsNullOrEmpty(sfzh))
            {
                strSql.Append(" and GONGWY_SFZH like @GONGWY_SFZH");
                param.Add(new OleDbParameter("@GONGWY_SFZH", "%" + sfzh + "%"));
            }
            if (!string.IsNullOrEmpty(byxx))
            {
                strSql.Append(" and GONGWY_BYXX like @GONGWY_BYXX");
                param.Add(new OleDbParameter("@GONGWY_BYXX", "%" + byxx + "%"));
            }
            return DBHelperOleDb.Query(strSql.ToString(), param.ToArray());
        }

        /// <summary>
        /// 事业单位
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sfzh"></param>
        /// <param name="byxx"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetQuerySYDWRy(string name, string sfzh, string byxx, string where)
        {
            StringBuilder strSql = new StringBuilder();
            // This method builds its query the same way as GetQueryZgbmRy, but the base SQL comes
            // from key DataQuery.GetSydwQuery. The filters and their order are identical.
            strSql.Append(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataQuery.GetSydwQuery"));//GetSydwQuery
            strSql.Append(where);
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(name))
            {
                strSql.Append(" and  GONGWY_NAME like @GONGWY_NAM");
                param.Add(new OleDbParameter("@GONGWY_NAM", "%" + name + "%"));
            }
            if (!string.IsNullOrEmpty(sfzh))
            {
                strSql.Append(" and GONGWY_SFZH like @GONGWY_SFZH");
                param.Add(new OleDbParameter("@GONGWY_SFZH", "%" + sfzh + "%"));
            }
            if (!string.IsNullOrEmpty(byxx))
            {
                strSql.Append(" and GONGWY_BYXX like @GONGWY_BYXX");
                param.Add(new OleDbParameter("@GONGWY_BYXX", "%" + byxx + "%"));
            }
            return DBHelperOleDb.Query(strSql.ToString(), param.ToArray());
        }

        /// <summary>
        /// 行政机关
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sfzh"></param>
        /// <param name="byxx"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetQueryXSJGRy(string name, string sfzh, string byxx, string where)
        {
            StringBuilder strSql = new StringBuilder();
            // The base SQL comes from key DataQuery.GetXsjgQuery, and the rest of the build
            // matches the other two configured queries.
            strSql.Append(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataQuery.GetXsjgQuery"));//GetXsjgQuery
            strSql.Append(where);
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(name))
            {
                strSql.Append(" and  GONGWY_NAME like @GONGWY_NAM");
                param.Add(new OleDbParameter("@GONGWY_NAM", "%" + name + "%"));
            }
            if (!string.IsNullOrEmpty(sfzh))
            {
                strSql.Append(" and GONGWY_SFZH like @GONGWY_SFZH");
                param.Add(new OleDbParameter("@GONGWY_SFZH", "%" + sfzh + "%"));
            }
            if (!string.IsNullOrEmpty(byxx))
            {
                strSql.Append(" and GONGWY_BYXX like @GONGWY_BYXX");
                param.Add(new OleDbParameter("@GONGWY_BYXX", "%" + byxx + "%"));
            }
            return DBHelperOleDb.Query(strSql.ToString(), param.ToArray());
        }

        /// <summary>
        /// 军队（警职）人员
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sfzh"></param>
        /// <param name="byxx"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataSet GetQueryJXZRy(string name, string sfzh, string byxx, string where)
        {
            StringBuilder strSql = new StringBuilder();

            // Unlike the other three methods, this one writes its column list here instead of
            // reading it from SqlConfig. A column added to GONGWY must be added to this list to
            // appear in the result.
            strSql.Append("select [GONGWY_ID],[GONGWY_SFZH],[JGSY_TYPE],[GONGWY_STATES],[GONGWY_NAME],[GONGWY_XB],[GONGWY_MZ],[GONGWY_CSNY],[GONGWY_JIGUAN],[GONGWY_ZHZMM],[GONGWY_BYXX],[GONGWY_ZHUANYE],[GONGWY_BYSJ],[GONGWY_RDSJ],[GONGWY_XZZW],[GONGWY_CJGZSJ],[GONGWY_XZJB],[GONGWY_ZSJB],[GONGWY_ZSJB2],[GONGWY_ZW],[GONGWY_RYFL],[GONGWY_XL],[GONGWY_XW],[GONGWY_SFZB],[GONGWY_SFZG],[GONGWY_BZLB],[GONGWY_SZJG],[GONGWY_GW],[GONGWY_ZJSJ],[GONGWY_ZJLY],[GONGWY_ZJYY],[GONGWY_BZ],[GONGWY_ORDER],[UPDATE_TIME],[UPDATE_UNIT],[EDITION],[GONGWY_STANDBY1],[GONGWY_JSSJ],[GONGWY_JSQX],[GONGWY_JSYY],[GONGWY_BZJFXS],[GONGWY_KDBH],[JGSY_CODE],[GONGWY_RENXIANZHISJ],[GONGWY_ISGWY],[GONGWY_ISGP],[GONGWY_RUBIANDJSJ],[GONGWY_RBWH],[GONGWY_CBWH],[GONGWY_HJWH],[GONGWY_HJQX],[GONGWY_ISHJ],[GONGWY_HJSJ],[YSBH_PKS],[FILE_NAMES],[GONGWY_GZZE],[ISMAPPING],[yfgz],[sfgz],[bzsytzdh],[rybzsykh],[GONGWY_RYBH],[GONGWY_ISPY],[GONGWY_FORMER],[GONGWY_RYSF],[GONGWY_XL2],[GONGWY_ZHUANYE2],[GONGWY_XW2],[GONGWY_BYSJ2],[GONGWY_YLBX],[GONGWY_YILBX],[GONGWY_SHENGYBX],[GONGWY_GSBX],[GONGWY_SYBX],[GONGWY_POST],[GONGWY_NDSH] ");
            strSql.Append(" from GONGWY ");
            // Only rows with jgsy_type '3' or '4' and GONGWY_STATES '1' are returned. Because this
            // clause ends the base text, the where argument must start with " and " or be empty,
            // as each filter below does.
            strSql.Append(" where  jgsy_type in ('3','4') and GONGWY.GONGWY_STATES='1' ");
            strSql.Append(where);
            List<OleDbParameter> param = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(name))
            {
                strSql.Append(" and  GONGWY_NAME like @GONGWY_NAM");
                param.Add(new OleDbParameter("@GONGWY_NAM", "%" + name + "%"));
            }
            if (!string.IsNullOrEmpty(sfzh))
            {
                strSql.Append(" and GONGWY_SFZH like @GONGWY_SFZH");
                param.Add(new OleDbParameter("@GONGWY_SFZH", "%" + sfzh + "%"));
            }
            if (!string.IsNullOrEmpty(byxx))
            {
                strSql.Append(" and GONGWY_BYXX like @GONGWY_BYXX");
                param.Add(new OleDbParameter("@GONGWY_BYXX", "%" + byxx + "%"));
            }
            // The result carries exactly the listed columns, one row per matching GONGWY record.
            return DBHelperOleDb.Query(strSql.ToString(), param.ToArray());
        }

        #endregion

    }
}
