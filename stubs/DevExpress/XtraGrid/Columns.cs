// Stand-in for DevExpress XtraGrid columns: a column names a field of the data source and how it is shown.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string fieldName = string.Empty, caption = string.Empty;
        private bool visible;
        private int visibleIndex = -1, minWidth = 20, width = 75;
        private RepositoryItem columnEdit;
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly OptionsColumn optionsColumn = new OptionsColumn();
        private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
        internal ColumnView View;

        private void Changed() { if (View != null) View.LayoutChanged(); }

        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        internal string GetTextCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }

        /// <summary>Visible and VisibleIndex move together: a hidden column has index -1.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0) visibleIndex = int.MaxValue;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
        }
        public int MinWidth { get { return minWidth; } set { minWidth = value; if (width < value) width = value; Changed(); } }
        /// <summary>
        /// This stub lets only its own assembly read Width, and nothing can set it except through
        /// MinWidth raising it. In DevExpress, GridColumn.Width is a public property that callers
        /// can both read and set.
        /// </summary>
        internal int Width { get { return width; } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public OptionsColumn OptionsColumn { get { return optionsColumn; } }
        public OptionsColumnFilter OptionsFilter { get { return optionsFilter; } }
    }

    public class GridColumnCollection : CollectionBase
    {
        internal readonly ColumnView View;
        public GridColumnCollection(ColumnView view) { View = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public int Add(GridColumn column) { return List.Add(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            if (View != null) { ((GridColumn)value).View = View; View.LayoutChanged(); }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            if (View != null) { ((GridColumn)value).View = null; View.LayoutChanged(); }
        }
        protected override void OnClearComplete() { if (View != null) View.LayoutChanged(); }
    }

    public class OptionsColumn
    {
        private bool allowEdit = true, allowMove = true, allowSize = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; } }
        public bool AllowMove { get { return allowMove; } set { allowMove = value; } }
        public bool AllowSize { get { return allowSize; } set { allowSize = value; } }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        private bool allowFilter = true;
        public bool AllowFilter { get { return allowFilter; } set { allowFilter = value; } }
    }
}
