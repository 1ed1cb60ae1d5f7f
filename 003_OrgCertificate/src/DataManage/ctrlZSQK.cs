/*
 * Shows a read-only grid of a unit's staffing numbers and leader posts. InitData maps the unit
 * type to a code, reads staffing totals from the service for that type and leader-post totals for
 * the code, loads the mapping rows for the code and mode, then fills each row's number by field
 * name. Any failure shows a generic message and logs the unit name with the exception text.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 编制职数情况：按单位类型的编制职数对照，列出单位当前的各项编制数和领导职数
    /// </summary>
    public partial class ctrlZSQK : ModuleControlBase
    {
        public JGSYTree jgsyTree;

        public ctrlZSQK()
        {
            InitializeComponent();
        }

        public override void InitData()
        {
            jgsyTree = Global.JgsyTree;
            try
            {
                string jgsyType = jgsyTree.JGSY_TYPE;
                string jgsyCode = jgsyTree.JGSY_CODE;
                // Stays empty for types that do not set it, and for departments when Isqztt is
                // true or institutions when Iszfjg is true.
                string moshi = string.Empty;
                // Stays null for internal units and for unmatched types, so those rows can only
                // take leader-post values or 0.
                object total = null;
                // The unit's business ID is passed to every totals read, so the numbers come from
                // that business.
                string bnsId = new BUSINESSService().GetBNSidByJgsyCode(jgsyCode);
                // The unit type is mapped to the code the quota mapping and the totals are read
                // with, as the ledger editor does.
                if (jgsyType.Equals(Constant.JGLX_ZGBM) || jgsyType.Equals(Constant.JGLX_XSJG))
                {
                    total = new LOCAL_BDService().GetTotalNumber(jgsyCode, bnsId);
                    jgsyType = "04";
                    moshi = new JGSY_COMMONService().Isqztt(jgsyCode) ? "" : "xz";
                }
                else if (jgsyType.Equals(Constant.JGLX_JXZH))
                {
                    total = new JDXZ_BDService().GetTotalNumber(jgsyCode, bnsId);
                    jgsyType = "10";
                }
                else if (jgsyType.Equals(Constant.JGLX_SYDW))
                {
                    total = new SY_BDService().GetTotalNumber(jgsyCode, bnsId);
                    jgsyType = "12";
                    moshi = new JGSY_COMMONService().Iszfjg(jgsyCode) ? "" : "sy";
                }
                else if (jgsyType.Equals(Constant.JGLX_ZGBMNSJG) || jgsyType.Equals(Constant.JGLX_XSJGNSJG) || jgsyType.Equals(Constant.JGLX_JXZHNSJG))
                {
                    // Internal units have leader posts only.
                    jgsyType = "05";
                }
                // The leader-post totals are read with the mapped code; an unmatched type keeps
                // its original JGSY_TYPE here and in the mapping query.
                BMLDZS_BD leaders = new BMLDZS_BDService().GetTotalNumber(jgsyCode, jgsyType, bnsId);

                DataTable dt = new DICT_BZZSMAPPINGService().GetZSQKTree(jgsyType, moshi).Tables[0];
                // Typed int so the grid shows the filled values as numbers.
                dt.Columns.Add("BZS", typeof(int));
                foreach (DataRow dr in dt.Rows)
                {
                    // A number is looked up first in the leader-post totals, then in the unit
                    // type's staffing totals; neither having it shows 0.
                    string field = dr["DBZ_FIELDNAME_HZ"].ToString();
                    // Leader totals are read first. For example, leaders 3 gives 3; leaders null
                    // and staffing 12 gives 12. A boxed 0 from leaders is not null, so it wins
                    // over the staffing value.
                    object value = SysCommon.GetModleProperty(leaders, field) ?? SysCommon.GetModleProperty(total, field);
                    // Convert.ToInt32 throws on a non-numeric value, which sends the whole load to
                    // the catch and leaves the grid unbound.
                    dr["BZS"] = value == null ? 0 : Convert.ToInt32(value);
                }
                gridView_ZSQK.BeginDataUpdate();
                gridControl_ZSQK.DataSource = dt;
                gridView_ZSQK.EndDataUpdate();
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException(string.Format("初始化【{0}】编制职数情况失败!原因是:{1}", jgsyTree.JGSY_NAME, ex.Message));
            }
        }
    }
}
