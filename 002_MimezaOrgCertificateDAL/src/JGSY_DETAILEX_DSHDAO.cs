using System.Data.SqlClient;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    public partial class JGSY_DETAILEX_DSHDAO
    {
        /// <summary>
        /// 构造
        /// </summary>
        public JGSY_DETAILEX_DSHDAO()
        {
 
        }

        /// <summary>
        /// JGSY_DETAILEX_DSH 的全部列，按 Exists 的条件顺序
        /// </summary>
        private const string Columns = "JGSY_DETAILEX_DSH_ID,JGSY_CODE,JGSY_TYPE,N1_BZ,N1_SY,N2_BZ,N2_SY,N3_BZ,N3_SY,N4_BZ,N4_SY,N5_BZ,N5_SY,N6_BZ,N6_SY,N7_BZ,N7_SY,N8_BZ,N8_SY,N9_BZ,N9_SY,N10_BZ,N10_SY,N11_BZ,N11_SY,N12_BZ,N12_SY,N13_BZ,N13_SY,N14_BZ,N14_SY,N15_BZ,N15_SY,N16_BZ,N16_SY,N17_BZ,N17_SY,N18_BZ,N18_SY,N19_BZ,N19_SY,N20_BZ,N20_SY,N21_BZ,N21_SY,N22_BZ,N22_SY,N23_BZ,N23_SY,N24_BZ,N24_SY,N25_BZ,N25_SY,N26_BZ,N26_SY,N27_BZ,N27_SY,N28_BZ,N28_SY,N29_BZ,N29_SY,N30_BZ,N30_SY,N31_BZ,N31_SY,N32_BZ,N32_SY,N33_BZ,N33_SY,N34_BZ,N34_SY,N35_BZ,N35_SY,N36_BZ,N36_SY,N37_BZ,N37_SY,N38_BZ,N38_SY,N39_BZ,N39_SY,N40_BZ,N40_SY,N41_BZ,N41_SY,N42_BZ,N42_SY,N43_BZ,N43_SY,N44_BZ,N44_SY,N45_BZ,N45_SY,N46_BZ,N46_SY,N47_BZ,N47_SY,N48_BZ,N48_SY,N49_BZ,N49_SY,N50_BZ,N50_SY,N51_BZ,N51_SY,N52_BZ,N52_SY,N53_BZ,N53_SY,N54_BZ,N54_SY,N55_BZ,N55_SY,N56_BZ,N56_SY,N57_BZ,N57_SY,N58_BZ,N58_SY,N59_BZ,N59_SY,N60_BZ,N60_SY,N61_BZ,N61_SY,N62_BZ,N62_SY,N63_BZ,N63_SY,N64_BZ,N64_SY,N65_BZ,N65_SY,N66_BZ,N66_SY,N67_BZ,N67_SY,N68_BZ,N68_SY,N69_BZ,N69_SY,N70_BZ,N70_SY,YWSB_ID,UPD_DATE,UPD_MAN,UPD_TYPE2,UPD_CONTENT2,UPD_DATE2,UPD_MAN2,UPD_CONTENT,UPD_TYPE";

        /// <summary>
        /// 得到一个对象实体（条件与 Exists 相同：全部列相等）
        /// </summary>
        public Model.JGSY_DETAILEX_DSH GetModel(string JGSY_DETAILEX_DSH_ID, string JGSY_CODE, string JGSY_TYPE, int N1_BZ, int N1_SY, int N2_BZ, int N2_SY, int N3_BZ, int N3_SY, int N4_BZ, int N4_SY, int N5_BZ, int N5_SY, int N6_BZ, int N6_SY, int N7_BZ, int N7_SY, int N8_BZ, int N8_SY, int N9_BZ, int N9_SY, int N10_BZ, int N10_SY, int N11_BZ, int N11_SY, int N12_BZ, int N12_SY, int N13_BZ, int N13_SY, int N14_BZ, int N14_SY, int N15_BZ, int N15_SY, int N16_BZ, int N16_SY, int N17_BZ, int N17_SY, int N18_BZ, int N18_SY, int N19_BZ, int N19_SY, int N20_BZ, int N20_SY, int N21_BZ, int N21_SY, int N22_BZ, int N22_SY, int N23_BZ, int N23_SY, int N24_BZ, int N24_SY, int N25_BZ, int N25_SY, int N26_BZ, int N26_SY, int N27_BZ, int N27_SY, int N28_BZ, int N28_SY, int N29_BZ, int N29_SY, int N30_BZ, int N30_SY, int N31_BZ, int N31_SY, int N32_BZ, int N32_SY, int N33_BZ, int N33_SY, int N34_BZ, int N34_SY, int N35_BZ, int N35_SY, int N36_BZ, int N36_SY, int N37_BZ, int N37_SY, int N38_BZ, int N38_SY, int N39_BZ, int N39_SY, int N40_BZ, int N40_SY, int N41_BZ, int N41_SY, int N42_BZ, int N42_SY, int N43_BZ, int N43_SY, int N44_BZ, int N44_SY, int N45_BZ, int N45_SY, int N46_BZ, int N46_SY, int N47_BZ, int N47_SY, int N48_BZ, int N48_SY, int N49_BZ, int N49_SY, int N50_BZ, int N50_SY, int N51_BZ, int N51_SY, int N52_BZ, int N52_SY, int N53_BZ, int N53_SY, int N54_BZ, int N54_SY, int N55_BZ, int N55_SY, int N56_BZ, int N56_SY, int N57_BZ, int N57_SY, int N58_BZ, int N58_SY, int N59_BZ, int N59_SY, int N60_BZ, int N60_SY, int N61_BZ, int N61_SY, int N62_BZ, int N62_SY, int N63_BZ, int N63_SY, int N64_BZ, int N64_SY, int N65_BZ, int N65_SY, int N66_BZ, int N66_SY, int N67_BZ, int N67_SY, int N68_BZ, int N68_SY, int N69_BZ, int N69_SY, int N70_BZ, int N70_SY, string YWSB_ID, DateTime UPD_DATE, string UPD_MAN, string UPD_TYPE2, string UPD_CONTENT2, DateTime UPD_DATE2, string UPD_MAN2, string UPD_CONTENT, string UPD_TYPE)
        {
            object[] values = { JGSY_DETAILEX_DSH_ID, JGSY_CODE, JGSY_TYPE, N1_BZ, N1_SY, N2_BZ, N2_SY, N3_BZ, N3_SY, N4_BZ, N4_SY, N5_BZ, N5_SY, N6_BZ, N6_SY, N7_BZ, N7_SY, N8_BZ, N8_SY, N9_BZ, N9_SY, N10_BZ, N10_SY, N11_BZ, N11_SY, N12_BZ, N12_SY, N13_BZ, N13_SY, N14_BZ, N14_SY, N15_BZ, N15_SY, N16_BZ, N16_SY, N17_BZ, N17_SY, N18_BZ, N18_SY, N19_BZ, N19_SY, N20_BZ, N20_SY, N21_BZ, N21_SY, N22_BZ, N22_SY, N23_BZ, N23_SY, N24_BZ, N24_SY, N25_BZ, N25_SY, N26_BZ, N26_SY, N27_BZ, N27_SY, N28_BZ, N28_SY, N29_BZ, N29_SY, N30_BZ, N30_SY, N31_BZ, N31_SY, N32_BZ, N32_SY, N33_BZ, N33_SY, N34_BZ, N34_SY, N35_BZ, N35_SY, N36_BZ, N36_SY, N37_BZ, N37_SY, N38_BZ, N38_SY, N39_BZ, N39_SY, N40_BZ, N40_SY, N41_BZ, N41_SY, N42_BZ, N42_SY, N43_BZ, N43_SY, N44_BZ, N44_SY, N45_BZ, N45_SY, N46_BZ, N46_SY, N47_BZ, N47_SY, N48_BZ, N48_SY, N49_BZ, N49_SY, N50_BZ, N50_SY, N51_BZ, N51_SY, N52_BZ, N52_SY, N53_BZ, N53_SY, N54_BZ, N54_SY, N55_BZ, N55_SY, N56_BZ, N56_SY, N57_BZ, N57_SY, N58_BZ, N58_SY, N59_BZ, N59_SY, N60_BZ, N60_SY, N61_BZ, N61_SY, N62_BZ, N62_SY, N63_BZ, N63_SY, N64_BZ, N64_SY, N65_BZ, N65_SY, N66_BZ, N66_SY, N67_BZ, N67_SY, N68_BZ, N68_SY, N69_BZ, N69_SY, N70_BZ, N70_SY, YWSB_ID, UPD_DATE, UPD_MAN, UPD_TYPE2, UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT, UPD_TYPE };
            string[] names = Columns.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + Columns + " from JGSY_DETAILEX_DSH where ");
            OleDbParameter[] parameters = new OleDbParameter[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                strSql.Append((i > 0 ? " and " : "") + names[i] + "=@" + names[i]);
                parameters[i] = new OleDbParameter("@" + names[i], values[i]);
            }
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + Columns);
            strSql.Append(" FROM JGSY_DETAILEX_DSH ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 把一行按列名读进实体；空值不赋
        /// </summary>
        private static Model.JGSY_DETAILEX_DSH DataRowToModel(DataRow row)
        {
            Model.JGSY_DETAILEX_DSH model = new Model.JGSY_DETAILEX_DSH();
            foreach (DataColumn col in row.Table.Columns)
            {
                System.Reflection.PropertyInfo p = typeof(Model.JGSY_DETAILEX_DSH).GetProperty(col.ColumnName);
                if (p != null && row[col].ToString() != "")
                {
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(model, t == typeof(string) ? row[col].ToString() : Convert.ChangeType(row[col].ToString(), t), null);
                }
            }
            return model;
        }
    }
}
