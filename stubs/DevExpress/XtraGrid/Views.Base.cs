// Stand-in for DevExpress XtraGrid views (Views.Base): a view reads and writes the grid's data source by row handle (the row's index in the bound list) and lays it out in the grid's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public enum ScrollVisibility { Never, Always, Auto }

    /// <summary>
    /// ColumnView's cell painting reads only Row, FocusedRow and SelectedRow; the real views also
    /// apply the rest, such as HeaderPanel and HorzLine.
    /// </summary>
    public class ViewAppearances
    {
        private readonly AppearanceObject empty = new AppearanceObject(), evenRow = new AppearanceObject(), focusedCell = new AppearanceObject(),
            focusedRow = new AppearanceObject(), footerPanel = new AppearanceObject(), groupButton = new AppearanceObject(),
            groupFooter = new AppearanceObject(), headerPanel = new AppearanceObject(), hideSelectionRow = new AppearanceObject(),
            horzLine = new AppearanceObject(), oddRow = new AppearanceObject(), preview = new AppearanceObject(), row = new AppearanceObject(),
            selectedRow = new AppearanceObject(), treeLine = new AppearanceObject(), vertLine = new AppearanceObject();
        public AppearanceObject Empty { get { return empty; } }
        public AppearanceObject EvenRow { get { return evenRow; } }
        public AppearanceObject FocusedCell { get { return focusedCell; } }
        public AppearanceObject FocusedRow { get { return focusedRow; } }
        public AppearanceObject FooterPanel { get { return footerPanel; } }
        public AppearanceObject GroupButton { get { return groupButton; } }
        public AppearanceObject GroupFooter { get { return groupFooter; } }
        public AppearanceObject HeaderPanel { get { return headerPanel; } }
        public AppearanceObject HideSelectionRow { get { return hideSelectionRow; } }
        public AppearanceObject HorzLine { get { return horzLine; } }
        public AppearanceObject OddRow { get { return oddRow; } }
        public AppearanceObject Preview { get { return preview; } }
        public AppearanceObject Row { get { return row; } }
        public AppearanceObject SelectedRow { get { return selectedRow; } }
        public AppearanceObject TreeLine { get { return treeLine; } }
        public AppearanceObject VertLine { get { return vertLine; } }
    }

    public class ViewPrintOptionsBase
    {
        public bool AutoWidth { get; set; }
    }

    /// <summary>
    /// Carries only the row, the column and an appearance, and ColumnView takes back just its back
    /// and fore colors; the real arguments also give the Graphics, the bounds and a Handled flag,
    /// so a handler can draw the cell itself.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private readonly ViewAppearances appearance = new ViewAppearances();
        private readonly ViewPrintOptionsBase optionsPrint = new ViewPrintOptionsBase();

        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ViewAppearances Appearance { get { return appearance; } }
        public ViewPrintOptionsBase OptionsPrint { get { return optionsPrint; } }

        public virtual void BeginDataUpdate() { }
        public virtual void EndDataUpdate() { }
        public virtual void RefreshData() { }

        /// <summary>Writes the view's rows, as shown, to a real .xls workbook.</summary>
        public virtual void ExportToXls(string filePath, XlsExportOptions options) { }

        public void BeginInit() { }
        public void EndInit() { LayoutChanged(); }

        internal virtual void Attach() { }
        internal virtual void Detach() { }
        internal virtual void OnDataSourceChanged() { }
        internal virtual void LayoutChanged() { }
        internal virtual void ApplyPendingLayout() { }
    }

    public abstract class ColumnView : BaseView
    {
        private GridColumnCollection columns;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private int updateLock;
        private bool layoutPending, invokePosted;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }

        public GridColumnCollection Columns { get { return columns ?? (columns = CreateColumnCollection()); } }

        internal DataGridView Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; } }

        internal IList DataList { get { return GridControl == null || GridControl.DataSource == null ? null : ListHelper.GetRows(GridControl.DataSource); } }

        public int RowCount { get { IList l = DataList; return l == null ? 0 : l.Count; } }
        /// <summary>
        /// This is the same value as RowCount here; in the real grid, RowCount also counts group
        /// rows while DataRowCount counts data rows only.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }

        internal object GetRow(int rowHandle)
        {
            IList l = DataList;
            return l != null && rowHandle >= 0 && rowHandle < l.Count ? l[rowHandle] : null;
        }

        public int FocusedRowHandle
        {
            get
            {
                int n = RowCount;
                if (n == 0) return GridControl.InvalidRowHandle;
                if (focusedRowHandle >= n) return n - 1;
                return focusedRowHandle < 0 ? 0 : focusedRowHandle;
            }
            set
            {
                focusedRowHandle = value;
                DataGridView g = Grid;
                if (g != null && g.IsHandleCreated && value >= 0 && value < g.Rows.Count && g.Columns.Count > 0)
                {
                    try
                    {
                        int col = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : FirstVisibleColumn(g);
                        if (col >= 0) g.CurrentCell = g.Rows[value].Cells[col];
                    }
                    catch (InvalidOperationException) { }
                }
            }
        }

        private static int FirstVisibleColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) { return ListHelper.GetMemberValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        /// <summary>
        /// The list source index is used unchanged as a row handle; in the real grid the two differ
        /// once rows are sorted, filtered or grouped, and the real method maps the index first.
        /// </summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { return GetRowCellValue(listSourceRowIndex, fieldName); }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        /// <summary>Writes the value through to the bound row or object and repaints the row.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            DataRowView v = row as DataRowView;
            if (v != null)
            {
                if (!v.Row.Table.Columns.Contains(fieldName)) return;
                v.Row[fieldName] = value ?? DBNull.Value;
            }
            else
            {
                PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (pd == null || pd.IsReadOnly) return;
                pd.SetValue(row, value);
            }
            DataGridView g = Grid;
            if (g != null && rowHandle < g.Rows.Count) g.InvalidateRow(rowHandle);
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView) ((DataRowView)row).Row.Delete();
            else DataList.RemoveAt(rowHandle);
            RefreshData();
        }

        public void ClearSelection() { DataGridView g = Grid; if (g != null) g.ClearSelection(); }

        public override void BeginDataUpdate() { updateLock++; }
        public override void EndDataUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0) RefreshData(); }

        public override void RefreshData()
        {
            DataGridView g = Grid;
            if (g == null || updateLock > 0) return;
            if (layoutPending) { ApplyLayout(); return; }
            object ds = GridControl.DataSource;
            if (ds != null && g.BindingContext != null)
            {
                CurrencyManager cm = g.BindingContext[ds] as CurrencyManager;
                if (cm != null) cm.Refresh();
            }
            g.Invalidate();
        }

        internal override void OnDataSourceChanged()
        {
            object ds = GridControl == null ? null : GridControl.DataSource;
            if (ds != null && Columns.Count == 0) PopulateColumns();
            focusedRowHandle = 0;
            ApplyLayout();
        }

        /// <summary>One visible column per field of the data source, as the real grid makes them when it has none.</summary>
        public void PopulateColumns()
        {
            object ds = GridControl == null ? null : GridControl.DataSource;
            if (ds == null) return;
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(ds))
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                GridColumn c = CreateColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.Name;
                c.VisibleIndex = i++;
                Columns.Add(c);
            }
        }

        protected virtual GridColumn CreateColumn() { return new GridColumn(); }

        internal override void LayoutChanged()
        {
            layoutPending = true;
            if (GridControl != null && GridControl.IsHandleCreated && !invokePosted)
            {
                invokePosted = true;
                GridControl.BeginInvoke(new MethodInvoker(delegate { invokePosted = false; if (layoutPending && GridControl != null && !GridControl.IsDisposed) ApplyLayout(); }));
            }
        }

        internal override void ApplyPendingLayout() { if (layoutPending) ApplyLayout(); }

        /// <summary>The columns shown, in their visible order.</summary>
        internal virtual List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) list.Add(c);
            List<GridColumn> order = new List<GridColumn>(Columns.Count);
            foreach (GridColumn c in Columns) order.Add(c);
            list.Sort(delegate (GridColumn a, GridColumn b)
            {
                int r = a.VisibleIndex.CompareTo(b.VisibleIndex);
                return r != 0 ? r : order.IndexOf(a).CompareTo(order.IndexOf(b));
            });
            return list;
        }

        internal virtual string GetHeaderText(GridColumn column) { return column.GetTextCaption(); }

        internal virtual void ApplyViewOptions(DataGridView g) { }

        /// <summary>Rebuilds the DataGridView's columns from the view's columns and binds it to the data source.</summary>
        internal void ApplyLayout()
        {
            DataGridView g = Grid;
            if (g == null) return;
            if (updateLock > 0) { layoutPending = true; return; }
            layoutPending = false;
            int focus = focusedRowHandle;
            g.SuspendLayout();
            g.DataSource = null;
            g.Columns.Clear();
            PropertyDescriptorCollection fields = GridControl.DataSource == null ? null : ListBindingHelper.GetListItemProperties(GridControl.DataSource);
            foreach (GridColumn c in GetVisibleColumns())
            {
                DataGridViewColumn dc;
                PropertyDescriptor field = fields == null ? null : fields.Find(c.FieldName, true);
                // Any other editor, such as a combo box or a date editor, becomes a plain text box
                // column here, while the real grid shows that editor's own control in the cell.
                if (c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && field != null && field.PropertyType == typeof(bool))) dc = new DataGridViewCheckBoxColumn();
                else if (c.ColumnEdit is RepositoryItemHyperLinkEdit) dc = new DataGridViewLinkColumn();
                else if (c.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn();
                else dc = new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.Name = c.FieldName;
                dc.HeaderText = GetHeaderText(c);
                dc.Tag = c;
                dc.MinimumWidth = Math.Max(2, c.MinWidth);
                dc.Width = Math.Max(c.Width, c.MinWidth);
                dc.ReadOnly = !c.OptionsColumn.AllowEdit || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly);
                // Headers never sort on click here, unlike the real grid, where clicking a column
                // header sorts by that column unless sorting is turned off.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (c.ColumnEdit != null && c.ColumnEdit.NullText.Length > 0) dc.DefaultCellStyle.NullValue = c.ColumnEdit.NullText;
                dc.DefaultCellStyle.Alignment = ToAlignment(c.AppearanceCell.TextOptions.HAlignment);
                dc.DefaultCellStyle.WrapMode = c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                dc.HeaderCell.Style.Alignment = ToAlignment(c.AppearanceHeader.TextOptions.HAlignment);
                dc.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
                g.Columns.Add(dc);
            }
            ApplyViewOptions(g);
            g.DataSource = GridControl.DataSource;
            g.ResumeLayout();
            if (g.IsHandleCreated) g.BeginInvoke(new MethodInvoker(delegate { if (focusedRowHandle >= 0 && focusedRowHandle < g.Rows.Count) FocusedRowHandle = focusedRowHandle; }));
            focusedRowHandle = focus;
            if (focus >= 0 && focus < g.Rows.Count) FocusedRowHandle = focus;
        }

        private static DataGridViewContentAlignment ToAlignment(HorzAlignment h)
        {
            switch (h)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        internal override void Attach()
        {
            DataGridView g = GridControl.Grid;
            g.CellPainting += Grid_CellPainting;
            g.CellFormatting += Grid_CellFormatting;
            g.CurrentCellChanged += Grid_CurrentCellChanged;
            g.CellMouseClick += Grid_CellMouseClick;
            g.CellContentClick += Grid_CellContentClick;
            g.CellClick += Grid_CellClick;
            g.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            g.DataError += Grid_DataError;
        }

        internal override void Detach()
        {
            DataGridView g = GridControl.Grid;
            g.CellPainting -= Grid_CellPainting;
            g.CellFormatting -= Grid_CellFormatting;
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.CellContentClick -= Grid_CellContentClick;
            g.CellClick -= Grid_CellClick;
            g.CurrentCellDirtyStateChanged -= Grid_CurrentCellDirtyStateChanged;
            g.DataError -= Grid_DataError;
        }

        /// <summary>A cell with an editor shows the editor's text for its value (a link with no value its
        /// NullText); cells the user types into keep the plain value.</summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || c.ColumnEdit == null || c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemPictureEdit) return;
            if (!(c.ColumnEdit is RepositoryItemHyperLinkEdit) && !g.Columns[e.ColumnIndex].ReadOnly) return;
            e.Value = c.ColumnEdit.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only the user's moves count; the grid picks the first row by itself when it binds.
            DataGridView g = (DataGridView)sender;
            if (g.CurrentCell != null && (g.ContainsFocus || Control.MouseButtons != MouseButtons.None)) focusedRowHandle = g.CurrentCell.RowIndex;
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell)
            {
                g.CommitEdit(DataGridViewDataErrorContexts.Commit);
                g.EndEdit();
                if (g.BindingContext != null && GridControl.DataSource != null) g.BindingContext[GridControl.DataSource].EndCurrentEdit();
            }
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            focusedRowHandle = e.RowIndex;
            DataGridView g = (DataGridView)sender;
            bool editorCell = e.ColumnIndex >= 0 && !g.Columns[e.ColumnIndex].ReadOnly;
            if (!editorCell) OnRowClick(e.RowIndex, e);
        }

        internal virtual void OnRowClick(int rowHandle, MouseEventArgs e) { }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            focusedRowHandle = e.RowIndex;
            GridColumn c = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c != null && c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) && !IsWholeCellClick(c)) c.ColumnEdit.RaiseClick(c.ColumnEdit, EventArgs.Empty);
        }

        /// <summary>A link or picture cell takes the click anywhere in it (the cell is the editor), not only on its text or image.</summary>
        private static bool IsWholeCellClick(GridColumn c) { return c.ColumnEdit is RepositoryItemHyperLinkEdit || c.ColumnEdit is RepositoryItemPictureEdit; }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = g.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null || !IsWholeCellClick(c)) return;
            focusedRowHandle = e.RowIndex;
            c.ColumnEdit.RaiseClick(c.ColumnEdit, EventArgs.Empty);
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) { DrawIndicator((DataGridView)sender, e); return; }
            if (e.RowIndex < 0) return;
            AppearanceObject sel = Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow : Appearance.SelectedRow;
            e.CellStyle.SelectionBackColor = sel.GetBackColor(e.CellStyle.SelectionBackColor);
            e.CellStyle.SelectionForeColor = sel.Options.UseBackColor ? sel.GetForeColor(Color.Black) : e.CellStyle.SelectionForeColor;
            e.CellStyle.BackColor = Appearance.Row.GetBackColor(e.CellStyle.BackColor);
            e.CellStyle.ForeColor = Appearance.Row.GetForeColor(e.CellStyle.ForeColor);
            if (CustomDrawCell != null)
            {
                AppearanceObject a = new AppearanceObject();
                CustomDrawCell(this, new RowCellCustomDrawEventArgs(e.RowIndex, ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridColumn, a));
                e.CellStyle.BackColor = a.GetBackColor(e.CellStyle.BackColor);
                e.CellStyle.ForeColor = a.GetForeColor(e.CellStyle.ForeColor);
            }
        }

        internal virtual void DrawIndicator(DataGridView g, DataGridViewCellPaintingEventArgs e) { }

        /// <summary>The text a cell shows, as the export writes it.</summary>
        internal string GetDisplayText(int rowHandle, GridColumn c)
        {
            object v = GetRowCellValue(rowHandle, c);
            if (c.ColumnEdit != null) return c.ColumnEdit.GetDisplayText(v);
            return v == null || v is DBNull ? string.Empty : Convert.ToString(v);
        }

        public override void ExportToXls(string filePath, XlsExportOptions options)
        {
            XlsWriter.Export(this, filePath, options);
        }
    }
}
