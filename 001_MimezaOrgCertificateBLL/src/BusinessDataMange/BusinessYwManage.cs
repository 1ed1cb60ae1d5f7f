/*
 * Builds SQL text for a set of grid tabs, runs it through DBHelperOleDb.Query and returns the
 * first result table with one extra display column. The tab name (czName) and an organisation type
 * code decide which tables and stored statements are used. GetDshInfo reads the *_DSH tables,
 * narrows rows to one business id or to the business rows of a given bns_type and state, and adds
 * a byte[] image column named 操作. GetXYInfo reads the matching non-DSH tables filtered only by
 * code and adds a Boolean IsChecked column; GetXYInfoOfGonwry reads personnel rows with a where
 * fragment supplied by the caller. Many branches start from a statement fetched by
 * SqlConfig.GetSql and then append fragments beginning with "and", so those stored statements must
 * end inside an open where clause. String arguments pass through EscapeSqlLiteral before they are
 * placed between single quotes.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Windows.Forms;
namespace Mimeza.OrgCertificate.BLL.BusinessDataMange
{
    /// <summary>
    /// Holds no fields, so any instance serves every call and the methods can be called in any
    /// order.
    /// </summary>
    public class BusinessYwManage
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the
        /// concatenated SQL; for example O'Brien becomes O''Brien. A null argument is returned as
        /// null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the pending rows for one tab. czName picks the tables or stored SQL and jgsyType
        /// picks the variant. A non-empty bns_id limits rows to that one business; "" limits them
        /// to every business row of the branch's bns_type with BNS_STATE '1' for this code. A null
        /// bns_id is not the same as "": it stays null after escaping, differs from "", and takes
        /// the single-id path, where string concatenation writes it as an empty literal.
        /// </summary>
        public DataTable GetDshInfo(string czName, string jgsy_code, string jgsyType,string bns_id)
        {
            // Receives the base statement first, then every filter, union part and order by, in
            // the order the SQL text needs them.
            StringBuilder strSql1 = new StringBuilder();//主表
            // Both flags are read with the raw code, before the escaping below, and both service
            // calls run whatever the tab. isqztt only matters for ZGBM/XSJG under tabTZ, where it
            // adds the l_a_qebk, l_a_cebt and l_a_jfzl columns. iszfjg only matters for SYDW under
            // tabTZ, where it adds the five zf_*_bz columns.
            bool isqztt = new BLL.JGSY_COMMONService().Isqztt(jgsy_code);
            bool iszfjg = new BLL.JGSY_COMMONService().Iszfjg(jgsy_code);
            // From here on jgsy_code and bns_id hold the quote-doubled text that every literal
            // below uses; the two service calls above are the only users of the raw values.
            jgsy_code = EscapeSqlLiteral(jgsy_code);
            bns_id = EscapeSqlLiteral(bns_id);
            // Carries the type value into the business subqueries. Every recognised tab sets it
            // ("-1" for tabTZCX, "1" otherwise) before the shared filter after the branches reads
            // it; an unrecognised czName leaves it empty.
            string bns_type = "";
            // The stored statement depends on jgsyType. A type outside these four appends nothing
            // here, which leaves only the shared code and business filter added after the
            // branches.
            if (czName == "tabZTQK")
            {
                if (jgsyType == Constant.JGLX_ZGBM)//行政选择取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDshZTQKXZ"));
                }
                else if (jgsyType == Constant.JGLX_XSJG)//行政选择取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDshZTQKXS"));
                }
                else if (jgsyType == Constant.JGLX_SYDW)//事业单位取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDSHZTQKSYDW"));
                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDSHZTQKJDXZ"));
                }
                bns_type = "1";
            }
            else if (czName == "tabZYZZ")
            {
                // One stored statement serves every organisation type.
                strSql1.Append(SqlConfig.GetSql("DataManage.GetDshJGZN"));
                bns_type = "1";
            }
            else if (czName == "tabNSJG")
            {
                // Each type here appends its own prefix, type and business filters and skips the
                // shared filter after the branches. The rows come from child codes, and two joined
                // aliases must each be filtered.
                if (jgsyType == Constant.JGLX_SYDW)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDSHZTQKSYDWNS"));
                    // Matches child codes by prefix. For jgsy_code "A01" the pattern is 'A01-6%',
                    // so "A01-6", "A01-61" and "A01-6-2" all match when jgsy_type is '13'. The
                    // fragment starts with "and" and has no leading space, so the stored statement
                    // must end in whitespace inside an open where clause.
                    strSql1.AppendFormat("and (t.jgsy_code LIKE  '{0}%' AND jgsy_type='13') ", jgsy_code + "-6");
                    bns_type = "1";
                    // A given bns_id pins both the t and d aliases to that one business. Otherwise
                    // both aliases get the same subquery, limiting them to this code's business
                    // rows of type '1' in state '1'.
                    if (bns_id != "")
                    {
                        // Both aliases receive the same escaped literal.
                        strSql1.Append("  and t.BNS_ID ='" + bns_id + "'");
                        strSql1.Append("  and d.BNS_ID ='" + bns_id + "'");
                    }
                    else
                    {
                        // The subquery lists business ids for the parent code (jgsy_code itself,
                        // not the child codes matched by the LIKE above). Child rows are therefore
                        // kept only when their BNS_ID belongs to a state-'1' business of the
                        // parent.
                        strSql1.Append(" and t.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                        strSql1.Append(" and d.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                    }
                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    // Follows the same pattern as the SYDW branch, using the "-1" prefix and
                    // jgsy_type '11'; for example "A01" gives 'A01-1%'.
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDSHZTQKJDXZNSJG"));
                    strSql1.AppendFormat("and (t.jgsy_code LIKE  '{0}%' AND jgsy_type='11') ", jgsy_code + "-1");
                    bns_type = "1";
                    if (bns_id != "")
                    {
                        strSql1.Append("  and t.BNS_ID ='" + bns_id + "'");
                        strSql1.Append("  and d.BNS_ID ='" + bns_id + "'");
                    }
                    else
                    {
                        strSql1.Append(" and t.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                        strSql1.Append(" and d.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                    }
                }
                else 
                {
                    // Covers ZGBM, XSJG and any other type. The business filter goes on the
                    // lo_next_dsh alias instead of d.
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetDshZTQKNXS"));
                    // XSJG children are matched with jgsy_type '07' and every other type with
                    // '05', both under the "-1" prefix.
                    if (jgsyType == Constant.JGLX_XSJG)
                        strSql1.AppendFormat("and (t.jgsy_code LIKE   '{0}%'  AND jgsy_type='07') ", jgsy_code + "-1");
                    else
                        strSql1.AppendFormat("and (t.jgsy_code LIKE   '{0}%'  AND jgsy_type='05')", jgsy_code + "-1");
                    bns_type = "1";
                    if (bns_id != "")
                    {
                        // The same single id is applied to both t and lo_next_dsh.
                        strSql1.Append("  and t.BNS_ID ='" + bns_id + "'");
                        strSql1.Append("  and lo_next_dsh.BNS_ID ='" + bns_id + "'");
                    }
                    else
                    {
                        strSql1.Append(" and t.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                        strSql1.Append(" and lo_next_dsh.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                    }
                }
            }
            else if (czName == "tabTZ")//表彰调查表  
            {
                // Builds "(totals) union all (details" and leaves the second part open; the where
                // clause, the closing parenthesis and the order by are appended after the type
                // branches. The first part sums the numeric columns into one row with empty ids,
                // the label 当前总数 and a null SHIJIAN. Because it is an aggregate with no group by,
                // it yields exactly one row even when nothing matches, so a matched type always
                // returns at least one row. Both parts must list the same number of columns in the
                // same order.
                if (jgsyType == Constant.JGLX_ZGBM || jgsyType == Constant.JGLX_XSJG)
                {
                    // isqztt adds the l_a_qebk, l_a_cebt and l_a_jfzl sums and detail columns
                    // before STANDBY1; otherwise the two variants match.
                    if (isqztt)
                    {
                        //上年综合能力 
                        strSql1.Append("(select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,"
                                 + "sum(L_A_OG2) as L_A_OG2 ,sum(QTGZJGS) as QTGZJGS ,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST, sum(L_A_GQ) as L_A_GQ,"
                                 + "sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU ,sum(L_A_L2_NU) as L_A_L2_NU, sum(l_a_zf_ga) as l_a_zf_ga ,"
                                 + " sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, sum(l_a_zf_aq) as l_a_zf_aq,"
                                 + "sum(l_a_qebk) as l_a_qebk , sum(l_a_cebt) as l_a_cebt,sum(l_a_jfzl) as l_a_jfzl,sum(STANDBY1) as STANDBY1,'' as 变更类型,'' as 变更内容"
                                 + "  from [LOCAL_BD_DSH]  ");
                        // Totals cover every business of this code in state '1', whatever its
                        // bns_type, and ignore bns_id. The total row is therefore not narrowed
                        // when a single business is requested.
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where BNS_STATE='1' and jgsy_code='" + jgsy_code + "')"//当年对上年部分
                        + ") union all (");
                        // Detail rows translate L_TOPICWORDS through DICT_CODE_LIB entries with
                        // CODE_TYPE_NO '60', and CHANGE_TYPE through entries with CODE_TYPE_NO
                        // 'hb01'. A value with no entry yields null in that column. The FROM ends
                        // without a where so that the tail below can supply it.
                        strSql1.Append( "select DSH_ID,BNS_ID, BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD_DSH.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                                 + " SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq,l_a_qebk , l_a_cebt, l_a_jfzl,STANDBY1,"
                                 + "(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='hb01' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT  as 变更内容"
                                 + "  FROM [LOCAL_BD_DSH] ");//分年度部分
                    }
                    else
                    {
                        //上年综合能力                       
                        strSql1.Append("(select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,"
                                         + "sum(L_A_OG2) as L_A_OG2 ,sum(QTGZJGS) as QTGZJGS ,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST, sum(L_A_GQ) as L_A_GQ,"
                                         + "sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU ,sum(L_A_L2_NU) as L_A_L2_NU, sum(l_a_zf_ga) as l_a_zf_ga ,"
                                         + " sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, sum(l_a_zf_aq) as l_a_zf_aq,"
                                         + "sum(STANDBY1) as STANDBY1,'' as 变更类型,'' as 变更内容"
                                         + "  from [LOCAL_BD_DSH]  ");//当年对上年部分
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where BNS_STATE='1'  and jgsy_code='" + jgsy_code + "')"
                        + ") union all (");
                        strSql1.Append( "select DSH_ID,BNS_ID, BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD_DSH.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                                         + " SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq,STANDBY1,"
                                         + "(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='hb01' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT  as 变更内容"
                                         + "  FROM [LOCAL_BD_DSH] ");//分年度部分
                    }
                
                }//经费
                else if (jgsyType == Constant.JGLX_SYDW)

                {
                    // iszfjg adds zf_ga_bz, zf_jcy_bz, zf_fy_bz, zf_sf_bz and zf_aq_bz to both
                    // parts. sy_bd_dsh returns JGBZWH as PZWH, and its topic column keeps the name
                    // TOPICWORDS, unlike the L_TOPICWORDS of the other two tables.
                    if (iszfjg)
                    {                       
                        strSql1.Append(" (select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, ''as MC,'' as PZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,"
                                    + "sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,"
                                    + "sum(QYHGLBZRS) as QYHGLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS, sum(zf_ga_bz) as zf_ga_bz , sum(zf_jcy_bz) as zf_jcy_bz, sum(zf_fy_bz) as zf_fy_bz,"
                                    + "sum(zf_sf_bz) as zf_sf_bz,sum(zf_aq_bz) as zf_aq_bz,sum(STANDBY1) as STANDBY1,'' as 变更类型,'' as 变更内容 from [sy_bd_dsh]  ");//主表  
                        // As for the other types, totals use every state-'1' business of this code
                        // and ignore bns_id.
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where BNS_STATE='1' and jgsy_code='" + jgsy_code + "')"
                        + ") union all (");
                        
                        strSql1.Append("select DSH_ID,BNS_ID,BD_ID,MC,JGBZWH as PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd_dsh.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,"
                                    + "SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,BMLDZS,NSJGLDZS, zf_ga_bz, zf_jcy_bz, zf_fy_bz,zf_sf_bz,zf_aq_bz,STANDBY1,"
                                    + "(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='hb01' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容"
                                    + "  FROM [sy_bd_dsh] ");
}
                    else
                    {	
                        strSql1.Append(" (select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, ''as MC,'' as PZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,"
                                    + "sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,"
                                    + "sum(QYHGLBZRS) as QYHGLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS,sum(STANDBY1) as STANDBY1,'' as 变更类型,'' as 变更内容 from [sy_bd_dsh]  ");//主表        
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where BNS_STATE='1' and jgsy_code='" + jgsy_code + "')"
                        + ") union all (");
                         strSql1.Append("select DSH_ID,BNS_ID,BD_ID,MC,JGBZWH as PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd_dsh.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,"
                                    + "SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,BMLDZS,NSJGLDZS,STANDBY1,"
                                    + "(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='hb01' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容"
                                    + "  FROM [sy_bd_dsh] ");
                }                

                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    // Here the union parenthesis opens with the detail select rather than before
                    // it, but the tail below closes it the same way. The JXZH columns (XZ_BZ
                    // through JD_A_L1_NU) differ from those of the other types, so the returned
                    // column set varies with jgsyType.
                    strSql1.Append("(select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,"
                        + "sum(XZ_BZ) as XZ_BZ,sum(ZG_BZ) as ZG_BZ,sum(RD_BZ) as RD_BZ,sum(ZF_BZ) as ZF_BZ,sum(ZX_BZ) as ZX_BZ,sum(RT_BZ) as RT_BZ,sum(DP_BZ) as DP_BZ,sum(GQ_BZ) as GQ_BZ,"
                        + "sum(ZD_BZ) as ZD_BZ,sum(JD_A_L1_NU) as JD_A_L1_NU, sum(STANDBY1) as STANDBY1,'' as 变更类型,'' as 变更内容 FROM jdxz_bd_dsh ");//主表
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where BNS_STATE='1' and jgsy_code='" + jgsy_code + "')"
                        + ") union all ");
                    
                    strSql1.Append("(select DSH_ID,BNS_ID,BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =jdxz_bd_dsh.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                        + "SHIJIAN,L_A_OG2,QTGZJGS,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,ZD_BZ,JD_A_L1_NU,STANDBY1,(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='hb01' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容 FROM jdxz_bd_dsh ");

                }
                // The value is set here, but this tab's filter below uses the fixed types '1' and
                // '2' instead of reading it.
                bns_type = "1";
                // The tail closes the open detail part. A given bns_id limits details to that
                // business; otherwise details come from business rows of type '1' or '2' in state
                // '1' for this code. " ) order by shijian" then sorts the whole union by SHIJIAN
                // ascending.
                if (bns_id != "")
                {
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID ='" + bns_id + "'");
                    strSql1.Append(" ) order by shijian ");
                }
                else
                {
                    // This is the only tab in this method that accepts business rows of type '2'.
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where (bns_type='1' or bns_type='2') and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                    strSql1.Append(" ) order by shijian ");
                }
            }
            else if (czName == "tabTZCX")//表彰取消
            {
                // Builds the same totals-plus-details union over business rows of bns_type '-1',
                // with CHANGE_TYPE translated through CODE_TYPE_NO '70'. The totals here have no
                // STANDBY1, zf or qebk columns, and isqztt and iszfjg play no part. The detail
                // part opens with "select * from (select ...", so it leaves two parentheses open
                // for the tail to close.
                if (jgsyType == Constant.JGLX_ZGBM || jgsyType == Constant.JGLX_XSJG)
                {
                    strSql1.Append("(select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,"
                                + "sum(L_A_OG2) as L_A_OG2 ,sum(QTGZJGS) as QTGZJGS ,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST, sum(L_A_GQ) as L_A_GQ,"
                                + "sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU ,sum(L_A_L2_NU) as L_A_L2_NU,'' as 变更类型,'' as 变更内容 "
                                + " from [LOCAL_BD_DSH]  ");
                    // Totals take every business of type '-1' for this code, in any state.
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where bns_type='-1' and jgsy_code='" + jgsy_code + "')"
                    + ") union all (");
                    // The derived table lets the tail below sort the detail rows on their own,
                    // separate from the totals part; the outer select * returns its columns
                    // unchanged.
                    strSql1.Append("select * from (select DSH_ID,BNS_ID,BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD_DSH.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                                + " SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='70' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容 "
                                + " FROM [LOCAL_BD_DSH]  ");
                    
                }//经费
                else if (jgsyType == Constant.JGLX_SYDW)
                {
                    strSql1.Append(" (select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, ''as MC,'' as PZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,"
                                + "sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,"
                                + "sum(QYHGLBZRS) as QYHGLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS,'' as 变更类型,'' as 变更内容 from [sy_bd_dsh]  ");//主表        
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where bns_type='-1' and jgsy_code='" + jgsy_code + "')"
                    + ") union all (");
                    strSql1.Append("select * from (select DSH_ID,BNS_ID,BD_ID,MC,JGBZWH as PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd_dsh.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,"
                                + "SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,BMLDZS,NSJGLDZS,(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='70' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容 "
                                + " FROM [sy_bd_dsh] ");

                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    strSql1.Append("(select '' as DSH_ID,'' as BNS_ID,'' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,"
                        + "sum(XZ_BZ) as XZ_BZ,sum(ZG_BZ) as ZG_BZ,sum(RD_BZ) as RD_BZ,sum(ZF_BZ) as ZF_BZ,sum(ZX_BZ) as ZX_BZ,sum(RT_BZ) as RT_BZ,sum(DP_BZ) as DP_BZ,sum(GQ_BZ) as GQ_BZ,"
                        + "sum(ZD_BZ) as ZD_BZ,sum(JD_A_L1_NU) as JD_A_L1_NU,'' as 变更类型,'' as 变更内容 FROM jdxz_bd_dsh ");//主表
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where bns_type='-1' and jgsy_code='" + jgsy_code + "')"
                    + ") union all (");
                    strSql1.Append("select * from (select DSH_ID,BNS_ID,BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =jdxz_bd_dsh.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                        + "SHIJIAN,L_A_OG2,QTGZJGS,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,ZD_BZ,JD_A_L1_NU,(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE= CHANGE_TYPE and CODE_TYPE_NO='70' and CODE_VALUE<>'')as 变更类型,CHANGE_CONTENT as 变更内容 FROM jdxz_bd_dsh ");

                }
                // The empty-bns_id filter below reads this value.
                bns_type = "-1";
                // The two tails place the sort differently. With a bns_id, "order by shijian desc
                // ))" sorts inside the derived table and then closes it and the union part.
                // Without one, the first ")" closes the IN subquery and the second closes the
                // derived table; the order by then applies to the outer detail select before the
                // final ")" closes the union part. The empty-id path also requires BNS_STATE '1',
                // which the totals do not.
                if (bns_id != "")
                {
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID ='" + bns_id + "'");
                    strSql1.Append("  order by shijian desc ))");
                }
                else
                {
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "' and BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "'))");
                    strSql1.Append("  order by shijian desc)");
                }
            }
            else if (czName == "tabRYGL" || czName == "tabJSRY")//人员管理  
            {
                // The base statement is the SYDW one or, for any other type, the ZGBM one. The
                // code and business filters come from the shared tail, and order by t.edit_date
                // follows after it.
                if (jgsyType == Constant.JGLX_SYDW)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRY_GRIDDSHViewList1"));
                }
                else
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRY_GRIDDSHViewList1"));
                }
                if (czName == "tabRYGL")
                {
                    // A row whose t.CHANGE_TYPE is '1' is kept even when t_ry_jbxx.states is not
                    // '1'; tabJSRY below has no such alternative.
                    strSql1.Append(" and (t_ry_jbxx.states='1' OR t.CHANGE_TYPE ='1' )");
                }
                else
                {
                    strSql1.Append(" and t_ry_jbxx.states='2'");
                }
                bns_type = "1";
            }
            else if (czName == "tabBWRYGL")
            {
                // One stored statement plus the shared code and business tail.
                strSql1.Append(SqlConfig.GetSql("DataManage.GetBWRYDSHINFO"));
                bns_type = "1";
            }
            else if (czName == "tabTSQKSM")//投诉情况说明
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.GetDshTSQKSM"));
                bns_type = "1";
            }
            // The shared filter applies to every tab except tabTZ, tabNSJG and tabTZCX, which
            // already wrote their own code and business conditions. It adds nothing when jgsy_code
            // is "", so rows are then limited by neither code nor business.
            if (jgsy_code != "" && czName != "tabTZ" && czName != "tabNSJG" && czName != "tabTZCX")
            {
                if (bns_id != "")
                {
                    // Example: jgsy_code "A01" and bns_id "B7" append " and t.jgsy_code='A01'  and
                    // t.BNS_ID ='B7'". With bns_id "" the IN subquery instead takes every business
                    // of this code with the branch's bns_type and state '1'.
                    strSql1.Append(" and t.jgsy_code='" + jgsy_code + "'  and t.BNS_ID ='" + bns_id + "'");
                }
                else
                {
                    strSql1.Append(" and t.jgsy_code='" + jgsy_code + "'  and t.BNS_ID in (select bns_id from business where bns_type='" + bns_type + "' and BNS_STATE='1' and jgsy_code='" + jgsy_code + "')");
                }
            }
            // Appended last because an order by must follow every where condition the tail may
            // add.
            if (czName == "tabRYGL" || czName == "tabJSRY")
            {
                strSql1.Append(" order by t.edit_date ");
            }
            // A null DataSet leaves dtZZ null, and null is returned without any column being
            // added.
            DataSet dsArea = DBHelperOleDb.Query(strSql1.ToString());
            DataTable dtZZ = null;
            if (dsArea != null)
            {
                dtZZ = dsArea.Tables[0];
                // The cancel image is read from the Resources folder under the application base
                // directory on every call.
                string deletePicPath = AppDomain.CurrentDomain.BaseDirectory + @"\Resources\cancel.png";
                byte[] image = ImageHelper.getImageByte(deletePicPath);
                if (czName == "tabTZCX" || czName == "tabTZ")
                {
                    // When a column with a DefaultValue is added to a table that already holds
                    // rows, each existing row receives that value, so every row starts with the
                    // cancel image.
                    DataColumn dtcolForm1 = new DataColumn("操作", System.Type.GetType("System.Byte[]"));
                    dtcolForm1.DefaultValue = image;
                    if (dtZZ != null)
                    {
                        dtZZ.Columns.Add(dtcolForm1);
                    }
                    string nullPicPath = AppDomain.CurrentDomain.BaseDirectory + @"\Resources\nullImage.png";//解决datagridview中null的type无法显示的问题
                    byte[] nullImg = ImageHelper.getImageByte(nullPicPath);
                    // Only the first row's cell is replaced with the placeholder image. The totals
                    // part of these unions always contributes one row, so Rows[0] exists whenever
                    // the query returns a table.
                    dtZZ.Rows[0]["操作"] = nullImg;

                }
                else
                {
                    // In the other tabs every row keeps the cancel image, with no exception for
                    // the first row.
                    DataColumn dtcolForm1 = new DataColumn("操作", System.Type.GetType("System.Byte[]"));
                    dtcolForm1.DefaultValue = image;
                    if (dtZZ != null)
                    {
                        dtZZ.Columns.Add(dtcolForm1);
                    }

                }
            }
            return dtZZ;
        }
    
        /// <summary>
        /// 根据机构识别码，机构机构类型获取各项业务信息
        /// </summary>
        public DataTable GetXYInfo(string czName, string jgsy_code, string jgsyType)
        {
            // Mirrors GetDshInfo against the non-DSH tables (LOCAL_BD, sy_bd, jdxz_bd and the
            // stored statements without Dsh in their keys). There is no bns_id parameter and no
            // business filter, only the organisation code. tabTZ and tabTZCX share one query here,
            // and the result gets a Boolean IsChecked column instead of an image column.
            StringBuilder strSql1 = new StringBuilder();//主表
            // As in GetDshInfo, both flags are read from the raw code before escaping; only the
            // tabTZ/tabTZCX branch uses them.
            bool isqztt = new BLL.JGSY_COMMONService().Isqztt(jgsy_code);
            bool iszfjg=new BLL.JGSY_COMMONService().Iszfjg(jgsy_code);
            jgsy_code = EscapeSqlLiteral(jgsy_code);
            if (czName == "tabZTQK")
            {
                if (jgsyType == Constant.JGLX_ZGBM)//行政选择取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKXZ"));
                }
                else if (jgsyType == Constant.JGLX_XSJG)//行政选择取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKXS"));
                }
                else if (jgsyType == Constant.JGLX_SYDW)//事业单位取证调查表
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKSYDW"));
                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKJDXZ"));
                }
            }
            else if (czName == "tabZYZZ")
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.GetJGZN"));
            }
            else if(czName == "tabNSJG")
            {
                // Uses the same child-code prefix matching as the pending version; for example
                // "A01" with SYDW gives 'A01-6%' and jgsy_type '13'. There is no business filter
                // here.
                if (jgsyType == Constant.JGLX_SYDW)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKSYDWNS"));
                    strSql1.AppendFormat("and (t.jgsy_code LIKE  '{0}%' AND jgsy_type='13') ", jgsy_code + "-6");
                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKJDXZNSJG"));
                    strSql1.AppendFormat("and (t.jgsy_code LIKE  '{0}%' AND jgsy_type='11') ", jgsy_code + "-1");
                }
                else 
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.GetZTQKNXS"));
                    if (jgsyType == Constant.JGLX_XSJG)
                        strSql1.AppendFormat("and (t.jgsy_code LIKE   '{0}%'  AND jgsy_type='07') ", jgsy_code + "-1");
                    else
                        strSql1.AppendFormat("and (t.jgsy_code LIKE   '{0}%'  AND jgsy_type='05')", jgsy_code + "-1");
                }
                // The order by sits inside this branch because tabNSJG skips the shared filter
                // below, so nothing is appended after it.
                strSql1.Append(" order by t.jgsy_code");
                
                
            }
            else if (czName == "tabTZ" || czName == "tabTZCX")//表彰  
            {
                // Both parts filter only on jgsy_code, so the totals row sums exactly the detail
                // rows beneath it. Each variant writes its own tail instead of sharing one after
                // the branches. Compared with the pending query, this union lacks the two leading
                // DSH_ID and BNS_ID columns and the change-type columns.
                if (jgsyType == Constant.JGLX_ZGBM || jgsyType == Constant.JGLX_XSJG)
                {
                    if (isqztt)
                    {
                        strSql1.Append("(select '' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,   null as SHIJIAN,"
                                     + "sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST,"
                                     + " sum(L_A_GQ) as L_A_GQ,sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU,sum(L_A_L2_NU) as L_A_L2_NU, "
                                     + "sum(l_a_zf_ga) as l_a_zf_ga , sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, "
                                     + "sum(l_a_zf_aq) as l_a_zf_aq ,sum(l_a_qebk) as l_a_qebk , sum(l_a_cebt) as l_a_cebt,sum(l_a_jfzl) as l_a_jfzl,sum(STANDBY1) as STANDBY1"
                                     + " from [LOCAL_BD]  ");//去年  
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(") union all (");
                        strSql1.Append("select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                                     + " SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq ,l_a_qebk , l_a_cebt, l_a_jfzl,STANDBY1 "
                                     + "  FROM [LOCAL_BD]  ");//去年/今年
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(" )order by shijian");
                    }
                    else
                    {
                        strSql1.Append("(select '' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,   null as SHIJIAN,"
                                     + "sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST,"
                                     + " sum(L_A_GQ) as L_A_GQ,sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU,sum(L_A_L2_NU) as L_A_L2_NU, "
                                     + "sum(l_a_zf_ga) as l_a_zf_ga , sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, "
                                     + "sum(l_a_zf_aq) as l_a_zf_aq,sum(STANDBY1) as STANDBY1"
                                     + " from [LOCAL_BD]  ");//去年     
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(") union all (");
                        strSql1.Append("select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                                     + " SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq,STANDBY1"
                                     + "  FROM [LOCAL_BD]  ");//去年
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(" )order by shijian");
                    }
                }//经费
                else if (jgsyType == Constant.JGLX_SYDW)
                {
                    // iszfjg adds the five zf_*_bz sums and detail columns, as in the pending
                    // query.
                    if (iszfjg)
                    {

                        strSql1.Append(" (select '' as BD_ID, ''as MC,'' as PZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,"
                                     + "sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,"
                                     + "sum(QYHGLBZRS) as QYHGLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS ,sum(zf_ga_bz) as zf_ga_bz , sum(zf_jcy_bz) as zf_jcy_bz, "
                                     + "sum(zf_fy_bz) as zf_fy_bz,sum(zf_sf_bz) as zf_sf_bz,sum(zf_aq_bz) as zf_aq_bz,sum(STANDBY1)as STANDBY1 from [sy_bd]  ");//去年，当前,表头汇总
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(") union all (");
                        strSql1.Append("select BD_ID,MC,JGBZWH as PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,"
                                     + "SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,BMLDZS,NSJGLDZS ,zf_ga_bz, zf_jcy_bz, zf_fy_bz,zf_sf_bz,zf_aq_bz,"
                                     + "STANDBY1"
                                     + "  FROM [sy_bd] ");//历史，去年，当前,基本信息
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(" )order by shijian");
                    }
                    else {
                        strSql1.Append(" (select '' as BD_ID, ''as MC,'' as PZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,"
                                     + "sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,"
                                     + "sum(QYHGLBZRS) as QYHGLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS,sum(STANDBY1) as STANDBY1 from [sy_bd]  ");//去年，当前,表头汇总
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(") union all (");
                        strSql1.Append("select BD_ID,MC,JGBZWH as PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,"
                                     + "SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,BMLDZS,NSJGLDZS,STANDBY1"
                                     + "  FROM [sy_bd] ");//历史，去年，当前,基本信息
                        strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                        strSql1.Append(" )order by shijian");
                    }

                }
                else if (jgsyType == Constant.JGLX_JXZH)
                {
                    // The JXZH column set is closed with the same where and order by shape as the
                    // other types.
                    strSql1.Append("(select '' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,"
                        + "sum(XZ_BZ) as XZ_BZ,sum(ZG_BZ) as ZG_BZ,sum(RD_BZ) as RD_BZ,sum(ZF_BZ) as ZF_BZ,sum(ZX_BZ) as ZX_BZ,sum(RT_BZ) as RT_BZ,sum(DP_BZ) as DP_BZ,sum(GQ_BZ) as GQ_BZ,"
                        + "sum(ZD_BZ) as ZD_BZ,sum(JD_A_L1_NU) as JD_A_L1_NU,sum(STANDBY1) as STANDBY1 "
                        + "FROM jdxz_bd ");//去年
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                    strSql1.Append(") union all ");
                    strSql1.Append("(select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =jdxz_bd.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,"
                        + "SHIJIAN,L_A_OG2,QTGZJGS,XZ_BZ,ZG_BZ,RD_BZ,ZF_BZ,ZX_BZ,RT_BZ,DP_BZ,GQ_BZ,ZD_BZ,JD_A_L1_NU,STANDBY1"
                        + " FROM jdxz_bd ");
                    strSql1.Append(" where jgsy_code='" + jgsy_code + "'");
                    strSql1.Append("  )order by shijian");  
                
                }
            }
            else if(czName == "tabRYGL" || czName == "tabJSRY")
            {
                // The base statement is chosen as in the pending version. The filter is on
                // t.STATES alone: '1' for tabRYGL with no CHANGE_TYPE alternative, and '2' for
                // tabJSRY.
                if (jgsyType == Constant.JGLX_SYDW)
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRY_GRIDViewList1"));
                }
                else
                {
                    strSql1.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRY_GRIDViewList1"));
                }
                if (czName == "tabRYGL")
                {
                    strSql1.Append(" and t.STATES='1'");
                }
                else
                {
                    strSql1.Append(" and t.STATES='2'");
                }
                
            }
            else if (czName == "tabBWRYGL")
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.GetBWRYINFO"));
            }
            else if (czName == "tabTSQKSM")//投诉情况说明
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.GetTSQKSM"));
            }
            // Adds only the code condition and no business filter. An empty code skips it, so rows
            // from all codes are returned.
            if (jgsy_code != "" && czName != "tabTZ" && czName != "tabNSJG" && czName != "tabTZCX")
            {
                strSql1.Append(" and t.jgsy_code='" + jgsy_code + "'");
            }
            if (czName == "tabRYGL" || czName == "tabJSRY")
            {
                // Person rows are sorted by t.xh, which is appended after the code filter so it
                // stays the final clause.
                strSql1.Append(" order by t.xh");
            }
            DataSet dsArea = DBHelperOleDb.Query(strSql1.ToString());
            DataTable dtZZ = null;
            if (dsArea != null)
            {
                dtZZ = dsArea.Tables[0];
                // Every row starts unchecked, because the column default fills the rows already in
                // the table when the column is added.
                DataColumn dtcolForm = new DataColumn("IsChecked", System.Type.GetType("System.Boolean"));
                dtcolForm.DefaultValue =false;
                if (dtZZ != null)
                {
                    dtZZ.Columns.Add(dtcolForm);
                }                 
            }
            return dtZZ;
        }

        /// <summary>
        /// Returns personnel rows of one code, using the stored statements without the "1" suffix:
        /// the SYDW one or, for any other type, the ZGBM one. The code condition is always applied,
        /// so "" matches only rows whose code is empty. swhere is appended exactly as given after
        /// the code condition. It must therefore supply its own leading space and connector, such
        /// as " and ..." or " order by ...", or be empty.
        /// </summary>
        public DataTable GetXYInfoOfGonwry(string jgsy_code, string jgsyType,string swhere)
        {
            StringBuilder strSql1 = new StringBuilder();//主表
            jgsy_code = EscapeSqlLiteral(jgsy_code);
            if (jgsyType == Constant.JGLX_SYDW)
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRY_GRIDViewList"));
            }
            else
            {
                strSql1.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRY_GRIDViewList"));
            }
            strSql1.Append(" and t.jgsy_code='" + jgsy_code + "'");
            // Example: code "A01" with swhere " and t.STATES='1' order by t.xh" ends the statement
            // with " and t.jgsy_code='A01' and t.STATES='1' order by t.xh".
            strSql1.Append(swhere);
            DataSet dsArea = DBHelperOleDb.Query(strSql1.ToString());
            DataTable dtZZ = null;
            if (dsArea != null)
            {
                dtZZ = dsArea.Tables[0];
                DataColumn dtcolForm = new DataColumn("IsChecked", System.Type.GetType("System.Boolean"));
                dtcolForm.DefaultValue =false;
                if (dtZZ != null)
                {
                    dtZZ.Columns.Add(dtcolForm);
                }
            }
            return dtZZ;
        }
    }
}
