/*
 * Shows headcounts in a grid. InitData(object) reads the navigation caption to choose the
 * statistic field and the 事业 staff flag, then calls InitData(), which queries AnalysisBLL, binds
 * the first table and sums its RS column into the total label. The sex filter is shown and applied
 * only for the age statistic.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.Analysis
{
    /// <summary>
    /// 人员统计:按导航结点(主管部门/事业单位 + 民族/性别/学历/年龄)统计在职人员人数
    /// </summary>
    public partial class ctrlAnalysis : ModuleControlBase
    {
        /// <summary>
        /// 统计字段(AnalysisBLL.GONGWY_MZ/XB/XL/CSNY)
        /// </summary>
        private string typeName = AnalysisBLL.GONGWY_MZ;

        /// <summary>
        /// 是否统计事业单位人员
        /// </summary>
        private bool isSYDW = false;

        public ctrlAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导航结点文字决定统计对象和统计字段
        /// </summary>
        public override void InitData(object obj)
        {
            string caption = ((ModuleArgs)obj).Parameters[0].ToString();
            lblTitle.Text = "当前位置:统计分析>>" + caption;
            // If the caption contains none of the keywords below, typeName keeps its previous
            // value.
            isSYDW = caption.Contains("事业");
            if (caption.Contains("民族"))
                typeName = AnalysisBLL.GONGWY_MZ;
            else if (caption.Contains("性别"))
                typeName = AnalysisBLL.GONGWY_XB;
            else if (caption.Contains("学历"))
                typeName = AnalysisBLL.GONGWY_XL;
            else if (caption.Contains("年龄"))
                typeName = AnalysisBLL.GONGWY_CSNY;
            //年龄统计可按性别统计
            panelSex.Visible = typeName == AnalysisBLL.GONGWY_CSNY;
            colNAME.Caption = typeName == AnalysisBLL.GONGWY_CSNY ? "出生年份" : "统计项";
            // Resets the filter to 全部 so a sex chosen under an earlier node does not carry over.
            cmbSex.SelectedIndex = 0;
            InitData();
        }

        /// <summary>
        /// 统计并显示
        /// </summary>
        public override void InitData()
        {
            string sex = string.Empty;
            if (typeName == AnalysisBLL.GONGWY_CSNY && cmbSex.SelectedIndex > 0)
                sex = "t.XB='" + cmbSex.SelectedIndex + "'";
            DataTable dt = new AnalysisBLL().GetAnalysisDataSource(typeName, sex, isSYDW).Tables[0];
            gridControl1.DataSource = dt;
            int total = 0;
            foreach (DataRow row in dt.Rows)
                total += Convert.ToInt32(row["RS"]);
            lblTotal.Text = "合计:" + total + "人";
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            InitData();
        }
    }
}
