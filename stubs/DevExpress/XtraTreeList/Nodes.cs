// Stand-in for DevExpress XtraTreeList nodes: a node holds its record (a bound item, a DataRow or an array of cell values) and its child nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeListNodes nodes;
        private bool expanded;
        private int stateImageIndex = -1, imageIndex = -1;
        internal object Data;

        internal TreeListNode(TreeList treeList, TreeListNode parent, int id, object data)
        {
            TreeList = treeList;
            ParentNode = parent;
            Id = id;
            Data = data;
            nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public bool HasChildren { get { return nodes.Count > 0; } }
        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; TreeList.OnStructureChanged(); }
        }

        public CheckState CheckState { get; set; }
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; TreeList.InvalidateNode(this); }
        }

        public int StateImageIndex { get { return stateImageIndex; } set { stateImageIndex = value; TreeList.InvalidateNode(this); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; TreeList.InvalidateNode(this); } }

        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }

        /// <summary>The cell value; the column is a TreeListColumn, its index in Columns or its field name.</summary>
        public object GetValue(object column)
        {
            TreeListColumn c = TreeList.ResolveColumn(column);
            object[] values = Data as object[];
            if (values != null)
            {
                int i = c == null ? -1 : c.AbsoluteIndex;
                return i >= 0 && i < values.Length ? values[i] : null;
            }
            string field = c != null ? c.FieldName : column as string;
            return string.IsNullOrEmpty(field) ? null : ListHelper.GetMemberValue(Data, field);
        }

        /// <summary>
        /// The text is only Convert.ToString of the cell value, or empty for null and DBNull, with
        /// no display format or cell editor applied, unlike DevExpress, where the display text is
        /// formatted the way the cell shows it.
        /// </summary>
        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            return v == null || v is DBNull ? string.Empty : Convert.ToString(v);
        }

        /// <summary>Writes the cell value through to the node's record.</summary>
        public void SetValue(object column, object value)
        {
            TreeListColumn c = TreeList.ResolveColumn(column);
            object[] values = Data as object[];
            if (values != null || Data == null)
            {
                int i = c == null ? -1 : c.AbsoluteIndex;
                if (i < 0) return;
                if (values == null || i >= values.Length)
                {
                    object[] grown = new object[Math.Max(i + 1, TreeList.Columns.Count)];
                    if (values != null) values.CopyTo(grown, 0);
                    Data = values = grown;
                }
                values[i] = value;
            }
            else
            {
                string field = c != null ? c.FieldName : column as string;
                if (string.IsNullOrEmpty(field)) return;
                DataRow row = Data is DataRowView ? ((DataRowView)Data).Row : Data as DataRow;
                if (row != null)
                {
                    if (row.Table.Columns.Contains(field)) row[field] = value ?? DBNull.Value;
                }
                else
                {
                    PropertyDescriptor pd = TypeDescriptor.GetProperties(Data).Find(field, true);
                    if (pd != null && !pd.IsReadOnly) pd.SetValue(Data, value);
                }
            }
            TreeList.InvalidateNode(this);
        }

        internal void SetParent(TreeListNode parent) { ParentNode = parent; }

        internal void SetExpandedOnly() { expanded = true; }

        internal void SetExpandedAll()
        {
            expanded = true;
            foreach (TreeListNode n in nodes.Items) n.SetExpandedAll();
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        public int Count { get { treeList.EnsureNodes(); return list.Count; } }
        public TreeListNode this[int index] { get { treeList.EnsureNodes(); return list[index]; } }
        public IEnumerator GetEnumerator() { treeList.EnsureNodes(); return list.ToArray().GetEnumerator(); }

        /// <summary>Adds an unbound node; nodeData is an array of cell values or a data row.</summary>
        public TreeListNode Add(object nodeData) { return treeList.AppendNode(nodeData, owner); }

        internal List<TreeListNode> Items { get { return list; } }
    }
}
