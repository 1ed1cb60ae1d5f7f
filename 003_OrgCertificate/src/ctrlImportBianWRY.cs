/*
 * Imports staff rows from an Excel workbook into the database, with the header label choosing
 * between the "ZGBMBIANWRY" and "SYDWBIANWRY" templates described in an XML config. The import
 * click checks the path, opens the workbook, validates the title, column count and header row,
 * reads the data rows into ExcelBIANWRY models through a DataTable, then validates and converts
 * every row. Only when the combined error text is empty does the list reach ImportBIANWRYInfo.
 * ValidateBIANWRYData fills JGSY_CODE and JGSY_TYPE on each model before calling ValidateDataType
 * and ValidateSFZHRepeat, and both of those depend on the two values.
 */
using System;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate
{
    public partial class ctrlImportBianWRY : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loaded once when the control is constructed; every config lookup in this control reads
        /// nodes under "ImportRy//&lt;nodePath&gt;//..." from this document.
        /// </summary>
        System.Xml.XmlDocument xml = ReadImportRyConfig.OpenConfig();
        ImportExcelBIANWRYService importExcelBianwryService = new ImportExcelBIANWRYService();
        /// <summary>
        /// ValidateDataType searches the upper-cased FIELD_CODELIB for these three prefixes in the
        /// order code library, tree, then mapping, and uses the text after the prefix's length as
        /// the dictionary type to look up.
        /// </summary>
        string DICTCODELIB_PRE = "DICT_CODE_LIB_";//字典表
        string DICT_BZZSMAPPING_PRE = "DICT_BZZSMAPPING_";//标准指数表
        string DICTTREE_LIB_PRE = "DICTTREE_LIB_"; //树形字典

        /// <summary>
        /// The caption passed in becomes labTreeNode.Text, and butImport_Click switches on that
        /// text. It must match one of the two case labels exactly, or an import just opens and
        /// releases the workbook with no message.
        /// </summary>
        public ctrlImportBianWRY(string name)
        {
            InitializeComponent();
            labTreeNode.Text = name;
        }

        /// <summary>
        /// Restores the designer defaults: no file, and the compare-update radio selected, which
        /// butImport_Click turns into import type "1".
        /// </summary>
        private void butRest_Click(object sender, EventArgs e)
        {
            textPath.Text = string.Empty;
            ckAllUpdate.Checked = false;
            ckCompareUpdate.Checked = true;
        }

        /// <summary>
        /// textPath is read-only in the designer, so apart from reset this dialog is the only shown
        /// way the path gets set; a cancelled dialog leaves the previous path in place.
        /// </summary>
        private void butOpen_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.AddExtension = true;
            f.Filter = "Excel 文档(*.xls)|*.xls|Excel 文档(*.xlsx)|*.xlsx";
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textPath.Text = f.FileName;
            }
        }

        /// <summary>
        /// Every failure ends in a message box and nothing is written. The service is called only
        /// after the template check, the row reading and all row validation have passed for the
        /// selected screen.
        /// </summary>
        private void butImport_Click(object sender, EventArgs e)
        {
            try
            {
                // "1" is the default compare-update mode and "0" is all-update. The value goes
                // both to the duplicate checks and to the service.
                string importType = "1";
                if (ckAllUpdate.Checked)
                    importType = "0";
                if (string.IsNullOrEmpty(textPath.Text))
                {
                    MessageBoxShow.Error("请选择导入Excel文件");
                    return;
                }
                // Checked before opening so a missing file gets its own message instead of failing
                // inside the Excel wrapper.
                if (!System.IO.File.Exists(textPath.Text))
                {
                    MessageBoxShow.Error("请确认文件是否存在或是被使用");
                    return;
                }

                Mimeza.OrgCertificate.Tools.ExcelEdit excelEdit = new Mimeza.OrgCertificate.Tools.ExcelEdit();
                excelEdit.Open(textPath.Text);
                // The workbook is released on both the success and failure paths; a failed
                // template check leaves the switch and reaches this release too.
                try
                {
                    //导入响应人员
                    switch (labTreeNode.Text)
                    {
                        // The config node name passed to each helper must match the case. It
                        // selects the column count, header texts, skipped rows and required fields
                        // used for this screen.
                        case "导入主管/下设部门非在编人员":
                            // ValidateExcelTemplate already showed its own error, so break only
                            // skips reading and goes on to release the workbook.
                            if (!ValidateExcelTemplate(excelEdit, "ZGBMBIANWRY"))
                                break;
                            List<ExcelBIANWRY> listZGBMBIANWRY = GetListExcelBIANWRY(excelEdit, "ZGBMBIANWRY");
                            // The returned text gathers every problem from every row. Any
                            // non-empty result blocks the whole file, so no row is imported while
                            // one row is invalid.
                            string msgZGBMBIANWRY = ValidateBIANWRYData(listZGBMBIANWRY, importType, "ZGBMBIANWRY");
                            if (msgZGBMBIANWRY.Length > 0)
                                MessageBoxShow.Error(msgZGBMBIANWRY);
                            else
                            {
                                // The service's returned text is shown as-is as the outcome of the
                                // import.
                                string msg = importExcelBianwryService.ImportBIANWRYInfo(listZGBMBIANWRY, importType);
                                MessageBoxShow.Info(msg);
                            }
                            break;
                        case "导入事业单位非在编人员":
                                if (!ValidateExcelTemplate(excelEdit, "SYDWBIANWRY"))
                                    break;
                                List<ExcelBIANWRY> listSYDWBIANWRY = GetListExcelBIANWRY(excelEdit, "SYDWBIANWRY");
                                string msgSYDWBIANWRY = ValidateBIANWRYData(listSYDWBIANWRY, importType, "SYDWBIANWRY");
                                if (msgSYDWBIANWRY.Length > 0)
                                    MessageBoxShow.Error(msgSYDWBIANWRY);
                                else
                                {
                                    string msg = importExcelBianwryService.ImportBIANWRYInfo(listSYDWBIANWRY, importType);
                                    MessageBoxShow.Info(msg);
                                }
                            break;
                    }
                    excelEdit.DisposeExcel();
                }
                catch
                {
                    // Exceptions from reading, validating or importing land here, including
                    // int.Parse failures in the config-driven helpers; the workbook is released
                    // before the generic failure message.
                    excelEdit.DisposeExcel();
                    MessageBoxShow.Error("导入操作失败");
                }
            }
            catch
            {
                // Covers failures before or while opening the workbook, such as File.Exists or
                // ExcelEdit.Open throwing.
                MessageBoxShow.Error("导入操作失败");
            }
        }
        /// <summary>
        /// 验证Excel模板
        /// </summary>
        /// <param name="excelEdit"></param>
        /// <returns></returns>
        private bool ValidateExcelTemplate(Mimeza.OrgCertificate.Tools.ExcelEdit excelEdit,string nodePath)
        {
            // Checks run in a fixed order: column count of sheet 1, then the title text in cell
            // (1,1), then every header cell in row 2. Title and count errors stop at once, while
            // header mismatches are collected and shown together.
            try
            {
                // A missing or non-numeric ColumnCount makes int.Parse throw, which the catch
                // below reports as a generic failure.
                int columnCount = int.Parse(ReadImportRyConfig.GetNodeValue(xml, "ImportRy//"+nodePath+"//ColumnCount", "columnCount"));
                System.Text.StringBuilder msg = new System.Text.StringBuilder();
                string[] excelHeadDisplay;
                string[] excelHeadValue;
                // excelHeadDisplay holds the column labels used in messages and excelHeadValue the
                // expected header texts, paired by index.
                ReadImportRyConfig.GetExcelHeadValue(xml, "ImportRy//"+nodePath+"//Head", "ExcelHeadDisplay", out excelHeadDisplay, out excelHeadValue);

                if (columnCount != excelEdit.GetColumnsCount(1))
                {
                    MessageBoxShow.Error("请选择正确的Excel模板");
                    return false;
                }
                // Only the two known node paths get a title check; any other path goes straight to
                // the header comparison.
                if (nodePath == "ZGBMBIANWRY")
                {
                    if (excelEdit.GetCellValue(1, 1, 1).Trim() != "主管、下设部门非在编人员模板")
                    {
                        MessageBoxShow.Error("请选择正确的Excel模板");
                        return false;
                    }
                }
                else if (nodePath == "SYDWBIANWRY")
                {
                    if (excelEdit.GetCellValue(1, 1, 1).Trim() != "事业单位非在编人员模板")
                    {
                        MessageBoxShow.Error("请选择正确的Excel模板");
                        return false;
                    }
                }

                /**
                 * 表头验证
                 **/
                string[] excelHeadDisplayArray=excelHeadValue[0].Split(';');
                // The first expected header may list alternatives separated by ';'. For example
                // "A;B" accepts either A or B in cell (2,1). Only the first two alternatives are
                // compared.
                if (excelHeadDisplayArray.Length > 1)
                {
                    if (excelEdit.GetCellValue(1, 2, 1).Trim() != excelHeadDisplayArray[0] && excelEdit.GetCellValue(1, 2, 1).Trim() != excelHeadDisplayArray[1])
                    {
                        msg.Append("第(" + excelHeadDisplay[0] + ")列的表头不是“" + excelHeadDisplayArray[0] + "”或“" + excelHeadDisplayArray[1] + "”，数据不合法，请检查您上传的Excel人员表格数据是否与模板相符；\n");
                    }
                }
                else
                {
                    if (excelEdit.GetCellValue(1, 2, 1).Trim() != excelHeadValue[0])
                    {
                        msg.Append("第(" + excelHeadDisplay[0] + ")列的表头不是“" + excelHeadValue[0] + "”，数据不合法，请检查您上传的Excel人员表格数据是否与模板相符；\n");
                    }
                }
                
                // The other columns need an exact match after trimming the cell. excelHeadValue
                // must have at least as many entries as excelHeadDisplay, or the index error is
                // caught and reported as a generic failure.
                for (int i = 1; i < excelHeadDisplay.Length; i++)
                {
                    if (excelEdit.GetCellValue(1, 2, i + 1).Trim() != excelHeadValue[i])
                    {
                        msg.Append("第(" + excelHeadDisplay[i] + ")列的表头不是“" + excelHeadValue[i] + "”，数据不合法，请检查您上传的Excel人员表格数据是否与模板相符；\n");
                    }
                }
                if (msg.ToString() != string.Empty)
                {
                    MessageBoxShow.Error(msg.ToString());
                    return false;
                }
                return true;
            }
            catch
            {
                // Returning false makes the caller skip reading the rows.
                MessageBoxShow.Error("导入操作失败");
                return false;
            }
        }
        /// <summary>
        /// 读取Excel文件中非在编人员表格信息
        /// </summary>
        /// <param name="excelEdit"></param>
        /// <returns></returns>
        private List<ExcelBIANWRY> GetListExcelBIANWRY(Mimeza.OrgCertificate.Tools.ExcelEdit excelEdit, string nodePath)
        {
            // Both counts come from sheet 1. The column count here is the sheet's own count, which
            // ValidateExcelTemplate has already compared with the config.
            int rowsCount = excelEdit.GetRowsCount(1);
            int columnsCount = excelEdit.GetColumnsCount(1);
            // RowCount is the number of leading rows to skip. With rowCount 2 the loop starts at
            // index 2 and reads Excel row 3, right after the title and header rows, and it stops
            // after Excel row rowsCount.
            int rowCount = int.Parse(ReadImportRyConfig.GetNodeValue(xml, "ImportRy//" + nodePath + "//RowCount", "rowCount"));
            ExcelBIANWRY excelBIANWRY = new ExcelBIANWRY();
            System.Data.DataTable dt = new System.Data.DataTable();
            string[] excelHeadValue;
            // The ExcelHeadValue entries name the model properties and become the DataTable column
            // names, so there must be at least columnsCount of them and no duplicates, which
            // DataTable rejects.
            ReadImportRyConfig.GetExcelHeadValue(xml, "ImportRy//"+nodePath+"//Head", "ExcelHeadValue", out excelHeadValue);
            System.Data.DataColumn[] dc = new System.Data.DataColumn[columnsCount];
            for (int i = 0; i < columnsCount; i++)
            {
                //把编码字段添加到dataTable
                dc[i] = new System.Data.DataColumn(excelHeadValue[i]);
            }
            dt.Columns.AddRange(dc);
            for (int rowIndex = rowCount; rowIndex < rowsCount; rowIndex++)
            {
                System.Data.DataRow dr = dt.NewRow();
                for (int columnIndex = 0; columnIndex < columnsCount; columnIndex++)
                {
                    // GetCellValue takes 1-based row and column numbers, so the zero-based loop
                    // indexes are shifted by one.
                    dr[columnIndex] = excelEdit.GetCellValue(1, rowIndex + 1, columnIndex + 1);
                }
                dt.Rows.Add(dr);
            }
            return GetListDataTablToList(dt);
        }
        /// <summary>
        /// Turns each DataTable row into one ExcelBIANWRY. Each column's caption, which equals its
        /// name here, is the property that SysCommon.SetModelProperty sets from the cell text.
        /// </summary>
        private List<ExcelBIANWRY> GetListDataTablToList(System.Data.DataTable dt)
        {
            List<ExcelBIANWRY> modelList = new List<ExcelBIANWRY>();
            int rowCount = dt.Rows.Count;
            int cellCount = dt.Columns.Count;
            if (rowCount > 0)
            {
                ExcelBIANWRY model;
                for (int coloumIndex = 0; coloumIndex < rowCount; coloumIndex++)
                {
                    model = new ExcelBIANWRY();
                    for (int j = 0; j < cellCount; j++)
                    {
                        // Empty cells are skipped and their properties stay at the model's
                        // defaults. A completely blank row still becomes a model and is then
                        // flagged by the empty-field checks in ValidateBIANWRYData.
                        if (dt.Rows[coloumIndex][j] != null && dt.Rows[coloumIndex][j].ToString() != string.Empty)
                            Mimeza.OrgCertificate.Tools.SysCommon.SetModelProperty(model, dt.Columns[j].Caption, dt.Rows[coloumIndex][j].ToString());
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <param name="listExcelBIANWRY"></param>
        /// <returns></returns>
        private string ValidateBIANWRYData(List<ExcelBIANWRY> listExcelBIANWRY, string importType, string nodePath)
        {
            // The FIELDS_INFO rows for table id 82 supply each field's type, dictionary and
            // display label to ValidateDataType.
            string currTableID = "82";
            string[] desc;
            string[] displayable;

            int listCount = listExcelBIANWRY.Count;
            // Maps each ID number to the 1-based position where it first appeared, shared across
            // all rows so ValidateSFZHRepeat can report in-file duplicates.
            System.Collections.Hashtable SFZHMap = new System.Collections.Hashtable();
            System.Text.StringBuilder messageSB = new System.Text.StringBuilder();
            //该模块字段信息
            FIELDS_INFOService fieldsInfoService = new FIELDS_INFOService();
            DICT_CODE_LIBService dictCodeLibService = new DICT_CODE_LIBService();
            Sys_ActivationService activationService = new Sys_ActivationService();
            List<FIELDS_INFO> listFIELDS_INFO = fieldsInfoService.GetModelList(string.Format(" and TABLE_ID = {0}", currTableID));
            // Loaded once for the whole list; ValidateDataType converts bianwry_post by matching
            // these entries' Chinese names.
            List<DICT_CODE_LIB> post_listDict = dictCodeLibService.GetModelList(" and (CODE_TYPE_NO = '2201' or CODE_TYPE_NO = '2202'or CODE_TYPE_NO = '2203')"); 
            // desc holds property names that must be non-empty and displayable the matching labels
            // for messages, paired by index.
            ReadImportRyConfig.GetExcelHeadValue(xml, "ImportRy//"+nodePath+"//NotNull", "notNull", out desc, out displayable);
            if (listCount < 1)
                messageSB.Append("没有导入人员信息");

            // Each check appends to the message instead of stopping, so one row can produce
            // several messages. Row numbers in messages are 1-based list positions; with RowCount
            // 2, position 1 is Excel row 3.
            for (int i = 0; i < listCount; i++)
            {
                string jgsyName = listExcelBIANWRY[i].JGSY_NAME == null ? string.Empty : listExcelBIANWRY[i].JGSY_NAME.Trim();
                //名称
                string bianwryName = listExcelBIANWRY[i].bianwry_name == null ? string.Empty : listExcelBIANWRY[i].bianwry_name.Trim();
                //身份证
                string bianwrySFZH = listExcelBIANWRY[i].bianwry_sfzh == null ? string.Empty : listExcelBIANWRY[i].bianwry_sfzh.Trim();

                //非在编人员所属部门
                if (jgsyName == string.Empty)
                    messageSB.Append(string.Format("第{0}个非在编人员的主管部门为空，请检查此行数据，如果为无效数据，请删除此行\r", i + 1));

                //非在编人员姓名
                if (bianwryName == string.Empty)
                    messageSB.Append(string.Format("第{0}个非在编人员的姓名为空，请检查此行数据，如果为无效数据，请删除此行\r", i + 1));

                //非在编人员身份证号
                if (bianwrySFZH == string.Empty)
                    messageSB.Append(string.Format("第{0}个非在编人员的身份证号为空，请检查此行数据，如果为无效数据，请删除此行\r", i + 1));
                else
                {
                    // Accepts 15 digits, or 17 digits followed by a digit or an uppercase X; a
                    // lowercase x fails.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(\d{15}|\d{17}[0-9X])$");
                    if (!regex.IsMatch(bianwrySFZH))
                        messageSB.Append("第" + (i + 1) + "个人员身份证号码不合法，请检查此行数据\r");
                    else
                    {
                        //判断身份证里的日期是否正确
                        try
                        {
                            // For 18 characters, digits 7–14 are read as year, month and day. For
                            // example 19900230 gives "1990-02-30", which does not parse and adds
                            // the date message. For 15 characters, digits 7–12 are read as a
                            // two-digit year, month and day.
                            if (bianwrySFZH.Length == 18) DateTime.Parse(bianwrySFZH.Substring(6, 4) + "-" + bianwrySFZH.Substring(10, 2) + "-" + bianwrySFZH.Substring(12, 2));
                            if (bianwrySFZH.Length == 15) DateTime.Parse(bianwrySFZH.Substring(6, 2) + "-" + bianwrySFZH.Substring(8, 2) + "-" + bianwrySFZH.Substring(10, 2));
                        }
                        catch
                        {
                            messageSB.Append("第" + (i + 1) + "个人员输入的身份证日期不合理，请检查此行数据\r");
                        }
                    }
                }
                // The department lookup is limited by unit type: the department screen accepts
                // the JGSY_TYPE codes 04, 10 and 06 (主管部门, 街乡镇, 下设机构), the institution screen only 12.
                JGSY_COMMONService jgsy_commonService = new JGSY_COMMONService();
                string jgsy_type = string.Empty;
                if(nodePath=="ZGBMBIANWRY")
                  jgsy_type = " and JGSY_TYPE in ('04','10','06') ";//主管部门
                else
                  jgsy_type = " and JGSY_TYPE in ('12') ";//事业单位

                // The name must match a unit within the type filter. On success the unit's code
                // and type are written into the row model, which the sub-unit, type-conversion and
                // duplicate checks rely on.
                Mimeza.OrgCertificate.Model.JGSY_COMMON modelJGSY_COMMON = jgsy_commonService.GetModelByJGSY_NAME(jgsyName, jgsy_type);
                if (modelJGSY_COMMON != null && !string.IsNullOrEmpty(modelJGSY_COMMON.JGSY_CODE) && !string.IsNullOrEmpty(modelJGSY_COMMON.JGSY_TYPE))
                {
                    listExcelBIANWRY[i].JGSY_CODE = modelJGSY_COMMON.JGSY_CODE;
                    listExcelBIANWRY[i].JGSY_TYPE = modelJGSY_COMMON.JGSY_TYPE;
                }
                else
                    messageSB.Append(string.Format("第{0}个非在编人员 {1} 的第一项项 {2} 不存在，或您没有权限导入此部门数据，请检查此行数据\r", i + 1, bianwrySFZH, jgsyName));
                #region 判断机构是否已经在审批中
                // Runs whatever the lookup result was, using the JGSY_CODE the row holds at this
                // point. Rows whose unit the service reports as not modifiable are rejected.
                if (!activationService.VerifyJgsyAllowModify(listExcelBIANWRY[i].JGSY_CODE))
                {
                    messageSB.Append(string.Format("第{0}个公务员{1}的主管部门项“{2}”该机构存在未审核信息，不能导入\r", i + 1, bianwrySFZH, jgsyName));
                }
                #endregion
                //必填检测和验证
                for (int j = 0; j < desc.Length; j++)
                {
                    // Required fields are read by reflection under the property names from the
                    // NotNull config. A value that is only whitespace counts as empty.
                    if (Mimeza.OrgCertificate.Tools.SysCommon.GetModleProperty(listExcelBIANWRY[i], desc[j]) == null
                        || Mimeza.OrgCertificate.Tools.SysCommon.GetModleProperty(listExcelBIANWRY[i], desc[j]).ToString().Trim() == string.Empty)
                        messageSB.Append(string.Format("第{0}个非在编人员 {1} 的“{2}”输入项不允许为空\r", i + 1, bianwrySFZH, displayable[j]));
                }

                //处室验证
                modelJGSY_COMMON = jgsy_commonService.GetModelByJGSY_NAME(listExcelBIANWRY[i].bianwry_szjg,"");
                // The sub-unit name is first looked up with no type filter and must then appear by
                // name among the units GetJGAndNSJGAndNSNSJG returns for the row's unit code. The
                // first match's code replaces the name, so from here on bianwry_szjg holds a code.
                if (listExcelBIANWRY[i].JGSY_CODE != null && modelJGSY_COMMON != null && !string.IsNullOrEmpty(modelJGSY_COMMON.JGSY_CODE) && !string.IsNullOrEmpty(modelJGSY_COMMON.JGSY_TYPE))
                {
                    System.Data.DataTable jgsyAndNsjgAndNsnsjg = jgsy_commonService.GetJGAndNSJGAndNSNSJG(listExcelBIANWRY[i].JGSY_CODE).Tables[0];
                    List<JGSY_COMMON> listJGSY_COMMON = jgsy_commonService.DataTableToList(jgsyAndNsjgAndNsnsjg);
                    List<JGSY_COMMON> result = listJGSY_COMMON.FindAll(o => o.JGSY_NAME == modelJGSY_COMMON.JGSY_NAME);
                    if (result != null && result.Count > 0)
                        listExcelBIANWRY[i].bianwry_szjg = result[0].JGSY_CODE;
                    else
                        messageSB.Append(string.Format("第{0}个非在编人员 {1} 的所在处室输入项“{2}”不属于“{3}”\r", i + 1, bianwrySFZH, listExcelBIANWRY[i].bianwry_szjg, jgsyName));
                }
                else
                {
                        messageSB.Append(string.Format("第{0}个非在编人员 {1} 的所在处室输入项“{2}”不正确\r", i + 1, bianwrySFZH,listExcelBIANWRY[i].bianwry_szjg));
                }
                // Both helpers return an empty string for a clean row. ValidateDataType also
                // rewrites the row's display values into stored codes in place.
                messageSB.Append(ValidateDataType(listExcelBIANWRY[i], listFIELDS_INFO, i,post_listDict));
                messageSB.Append(ValidateSFZHRepeat(importType, listExcelBIANWRY[i].JGSY_CODE, bianwrySFZH, i, SFZHMap));
            }
            return messageSB.ToString();
        }
        /// <summary>
        /// 类型判断，代码指数转化
        /// </summary>
        /// <param name="excelBIANWRY"></param>
        /// <param name="listFIELDS_INFO"></param>
        /// <param name="i"></param>
        /// <param name="post_listDict"></param>
        /// <returns></returns>
        private string ValidateDataType(Mimeza.OrgCertificate.Model.ExcelBIANWRY excelBIANWRY, List<FIELDS_INFO> listFIELDS_INFO, int i,List<DICT_CODE_LIB> post_listDict)
        {
            // Walks every public property of the model. Special cases are handled first, then
            // FIELDS_INFO decides how the text becomes a stored value; falg records whether that
            // conversion succeeded.
            bool falg = true;
            System.Reflection.PropertyInfo[] pi = excelBIANWRY.GetType().GetProperties();
            string propertyName = string.Empty;
            string fieldType = string.Empty;
            string fieldCodeLib = string.Empty;
            string fieldValue = string.Empty;
            System.Text.StringBuilder messageSB = new System.Text.StringBuilder();
            Mimeza.OrgCertificate.Model.DICT_CODE_LIB modelDict_code_lib = null;
            Mimeza.OrgCertificate.Model.DICTTREE_LIB modelDicttree_lib = null;
            Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING modelDict_bzzsmapping = null;
            DICTTREE_LIBService dicttreeLibService = new DICTTREE_LIBService();
            ZBDService zbdService = new ZBDService();

            // Without a unit code and type there is nothing to look up against, so the row gets a
            // single message and its values stay unconverted.
            if (string.IsNullOrEmpty(excelBIANWRY.JGSY_CODE) || string.IsNullOrEmpty(excelBIANWRY.JGSY_TYPE))
            {
                messageSB.Append(string.Format("第{0}个非在编人员“{1}”的机构不正确不能进行数据检测\r", i + 1, excelBIANWRY.bianwry_sfzg));
                return messageSB.ToString();
            }
            for (int j = 0; j < pi.Length; j++)
            {
                falg = true;
                fieldValue = string.Empty;
                propertyName = pi[j].Name;
                // Properties left null by the reader, because their cells were empty, are skipped
                // entirely.
                if (pi[j].GetValue(excelBIANWRY, null) == null) 
                    continue;
                fieldValue = pi[j].GetValue(excelBIANWRY, null).ToString();
                if (propertyName.ToLower() == "bianwry_post")
                {
                    // Needs an exact match on the Chinese name among the three post code types;
                    // the stored code value replaces the text.
                    modelDict_code_lib = post_listDict.Find(o => o.CODE_CHIN_NAME == fieldValue);
                    if (modelDict_code_lib != null)
                        pi[j].SetValue(excelBIANWRY, modelDict_code_lib.CODE_VALUE, null);
                    else
                        messageSB.Append(string.Format("第{0}个非在编人员“{1}”的{2}输入项不正确：{3}\r", i + 1, excelBIANWRY.bianwry_sfzh, "在岗状态", fieldValue));
                    continue;
                }
                
                //单位类型不转换
                if (propertyName.ToUpper() == "JGSY_TYPE")
                {
                     if (!string.IsNullOrEmpty(fieldValue))
                     pi[j].SetValue(excelBIANWRY, fieldValue, null);
                    continue;
                }

                //入编证号验证
                if(propertyName.ToUpper()=="BIANWRY_RBWH")
                {
                    // A blank value skips the field; otherwise it falls through to the generic
                    // FIELDS_INFO handling below.
                    if (string.IsNullOrWhiteSpace(excelBIANWRY.bianwry_rbwh.Trim()))
                        continue;
                    if (string.IsNullOrWhiteSpace(excelBIANWRY.JGSY_CODE.Trim()))
                    {
                        messageSB.Append(string.Format("第{0}个非在编人员“{1}”的主管部门输入不正确无法验证“入编证号”\r", i + 1, excelBIANWRY.bianwry_sfzh));
                        continue;
                    }
                }
                // Matching ignores case. Properties without a FIELDS_INFO entry, such as those
                // filled from lookups, keep their current value.
                FIELDS_INFO modelFIELDS_INFO = listFIELDS_INFO.Find(o => o.FIELD_NAME.ToLower() == propertyName.ToLower());
                if (modelFIELDS_INFO == null)
                    continue;
                fieldCodeLib = modelFIELDS_INFO.FIELD_CODELIB;
                fieldType = modelFIELDS_INFO.FIELD_TYPE;
                // Only the first matching branch applies: code library, then tree dictionary, then
                // mapping table, then date, then boolean. A field with none of these keeps its
                // text and counts as valid.
                if (fieldCodeLib != null && fieldCodeLib.ToUpper().IndexOf(DICTCODELIB_PRE) >= 0 && !string.IsNullOrEmpty(fieldValue))
                {
                    // When the unit's type is either of the two JGLX_SYDW constants and the
                    // field's dictionary is ZGBM_RYSF_DICT_CODE, the lookup uses
                    // SYDW_RYSF_DICT_CODE instead.
                    if ((Mimeza.OrgCertificate.BLL.Constant.JGLX_SYDW == excelBIANWRY.JGSY_TYPE ||
                        Mimeza.OrgCertificate.BLL.Constant.JGLX_SYDWNSJG == excelBIANWRY.JGSY_TYPE) &&
                        fieldCodeLib.Substring(DICTCODELIB_PRE.Length) == Mimeza.OrgCertificate.BLL.Constant.ZGBM_RYSF_DICT_CODE)
                    {
                        modelDict_code_lib = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndChinName(Mimeza.OrgCertificate.BLL.Constant.SYDW_RYSF_DICT_CODE, fieldValue);
                    }
                    else
                    {
                        modelDict_code_lib = Mimeza.OrgCertificate.BLL.Global.GetDictByTypeAndChinName(fieldCodeLib.Substring(DICTCODELIB_PRE.Length).ToLower(), fieldValue);
                    }
                    //如果存在字典表中
                    if (modelDict_code_lib != null && !string.IsNullOrEmpty(modelDict_code_lib.CODE_VALUE))
                        fieldValue = modelDict_code_lib.CODE_VALUE;
                    else
                        falg = false;
                }
                else if (fieldCodeLib != null && fieldCodeLib.ToUpper().IndexOf(DICTTREE_LIB_PRE) >= 0 && !string.IsNullOrEmpty(fieldValue))
                {
                    // Only entries whose CODECLASS is "2", or whose display name is "无", are
                    // accepted.
                    modelDicttree_lib = dicttreeLibService.GetModelByDict_TypeAndDict_DisplayName(fieldCodeLib.Substring(DICTTREE_LIB_PRE.Length).ToLower(), fieldValue);
                    if (modelDicttree_lib != null && (modelDicttree_lib.CODECLASS == "2" || modelDicttree_lib.DICTT_DISPLAYNAME == "无"))
                        fieldValue = modelDicttree_lib.DICTT_VALUE;
                    else
                        falg = false;
                }
                else if (fieldCodeLib != null && fieldCodeLib.ToUpper().IndexOf(DICT_BZZSMAPPING_PRE) >= 0 && !string.IsNullOrEmpty(fieldValue) && !string.IsNullOrEmpty(excelBIANWRY.JGSY_TYPE))
                {
                    // Unit types are grouped before the lookup: the three base types map to "01",
                    // their three matching constants map to "02", and others are left-padded to
                    // two digits, so "5" becomes "05".
                    string jgType = excelBIANWRY.JGSY_TYPE;
                    if (jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_XSJG || jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_JXZH || jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_ZGBM)
                    {
                        jgType = "01";
                    }
                    else if (jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_XSJGNSJG || jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_JXZHNSJG || jgType == Mimeza.OrgCertificate.BLL.Constant.JGLX_ZGBMNSJG)
                    {
                        jgType = "02";
                    }
                    else
                    {
                        jgType = excelBIANWRY.JGSY_TYPE.PadLeft(2, '0');
                    }
                    // The text after the prefix must be an integer; otherwise int.Parse throws and
                    // the import ends with the generic failure message.
                    modelDict_bzzsmapping = Mimeza.OrgCertificate.BLL.Global.GetBzzsmapingBydbz_dicttypeAnddbzJgtypeAnddbz_dictname(int.Parse(fieldCodeLib.Substring(DICT_BZZSMAPPING_PRE.Length).ToLower()), jgType, fieldValue);

                    // Only leaf entries, where DBZ_ISLEAF is "1", are accepted as values.
                    if (modelDict_bzzsmapping != null && "1" == modelDict_bzzsmapping.DBZ_ISLEAF)
                        fieldValue = modelDict_bzzsmapping.DBZ_DICTVALUE;
                    else
                        falg = false;
                }
                else if (fieldType != null && fieldType.ToUpper() == "DATE")
                {
                    if (!string.IsNullOrEmpty(fieldValue))
                    {
                        double tempValue = 0;
                        // A number is read as an Excel serial date through FromOADate, with each
                        // whole number adding one day. Other text is parsed as a date. Either way
                        // the result is stored as a culture-dependent short date string.
                        if (double.TryParse(fieldValue, out tempValue))
                        {
                            fieldValue = DateTime.FromOADate(tempValue).ToShortDateString();
                        }
                        else
                        {
                            DateTime resultDate;
                            if (DateTime.TryParse(fieldValue, out resultDate))
                                fieldValue = resultDate.ToShortDateString();
                            else
                                falg = false;
                        }
                    }
                    else
                        falg = false;
                }
                else if (fieldType != null && fieldType.ToUpper() == "BOOLEAN")
                {
                    // "是" becomes "1" and "否" becomes "0"; any other text is kept and raises no
                    // error.
                    if (fieldValue != null && fieldValue == "是")
                        fieldValue = "1";
                    else if (fieldValue != null && fieldValue == "否")
                        fieldValue = "0";
                }

                // Written back even when conversion failed, so the message below shows the
                // original text that could not be converted.
                pi[j].SetValue(excelBIANWRY, fieldValue, null);
                if (!falg)
                    messageSB.Append(string.Format("第{0}个非在编人员“{1}”的{2}输入项不正确：{3}\r", i + 1, excelBIANWRY.bianwry_sfzh, modelFIELDS_INFO.FIELD_DISPLAYLABLE, fieldValue));
            }
            return messageSB.ToString();
        }
        /// <summary>
        /// 查重
        /// </summary>
        /// <param name="importType"></param>
        /// <param name="jgsy_code"></param>
        /// <param name="bianwry_sfzh"></param>
        /// <param name="i"></param>
        /// <param name="sfzhMap"></param>
        /// <returns></returns>
        private string ValidateSFZHRepeat(string importType, string jgsy_code, string bianwry_sfzh, int i,System.Collections.Hashtable sfzhMap)
        {
            // Reports an ID number repeated within this file and, in all-update mode, an existing
            // record set that already holds more than one person with this ID in the unit.
            System.Text.StringBuilder messageSB = new System.Text.StringBuilder();
            string sql = "";
            //非在编人员
            if (string.IsNullOrEmpty(jgsy_code))
            {
                messageSB.Append(string.Format("第{0}个非在编人员“{1}”的机构不正确不能检测身份证是否重复\r", i + 1, bianwry_sfzh));
                return messageSB.ToString();
            }
            #region 识别当前导入数据是否重复——覆盖情况
            // In all-update mode, existing records with this unit code and ID number are counted.
            // One existing match is allowed, but more than one rejects the row. Single quotes are
            // doubled before going into the filter.
            if (importType == "0")
            {
                sql = string.Format(" and JGSY_CODE='{0}' and bianwry_SFZH='{1}'", jgsy_code.Replace("'", "''"), (bianwry_sfzh ?? string.Empty).Replace("'", "''"));
                //人员查重信息
                BIANWRYService bianwryService = new BIANWRYService();
                List<Mimeza.OrgCertificate.Model.BIANWRY> listBianwry = bianwryService.GetModelList(sql);
                if (listBianwry != null && listBianwry.Count > 1)
                    messageSB.Append(string.Format("第{0}非在编人员“{1}”与非在编人员信息中两个人员的身份证号相同，要更新导入此人员请先调整与此身份证号相同的人员；\r", i + 1, bianwry_sfzh));
            }
            #endregion
            // Applies across the whole file regardless of unit. If rows 1 and 4 share an ID, row
            // 4's message cites row 1. IDs that trimmed to empty also collide with one another
            // here.
            if (sfzhMap[bianwry_sfzh] != null)
            {
                string messageError = sfzhMap[bianwry_sfzh].ToString();
                messageSB.Append(string.Format("第{0}个非在编人员“{1}”与第{2}个非在编人员“{3}”的身份证号重复；\r", i + 1, bianwry_sfzh, messageError, bianwry_sfzh));
            }
            else
                sfzhMap.Add(bianwry_sfzh, (i + 1).ToString());

            return messageSB.ToString();
        }
    }
}
