// Stand-in for DevExpress XtraGrid export: writes a view's band captions, column captions and cell texts to a real .xls file through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DevExpress.XtraGrid
{
    internal static class XlsWriter
    {
        public static void Export(ColumnView view, string filePath, XlsExportOptions options)
        {
            view.ApplyPendingLayout();
            List<GridColumn> columns = view.GetVisibleColumns();
            HSSFWorkbook workbook = new HSSFWorkbook();
            string sheetName = options != null && !string.IsNullOrEmpty(options.SheetName) ? options.SheetName : "Sheet";
            ISheet sheet = workbook.CreateSheet(sheetName);
            ICellStyle headerStyle = workbook.CreateCellStyle();
            headerStyle.Alignment = HorizontalAlignment.Center;
            headerStyle.VerticalAlignment = VerticalAlignment.Center;
            headerStyle.WrapText = true;
            int r = 0;

            // Band captions, one row per band level, each band merged over its columns.
            List<List<GridBand>> paths = columns.ConvertAll(BandedGridView.GetBandPath);
            int depth = 0;
            foreach (List<GridBand> p in paths) depth = Math.Max(depth, p.Count);
            for (int level = 0; level < depth; level++, r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int i = 0; i < columns.Count; )
                {
                    GridBand band = level < paths[i].Count ? paths[i][level] : null;
                    int j = i + 1;
                    while (band != null && j < columns.Count && level < paths[j].Count && paths[j][level] == band) j++;
                    ICell cell = row.CreateCell(i);
                    cell.SetCellValue(band != null ? band.Caption : string.Empty);
                    cell.CellStyle = headerStyle;
                    if (j - i > 1) sheet.AddMergedRegion(new CellRangeAddress(r, r, i, j - 1));
                    i = j;
                }
            }
            GridView gv = view as GridView;
            if (depth == 0 || gv == null || gv.OptionsView.ShowColumnHeaders)
            {
                IRow row = sheet.CreateRow(r++);
                for (int i = 0; i < columns.Count; i++)
                {
                    ICell cell = row.CreateCell(i);
                    cell.SetCellValue(columns[i].GetTextCaption());
                    cell.CellStyle = headerStyle;
                }
            }
            int count = view.RowCount;
            for (int h = 0; h < count; h++)
            {
                IRow row = sheet.CreateRow(r++);
                // Every cell is written as its display text string, so the sheet holds no numeric
                // or date cells, unlike DevExpress's default value export, which keeps value
                // types.
                for (int i = 0; i < columns.Count; i++) row.CreateCell(i).SetCellValue(view.GetDisplayText(h, columns[i]));
            }
            for (int i = 0; i < columns.Count; i++) sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, columns[i].Width / 7)) * 256);
            using (FileStream fs = File.Create(filePath)) workbook.Write(fs);
        }
    }
}
