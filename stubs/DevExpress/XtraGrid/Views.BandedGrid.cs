// Stand-in for DevExpress XtraGrid (Views.BandedGrid): a grid view whose column headers sit under band captions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand;
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        private readonly GridBand band;
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        internal BandedGridColumnCollection(GridBand band) : base(null) { this.band = band; }

        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)ColumnByFieldName(fieldName); } }
        public int Add(BandedGridColumn column) { return List.Add(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            if (band != null && value != null) { ((BandedGridColumn)value).OwnerBand = band; band.Changed(); }
        }
    }

    public class OptionsBand
    {
        private bool allowMove = true;
        /// <summary>
        /// Nothing here reads this, and the grid is built with column reordering turned off, so
        /// bands can't be dragged the way the real view allows when this is true.
        /// </summary>
        public bool AllowMove { get { return allowMove; } set { allowMove = value; } }
    }

    public class GridBand : Component
    {
        private string caption = string.Empty;
        private readonly GridBandCollection children;
        private readonly BandedGridColumnCollection columns;
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private readonly OptionsBand optionsBand = new OptionsBand();
        internal GridBand ParentBand;
        internal BandedGridView View;

        public GridBand()
        {
            children = new GridBandCollection(this);
            columns = new BandedGridColumnCollection(this);
        }

        internal void Changed()
        {
            for (GridBand b = this; b != null; b = b.ParentBand)
                if (b.View != null) { b.View.LayoutChanged(); return; }
        }

        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public GridBandCollection Children { get { return children; } }
        public BandedGridColumnCollection Columns { get { return columns; } }
        public AppearanceObject AppearanceHeader { get { return appearanceHeader; } }
        public OptionsBand OptionsBand { get { return optionsBand; } }
    }

    public class GridBandCollection : CollectionBase
    {
        private readonly GridBand ownerBand;
        private readonly BandedGridView view;
        internal GridBandCollection(GridBand ownerBand) { this.ownerBand = ownerBand; }
        internal GridBandCollection(BandedGridView view) { this.view = view; }

        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public int Add(GridBand band) { return List.Add(band); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridBand b = (GridBand)value;
            b.ParentBand = ownerBand;
            b.View = view;
            b.Changed();
        }

        protected override void OnClearComplete()
        {
            if (view != null) view.LayoutChanged();
            else if (ownerBand != null) ownerBand.Changed();
        }
    }

    public class BandedGridView : GridView
    {
        private readonly GridBandCollection bands;

        public BandedGridView() { bands = new GridBandCollection(this); }

        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(this); }
        protected override GridColumn CreateColumn() { return new BandedGridColumn(); }

        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get { return bands; } }

        internal override bool ShowHeaders { get { return true; } }
        internal override IndicatorKind CornerKind { get { return bands.Count > 0 ? IndicatorKind.Band : IndicatorKind.Header; } }

        /// <summary>With bands, the columns placed in bands, band by band; without bands, every visible column.</summary>
        internal override List<GridColumn> GetVisibleColumns()
        {
            if (bands.Count == 0) return base.GetVisibleColumns();
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridBand b in bands) CollectColumns(b, list);
            return list;
        }

        private static void CollectColumns(GridBand band, List<GridColumn> list)
        {
            foreach (BandedGridColumn c in band.Columns) if (c != null && c.Visible && !list.Contains(c)) list.Add(c);
            foreach (GridBand child in band.Children) CollectColumns(child, list);
        }

        /// <summary>The bands above the column, top first.</summary>
        internal static List<GridBand> GetBandPath(GridColumn column)
        {
            List<GridBand> path = new List<GridBand>();
            BandedGridColumn bc = column as BandedGridColumn;
            for (GridBand b = bc == null ? null : bc.OwnerBand; b != null; b = b.ParentBand) path.Insert(0, b);
            return path;
        }

        /// <summary>
        /// Band captions are stacked above the column caption inside one header cell, joined by
        /// line breaks. With ShowColumnHeaders off, the cell holds only the band captions, unless
        /// the column has no band. The real banded view instead draws each band as its own header
        /// spanning its columns.
        /// </summary>
        internal override string GetHeaderText(GridColumn column)
        {
            List<string> parts = GetBandPath(column).ConvertAll(delegate (GridBand b) { return b.Caption; });
            if (OptionsView.ShowColumnHeaders || parts.Count == 0) parts.Add(column.GetTextCaption());
            return string.Join(Environment.NewLine, parts.ToArray());
        }
    }
}
