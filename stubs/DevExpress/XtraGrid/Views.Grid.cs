// Stand-in for DevExpress XtraGrid (Views.Grid): the plain grid view with its options, row click and row indicator.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { CellFocus, RowFocus, None, RowFullFocus }

    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public class GridOptionsView
    {
        private bool columnAutoWidth = true, showGroupPanel = true, showColumnHeaders = true;
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; } }
        public bool ShowGroupPanel { get { return showGroupPanel; } set { showGroupPanel = value; } }
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; } }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsMenu
    {
        private bool enableColumnMenu = true;
        public bool EnableColumnMenu { get { return enableColumnMenu; } set { enableColumnMenu = value; } }
    }

    public class GridOptionsCustomization
    {
        private bool allowSort = true;
        public bool AllowSort { get { return allowSort; } set { allowSort = value; } }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        internal IndicatorObjectInfoArgs(IndicatorKind kind) { Kind = kind; DisplayText = string.Empty; }
        public string DisplayText { get; set; }
        public IndicatorKind Kind { get; private set; }
        public bool IsRowIndicator { get { return Kind == IndicatorKind.Row; } }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Info = info;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView = new GridOptionsView();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsMenu optionsMenu = new GridOptionsMenu();
        private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
        private int indicatorWidth = -1, columnPanelRowHeight = -1;

        public GridView() { }

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public GridOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionsCustomization; } }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; LayoutChanged(); } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public void BestFitColumns()
        {
            DataGridView g = Grid;
            if (g != null) g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// This method only reads MultiSelect, ShowColumnHeaders, ColumnPanelRowHeight,
        /// IndicatorWidth, ColumnAutoWidth, RowAutoHeight and the scroll settings, and copies them
        /// onto a WinForms DataGridView. ShowGroupPanel, FocusRectStyle, EnableColumnMenu and
        /// AllowSort are not read here, whereas the real GridView shows a group panel above the
        /// headers, offers column menus and lets users sort.
        /// </summary>
        internal override void ApplyViewOptions(DataGridView g)
        {
            g.MultiSelect = optionsSelection.MultiSelect;
            g.ColumnHeadersVisible = ShowHeaders;
            // Header height: the set height, else room for the most lines a header has (band captions stack).
            int lines = 1;
            foreach (DataGridViewColumn dc in g.Columns) lines = Math.Max(lines, dc.HeaderText.Split('\n').Length);
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            g.ColumnHeadersHeight = Math.Max(columnPanelRowHeight, lines * (g.Font.Height + 4) + 4);
            g.RowHeadersVisible = true;
            // The default IndicatorWidth of -1, or any width of 4 or less, gives a fixed 20-pixel
            // row header; the real grid sizes the indicator automatically when the width is -1.
            g.RowHeadersWidth = indicatorWidth > 4 ? indicatorWidth : 20;
            g.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = optionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.ScrollBars = VertScrollVisibility == ScrollVisibility.Never && ScrollStyle == ScrollStyleFlags.None ? ScrollBars.Horizontal : ScrollBars.Both;
            g.GridColor = Appearance.HorzLine.GetBackColor(SystemColors.ControlDark);
        }

        internal virtual bool ShowHeaders { get { return optionsView.ShowColumnHeaders; } }

        internal override void OnRowClick(int rowHandle, MouseEventArgs e)
        {
            if (RowClick != null) RowClick(this, new RowClickEventArgs(e, rowHandle));
        }

        /// <summary>The indicator cell whose kind the top-left corner stands for.</summary>
        internal virtual IndicatorKind CornerKind { get { return IndicatorKind.Header; } }

        internal override void DrawIndicator(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            // Once a handler is attached, this stub paints the background, the border and whatever
            // DisplayText the handler left, then marks the cell handled. The real event args also
            // give the handler Graphics and a Handled flag so it can draw the cell itself; neither
            // exists here.
            if (CustomDrawRowIndicator == null) return;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs(e.RowIndex >= 0 ? IndicatorKind.Row : CornerKind);
            AppearanceObject appearance = new AppearanceObject();
            CustomDrawRowIndicator(this, new RowIndicatorCustomDrawEventArgs(e.RowIndex >= 0 ? e.RowIndex : GridControl.InvalidRowHandle, info, appearance));
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
            using (StringFormat sf = appearance.TextOptions.GetStringFormat(HorzAlignment.Center))
            using (Brush b = new SolidBrush(appearance.GetForeColor(g.RowHeadersDefaultCellStyle.ForeColor)))
                e.Graphics.DrawString(info.DisplayText, appearance.GetFont(g.Font), b, e.CellBounds, sf);
            e.Handled = true;
        }
    }
}
