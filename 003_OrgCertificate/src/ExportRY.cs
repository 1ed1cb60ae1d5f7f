/*
 * Writes person rows from a DataTable into sheet 1 of an ExcelEdit workbook and reports progress
 * to the control passed in. There is one method per person group: the first two write the same
 * eleven-column layout and differ only in column 2, while the third writes nine different columns.
 * Every method starts at worksheet row 3 and reads columns by their Chinese header names. If a
 * name is missing from the table, the DataRow indexer throws.
 */
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using System.Data;
using System;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.DataManage;

namespace OrgCertificate
{
    /// <summary>
    /// 人员
    /// </summary>
    public class ExportRY
    {
        /// <summary>
        /// 导出控件
        /// </summary>
        public DevExpress.XtraEditors.XtraUserControl transRYCtrl;
        /// <summary>
        /// 人员类型
        /// </summary>
        Constant.ExportRyType RyType;
        /// <summary>
        /// 人员导出操作
        /// </summary>
        /// <param name="transCtrl">进度条</param>
        /// <param name="Type">人员类型</param>
        public ExportRY(DevExpress.XtraEditors.XtraUserControl transCtrl, Constant.ExportRyType Type)
        {
            this.transRYCtrl = transCtrl;
            RyType = Type;
        }
        /// <summary>
        /// 设置进度条
        /// </summary>
        /// <param name="num">index</param>
        private void TransCtrlType(int num)
        {
            // Only the 事业单位 type reports progress. For any other type this does nothing. If the
            // type is 事业单位 but transRYCtrl is not a ctrlSYRY, the cast throws
            // InvalidCastException.
            switch (this.RyType)
            {
                case Constant.ExportRyType.事业单位:
                    {
                        ((ctrlSYRY)transRYCtrl).BackSetPorgress(string.Format("第{0}个人员导出成功", num + 1), num + 1);
                        break;
                    }
            }
        }
        /// <summary>
        /// 导出事业单位岗位数据
        /// </summary>
        /// <param name="dtsource">数据源</param>
        /// <param name="excelEdit">操作Excel类</param>
        public void ExportSYDWGongwyExcel(DataTable dtsource, ExcelEdit excelEdit)
        {
            // A null table writes nothing, and an empty table never enters the loop.
            if (dtsource != null)
            {
                for (int i = 0; i < dtsource.Rows.Count; i++)
                {
                    // The row index is i + 3, so rows 1 and 2 are never written: the first data
                    // row (i = 0) lands in row 3, and the tenth (i = 9) in row 12.
                    excelEdit.SetCellValue(1, (i + 3), 1, dtsource.Rows[i]["姓名"]);
                    excelEdit.SetCellValue(1, (i + 3), 2, dtsource.Rows[i]["经费形式"]);
                    excelEdit.SetCellValue(1, (i + 3), 3, dtsource.Rows[i]["人员状态"]);
                    excelEdit.SetCellValue(1, (i + 3), 4, dtsource.Rows[i]["性别"]);
                    excelEdit.SetCellValue(1, (i + 3), 5, dtsource.Rows[i]["身份证号"]);
                    excelEdit.SetCellValue(1, (i + 3), 6, dtsource.Rows[i]["所在机构"]);
                    excelEdit.SetCellValue(1, (i + 3), 7, dtsource.Rows[i]["人员分类"]);
                    excelEdit.SetCellValue(1, (i + 3), 8, dtsource.Rows[i]["领导职务名称"]);
                    excelEdit.SetCellValue(1, (i + 3), 9, dtsource.Rows[i]["领导职务层次"]);
                    excelEdit.SetCellValue(1, (i + 3), 10, dtsource.Rows[i]["备注"]);
                    excelEdit.SetCellValue(1, (i + 3), 11, dtsource.Rows[i]["人员编号"]);
                    // Passes the zero-based index. TransCtrlType adds 1, so after the first row
                    // the progress reads "第1个人员导出成功" with value 1.
                    TransCtrlType(i);
                }
            }
        }
        /// <summary>
        /// 导出政府部门岗位数据
        /// </summary>
        /// <param name="dtsource">数据源</param>
        /// <param name="excelEdit">操作Excel类</param>
        public void ExportZGBMGongwyExcel(DataTable dtsource, ExcelEdit excelEdit)
        {
            if (dtsource != null)
            {
                // Null and empty tables are handled the same way as in ExportSYDWGongwyExcel.
                for (int i = 0; i < dtsource.Rows.Count; i++)
                {
                    excelEdit.SetCellValue(1, (i + 3), 1, dtsource.Rows[i]["姓名"]);
                    // The only column that differs from the 事业单位 layout: column 2 takes 编制类别
                    // instead of 经费形式.
                    excelEdit.SetCellValue(1, (i + 3), 2, dtsource.Rows[i]["编制类别"]);
                    excelEdit.SetCellValue(1, (i + 3), 3, dtsource.Rows[i]["人员状态"]);
                    excelEdit.SetCellValue(1, (i + 3), 4, dtsource.Rows[i]["性别"]);
                    excelEdit.SetCellValue(1, (i + 3), 5, dtsource.Rows[i]["身份证号"]);
                    excelEdit.SetCellValue(1, (i + 3), 6, dtsource.Rows[i]["所在机构"]);
                    excelEdit.SetCellValue(1, (i + 3), 7, dtsource.Rows[i]["人员分类"]);
                    excelEdit.SetCellValue(1, (i + 3), 8, dtsource.Rows[i]["领导职务名称"]);
                    excelEdit.SetCellValue(1, (i + 3), 9, dtsource.Rows[i]["领导职务层次"]);
                    excelEdit.SetCellValue(1, (i + 3), 10, dtsource.Rows[i]["备注"]);
                    excelEdit.SetCellValue(1, (i + 3), 11, dtsource.Rows[i]["人员编号"]);
                    // Progress moves only when RyType is 事业单位. An exporter built with another type
                    // writes the rows without updating the control.
                    TransCtrlType(i);
                }
            }
        }
        /// <summary>
        /// 导出编外人员岗位数据
        /// </summary>
        /// <param name="dtsource">数据源</param>
        /// <param name="excelEdit">操作Excel类</param>
        public void ExportBianWaiGongwyExcel(DataTable dtsource, ExcelEdit excelEdit)
        {
            if (dtsource != null)
            {
                // Unlike the other two methods, this loop makes no TransCtrlType call, so no
                // progress is reported while these rows are written.
                for (int i = 0; i < dtsource.Rows.Count; i++)
                {
                    // Nine columns with a different set from the other two methods: name, sex and
                    // ID number come first, followed by job and contract fields, starting at row 3
                    // as before.
                    excelEdit.SetCellValue(1, i + 3, 1, dtsource.Rows[i]["姓名"]);
                    excelEdit.SetCellValue(1, i + 3, 2, dtsource.Rows[i]["性别"]);
                    excelEdit.SetCellValue(1, i + 3, 3, dtsource.Rows[i]["身份证号"]);
                    excelEdit.SetCellValue(1, i + 3, 4, dtsource.Rows[i]["所在机构"]);
                    excelEdit.SetCellValue(1, i + 3, 5, dtsource.Rows[i]["岗位分类"]);
                    excelEdit.SetCellValue(1, i + 3, 6, dtsource.Rows[i]["用工形式"]);
                    excelEdit.SetCellValue(1, i + 3, 7, dtsource.Rows[i]["签订合同情况"]);
                    excelEdit.SetCellValue(1, i + 3, 8, dtsource.Rows[i]["工资来源"]);
                    excelEdit.SetCellValue(1, i + 3, 9, dtsource.Rows[i]["工作期限"]);
                }
            }
        }
    }
}
