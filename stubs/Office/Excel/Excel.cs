// Stand-in for Microsoft.Office.Interop.Excel: the types and members ExcelEdit uses, doing the work
// on real workbook files through NPOI instead of a running Excel. Members that the embedded interop
// types hand back as dynamic are declared dynamic here, so ExcelEdit compiles unchanged.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
            DisplayAlerts = true;
        }

        public Workbooks Workbooks { get; private set; }

        public bool DisplayAlerts { get; set; }

        // There is no Excel window, so there is no window handle.
        public int Hwnd
        {
            get { return 0; }
        }

        // Workbooks hold no file open (files are read whole when added), so there is nothing to close.
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        // A file name makes a new workbook from that file, which is read and never written back;
        // any other value makes a blank workbook with one sheet.
        public Workbook Add(object Template)
        {
            string file = Template as string;
            IWorkbook book;
            if (file != null)
            {
                using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    book = WorkbookFactory.Create(stream);
                }
            }
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            return new Workbook(book);
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        private ICellStyle dateStyle;

        internal Workbook(IWorkbook book)
        {
            Book = book;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        // Writes the workbook, in the format it was read in, to the file, which is replaced.
        public void SaveCopyAs(object Filename)
        {
            using (FileStream stream = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                Book.Write(stream);
            }
        }

        internal ICellStyle DateStyle()
        {
            if (dateStyle == null)
            {
                dateStyle = Book.CreateCellStyle();
                dateStyle.DataFormat = 14; // the built-in short date format
            }
            return dateStyle;
        }

        internal Worksheet Sheet(object index)
        {
            ISheet sheet;
            string name = index as string;
            if (name != null)
            {
                sheet = Book.GetSheet(name);
            }
            else
            {
                int i = Convert.ToInt32(index);
                sheet = i >= 1 && i <= Book.NumberOfSheets ? Book.GetSheetAt(i - 1) : null;
            }
            if (sheet == null)
            {
                // DISP_E_BADINDEX, as Excel answers for a sheet that is not there.
                throw new COMException("Invalid index.", unchecked((int)0x8002000B));
            }
            return new Worksheet(this, sheet);
        }
    }

    // Field type only.
    public class Worksheets
    {
    }

    public class Sheets
    {
        private readonly Workbook owner;

        internal Sheets(Workbook owner)
        {
            this.owner = owner;
        }

        // Index is a position counting from 1, or a sheet name.
        [IndexerName("_Default")]
        public dynamic this[object Index]
        {
            get { return owner.Sheet(Index); }
        }

        // Worksheets.Item[i], the COM indexed property, is the same lookup.
        public Sheets Item
        {
            get { return this; }
        }

        // With no position given, the new sheet goes before the active sheet and becomes active.
        public dynamic Add(object Before, object After, object Count, object Type)
        {
            IWorkbook book = owner.Book;
            int n = book.NumberOfSheets + 1;
            while (book.GetSheetIndex("Sheet" + n) >= 0)
            {
                n++;
            }
            string name = "Sheet" + n;
            book.CreateSheet(name);
            int position = book.ActiveSheetIndex;
            book.SetSheetOrder(name, position);
            book.SetActiveSheet(position);
            return new Worksheet(owner, book.GetSheet(name));
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Owner;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook owner, ISheet sheet)
        {
            Owner = owner;
            Sheet = sheet;
        }

        // A name already taken throws, as in Excel.
        public string Name
        {
            get { return Sheet.SheetName; }
            set { Owner.Book.SetSheetName(Owner.Book.GetSheetIndex(Sheet), value); }
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        // Range[cell1, cell2], the COM indexed property.
        public RangeProperty Range
        {
            get { return new RangeProperty(this); }
        }

        // From the first to the last row and column that hold a cell or a merged area; A1 alone on
        // an empty sheet.
        public Range UsedRange
        {
            get
            {
                int firstRow = int.MaxValue, lastRow = -1, firstCol = int.MaxValue, lastCol = -1;
                for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null || row.FirstCellNum < 0)
                    {
                        continue;
                    }
                    firstRow = Math.Min(firstRow, r);
                    lastRow = Math.Max(lastRow, r);
                    firstCol = Math.Min(firstCol, row.FirstCellNum);
                    lastCol = Math.Max(lastCol, row.LastCellNum - 1);
                }
                for (int i = 0; i < Sheet.NumMergedRegions; i++)
                {
                    CellRangeAddress area = Sheet.GetMergedRegion(i);
                    firstRow = Math.Min(firstRow, area.FirstRow);
                    lastRow = Math.Max(lastRow, area.LastRow);
                    firstCol = Math.Min(firstCol, area.FirstColumn);
                    lastCol = Math.Max(lastCol, area.LastColumn);
                }
                if (lastRow < 0)
                {
                    return new Range(this, 1, 1, 1, 1);
                }
                return new Range(this, firstRow + 1, firstCol + 1, lastRow + 1, lastCol + 1);
            }
        }

        // The last sheet of a workbook cannot be deleted, as in Excel.
        public void Delete()
        {
            IWorkbook book = Owner.Book;
            if (book.NumberOfSheets == 1)
            {
                throw new COMException("A workbook must contain at least one visible worksheet.");
            }
            book.RemoveSheetAt(book.GetSheetIndex(Sheet));
        }
    }

    public class RangeProperty
    {
        private readonly Worksheet sheet;

        internal RangeProperty(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // The two cells are opposite corners, in either order.
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                Range a = (Range)Cell1, b = (Range)Cell2;
                return new Range(sheet, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column),
                    Math.Max(a.Row, b.Row), Math.Max(a.Column, b.Column));
            }
        }
    }

    // A rectangle of cells; rows and columns count from 1. Value, Value2, Font and alignment act on
    // the cells as Excel does for the single cells ExcelEdit addresses (the top-left one).
    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;
        private readonly int countBy; // 0 cells, 1 rows, 2 columns

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
            : this(sheet, row, column, lastRow, lastColumn, 0)
        {
        }

        private Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, int countBy)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            this.countBy = countBy;
        }

        // The cell at RowIndex, ColumnIndex counted from this range's top-left cell; setting it
        // sets that cell's value.
        [IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = (object)value; }
        }

        public Range Rows
        {
            get { return new Range(sheet, Row, Column, LastRow, LastColumn, 1); }
        }

        public Range Columns
        {
            get { return new Range(sheet, Row, Column, LastRow, LastColumn, 2); }
        }

        public int Count
        {
            get
            {
                long rows = (long)LastRow - Row + 1, columns = (long)LastColumn - Column + 1;
                return (int)(countBy == 1 ? rows : countBy == 2 ? columns : rows * columns);
            }
        }

        // Text, a double, a bool, an error code, or null for an empty cell; dates are numbers.
        public object Value2
        {
            get { return Read(false); }
            set { Write(value); }
        }

        // As Value2, but a date-formatted number gives a DateTime.
        public object Value
        {
            get { return Read(true); }
            set { Write(value); }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public object HorizontalAlignment
        {
            set
            {
                HorizontalAlignment align;
                switch (Convert.ToInt32(value))
                {
                    case (int)Constants.xlCenter: align = NPOI.SS.UserModel.HorizontalAlignment.Center; break;
                    case (int)Constants.xlLeft: align = NPOI.SS.UserModel.HorizontalAlignment.Left; break;
                    case (int)Constants.xlRight: align = NPOI.SS.UserModel.HorizontalAlignment.Right; break;
                    default: align = NPOI.SS.UserModel.HorizontalAlignment.General; break;
                }
                ForEachCell(cell => CellUtil.SetAlignment(cell, align));
            }
        }

        // Only the top-left value is kept, as Excel does.
        public void Merge(object Across)
        {
            ForEachCell(cell =>
            {
                if (cell.RowIndex != Row - 1 || cell.ColumnIndex != Column - 1)
                {
                    cell.SetCellType(CellType.Blank);
                }
            });
            sheet.Sheet.AddMergedRegion(new CellRangeAddress(Row - 1, LastRow - 1, Column - 1, LastColumn - 1));
        }

        private Range At(object rowIndex, object columnIndex)
        {
            int row = Row + Convert.ToInt32(rowIndex) - 1;
            int column = Column + Convert.ToInt32(columnIndex) - 1;
            return new Range(sheet, row, column, row, column);
        }

        internal void ForEachCell(Action<ICell> action)
        {
            for (int r = Row; r <= LastRow; r++)
            {
                for (int c = Column; c <= LastColumn; c++)
                {
                    action(Cell(r, c, true));
                }
            }
        }

        internal IWorkbook Book
        {
            get { return sheet.Owner.Book; }
        }

        private ICell Cell(int row, int column, bool create)
        {
            IRow r = sheet.Sheet.GetRow(row - 1);
            if (r == null)
            {
                if (!create)
                {
                    return null;
                }
                r = sheet.Sheet.CreateRow(row - 1);
            }
            ICell cell = r.GetCell(column - 1);
            if (cell == null && create)
            {
                cell = r.CreateCell(column - 1);
            }
            return cell;
        }

        private object Read(bool dates)
        {
            ICell cell = Cell(Row, Column, false);
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Numeric:
                    if (dates && DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue;
                    }
                    return cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    // Excel's error values: 0x800A0000 with 2000 + the error code.
                    return unchecked((int)0x800A0000) | (2000 + cell.ErrorCellValue);
                default:
                    return null;
            }
        }

        // Text stays text (it is stored as given, not parsed as Excel's typing would).
        private void Write(object value)
        {
            ICell cell = Cell(Row, Column, true);
            if (value == null)
            {
                cell.SetCellType(CellType.Blank);
            }
            else if (value is string)
            {
                cell.SetCellValue((string)value);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                if (!DateUtil.IsCellDateFormatted(cell))
                {
                    cell.CellStyle = sheet.Owner.DateStyle();
                }
            }
            else if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                || value is long || value is ulong || value is float || value is double || value is decimal)
            {
                cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            else
            {
                cell.SetCellValue(value.ToString());
            }
        }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range)
        {
            this.range = range;
        }

        public object Name
        {
            set { Change(font => font.FontName = (string)value); }
        }

        public object Size
        {
            set { Change(font => font.FontHeightInPoints = Convert.ToDouble(value)); }
        }

        // An Excel colour (red + green * 256 + blue * 65536), or xlAutomatic; .xls files take the
        // nearest colour of their palette.
        public object Color
        {
            set
            {
                int bgr = Convert.ToInt32(value);
                HSSFWorkbook hssf = range.Book as HSSFWorkbook;
                short index = bgr == (int)Constants.xlAutomatic || hssf == null
                    ? NPOI.HSSF.Util.HSSFColor.Automatic.Index
                    : hssf.GetCustomPalette().FindSimilarColor((byte)(bgr & 0xFF), (byte)((bgr >> 8) & 0xFF), (byte)((bgr >> 16) & 0xFF)).Indexed;
                Change(font => font.Color = index);
            }
        }

        // Gives each cell a copy of its font with the change made.
        private void Change(Action<IFont> change)
        {
            IWorkbook book = range.Book;
            range.ForEachCell(cell =>
            {
                IFont old = book.GetFontAt(cell.CellStyle.FontIndex);
                IFont font = book.CreateFont();
                font.FontName = old.FontName;
                font.FontHeight = old.FontHeight;
                font.Color = old.Color;
                font.IsBold = old.IsBold;
                font.IsItalic = old.IsItalic;
                font.IsStrikeout = old.IsStrikeout;
                font.Underline = old.Underline;
                font.TypeOffset = old.TypeOffset;
                change(font);
                CellUtil.SetFont(cell, font);
            });
        }
    }

    // Values as in Excel; the stand-in reads these for alignment and font colour.
    public enum Constants
    {
        xlAutomatic = -4105,
        xlCenter = -4108,
        xlLeft = -4131,
        xlRight = -4152
    }
}
