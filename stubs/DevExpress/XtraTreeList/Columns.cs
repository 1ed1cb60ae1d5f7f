// Stand-in for DevExpress XtraTreeList columns: a column names the field (or the cell index, for unbound nodes) it shows.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        private bool allowEdit = true, allowMove = true, allowSort = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; } }
        public bool AllowMove { get { return allowMove; } set { allowMove = value; } }
        public bool AllowSort { get { return allowSort; } set { allowSort = value; } }
    }

    public class TreeListColumn : Component
    {
        private string fieldName = string.Empty, caption = string.Empty;
        private bool visible;
        private int visibleIndex = -1, width = 75;
        private readonly AppearanceObject appearanceCell = new AppearanceObject();
        private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
        internal TreeList TreeList;

        private void Changed() { if (TreeList != null) TreeList.OnColumnsChanged(); }

        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        /// <summary>
        /// Width is read-only here and never changes from its starting value, unlike DevExpress,
        /// where TreeListColumn.Width is a public property the caller can set.
        /// </summary>
        internal int Width { get { return width; } }
        public AppearanceObject AppearanceCell { get { return appearanceCell; } }
        public TreeListOptionsColumn OptionsColumn { get { return optionsColumn; } }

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

        /// <summary>The column's position in the tree's Columns collection.</summary>
        internal int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        internal string GetTextCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        private readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        /// <summary>Adds a new hidden column and returns it.</summary>
        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            List.Add(c);
            return c;
        }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) List.Add(c); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).TreeList = treeList; treeList.OnColumnsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).TreeList = null; treeList.OnColumnsChanged(); }
        protected override void OnClearComplete() { treeList.OnColumnsChanged(); }
    }
}
