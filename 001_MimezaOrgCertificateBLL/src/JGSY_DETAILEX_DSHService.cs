/*
 * Wraps one data-access object and passes each insert, update, delete, existence and lookup call
 * straight through to it. It also turns query results into lists of JGSY_DETAILEX_DSH models. All
 * data access goes through the single dal field created with the service, and no other state is
 * kept between calls. Exists, Delete and GetModel forward the same 152 positional arguments in one
 * fixed order. GetModelList reads the first table from dal.GetList and hands it to
 * DataTableToList, which copies each row's cells into a new model and skips empty numeric and date
 * cells. GetAllList goes through this class's GetList with an empty strWhere.
 */
namespace Mimeza.OrgCertificate.BLL {
    using Mimeza.OrgCertificate.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    
    /// <summary>
    /// 业务逻辑类JGSY_DETAILEX_DSHService 的摘要说明。
    /// </summary>
    public class JGSY_DETAILEX_DSHService {
        /// <summary>
        /// The field initializer runs when the service is constructed, so each service object owns
        /// its own data-access object. Readonly keeps it from being replaced after construction,
        /// and every method here that touches data calls through this one instance.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.JGSY_DETAILEX_DSHDAO dal = new Mimeza.OrgCertificate.DAL.JGSY_DETAILEX_DSHDAO();
        /// <summary>
        /// The body is empty, but the dal field above is initialized before it runs. A new service
        /// can take any call as soon as it is created, and no setup call is needed first.
        /// </summary>
        public JGSY_DETAILEX_DSHService() {
        }
        
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_DETAILEX_DSH_ID, string JGSY_CODE, string JGSY_TYPE, int N1_BZ, int N1_SY, int N2_BZ, int N2_SY, int N3_BZ, int N3_SY, int N4_BZ, int N4_SY, int N5_BZ, int N5_SY, int N6_BZ, int N6_SY, int N7_BZ, int N7_SY, int N8_BZ, int N8_SY, int N9_BZ, int N9_SY, int N10_BZ, int N10_SY, int N11_BZ, int N11_SY, int N12_BZ, int N12_SY, int N13_BZ, int N13_SY, int N14_BZ, int N14_SY, int N15_BZ, int N15_SY, int N16_BZ, int N16_SY, int N17_BZ, int N17_SY, int N18_BZ, int N18_SY, int N19_BZ, int N19_SY, int N20_BZ, int N20_SY, int N21_BZ, int N21_SY, int N22_BZ, int N22_SY, int N23_BZ, int N23_SY, int N24_BZ, int N24_SY, int N25_BZ, int N25_SY, int N26_BZ, int N26_SY, int N27_BZ, int N27_SY, int N28_BZ, int N28_SY, int N29_BZ, int N29_SY, int N30_BZ, int N30_SY, int N31_BZ, int N31_SY, int N32_BZ, int N32_SY, int N33_BZ, int N33_SY, int N34_BZ, int N34_SY, int N35_BZ, int N35_SY, int N36_BZ, int N36_SY, int N37_BZ, int N37_SY, int N38_BZ, int N38_SY, int N39_BZ, int N39_SY, int N40_BZ, int N40_SY, int N41_BZ, int N41_SY, int N42_BZ, int N42_SY, int N43_BZ, int N43_SY, int N44_BZ, int N44_SY, int N45_BZ, int N45_SY, int N46_BZ, int N46_SY, int N47_BZ, int N47_SY, int N48_BZ, int N48_SY, int N49_BZ, int N49_SY, int N50_BZ, int N50_SY, int N51_BZ, int N51_SY, int N52_BZ, int N52_SY, int N53_BZ, int N53_SY, int N54_BZ, int N54_SY, int N55_BZ, int N55_SY, int N56_BZ, int N56_SY, int N57_BZ, int N57_SY, int N58_BZ, int N58_SY, int N59_BZ, int N59_SY, int N60_BZ, int N60_SY, int N61_BZ, int N61_SY, int N62_BZ, int N62_SY, int N63_BZ, int N63_SY, int N64_BZ, int N64_SY, int N65_BZ, int N65_SY, int N66_BZ, int N66_SY, int N67_BZ, int N67_SY, int N68_BZ, int N68_SY, int N69_BZ, int N69_SY, int N70_BZ, int N70_SY, string YWSB_ID, System.DateTime UPD_DATE, string UPD_MAN, string UPD_TYPE2, string UPD_CONTENT2, System.DateTime UPD_DATE2, string UPD_MAN2, string UPD_CONTENT, string UPD_TYPE) {
            // The result comes straight from dal.Exists, with all 152 arguments in the order they
            // are declared here: the ID, code and type, then N1_BZ, N1_SY through N70_SY, then the
            // nine YWSB_ID and UPD_ values. Most neighbours share type int, so a reordering on
            // either side would still compile but deliver values to the wrong positions. Keep this
            // list, the dal signature and the Delete and GetModel lists in step.
            return dal.Exists(JGSY_DETAILEX_DSH_ID, JGSY_CODE, JGSY_TYPE, N1_BZ, N1_SY, N2_BZ, N2_SY, N3_BZ, N3_SY, N4_BZ, N4_SY, N5_BZ, N5_SY, N6_BZ, N6_SY, N7_BZ, N7_SY, N8_BZ, N8_SY, N9_BZ, N9_SY, N10_BZ, N10_SY, N11_BZ, N11_SY, N12_BZ, N12_SY, N13_BZ, N13_SY, N14_BZ, N14_SY, N15_BZ, N15_SY, N16_BZ, N16_SY, N17_BZ, N17_SY, N18_BZ, N18_SY, N19_BZ, N19_SY, N20_BZ, N20_SY, N21_BZ, N21_SY, N22_BZ, N22_SY, N23_BZ, N23_SY, N24_BZ, N24_SY, N25_BZ, N25_SY, N26_BZ, N26_SY, N27_BZ, N27_SY, N28_BZ, N28_SY, N29_BZ, N29_SY, N30_BZ, N30_SY, N31_BZ, N31_SY, N32_BZ, N32_SY, N33_BZ, N33_SY, N34_BZ, N34_SY, N35_BZ, N35_SY, N36_BZ, N36_SY, N37_BZ, N37_SY, N38_BZ, N38_SY, N39_BZ, N39_SY, N40_BZ, N40_SY, N41_BZ, N41_SY, N42_BZ, N42_SY, N43_BZ, N43_SY, N44_BZ, N44_SY, N45_BZ, N45_SY, N46_BZ, N46_SY, N47_BZ, N47_SY, N48_BZ, N48_SY, N49_BZ, N49_SY, N50_BZ, N50_SY, N51_BZ, N51_SY, N52_BZ, N52_SY, N53_BZ, N53_SY, N54_BZ, N54_SY, N55_BZ, N55_SY, N56_BZ, N56_SY, N57_BZ, N57_SY, N58_BZ, N58_SY, N59_BZ, N59_SY, N60_BZ, N60_SY, N61_BZ, N61_SY, N62_BZ, N62_SY, N63_BZ, N63_SY, N64_BZ, N64_SY, N65_BZ, N65_SY, N66_BZ, N66_SY, N67_BZ, N67_SY, N68_BZ, N68_SY, N69_BZ, N69_SY, N70_BZ, N70_SY, YWSB_ID, UPD_DATE, UPD_MAN, UPD_TYPE2, UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT, UPD_TYPE);
        }
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH model) {
            // Add returns nothing, so a caller learns of a failed insert only if dal.Add throws.
            // The model is handed over as it is, with no checks or defaults applied in this
            // method.
            dal.Add(model);
        }
        
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH model) {
            // The bool from dal.Update is returned unchanged. This method neither inspects nor
            // alters the model before passing it on.
            return dal.Update(model);
        }
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string JGSY_DETAILEX_DSH_ID, string JGSY_CODE, string JGSY_TYPE, int N1_BZ, int N1_SY, int N2_BZ, int N2_SY, int N3_BZ, int N3_SY, int N4_BZ, int N4_SY, int N5_BZ, int N5_SY, int N6_BZ, int N6_SY, int N7_BZ, int N7_SY, int N8_BZ, int N8_SY, int N9_BZ, int N9_SY, int N10_BZ, int N10_SY, int N11_BZ, int N11_SY, int N12_BZ, int N12_SY, int N13_BZ, int N13_SY, int N14_BZ, int N14_SY, int N15_BZ, int N15_SY, int N16_BZ, int N16_SY, int N17_BZ, int N17_SY, int N18_BZ, int N18_SY, int N19_BZ, int N19_SY, int N20_BZ, int N20_SY, int N21_BZ, int N21_SY, int N22_BZ, int N22_SY, int N23_BZ, int N23_SY, int N24_BZ, int N24_SY, int N25_BZ, int N25_SY, int N26_BZ, int N26_SY, int N27_BZ, int N27_SY, int N28_BZ, int N28_SY, int N29_BZ, int N29_SY, int N30_BZ, int N30_SY, int N31_BZ, int N31_SY, int N32_BZ, int N32_SY, int N33_BZ, int N33_SY, int N34_BZ, int N34_SY, int N35_BZ, int N35_SY, int N36_BZ, int N36_SY, int N37_BZ, int N37_SY, int N38_BZ, int N38_SY, int N39_BZ, int N39_SY, int N40_BZ, int N40_SY, int N41_BZ, int N41_SY, int N42_BZ, int N42_SY, int N43_BZ, int N43_SY, int N44_BZ, int N44_SY, int N45_BZ, int N45_SY, int N46_BZ, int N46_SY, int N47_BZ, int N47_SY, int N48_BZ, int N48_SY, int N49_BZ, int N49_SY, int N50_BZ, int N50_SY, int N51_BZ, int N51_SY, int N52_BZ, int N52_SY, int N53_BZ, int N53_SY, int N54_BZ, int N54_SY, int N55_BZ, int N55_SY, int N56_BZ, int N56_SY, int N57_BZ, int N57_SY, int N58_BZ, int N58_SY, int N59_BZ, int N59_SY, int N60_BZ, int N60_SY, int N61_BZ, int N61_SY, int N62_BZ, int N62_SY, int N63_BZ, int N63_SY, int N64_BZ, int N64_SY, int N65_BZ, int N65_SY, int N66_BZ, int N66_SY, int N67_BZ, int N67_SY, int N68_BZ, int N68_SY, int N69_BZ, int N69_SY, int N70_BZ, int N70_SY, string YWSB_ID, System.DateTime UPD_DATE, string UPD_MAN, string UPD_TYPE2, string UPD_CONTENT2, System.DateTime UPD_DATE2, string UPD_MAN2, string UPD_CONTENT, string UPD_TYPE) {
            // Uses the same 152-argument order as Exists and GetModel and returns dal.Delete's
            // bool untouched. The call is positional, so UPD_CONTENT and UPD_TYPE must come last,
            // after UPD_MAN2, not beside the other UPD_ values. Swapping two string arguments here
            // would compile without complaint.
            return dal.Delete(JGSY_DETAILEX_DSH_ID, JGSY_CODE, JGSY_TYPE, N1_BZ, N1_SY, N2_BZ, N2_SY, N3_BZ, N3_SY, N4_BZ, N4_SY, N5_BZ, N5_SY, N6_BZ, N6_SY, N7_BZ, N7_SY, N8_BZ, N8_SY, N9_BZ, N9_SY, N10_BZ, N10_SY, N11_BZ, N11_SY, N12_BZ, N12_SY, N13_BZ, N13_SY, N14_BZ, N14_SY, N15_BZ, N15_SY, N16_BZ, N16_SY, N17_BZ, N17_SY, N18_BZ, N18_SY, N19_BZ, N19_SY, N20_BZ, N20_SY, N21_BZ, N21_SY, N22_BZ, N22_SY, N23_BZ, N23_SY, N24_BZ, N24_SY, N25_BZ, N25_SY, N26_BZ, N26_SY, N27_BZ, N27_SY, N28_BZ, N28_SY, N29_BZ, N29_SY, N30_BZ, N30_SY, N31_BZ, N31_SY, N32_BZ, N32_SY, N33_BZ, N33_SY, N34_BZ, N34_SY, N35_BZ, N35_SY, N36_BZ, N36_SY, N37_BZ, N37_SY, N38_BZ, N38_SY, N39_BZ, N39_SY, N40_BZ, N40_SY, N41_BZ, N41_SY, N42_BZ, N42_SY, N43_BZ, N43_SY, N44_BZ, N44_SY, N45_BZ, N45_SY, N46_BZ, N46_SY, N47_BZ, N47_SY, N48_BZ, N48_SY, N49_BZ, N49_SY, N50_BZ, N50_SY, N51_BZ, N51_SY, N52_BZ, N52_SY, N53_BZ, N53_SY, N54_BZ, N54_SY, N55_BZ, N55_SY, N56_BZ, N56_SY, N57_BZ, N57_SY, N58_BZ, N58_SY, N59_BZ, N59_SY, N60_BZ, N60_SY, N61_BZ, N61_SY, N62_BZ, N62_SY, N63_BZ, N63_SY, N64_BZ, N64_SY, N65_BZ, N65_SY, N66_BZ, N66_SY, N67_BZ, N67_SY, N68_BZ, N68_SY, N69_BZ, N69_SY, N70_BZ, N70_SY, YWSB_ID, UPD_DATE, UPD_MAN, UPD_TYPE2, UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT, UPD_TYPE);
        }
        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH GetModel(string JGSY_DETAILEX_DSH_ID, string JGSY_CODE, string JGSY_TYPE, int N1_BZ, int N1_SY, int N2_BZ, int N2_SY, int N3_BZ, int N3_SY, int N4_BZ, int N4_SY, int N5_BZ, int N5_SY, int N6_BZ, int N6_SY, int N7_BZ, int N7_SY, int N8_BZ, int N8_SY, int N9_BZ, int N9_SY, int N10_BZ, int N10_SY, int N11_BZ, int N11_SY, int N12_BZ, int N12_SY, int N13_BZ, int N13_SY, int N14_BZ, int N14_SY, int N15_BZ, int N15_SY, int N16_BZ, int N16_SY, int N17_BZ, int N17_SY, int N18_BZ, int N18_SY, int N19_BZ, int N19_SY, int N20_BZ, int N20_SY, int N21_BZ, int N21_SY, int N22_BZ, int N22_SY, int N23_BZ, int N23_SY, int N24_BZ, int N24_SY, int N25_BZ, int N25_SY, int N26_BZ, int N26_SY, int N27_BZ, int N27_SY, int N28_BZ, int N28_SY, int N29_BZ, int N29_SY, int N30_BZ, int N30_SY, int N31_BZ, int N31_SY, int N32_BZ, int N32_SY, int N33_BZ, int N33_SY, int N34_BZ, int N34_SY, int N35_BZ, int N35_SY, int N36_BZ, int N36_SY, int N37_BZ, int N37_SY, int N38_BZ, int N38_SY, int N39_BZ, int N39_SY, int N40_BZ, int N40_SY, int N41_BZ, int N41_SY, int N42_BZ, int N42_SY, int N43_BZ, int N43_SY, int N44_BZ, int N44_SY, int N45_BZ, int N45_SY, int N46_BZ, int N46_SY, int N47_BZ, int N47_SY, int N48_BZ, int N48_SY, int N49_BZ, int N49_SY, int N50_BZ, int N50_SY, int N51_BZ, int N51_SY, int N52_BZ, int N52_SY, int N53_BZ, int N53_SY, int N54_BZ, int N54_SY, int N55_BZ, int N55_SY, int N56_BZ, int N56_SY, int N57_BZ, int N57_SY, int N58_BZ, int N58_SY, int N59_BZ, int N59_SY, int N60_BZ, int N60_SY, int N61_BZ, int N61_SY, int N62_BZ, int N62_SY, int N63_BZ, int N63_SY, int N64_BZ, int N64_SY, int N65_BZ, int N65_SY, int N66_BZ, int N66_SY, int N67_BZ, int N67_SY, int N68_BZ, int N68_SY, int N69_BZ, int N69_SY, int N70_BZ, int N70_SY, string YWSB_ID, System.DateTime UPD_DATE, string UPD_MAN, string UPD_TYPE2, string UPD_CONTENT2, System.DateTime UPD_DATE2, string UPD_MAN2, string UPD_CONTENT, string UPD_TYPE) {
            // Returns whatever dal.GetModel gives back for this full argument set, without
            // wrapping it. Nothing here substitutes a default, so when no row matches, the caller
            // receives exactly what the data layer returns in that case.
            return dal.GetModel(JGSY_DETAILEX_DSH_ID, JGSY_CODE, JGSY_TYPE, N1_BZ, N1_SY, N2_BZ, N2_SY, N3_BZ, N3_SY, N4_BZ, N4_SY, N5_BZ, N5_SY, N6_BZ, N6_SY, N7_BZ, N7_SY, N8_BZ, N8_SY, N9_BZ, N9_SY, N10_BZ, N10_SY, N11_BZ, N11_SY, N12_BZ, N12_SY, N13_BZ, N13_SY, N14_BZ, N14_SY, N15_BZ, N15_SY, N16_BZ, N16_SY, N17_BZ, N17_SY, N18_BZ, N18_SY, N19_BZ, N19_SY, N20_BZ, N20_SY, N21_BZ, N21_SY, N22_BZ, N22_SY, N23_BZ, N23_SY, N24_BZ, N24_SY, N25_BZ, N25_SY, N26_BZ, N26_SY, N27_BZ, N27_SY, N28_BZ, N28_SY, N29_BZ, N29_SY, N30_BZ, N30_SY, N31_BZ, N31_SY, N32_BZ, N32_SY, N33_BZ, N33_SY, N34_BZ, N34_SY, N35_BZ, N35_SY, N36_BZ, N36_SY, N37_BZ, N37_SY, N38_BZ, N38_SY, N39_BZ, N39_SY, N40_BZ, N40_SY, N41_BZ, N41_SY, N42_BZ, N42_SY, N43_BZ, N43_SY, N44_BZ, N44_SY, N45_BZ, N45_SY, N46_BZ, N46_SY, N47_BZ, N47_SY, N48_BZ, N48_SY, N49_BZ, N49_SY, N50_BZ, N50_SY, N51_BZ, N51_SY, N52_BZ, N52_SY, N53_BZ, N53_SY, N54_BZ, N54_SY, N55_BZ, N55_SY, N56_BZ, N56_SY, N57_BZ, N57_SY, N58_BZ, N58_SY, N59_BZ, N59_SY, N60_BZ, N60_SY, N61_BZ, N61_SY, N62_BZ, N62_SY, N63_BZ, N63_SY, N64_BZ, N64_SY, N65_BZ, N65_SY, N66_BZ, N66_SY, N67_BZ, N67_SY, N68_BZ, N68_SY, N69_BZ, N69_SY, N70_BZ, N70_SY, YWSB_ID, UPD_DATE, UPD_MAN, UPD_TYPE2, UPD_CONTENT2, UPD_DATE2, UPD_MAN2, UPD_CONTENT, UPD_TYPE);
        }

        /// <summary>
        /// Looks up a model by JGSY_CODE alone, unlike GetModel, which needs all 152 values.
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH GetModell(string JGSY_CODE)
        {
            // The code value is forwarded with no trimming or null check, so a null or padded
            // string reaches dal.GetModell unchanged.
            return dal.GetModell(JGSY_CODE);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere) {
            // The strWhere text reaches dal.GetList unchanged, and the DataSet is returned as
            // received. GetAllList builds on this method, while GetModelList calls dal.GetList
            // itself.
            return dal.GetList(strWhere);
        }
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JGSY_DETAILEX_DSH> GetModelList(string strWhere) {
            // Calls the data layer directly rather than this class's GetList. The two paths give
            // the same rows only while GetList stays a plain pass-through.
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is converted, and any further tables are
            // ignored. If the DataSet holds no table, Tables[0] throws IndexOutOfRangeException
            // before DataTableToList is reached.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<JGSY_DETAILEX_DSH> DataTableToList(DataTable dt) {
            // The list exists before the row count is checked, so a table with zero rows yields an
            // empty list, never null.
            List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH> modelList = new List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH>();
            // The count is read once before the loop. The loop relies on the table not gaining or
            // losing rows while it runs.
            int rowsCount = dt.Rows.Count;
            // For an empty table the loop below would run zero times anyway, so this guard only
            // skips the loop setup. The result, an empty list, is the same either way.
            if ((rowsCount > 0)) {
                // Declared outside the loop but assigned a fresh instance on every pass, so each
                // list entry is a separate object.
                Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH model;
                // n runs from 0 to rowsCount - 1. With 3 rows it takes 0, 1 and 2, and each pass
                // builds and adds exactly one model, so the list length equals the row count.
                for (int n = 0; (n < rowsCount); n++) {
                    // A new model per row is required: reusing one object would leave every list
                    // entry pointing at the last row's values. Any numeric or date property whose
                    // cell is skipped below keeps whatever value this constructor leaves it with.
                    model = new Mimeza.OrgCertificate.Model.JGSY_DETAILEX_DSH();
                    // Text cells are copied with ToString, so a DBNull cell becomes an empty
                    // string rather than null. The DataRow indexer throws ArgumentException if the
                    // table has no column of the given name, and that applies to every column read
                    // in this loop, text or numeric.
                    model.JGSY_DETAILEX_DSH_ID = dt.Rows[n]["JGSY_DETAILEX_DSH_ID"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.JGSY_TYPE = dt.Rows[n]["JGSY_TYPE"].ToString();
                    // Every integer column follows this pattern: the cell's text is tested first,
                    // and int.Parse runs only when that text is non-empty. A DBNull cell gives ""
                    // and is skipped. A cell holding 42 gives "42" and sets N1_BZ to 42.
                    if ((dt.Rows[n]["N1_BZ"].ToString() != "")) {
                        // int.Parse uses the current culture and the Integer number style. " 7 "
                        // parses to 7, but a decimal cell reading 7.0 or text such as "abc" throws
                        // FormatException, and 2147483648 throws OverflowException. Either
                        // exception leaves the whole method, so the caller gets no partial list.
                        model.N1_BZ = int.Parse(dt.Rows[n]["N1_BZ"].ToString());
                    }
                    // Each _SY cell is tested separately from its _BZ partner. A row may fill
                    // N1_BZ while leaving N1_SY at its default, or the reverse.
                    if ((dt.Rows[n]["N1_SY"].ToString() != "")) {
                        // ToString is called once for the test and again for the parse. Both calls
                        // read the same cell, so what is parsed is always the text that passed the
                        // test.
                        model.N1_SY = int.Parse(dt.Rows[n]["N1_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N2_BZ"].ToString() != "")) {
                        model.N2_BZ = int.Parse(dt.Rows[n]["N2_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N2_SY"].ToString() != "")) {
                        model.N2_SY = int.Parse(dt.Rows[n]["N2_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N3_BZ"].ToString() != "")) {
                        model.N3_BZ = int.Parse(dt.Rows[n]["N3_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N3_SY"].ToString() != "")) {
                        model.N3_SY = int.Parse(dt.Rows[n]["N3_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N4_BZ"].ToString() != "")) {
                        model.N4_BZ = int.Parse(dt.Rows[n]["N4_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N4_SY"].ToString() != "")) {
                        model.N4_SY = int.Parse(dt.Rows[n]["N4_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N5_BZ"].ToString() != "")) {
                        model.N5_BZ = int.Parse(dt.Rows[n]["N5_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N5_SY"].ToString() != "")) {
                        model.N5_SY = int.Parse(dt.Rows[n]["N5_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N6_BZ"].ToString() != "")) {
                        model.N6_BZ = int.Parse(dt.Rows[n]["N6_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N6_SY"].ToString() != "")) {
                        model.N6_SY = int.Parse(dt.Rows[n]["N6_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N7_BZ"].ToString() != "")) {
                        model.N7_BZ = int.Parse(dt.Rows[n]["N7_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N7_SY"].ToString() != "")) {
                        model.N7_SY = int.Parse(dt.Rows[n]["N7_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N8_BZ"].ToString() != "")) {
                        model.N8_BZ = int.Parse(dt.Rows[n]["N8_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N8_SY"].ToString() != "")) {
                        model.N8_SY = int.Parse(dt.Rows[n]["N8_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N9_BZ"].ToString() != "")) {
                        model.N9_BZ = int.Parse(dt.Rows[n]["N9_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N9_SY"].ToString() != "")) {
                        model.N9_SY = int.Parse(dt.Rows[n]["N9_SY"].ToString());
                    }
                    // The pairs run from N1 to N70 in a fixed BZ-then-SY order. Each assignment is
                    // independent, so the order only decides which bad cell's exception surfaces
                    // first.
                    if ((dt.Rows[n]["N10_BZ"].ToString() != "")) {
                        model.N10_BZ = int.Parse(dt.Rows[n]["N10_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N10_SY"].ToString() != "")) {
                        model.N10_SY = int.Parse(dt.Rows[n]["N10_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N11_BZ"].ToString() != "")) {
                        model.N11_BZ = int.Parse(dt.Rows[n]["N11_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N11_SY"].ToString() != "")) {
                        model.N11_SY = int.Parse(dt.Rows[n]["N11_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N12_BZ"].ToString() != "")) {
                        model.N12_BZ = int.Parse(dt.Rows[n]["N12_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N12_SY"].ToString() != "")) {
                        model.N12_SY = int.Parse(dt.Rows[n]["N12_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N13_BZ"].ToString() != "")) {
                        model.N13_BZ = int.Parse(dt.Rows[n]["N13_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N13_SY"].ToString() != "")) {
                        model.N13_SY = int.Parse(dt.Rows[n]["N13_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N14_BZ"].ToString() != "")) {
                        model.N14_BZ = int.Parse(dt.Rows[n]["N14_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N14_SY"].ToString() != "")) {
                        model.N14_SY = int.Parse(dt.Rows[n]["N14_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N15_BZ"].ToString() != "")) {
                        model.N15_BZ = int.Parse(dt.Rows[n]["N15_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N15_SY"].ToString() != "")) {
                        model.N15_SY = int.Parse(dt.Rows[n]["N15_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N16_BZ"].ToString() != "")) {
                        model.N16_BZ = int.Parse(dt.Rows[n]["N16_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N16_SY"].ToString() != "")) {
                        model.N16_SY = int.Parse(dt.Rows[n]["N16_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N17_BZ"].ToString() != "")) {
                        model.N17_BZ = int.Parse(dt.Rows[n]["N17_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N17_SY"].ToString() != "")) {
                        model.N17_SY = int.Parse(dt.Rows[n]["N17_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N18_BZ"].ToString() != "")) {
                        model.N18_BZ = int.Parse(dt.Rows[n]["N18_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N18_SY"].ToString() != "")) {
                        model.N18_SY = int.Parse(dt.Rows[n]["N18_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N19_BZ"].ToString() != "")) {
                        model.N19_BZ = int.Parse(dt.Rows[n]["N19_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N19_SY"].ToString() != "")) {
                        model.N19_SY = int.Parse(dt.Rows[n]["N19_SY"].ToString());
                    }
                    // Only a truly empty string is skipped. A text cell holding only spaces, such
                    // as "  ", passes the test, and int.Parse then throws FormatException because
                    // no digits follow the whitespace.
                    if ((dt.Rows[n]["N20_BZ"].ToString() != "")) {
                        model.N20_BZ = int.Parse(dt.Rows[n]["N20_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N20_SY"].ToString() != "")) {
                        model.N20_SY = int.Parse(dt.Rows[n]["N20_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N21_BZ"].ToString() != "")) {
                        model.N21_BZ = int.Parse(dt.Rows[n]["N21_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N21_SY"].ToString() != "")) {
                        model.N21_SY = int.Parse(dt.Rows[n]["N21_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N22_BZ"].ToString() != "")) {
                        model.N22_BZ = int.Parse(dt.Rows[n]["N22_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N22_SY"].ToString() != "")) {
                        model.N22_SY = int.Parse(dt.Rows[n]["N22_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N23_BZ"].ToString() != "")) {
                        model.N23_BZ = int.Parse(dt.Rows[n]["N23_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N23_SY"].ToString() != "")) {
                        model.N23_SY = int.Parse(dt.Rows[n]["N23_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N24_BZ"].ToString() != "")) {
                        model.N24_BZ = int.Parse(dt.Rows[n]["N24_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N24_SY"].ToString() != "")) {
                        model.N24_SY = int.Parse(dt.Rows[n]["N24_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N25_BZ"].ToString() != "")) {
                        model.N25_BZ = int.Parse(dt.Rows[n]["N25_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N25_SY"].ToString() != "")) {
                        model.N25_SY = int.Parse(dt.Rows[n]["N25_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N26_BZ"].ToString() != "")) {
                        model.N26_BZ = int.Parse(dt.Rows[n]["N26_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N26_SY"].ToString() != "")) {
                        model.N26_SY = int.Parse(dt.Rows[n]["N26_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N27_BZ"].ToString() != "")) {
                        model.N27_BZ = int.Parse(dt.Rows[n]["N27_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N27_SY"].ToString() != "")) {
                        model.N27_SY = int.Parse(dt.Rows[n]["N27_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N28_BZ"].ToString() != "")) {
                        model.N28_BZ = int.Parse(dt.Rows[n]["N28_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N28_SY"].ToString() != "")) {
                        model.N28_SY = int.Parse(dt.Rows[n]["N28_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N29_BZ"].ToString() != "")) {
                        model.N29_BZ = int.Parse(dt.Rows[n]["N29_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N29_SY"].ToString() != "")) {
                        model.N29_SY = int.Parse(dt.Rows[n]["N29_SY"].ToString());
                    }
                    // The column names are string literals that must match the table's columns. A
                    // renamed or missing column therefore fails at run time, when this row is
                    // read, rather than at compile time.
                    if ((dt.Rows[n]["N30_BZ"].ToString() != "")) {
                        model.N30_BZ = int.Parse(dt.Rows[n]["N30_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N30_SY"].ToString() != "")) {
                        model.N30_SY = int.Parse(dt.Rows[n]["N30_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N31_BZ"].ToString() != "")) {
                        model.N31_BZ = int.Parse(dt.Rows[n]["N31_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N31_SY"].ToString() != "")) {
                        model.N31_SY = int.Parse(dt.Rows[n]["N31_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N32_BZ"].ToString() != "")) {
                        model.N32_BZ = int.Parse(dt.Rows[n]["N32_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N32_SY"].ToString() != "")) {
                        model.N32_SY = int.Parse(dt.Rows[n]["N32_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N33_BZ"].ToString() != "")) {
                        model.N33_BZ = int.Parse(dt.Rows[n]["N33_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N33_SY"].ToString() != "")) {
                        model.N33_SY = int.Parse(dt.Rows[n]["N33_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N34_BZ"].ToString() != "")) {
                        model.N34_BZ = int.Parse(dt.Rows[n]["N34_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N34_SY"].ToString() != "")) {
                        model.N34_SY = int.Parse(dt.Rows[n]["N34_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N35_BZ"].ToString() != "")) {
                        model.N35_BZ = int.Parse(dt.Rows[n]["N35_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N35_SY"].ToString() != "")) {
                        model.N35_SY = int.Parse(dt.Rows[n]["N35_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N36_BZ"].ToString() != "")) {
                        model.N36_BZ = int.Parse(dt.Rows[n]["N36_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N36_SY"].ToString() != "")) {
                        model.N36_SY = int.Parse(dt.Rows[n]["N36_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N37_BZ"].ToString() != "")) {
                        model.N37_BZ = int.Parse(dt.Rows[n]["N37_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N37_SY"].ToString() != "")) {
                        model.N37_SY = int.Parse(dt.Rows[n]["N37_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N38_BZ"].ToString() != "")) {
                        model.N38_BZ = int.Parse(dt.Rows[n]["N38_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N38_SY"].ToString() != "")) {
                        model.N38_SY = int.Parse(dt.Rows[n]["N38_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N39_BZ"].ToString() != "")) {
                        model.N39_BZ = int.Parse(dt.Rows[n]["N39_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N39_SY"].ToString() != "")) {
                        model.N39_SY = int.Parse(dt.Rows[n]["N39_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N40_BZ"].ToString() != "")) {
                        model.N40_BZ = int.Parse(dt.Rows[n]["N40_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N40_SY"].ToString() != "")) {
                        model.N40_SY = int.Parse(dt.Rows[n]["N40_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N41_BZ"].ToString() != "")) {
                        model.N41_BZ = int.Parse(dt.Rows[n]["N41_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N41_SY"].ToString() != "")) {
                        model.N41_SY = int.Parse(dt.Rows[n]["N41_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N42_BZ"].ToString() != "")) {
                        model.N42_BZ = int.Parse(dt.Rows[n]["N42_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N42_SY"].ToString() != "")) {
                        model.N42_SY = int.Parse(dt.Rows[n]["N42_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N43_BZ"].ToString() != "")) {
                        model.N43_BZ = int.Parse(dt.Rows[n]["N43_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N43_SY"].ToString() != "")) {
                        model.N43_SY = int.Parse(dt.Rows[n]["N43_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N44_BZ"].ToString() != "")) {
                        model.N44_BZ = int.Parse(dt.Rows[n]["N44_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N44_SY"].ToString() != "")) {
                        model.N44_SY = int.Parse(dt.Rows[n]["N44_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N45_BZ"].ToString() != "")) {
                        model.N45_BZ = int.Parse(dt.Rows[n]["N45_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N45_SY"].ToString() != "")) {
                        model.N45_SY = int.Parse(dt.Rows[n]["N45_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N46_BZ"].ToString() != "")) {
                        model.N46_BZ = int.Parse(dt.Rows[n]["N46_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N46_SY"].ToString() != "")) {
                        model.N46_SY = int.Parse(dt.Rows[n]["N46_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N47_BZ"].ToString() != "")) {
                        model.N47_BZ = int.Parse(dt.Rows[n]["N47_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N47_SY"].ToString() != "")) {
                        model.N47_SY = int.Parse(dt.Rows[n]["N47_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N48_BZ"].ToString() != "")) {
                        model.N48_BZ = int.Parse(dt.Rows[n]["N48_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N48_SY"].ToString() != "")) {
                        model.N48_SY = int.Parse(dt.Rows[n]["N48_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N49_BZ"].ToString() != "")) {
                        model.N49_BZ = int.Parse(dt.Rows[n]["N49_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N49_SY"].ToString() != "")) {
                        model.N49_SY = int.Parse(dt.Rows[n]["N49_SY"].ToString());
                    }
                    // A negative cell is accepted: "-3" passes the empty test, and int.Parse gives
                    // -3 because the Integer style allows a leading sign. No range check is
                    // applied to the parsed value here.
                    if ((dt.Rows[n]["N50_BZ"].ToString() != "")) {
                        model.N50_BZ = int.Parse(dt.Rows[n]["N50_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N50_SY"].ToString() != "")) {
                        model.N50_SY = int.Parse(dt.Rows[n]["N50_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N51_BZ"].ToString() != "")) {
                        model.N51_BZ = int.Parse(dt.Rows[n]["N51_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N51_SY"].ToString() != "")) {
                        model.N51_SY = int.Parse(dt.Rows[n]["N51_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N52_BZ"].ToString() != "")) {
                        model.N52_BZ = int.Parse(dt.Rows[n]["N52_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N52_SY"].ToString() != "")) {
                        model.N52_SY = int.Parse(dt.Rows[n]["N52_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N53_BZ"].ToString() != "")) {
                        model.N53_BZ = int.Parse(dt.Rows[n]["N53_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N53_SY"].ToString() != "")) {
                        model.N53_SY = int.Parse(dt.Rows[n]["N53_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N54_BZ"].ToString() != "")) {
                        model.N54_BZ = int.Parse(dt.Rows[n]["N54_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N54_SY"].ToString() != "")) {
                        model.N54_SY = int.Parse(dt.Rows[n]["N54_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N55_BZ"].ToString() != "")) {
                        model.N55_BZ = int.Parse(dt.Rows[n]["N55_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N55_SY"].ToString() != "")) {
                        model.N55_SY = int.Parse(dt.Rows[n]["N55_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N56_BZ"].ToString() != "")) {
                        model.N56_BZ = int.Parse(dt.Rows[n]["N56_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N56_SY"].ToString() != "")) {
                        model.N56_SY = int.Parse(dt.Rows[n]["N56_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N57_BZ"].ToString() != "")) {
                        model.N57_BZ = int.Parse(dt.Rows[n]["N57_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N57_SY"].ToString() != "")) {
                        model.N57_SY = int.Parse(dt.Rows[n]["N57_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N58_BZ"].ToString() != "")) {
                        model.N58_BZ = int.Parse(dt.Rows[n]["N58_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N58_SY"].ToString() != "")) {
                        model.N58_SY = int.Parse(dt.Rows[n]["N58_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N59_BZ"].ToString() != "")) {
                        model.N59_BZ = int.Parse(dt.Rows[n]["N59_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N59_SY"].ToString() != "")) {
                        model.N59_SY = int.Parse(dt.Rows[n]["N59_SY"].ToString());
                    }
                    // Only the cell's text is parsed, not its column type. A long or decimal
                    // column holding a whole number such as 60 formats to "60" and converts
                    // without error.
                    if ((dt.Rows[n]["N60_BZ"].ToString() != "")) {
                        model.N60_BZ = int.Parse(dt.Rows[n]["N60_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N60_SY"].ToString() != "")) {
                        model.N60_SY = int.Parse(dt.Rows[n]["N60_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N61_BZ"].ToString() != "")) {
                        model.N61_BZ = int.Parse(dt.Rows[n]["N61_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N61_SY"].ToString() != "")) {
                        model.N61_SY = int.Parse(dt.Rows[n]["N61_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N62_BZ"].ToString() != "")) {
                        model.N62_BZ = int.Parse(dt.Rows[n]["N62_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N62_SY"].ToString() != "")) {
                        model.N62_SY = int.Parse(dt.Rows[n]["N62_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N63_BZ"].ToString() != "")) {
                        model.N63_BZ = int.Parse(dt.Rows[n]["N63_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N63_SY"].ToString() != "")) {
                        model.N63_SY = int.Parse(dt.Rows[n]["N63_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N64_BZ"].ToString() != "")) {
                        model.N64_BZ = int.Parse(dt.Rows[n]["N64_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N64_SY"].ToString() != "")) {
                        model.N64_SY = int.Parse(dt.Rows[n]["N64_SY"].ToString());
                    }
                    // The test compares text with "" rather than checking for DBNull directly. An
                    // empty string stored in a text-typed column is treated exactly like a
                    // database null, and both leave the property unset.
                    if ((dt.Rows[n]["N65_BZ"].ToString() != "")) {
                        model.N65_BZ = int.Parse(dt.Rows[n]["N65_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N65_SY"].ToString() != "")) {
                        model.N65_SY = int.Parse(dt.Rows[n]["N65_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N66_BZ"].ToString() != "")) {
                        model.N66_BZ = int.Parse(dt.Rows[n]["N66_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N66_SY"].ToString() != "")) {
                        model.N66_SY = int.Parse(dt.Rows[n]["N66_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N67_BZ"].ToString() != "")) {
                        model.N67_BZ = int.Parse(dt.Rows[n]["N67_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N67_SY"].ToString() != "")) {
                        model.N67_SY = int.Parse(dt.Rows[n]["N67_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N68_BZ"].ToString() != "")) {
                        model.N68_BZ = int.Parse(dt.Rows[n]["N68_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N68_SY"].ToString() != "")) {
                        model.N68_SY = int.Parse(dt.Rows[n]["N68_SY"].ToString());
                    }
                    if ((dt.Rows[n]["N69_BZ"].ToString() != "")) {
                        model.N69_BZ = int.Parse(dt.Rows[n]["N69_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N69_SY"].ToString() != "")) {
                        model.N69_SY = int.Parse(dt.Rows[n]["N69_SY"].ToString());
                    }
                    // N70 is the last numbered pair. A further pair would need its own blocks here
                    // and its own place in the three 152-argument lists to stay consistent.
                    if ((dt.Rows[n]["N70_BZ"].ToString() != "")) {
                        model.N70_BZ = int.Parse(dt.Rows[n]["N70_BZ"].ToString());
                    }
                    if ((dt.Rows[n]["N70_SY"].ToString() != "")) {
                        model.N70_SY = int.Parse(dt.Rows[n]["N70_SY"].ToString());
                    }
                    // YWSB_ID is read as text after all numbered pairs, with the same
                    // DBNull-to-empty-string behavior as the other text columns.
                    model.YWSB_ID = dt.Rows[n]["YWSB_ID"].ToString();
                    // Date cells get the same empty test as the integers. An empty or DBNull cell
                    // leaves UPD_DATE at the model's default instead of setting it.
                    if ((dt.Rows[n]["UPD_DATE"].ToString() != "")) {
                        // DateTime.Parse reads the cell's ToString text, which for a DateTime cell
                        // is formatted in the current culture's general pattern without fractional
                        // seconds. A stored 12:30:45.678 therefore comes back as 12:30:45,
                        // dropping the .678. Text the current culture cannot read throws
                        // FormatException and ends the method.
                        model.UPD_DATE = DateTime.Parse(dt.Rows[n]["UPD_DATE"].ToString());
                    }
                    // UPD_MAN, UPD_TYPE2 and UPD_CONTENT2 are plain text copies that never fail on
                    // their content. Only a missing column name would stop them.
                    model.UPD_MAN = dt.Rows[n]["UPD_MAN"].ToString();
                    model.UPD_TYPE2 = dt.Rows[n]["UPD_TYPE2"].ToString();
                    model.UPD_CONTENT2 = dt.Rows[n]["UPD_CONTENT2"].ToString();
                    // UPD_DATE2 is handled the same way as UPD_DATE but checked on its own, so a
                    // row can carry one date and not the other.
                    if ((dt.Rows[n]["UPD_DATE2"].ToString() != "")) {
                        model.UPD_DATE2 = DateTime.Parse(dt.Rows[n]["UPD_DATE2"].ToString());
                    }
                    // The remaining text fields follow the same order as the method parameters
                    // elsewhere, with UPD_CONTENT and UPD_TYPE at the end.
                    model.UPD_MAN2 = dt.Rows[n]["UPD_MAN2"].ToString();
                    model.UPD_CONTENT = dt.Rows[n]["UPD_CONTENT"].ToString();
                    model.UPD_TYPE = dt.Rows[n]["UPD_TYPE"].ToString();
                    // The model is added only after every column has been read. A parse failure on
                    // any cell keeps that row out, and because the exception leaves the method,
                    // the earlier rows never reach the caller either.
                    modelList.Add(model);
                }
            }
            // Models appear in the table's row order, one per row, and the same list object is
            // handed to the caller with no copy kept here.
            return modelList;
        }
        
        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList() {
            // Reuses this class's GetList with an empty strWhere. Which rows come back is decided
            // by what dal.GetList does with an empty string.
            return GetList("");
        }
    }
}
