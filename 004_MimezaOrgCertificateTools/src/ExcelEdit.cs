/*
 * Drives one Excel instance over COM interop. Create or Open starts Excel and sets up a single
 * workbook, and the other members read and write cells, sheets and formatting in that workbook
 * through the shared public fields. Create or Open must run first, because every other member that
 * touches excelWorkbook assumes it is set. Most sheet lookups also overwrite excelWorksheet, so
 * that field always holds the last sheet touched. DisposeExcel quits Excel and releases the COM
 * references, while KillAllExcelProceed and Kill end Excel processes by force.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace Mimeza.OrgCertificate.Tools
{
    public class ExcelEdit
    {
        /// <summary>
        /// Set only by Open, and never read again by this class.
        /// </summary>
        public string mFilename;
        /// <summary>
        /// Root COM object that the other fields come from; DisposeExcel releases them in reverse
        /// order and this one last.
        /// </summary>
        public Excel.Application excelApplication;
        public Excel.Workbooks excelWorkbooks;
        public Excel.Workbook excelWorkbook;
        public Excel.Worksheets excelWorksheets;
        /// <summary>
        /// Overwritten by GetSheet, AddSheet, ReNameSheet by name, the GetCellValue overloads,
        /// SetCellProperty by name and InsertTable; DisposeExcel releases whichever sheet it holds
        /// at that point.
        /// </summary>
        public Excel.Worksheet excelWorksheet;

        

        /// <summary>
        /// Win32 call that Kill uses to map Excel's main window handle to the id of the process
        /// that owns it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        public static extern int GetWindowThreadProcessId(IntPtr hwnd, out int ID);

        /// <summary>
        /// Passed for the optional COM parameters in InsertTable so that Excel applies its
        /// defaults.
        /// </summary>
        private object missingValue = System.Reflection.Missing.Value;


        /// <summary>
        /// 新建
        /// </summary>
        public ExcelEdit()
        {
           
        }

        /// <summary>
        /// 新建格式
        /// </summary>
        public void Create()
        {
            // Starts a new Excel process, which keeps running until DisposeExcel or one of the
            // kill methods ends it.
            excelApplication = new Excel.Application();
            excelWorkbooks = excelApplication.Workbooks;

            // The new workbook becomes the one that every other member operates on.
            excelWorkbook = excelWorkbooks.Add(true);

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="path"></param>
        public void Save(string path)
        {
            // SaveCopyAs writes a copy to path and leaves the workbook's own name unchanged, so it
            // can be called several times with different paths.
            excelWorkbook.SaveCopyAs(path);


        }
        /// <summary>
        /// 打开Excel文档
        /// </summary>
        public void Open(string FileName)
        {
            // Reuses an application already started by Create or an earlier Open, so no second
            // Excel process is started.
            if (excelApplication == null)
            {
                excelApplication = new Excel.Application();
            }
            excelWorkbooks = excelApplication.Workbooks;
            // Workbooks.Add with a file path creates a new workbook that uses the file as a
            // template. The source file is therefore never modified, and Save writes the result
            // elsewhere.
            excelWorkbook = excelWorkbooks.Add(FileName);
            mFilename = FileName;
        }
        
        /// <summary>
        /// 获取指定sheet的列数
        /// </summary>
        /// <param name="SheetIndex"></param>
        /// <returns></returns>
        public int GetColumnsCount(int SheetIndex)
        {
            // UsedRange spans from the first used cell to the last one, so this gives the width of
            // that block, not the last column index; data only in C2:E5 gives 3.
            return GetSheet(SheetIndex).UsedRange.Columns.Count;
        }

        /// <summary>
        /// 获取指定sheet行数
        /// </summary>
        /// <param name="SheetIndex"></param>
        /// <returns></returns>
        public int GetRowsCount(int SheetIndex)
        {
            // Counts the height of the used block, not the last row number; data only in C2:E5
            // gives 4.
            return GetSheet(SheetIndex).UsedRange.Rows.Count;
        }
        /// <summary>
        /// 取得sheet
        /// </summary>
        /// <param name="SheetName"></param>
        /// <returns></returns>
        public Excel.Worksheet GetSheet(String SheetName)
        {
            // Lookup by sheet name; a name that does not exist raises a COM exception.
            excelWorksheet = excelWorkbook.Worksheets[SheetName];
            return excelWorksheet;
        }

        /// <summary>
        /// 取得sheet
        /// </summary>
        /// <param name="SheetIndex"></param>
        /// <returns></returns>
        public Excel.Worksheet GetSheet(int SheetIndex)
        {
            // Sheet indexes are 1-based, as in Excel, so 1 is the leftmost sheet.
            excelWorksheet = excelWorkbook.Worksheets[SheetIndex];
            return excelWorksheet;
        }

        /// <summary>
        /// 增加一个sheet并命名
        /// </summary>
        /// <param name="SheetName"></param>
        public Excel.Worksheet AddSheet(String SheetName)
        {
            // With Before, After, Count and Type all omitted, Excel adds one worksheet in front of
            // the active sheet.
            excelWorksheet = excelWorkbook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            // If the name is already taken this throws, but the sheet has already been added under
            // Excel's default name.
            excelWorksheet.Name = SheetName;
            return excelWorksheet;
        }

        /// <summary>
        /// 删除一个工作表
        /// </summary>
        /// <param name="SheetName"></param>
        public void DelSheet(String SheetName)
        {
            // Excel may show a confirmation prompt here, because DisplayAlerts is only turned off
            // in DisposeExcel.
            excelWorkbook.Worksheets[SheetName].Delete();
        }

       
        /// <summary>
        /// 重新命一个工作表
        /// </summary>
        /// <param name="OldSheetName"></param>
        /// <param name="NewSheetName"></param>
        public Excel.Worksheet ReNameSheet(String OldSheetName, String NewSheetName)
        {
            // Like GetSheet, this leaves the renamed sheet in excelWorksheet.
            excelWorksheet = excelWorkbook.Worksheets[OldSheetName];
            excelWorksheet.Name = NewSheetName;
            return excelWorksheet;
        }

        /// <summary>
        /// 重新命一个工作表
        /// </summary>
        /// <param name="Sheet"></param>
        /// <param name="NewSheetName"></param>
        public Excel.Worksheet ReNameSheet(Excel.Worksheet Sheet, String NewSheetName)
        {
            // Unlike the name-based overload, this leaves excelWorksheet unchanged.
            Sheet.Name = NewSheetName;
            return Sheet;
        }

       

        /// <summary>
        /// Writes value as given, without ToString, so it keeps its type. Rows and columns are
        /// 1-based.
        /// </summary>
        public void SetSheetCellValue(Excel.Worksheet excelWorkSheet,int rowNumber, int colNumber, object value)
        {
            excelWorkSheet.Cells[rowNumber, colNumber] = value;
        }
        
        /// <summary>
        /// 设置单元格值
        /// </summary>
        /// <param name="workSheetName">工作表名</param>
        /// <param name="rowNumber">行序号</param>
        /// <param name="colNumber">列序号</param>
        /// <param name="value"></param>
        public void SetCellValue(string workSheetName, int rowNumber, int colNumber, object value)
        {
            // value is converted with ToString before it is written, so a null value throws
            // NullReferenceException.
            GetSheet(workSheetName).Cells[rowNumber, colNumber] = value.ToString();
        }


        /// <summary>
        /// 设置单元格的值
        /// </summary>
        /// <param name="SheetIndex"></param>
        /// <param name="rowNumber"></param>
        /// <param name="colNumber"></param>
        /// <param name="value"></param>
        public void SetCellValue(int SheetIndex, int rowNumber, int colNumber, object value)
        {
            // Same as the name-based overload, but the sheet is chosen by its 1-based index.
            GetSheet(SheetIndex).Cells[rowNumber, colNumber] = value.ToString();
        }
        

        /// <summary>
        /// 得到某个单元格的内容
        /// </summary>
        /// <param name="workSheet"></param>
        /// <param name="rowNumber"></param>
        /// <param name="colNumber"></param>
        /// <returns></returns>
        public String GetCellValue(string workSheet, int rowNumber, int colNumber)
        {
            // An empty cell, whose Value2 is null, yields an empty string.
            string cellvalue = "";

            // GetSheet runs twice here, and each call reassigns excelWorksheet.
            if (GetSheet(workSheet).Cells[rowNumber, colNumber].Value2 != null)
            {
                // Value2 returns a date cell as its serial number instead of a date; the overload
                // that takes type "datetime" reads Value instead.
                cellvalue = GetSheet(workSheet).Cells[rowNumber, colNumber].Value2.ToString();
            }
            // Trim removes surrounding whitespace, so a cell holding "  A1 " returns "A1".
            return cellvalue.Trim();

        }



        /// <summary>
        /// 得到单元格的值
        /// </summary>
        /// <param name="sheetIndex"></param>
        /// <param name="rowNum"></param>
        /// <param name="colNum"></param>
        /// <returns></returns>
        public String GetCellValue(int sheetIndex, int rowNum, int colNum)
        {
            // Reads the sheet straight from the workbook rather than through GetSheet, but still
            // overwrites excelWorksheet.
            excelWorksheet = excelWorkbook.Worksheets[sheetIndex];
            string cellvalue = "";

            if (excelWorksheet.Cells[rowNum, colNum].Value2 != null)
            {
                cellvalue = excelWorksheet.Cells[rowNum, colNum].Value2.ToString();
            }
            return cellvalue.Trim();
        }
        


        /// <summary>
        /// 得到某个单元格的内容
        /// </summary>
        /// <param name="rowNum"></param>
        /// <param name="colNum"></param>
        /// <returns></returns>
        public String GetCellValue(int rowNum, int colNum)
        {
            string cellvalue = "";
            try
            {


                // This overload always reads the first sheet; the next line fetches the same sheet
                // again through Item.
                excelWorksheet = excelWorkbook.Worksheets[1];
                excelWorksheet = excelWorkbook.Worksheets.Item[1];

                if (excelWorksheet.Cells[rowNum, colNum].Value2 != null)
                {
                    cellvalue = excelWorksheet.Cells[rowNum, colNum].Value2.ToString();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return cellvalue.Trim();

        }
        
       /// <summary>
       /// 功能：返回单元格值
       /// </summary>
       /// <param name="rowNum"></param>
       /// <param name="colNum"></param>
       /// <param name="type"></param>
       /// <returns></returns>
        public String GetCellValue(int rowNum, int colNum,string type)
        {
            string cellvalue = "";
            try
            {


                // Like the two-argument overload, this always works on the first sheet.
                excelWorksheet = excelWorkbook.Worksheets[1];
                excelWorksheet = excelWorkbook.Worksheets.Item[1];

                // The emptiness check uses Value2 even when the value is later read through Value.
                if (excelWorksheet.Cells[rowNum, colNum].Value2 != null)
                {
                    // Only the exact lowercase string "datetime" selects Value, which returns a
                    // DateTime for date cells; ToString then formats it with the current culture.
                    // Any other string falls back to Value2.
                    if (type == "datetime")
                    {
                        cellvalue = excelWorksheet.Cells[rowNum, colNum].Value.ToString();
                    }
                    else
                    {
                        cellvalue = excelWorksheet.Cells[rowNum, colNum].Value2.ToString();
                    }
                    
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return cellvalue.Trim();

        }



        /// <summary>
        /// 设置单元格属性
        /// </summary>
        /// <param name="excelWorkSheet">表</param>
        /// <param name="startRowNum">起始行</param>
        /// <param name="startColNum">起始列</param>
        /// <param name="EndRowNum">终止行</param>
        /// <param name="EndColNum">终止列</param>
        /// <param name="fontSize">文字大小</param>
        /// <param name="fontName">字体</param>
        /// <param name="fontColor">字体颜色</param>
        /// <param name="HorizontalAlignment">对齐方式</param>
        public void SetCellProperty(Excel.Worksheet excelWorkSheet,
            int startRowNum,
            int startColNum,
            int EndRowNum, 
            int EndColNum,
            int fontSize,
            string fontName,
            Excel.Constants fontColor,
            Excel.Constants HorizontalAlignment)

        {
            // The range runs from one corner cell to the other, both included: (2,1) to (3,4)
            // covers A2:D3, which is 8 cells. Each statement builds the range again.
            excelWorkSheet.Range[excelWorkSheet.Cells[startRowNum, startColNum], excelWorkSheet.Cells[EndRowNum, EndColNum]].Font.Name = fontName;
            excelWorkSheet.Range[excelWorkSheet.Cells[startRowNum, startColNum], excelWorkSheet.Cells[EndRowNum, EndColNum]].Font.Size = fontSize;
            
            excelWorkSheet.Range[excelWorkSheet.Cells[startRowNum, startColNum], excelWorkSheet.Cells[EndRowNum, EndColNum]].Font.Color = fontColor;
            
            excelWorkSheet.Range[excelWorkSheet.Cells[startRowNum, startColNum], excelWorkSheet.Cells[EndRowNum, EndColNum]].HorizontalAlignment = HorizontalAlignment;


        }



        /// <summary>
        /// 设置单元格属性
        /// </summary>
        /// <param name="workSheetName">表名</param>
        /// <param name="startRowNum">起始行</param>
        /// <param name="startColNum">起始列</param>
        /// <param name="EndRowNum">终止行</param>
        /// <param name="EndColNum">终止列</param>
        /// <param name="fontSize">文字大小</param>
        /// <param name="fontName">字体</param>
        /// <param name="fontColor">字体颜色</param>
        /// <param name="HorizontalAlignment">对齐方式</param>
        public void SetCellProperty(string workSheetName,
            int startRowNum,
            int startColNum,
            int EndRowNum, 
            int EndColNum,
            int fontSize, 
            string fontName, 
            Excel.Constants fontColor, 
            Excel.Constants HorizontalAlignment)

        {
            // Resolves the sheet by name, which also leaves it in excelWorksheet; the worksheet
            // overload does not change that field.
            excelWorksheet = GetSheet(workSheetName);
            excelWorksheet.Range[excelWorksheet.Cells[startRowNum, startColNum], excelWorksheet.Cells[EndRowNum, EndColNum]].Font.Name = fontName;
            excelWorksheet.Range[excelWorksheet.Cells[startRowNum, startColNum], excelWorksheet.Cells[EndRowNum, EndColNum]].Font.Size = fontSize;
            

            excelWorksheet.Range[excelWorksheet.Cells[startRowNum, startColNum], excelWorksheet.Cells[EndRowNum, EndColNum]].Font.Color = fontColor;
            
            excelWorksheet.Range[excelWorksheet.Cells[startRowNum, startColNum], excelWorksheet.Cells[EndRowNum, EndColNum]].HorizontalAlignment = HorizontalAlignment;


        }



        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="excelWorkSheet">表</param>
        /// <param name="startRowNumber"></param>
        /// <param name="startColNumber"></param>
        /// <param name="endRowNumber"></param>
        /// <param name="endColNumber"></param>
        public void UniteCells(Excel.Worksheet excelWorkSheet, int startRowNumber, int startColNumber,int endRowNumber,int endColNumber)
        {
            // Merge with the default arguments turns the whole block into one cell, and Excel
            // keeps only the value of the upper-left cell.
            excelWorkSheet.Range[excelWorkSheet.Cells[startRowNumber, startColNumber], excelWorkSheet.Cells[endRowNumber, endColNumber]].Merge(Type.Missing);

        }
        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="excelWorkSheet">表名</param>
        /// <param name="startRowNumber"></param>
        /// <param name="startColNumber"></param>
        /// <param name="endRowNumber"></param>
        /// <param name="endColNumber"></param>
        public void UniteCells(string excelWorkSheet, int startRowNumber, int startColNumber, int endRowNumber, int endColNumber)
        {
            // Resolves the sheet three times, and each call reassigns excelWorksheet.
            GetSheet(excelWorkSheet).Range[GetSheet(excelWorkSheet).Cells[startRowNumber, startColNumber], GetSheet(excelWorkSheet).Cells[endRowNumber, endColNumber]].Merge(Type.Missing);

        }
        

        /// <summary>
        /// 向excel 表中导入数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="sheetName"></param>
        /// <param name="startX"></param>
        /// <param name="startY"></param>
        public void InsertTable(DataTable dt, string sheetName, int startX, int startY)
        {
            // Always adds a new sheet in front of the active one; if sheetName is already used,
            // renaming it throws.
            excelWorksheet = excelWorkbook.Worksheets.Add(missingValue, missingValue, missingValue, missingValue);
            excelWorksheet.Name = sheetName;

            // startX offsets rows and startY offsets columns, so startX=1 and startY=1 put field
            // [0][0] in A1. Column headers are not written, and DBNull fields become empty strings
            // through ToString.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                for (int j = 0; j <= dt.Columns.Count - 1; j++)
                {
                    excelWorksheet.Cells[i + startX, j + startY] = dt.Rows[i][j].ToString();
                }
            }

        }


        /// <summary>
        /// 关闭并释放资源
        /// </summary>
        public void DisposeExcel()
        {
            // Turning alerts off lets Quit finish without waiting on a save prompt, so changes not
            // written by Save are lost. This throws if neither Create nor Open was called.
            excelApplication.DisplayAlerts = false;
            excelApplication.Quit();

            // Sheet, workbook and collection are released before the application so that no
            // remaining wrapper keeps Excel referenced.
            if (excelWorksheet != null)
            {
                if (Marshal.IsComObject(excelWorksheet)) Marshal.ReleaseComObject(excelWorksheet);
                excelWorksheet = null;
            }
            if (excelWorkbook != null)
            {
               
                 if (Marshal.IsComObject(excelWorkbook)) Marshal.ReleaseComObject(excelWorkbook);
                 excelWorkbook = null;
            }
            if (excelWorkbooks != null)
            {
                if (Marshal.IsComObject(excelWorkbooks)) Marshal.ReleaseComObject(excelWorkbooks);
                excelWorkbooks = null;
            }

            // Calls Quit on the same application a second time.
            excelApplication.Quit();

            // Collects wrappers left by intermediate expressions such as Cells[...] and Range,
            // which are never released explicitly.
            GC.Collect();
            if (excelApplication != null)
            {
                // The application is released last, and the final GC.Collect sweeps up whatever
                // that release leaves unreferenced.
                if (Marshal.IsComObject(excelApplication)) Marshal.ReleaseComObject(excelApplication);
                excelApplication = null;
            }
            GC.Collect();
        }

        /// <summary>
        /// Kills every process named EXCEL on the machine, including Excel windows the user opened,
        /// not only the one this object started.
        /// </summary>
        public  void KillAllExcelProceed()
        {
            int IExcelNumber = 0;


            // GetProcessesByName matches the name without the ".exe" extension.
            Process[] myProcesses = Process.GetProcessesByName("EXCEL");

            foreach (Process myProcess in myProcesses)
            {
                if (myProcess.ProcessName == "EXCEL")
                {
                    IExcelNumber++;
                }
            }

            // The count only decides whether the kill loop runs; with no matching processes
            // nothing happens.
            if (IExcelNumber > 0)
            {
                foreach (Process myProcess in myProcesses)
                {
                    myProcess.Kill();
                }
            }
        }

        /// <summary>
        /// Kills only the process that owns the given application's main window, so other Excel
        /// instances keep running.
        /// </summary>
        public static void Kill(Excel.Application excel)
        {
            try
            {
                // Hwnd gives the application's main window handle as an int.
                IntPtr t = new IntPtr(excel.Hwnd);   //从指定窗口中获得excel进程.
                int k = 0;
                // Writes the owning process id into k; the returned thread id is ignored.
                GetWindowThreadProcessId(t, out k);
                // GetProcessById throws ArgumentException if no process has that id, and the catch
                // rethrows it to the caller.
                System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(k); //通过进程ID获得该excel进程.
                p.Kill();
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }
    }
}
