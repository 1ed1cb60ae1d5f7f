/*
 * Imports people from an Excel workbook as pending-review records, following a ReadImportRyConfig
 * chosen in the constructor from the node caption. ImportExcel opens the file and checks sheet 1's
 * column count and header cells against the config. It then reads each non-blank row below the
 * header into an ExcelGongwy, validates it and replaces display text with codes. Each person's SQL
 * is then built and run through ImportExcelRYService, and the run stops at the first failure.
 * isSydw, set once in the constructor, is shared by ValidateData and ConvertDict. Each step is
 * written to memoLog. ImportExcel returns an empty string on success or the message to show
 * otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    /// <summary>
    /// 导入人员:按ImportRY配置校验Excel表头,读取人员并生成人员待审核信息
    /// </summary>
    public partial class ctrlImportRY : DevExpress.XtraEditors.XtraUserControl
    {
        ctrlImportExportNav nav = null;
        /// <summary>
        /// 导入配置(ZGBM 主管/下设部门,SYDW 事业单位)
        /// </summary>
        ReadImportRyConfig config = null;
        bool isSydw = false;

        public ctrlImportRY(string nodeCaption, ctrlImportExportNav importExportNav)
        {
            InitializeComponent();
            labTreeNode.Text = nodeCaption;
            nav = importExportNav;
            // Only this exact caption selects the SYDW config; any other caption uses ZGBM.
            isSydw = (nodeCaption == "导入事业单位人员");
            config = new ReadImportRyConfig(isSydw ? "SYDW" : "ZGBM");
        }

        private void butOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.AddExtension = true;
            f.Filter = "Excel 文档(*.xls)|*.xls|Excel 文档(*.xlsx)|*.xlsx";
            if (f.ShowDialog() == DialogResult.OK)
            {
                textPath.Text = f.FileName;
            }
        }

        private void butRest_Click(object sender, EventArgs e)
        {
            textPath.Text = string.Empty;
            // Restores the checked default that the designer gives ckCompareUpdate.
            ckCompareUpdate.Checked = true;
            memoLog.Text = string.Empty;
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textPath.Text))
            {
                MessageBoxShow.Error("请选择导入Excel文件");
                return;
            }
            if (!System.IO.File.Exists(textPath.Text))
            {
                MessageBoxShow.Error("请确认文件是否存在或是被使用");
                return;
            }
            if (nav != null) nav.InvokeSetTreeEnable(false);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string msg = ImportExcel(textPath.Text);
                if (msg == string.Empty)
                    MessageBoxShow.Info("导入人员信息成功，请在待审核信息中查看！");
                else
                    MessageBoxShow.Error(msg);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (nav != null) nav.InvokeSetTreeEnable(true);
            }
        }

        /// <summary>
        /// 导入Excel中的人员,返回空串为成功,否则为错误信息
        /// </summary>
        public string ImportExcel(string path)
        {
            ExcelEdit excelEdit = new ExcelEdit();
            try
            {
                AddLog("正在打开文件" + path);
                excelEdit.Open(path);
                string msg = ValidateExcelTemplate(excelEdit);
                if (msg != string.Empty)
                {
                    AddLog(msg);
                    return msg;
                }
                List<ExcelGongwy> list = GetListExcelGongwy(excelEdit);
                // ValidateData also rewrites the models in place (organization name to code,
                // dictionary text to code), so it must run before GetHashSql uses them.
                msg = ValidateData(list);
                if (msg != string.Empty)
                {
                    AddLog(msg);
                    return msg;
                }
                // "1" when updating existing people by ID number is checked, otherwise "2"; the
                // value is only passed through to GetHashSql.
                string importType = ckCompareUpdate.Checked ? "1" : "2";
                ImportExcelRYService service = new ImportExcelRYService(Global.User == null ? string.Empty : Global.User.JS_USER_NAME);
                for (int i = 0; i < list.Count; i++)
                {
                    // 每个人员的语句各成一组(同一语句文本是组内的键)
                    Hashtable hashSql = new Hashtable();
                    // Each person gets a fresh hashtable and its own ImportRY call, and ImportRY
                    // is skipped when GetHashSql fails. People imported before a failure are not
                    // undone here.
                    if (!service.GetHashSql(list[i], importType, ref hashSql) || !service.ImportRY(hashSql))
                    {
                        // Numbers are list positions, not sheet rows; for example, the third
                        // person read is reported as 第3个 even if blank rows came before it.
                        msg = string.Format("第{0}个人员“{1}”导入失败", i + 1, list[i].GONGWY_NAME);
                        AddLog(msg);
                        return msg;
                    }
                    AddLog(string.Format("第{0}个人员“{1}”导入成功", i + 1, list[i].GONGWY_NAME));
                }
                AddLog(string.Format("共导入{0}个人员", list.Count));
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(true, Constant.HandleType.导入, Constant.Sender.人员));
                return string.Empty;
            }
            catch (Exception ex)
            {
                // The exception text goes only to the application log; the user sees the generic
                // message.
                LogAccess.LogAppException("导入人员失败：" + ex.Message);
                AddLog("导入操作失败");
                return "导入操作失败";
            }
            finally
            {
                excelEdit.DisposeExcel();
            }
        }

        /// <summary>
        /// 验证Excel模板:列数与表头须与ImportRY配置一致
        /// </summary>
        private string ValidateExcelTemplate(ExcelEdit excelEdit)
        {
            // Checked first on sheet 1, so a sheet with one column more or fewer than
            // config.ColumnCount is rejected before any header is compared.
            if (excelEdit.GetColumnsCount(1) != config.ColumnCount)
                return "请选择正确的Excel模板";
            StringBuilder msg = new StringBuilder();
            for (int i = 0; i < config.ExcelValue.Length; i++)
            {
                // ExcelNum is parallel to ExcelValue and ExcelKey and holds column numbers as
                // strings; a non-numeric entry throws here and ends up in ImportExcel's catch.
                int column = int.Parse(config.ExcelNum[i]);
                // Headers are read from row config.HeadRowCount, the last header row, and compared
                // after trimming.
                if (excelEdit.GetCellValue(1, config.HeadRowCount, column).Trim() != config.ExcelValue[i])
                {
                    // Every mismatching column is added, so the user sees all wrong headers at
                    // once.
                    msg.Append("第(" + column + ")列的表头不是“" + config.ExcelValue[i] + "”，数据不合法，请检查您上传的Excel人员表格数据是否与模板相符；\n");
                }
            }
            return msg.ToString();
        }

        /// <summary>
        /// 读取表头以下各行的人员
        /// </summary>
        private List<ExcelGongwy> GetListExcelGongwy(ExcelEdit excelEdit)
        {
            List<ExcelGongwy> list = new List<ExcelGongwy>();
            int rowsCount = excelEdit.GetRowsCount(1);
            // Data starts right after the header; with HeadRowCount 2, rows 3 through rowsCount
            // are read.
            for (int rowIndex = config.HeadRowCount + 1; rowIndex <= rowsCount; rowIndex++)
            {
                ExcelGongwy model = new ExcelGongwy();
                bool isEmpty = true;
                for (int i = 0; i < config.ExcelKey.Length; i++)
                {
                    string value = excelEdit.GetCellValue(1, rowIndex, int.Parse(config.ExcelNum[i])).Trim();
                    if (value != string.Empty)
                    {
                        isEmpty = false;
                        SysCommon.SetModelProperty(model, config.ExcelKey[i], value);
                    }
                }
                // A row whose configured cells are all blank after trimming is dropped, which is
                // why messages count people rather than sheet rows.
                if (!isEmpty)
                    list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 必填项、机构和字典项检查,并把显示文字转为代码
        /// </summary>
        private string ValidateData(List<ExcelGongwy> list)
        {
            StringBuilder msg = new StringBuilder();
            // With an empty list the loop below does nothing, so this is the whole message.
            if (list.Count < 1)
                msg.Append("没有导入人员信息");
            JGSY_COMMONService jgsyService = new JGSY_COMMONService();
            // Maps each ID number to the position of the first person carrying it.
            Hashtable sfzhMap = new Hashtable();
            for (int i = 0; i < list.Count; i++)
            {
                ExcelGongwy model = list[i];
                for (int j = 0; j < config.ExcelRequired.Length; j++)
                {
                    // ExcelRequired holds header captions; their position in ExcelValue gives the
                    // matching property name in ExcelKey.
                    int index = Array.IndexOf(config.ExcelValue, config.ExcelRequired[j]);
                    object value = model.GetType().GetProperty(config.ExcelKey[index]).GetValue(model, null);
                    if (value == null || value.ToString() == string.Empty)
                        msg.Append(string.Format("第{0}个人员的{1}为空，请检查此行数据\r", i + 1, config.ExcelRequiredCaption[j]));
                }
                if (!string.IsNullOrEmpty(model.GONGWY_SFZH))
                {
                    // Accepts 15 digits, or 17 digits followed by a digit or an uppercase X; a
                    // lowercase x fails.
                    if (!new System.Text.RegularExpressions.Regex(@"^(\d{15}|\d{17}[0-9X])$").IsMatch(model.GONGWY_SFZH))
                        msg.Append(string.Format("第{0}个人员身份证号码不合法，请检查此行数据\r", i + 1));
                    else if (sfzhMap[model.GONGWY_SFZH] != null)
                        msg.Append(string.Format("第{0}个人员与第{1}个人员的身份证号重复\r", i + 1, sfzhMap[model.GONGWY_SFZH]));
                    else
                        sfzhMap.Add(model.GONGWY_SFZH, i + 1);
                }
                //所在机构
                if (!string.IsNullOrEmpty(model.GONGWY_SZJG))
                {
                    JGSY_COMMON jgsy = jgsyService.GetModelByJGSY_NAME(model.GONGWY_SZJG, "");
                    bool sydwType = jgsy != null && (jgsy.JGSY_TYPE == Constant.JGLX_SYDW || jgsy.JGSY_TYPE == Constant.JGLX_SYDWNSJG);
                    // Rejects a name that isn't found, has no code, or whose SYDW/non-SYDW family
                    // differs from this import's kind.
                    if (jgsy == null || string.IsNullOrEmpty(jgsy.JGSY_CODE) || sydwType != isSydw)
                    {
                        msg.Append(string.Format("第{0}个人员的所在机构“{1}”不正确\r", i + 1, model.GONGWY_SZJG));
                    }
                    else
                    {
                        model.GONGWY_SZJG = jgsy.JGSY_CODE;
                        bool isNsjg = jgsy.JGSY_TYPE == Constant.JGLX_ZGBMNSJG || jgsy.JGSY_TYPE == Constant.JGLX_XSJGNSJG
                            || jgsy.JGSY_TYPE == Constant.JGLX_JXZHNSJG || jgsy.JGSY_TYPE == Constant.JGLX_SYDWNSJG;
                        // For the NSJG types the person is attached to the parent organization,
                        // while GONGWY_SZJG keeps the chosen organization's own code.
                        model.JGSY_CODE = isNsjg ? jgsy.JGSY_PARENT_CODE : jgsy.JGSY_CODE;
                        model.JGSY_TYPE = isNsjg ? jgsy.JGSY_PARENT_TYPE : jgsy.JGSY_TYPE;
                        model.JGSY_NAME = jgsy.JGSY_NAME;
                    }
                }
                // Runs for every person even after earlier errors, so all problems are gathered
                // into one message.
                msg.Append(ConvertDict(model, i));
            }
            return msg.ToString();
        }

        /// <summary>
        /// 字典项显示文字转为代码
        /// </summary>
        private string ConvertDict(ExcelGongwy model, int i)
        {
            StringBuilder msg = new StringBuilder();
            DICTTREE_LIBService dictTreeService = new DICTTREE_LIBService();
            Dictionary<string, string> treeTypes = new Dictionary<string, string>();
            // Maps each tree-backed property to its dictionary type; GONGWY_RYFL uses a different
            // type for SYDW imports.
            treeTypes.Add("GONGWY_BZLB", "dt20");
            treeTypes.Add("GONGWY_BZJFXS", "dt31");
            treeTypes.Add("GONGWY_RYFL", isSydw ? "dt80" : "dt70");
            treeTypes.Add("GONGWY_ZSJB", "dt71");
            for (int j = 0; j < config.ExcelKey.Length; j++)
            {
                string key = config.ExcelKey[j];
                System.Reflection.PropertyInfo pi = model.GetType().GetProperty(key);
                // Every configured property is read as a string.
                string value = (string)pi.GetValue(model, null);
                if (string.IsNullOrEmpty(value))
                    continue;
                string code = null;
                if (key == "GONGWY_XB" || key == "GONGWY_POST")
                {
                    // Sex and post are matched against in-memory lists by CODE_CHIN_NAME instead
                    // of querying the tree service.
                    DICT_CODE_LIB dict = (key == "GONGWY_XB" ? Global.listXB : Global.listRYZT).Find(o => o.CODE_CHIN_NAME == value);
                    if (dict != null) code = dict.CODE_VALUE;
                }
                else if (treeTypes.ContainsKey(key))
                {
                    DICTTREE_LIB dictTree = dictTreeService.GetModelByDict_TypeAndDict_DisplayName(treeTypes[key], value);
                    if (dictTree != null) code = dictTree.DICTT_VALUE;
                }
                else
                {
                    // Properties that are neither list-backed nor tree-backed keep the text as
                    // typed.
                    continue;
                }
                // ExcelCaption is parallel to ExcelKey, so j names the column the user sees.
                if (code == null)
                    msg.Append(string.Format("第{0}个人员的{1}输入项不正确：{2}\r", i + 1, config.ExcelCaption[j], value));
                else
                    pi.SetValue(model, code, null);
            }
            return msg.ToString();
        }

        private void AddLog(string text)
        {
            memoLog.Text += text + "\r\n";
            // DoEvents lets memoLog repaint and the window process messages while the long import
            // loop runs on the UI thread.
            Application.DoEvents();
        }
    }
}
