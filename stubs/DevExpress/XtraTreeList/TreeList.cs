// Stand-in for DevExpress XtraTreeList: a tree of nodes (built from a data source by key and parent fields, or appended unbound) shown in a DataGridView whose first column draws the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Button, CheckBox, StateImage, SelectImage, Column, RowIndicator }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class TreeListOptionsView
    {
        private bool showIndicator = true, showColumns = true, showHorzLines = true, showVertLines = true, showFocusedFrame = true;
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; } }
        public bool ShowColumns { get { return showColumns; } set { showColumns = value; } }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowHorzLines { get { return showHorzLines; } set { showHorzLines = value; } }
        public bool ShowVertLines { get { return showVertLines; } set { showVertLines = value; } }
        /// <summary>
        /// ShowFocusedFrame is only stored and nothing here reads it, unlike DevExpress, where it
        /// turns the frame around the focused cell on or off.
        /// </summary>
        public bool ShowFocusedFrame { get { return showFocusedFrame; } set { showFocusedFrame = value; } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        private bool editable = true, autoSelectAllInEditor = true, showToolTips = true;
        public bool Editable { get { return editable; } set { editable = value; } }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoSelectAllInEditor { get { return autoSelectAllInEditor; } set { autoSelectAllInEditor = value; } }
        /// <summary>
        /// AutoSelectAllInEditor and ShowToolTips are only stored and nothing here reads them,
        /// unlike DevExpress, where they control selecting the editor's text when it opens and
        /// showing tooltips.
        /// </summary>
        public bool ShowToolTips { get { return showToolTips; } set { showToolTips = value; } }
    }

    public class TreeListOptionsSelection
    {
        private bool enableAppearanceFocusedCell = true, enableAppearanceFocusedRow = true;
        public bool EnableAppearanceFocusedCell { get { return enableAppearanceFocusedCell; } set { enableAppearanceFocusedCell = value; } }
        public bool EnableAppearanceFocusedRow { get { return enableAppearanceFocusedRow; } set { enableAppearanceFocusedRow = value; } }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsFilter
    {
        /// <summary>
        /// The filter, layout and menu options are only stored: this tree has no filter editor,
        /// column menu or footer menu to read them, unlike DevExpress, which offers all of these.
        /// </summary>
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focusedNode) : base(node) { FocusedNode = focusedNode; }
        public bool FocusedNode { get; private set; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node) : base(node) { Column = column; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 18, ButtonSize = 9, CheckSize = 14;
        private readonly DataGridView grid = new DataGridView();
        private readonly TreeListColumnCollection columns;
        private readonly TreeListNodes nodes;
        private readonly List<TreeListNode> allNodes = new List<TreeListNode>();
        private readonly List<TreeListNode> rows = new List<TreeListNode>();
        private readonly ViewAppearances appearance = new ViewAppearances();
        private readonly TreeListOptionsView optionsView = new TreeListOptionsView();
        private readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
        private readonly TreeListOptionsSelection optionsSelection = new TreeListOptionsSelection();
        private readonly TreeListOptionsFilter optionsFilter = new TreeListOptionsFilter();
        private readonly TreeListOptionsLayout optionsLayout = new TreeListOptionsLayout();
        private readonly TreeListOptionsMenu optionsMenu = new TreeListOptionsMenu();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private object dataSource, selectImageList, stateImageList;
        private string keyFieldName = "ID", parentFieldName = "ParentID";
        private bool dataDirty, building, syncing, rowsPending;
        private int unboundLock;
        private TreeListNode focusedNode;
        private RepositoryItem editItem;

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.BackgroundColor = Color.White;
            grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.RowHeadersWidth = 20;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellValidating += Grid_CellValidating;
            grid.EditingControlShowing += Grid_EditingControlShowing;
            grid.CellPainting += Grid_CellPainting;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.KeyDown += Grid_KeyDown;
            grid.HandleCreated += delegate { BeginInvoke(new MethodInvoker(SyncSelection)); };
            grid.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            grid.MouseDown += Grid_MouseDown;
            grid.MouseUp += delegate (object s, MouseEventArgs e) { OnMouseUp(e); };
            grid.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); };
            grid.MouseClick += delegate (object s, MouseEventArgs e) { OnMouseClick(e); };
            grid.MouseDoubleClick += delegate (object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            grid.Click += delegate (object s, EventArgs e) { OnClick(e); };
            grid.DoubleClick += delegate (object s, EventArgs e) { OnDoubleClick(e); };
            Controls.Add(grid);
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;

        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListNodes Nodes { get { return nodes; } }
        public ViewAppearances Appearance { get { return appearance; } }
        public TreeListOptionsView OptionsView { get { return optionsView; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public TreeListOptionsFilter OptionsFilter { get { return optionsFilter; } }
        public TreeListOptionsLayout OptionsLayout { get { return optionsLayout; } }
        public TreeListOptionsMenu OptionsMenu { get { return optionsMenu; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        /// <summary>
        /// BorderStyle and ShowButtonMode are only stored and nothing here reads them, so the
        /// border stays none as the constructor sets it, unlike DevExpress, where both change how
        /// the tree is drawn.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>An ImageList or ImageCollection; the node's select image comes from it.</summary>
        public object SelectImageList { get { return selectImageList; } set { selectImageList = value; OnStructureChanged(); } }

        /// <summary>An ImageList or ImageCollection; each node's StateImageIndex picks from it.</summary>
        public object StateImageList { get { return stateImageList; } set { stateImageList = value; OnStructureChanged(); } }

        public object DataSource { get { return dataSource; } set { dataSource = value; dataDirty = true; OnStructureChanged(); } }
        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value; dataDirty = dataSource != null; OnStructureChanged(); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value; dataDirty = dataSource != null; OnStructureChanged(); } }

        public int AllNodesCount { get { EnsureNodes(); return allNodes.Count; } }
        public bool HasFocus { get { return ContainsFocus; } }

        public TreeListColumn FocusedColumn
        {
            get
            {
                if (grid.CurrentCell != null) return grid.Columns[grid.CurrentCell.ColumnIndex].Tag as TreeListColumn;
                return grid.Columns.Count > 0 ? grid.Columns[0].Tag as TreeListColumn : null;
            }
        }

        public TreeListNode FocusedNode
        {
            get { EnsureNodes(); if (unboundLock == 0) FocusFirstNode(); return focusedNode; }
            set { EnsureNodes(); SetFocusedNode(value); }
        }

        /// <summary>
        /// BeginInit does nothing here, so column changes made before EndInit still rebuild the
        /// grid at once, unlike DevExpress, where updates wait until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnColumnsChanged(); }

        public void BeginUnboundLoad() { unboundLock++; }

        public void EndUnboundLoad()
        {
            if (unboundLock > 0) unboundLock--;
            if (unboundLock > 0) return;
            EnsureNodes();
            OnStructureChanged();
            FocusFirstNode();
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            EnsureNodes();
            TreeListNode node = new TreeListNode(this, parentNode, allNodes.Count, nodeData);
            allNodes.Add(node);
            (parentNode == null ? nodes : parentNode.Nodes).Items.Add(node);
            OnStructureChanged();
            if (unboundLock == 0) FocusFirstNode();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }

        /// <summary>The node with this id; ids number the nodes 0, 1, 2... in load order.</summary>
        public TreeListNode FindNodeByID(int nodeId)
        {
            EnsureNodes();
            return nodeId >= 0 && nodeId < allNodes.Count ? allNodes[nodeId] : null;
        }

        public TreeListNode FindNodeByKeyID(object keyValue)
        {
            EnsureNodes();
            foreach (TreeListNode n in allNodes)
                if (ListHelper.ValuesEqual(ListHelper.GetMemberValue(n.Data, keyFieldName), keyValue)) return n;
            return null;
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Data; }

        public void ExpandAll()
        {
            EnsureNodes();
            foreach (TreeListNode n in nodes.Items) n.SetExpandedAll();
            OnStructureChanged();
        }

        public void HideEditor() { if (grid.IsCurrentCellInEditMode) grid.CancelEdit(); grid.EndEdit(); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            EnsureNodes();
            ApplyPendingRows();
            TreeListHitInfo info = new TreeListHitInfo();
            DataGridView.HitTestInfo h = grid.HitTest(pt.X, pt.Y);
            if (h.Type == DataGridViewHitTestType.ColumnHeader) { info.HitInfoType = HitInfoType.Column; info.Column = grid.Columns[h.ColumnIndex].Tag as TreeListColumn; return info; }
            if (h.RowIndex < 0 || h.RowIndex >= rows.Count) { info.HitInfoType = HitInfoType.Empty; return info; }
            info.Node = rows[h.RowIndex];
            if (h.Type == DataGridViewHitTestType.RowHeader) { info.HitInfoType = HitInfoType.RowIndicator; return info; }
            info.Column = grid.Columns[h.ColumnIndex].Tag as TreeListColumn;
            info.HitInfoType = HitInfoType.Cell;
            if (h.ColumnIndex == 0)
            {
                NodeLayout l = GetLayout(info.Node, grid.GetCellDisplayRectangle(0, h.RowIndex, false));
                if (info.Node.HasChildren && l.Button.Contains(pt)) info.HitInfoType = HitInfoType.Button;
                else if (l.CheckBox.Contains(pt)) info.HitInfoType = HitInfoType.CheckBox;
                else if (l.StateImage.Contains(pt)) info.HitInfoType = HitInfoType.StateImage;
                else if (l.SelectImage.Contains(pt)) info.HitInfoType = HitInfoType.SelectImage;
            }
            return info;
        }

        // ---- building the nodes ----

        internal void EnsureNodes()
        {
            if (!dataDirty || building) return;
            building = true;
            try
            {
                dataDirty = false;
                allNodes.Clear();
                nodes.Items.Clear();
                focusedNode = null;
                IList records = ListHelper.GetRows(dataSource);
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                for (int i = 0; i < records.Count; i++)
                {
                    TreeListNode n = new TreeListNode(this, null, i, records[i]);
                    allNodes.Add(n);
                    string key = KeyString(ListHelper.GetMemberValue(records[i], keyFieldName));
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = n;
                }
                foreach (TreeListNode n in allNodes)
                {
                    string parentKey = KeyString(ListHelper.GetMemberValue(n.Data, parentFieldName));
                    TreeListNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && !IsSelfOrDescendant(parent, n))
                    {
                        n.SetParent(parent);
                        parent.Nodes.Items.Add(n);
                    }
                    else nodes.Items.Add(n);
                }
            }
            finally { building = false; }
            rowsPending = true;
        }

        private static string KeyString(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value);
        }

        private static bool IsSelfOrDescendant(TreeListNode candidate, TreeListNode node)
        {
            for (TreeListNode p = candidate; p != null; p = p.ParentNode) if (p == node) return true;
            return false;
        }

        internal TreeListColumn ResolveColumn(object column)
        {
            if (column is TreeListColumn) return (TreeListColumn)column;
            if (column is int) { int i = (int)column; return i >= 0 && i < columns.Count ? columns[i] : null; }
            if (column is string) return columns[(string)column];
            return null;
        }

        private void FocusFirstNode()
        {
            if (focusedNode == null && nodes.Items.Count > 0) SetFocusedNode(nodes.Items[0]);
        }

        private void SetFocusedNode(TreeListNode node)
        {
            TreeListNode old = focusedNode;
            focusedNode = node;
            bool expanded = false;
            for (TreeListNode p = node == null ? null : node.ParentNode; p != null; p = p.ParentNode)
                if (!p.Expanded) { p.SetExpandedOnly(); expanded = true; }
            if (expanded) OnStructureChanged();
            SyncSelection();
            if (old != node && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
        }

        // ---- showing the nodes ----

        internal void OnColumnsChanged()
        {
            if (syncing) return;
            grid.Columns.Clear();
            List<TreeListColumn> visible = new List<TreeListColumn>();
            foreach (TreeListColumn c in columns) if (c.Visible) visible.Add(c);
            visible.Sort(delegate (TreeListColumn a, TreeListColumn b)
            {
                int r = a.VisibleIndex.CompareTo(b.VisibleIndex);
                return r != 0 ? r : columns.IndexOf(a).CompareTo(columns.IndexOf(b));
            });
            foreach (TreeListColumn c in visible)
            {
                DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                dc.Tag = c;
                dc.HeaderText = c.GetTextCaption();
                // Columns never sort here, whatever OptionsColumn.AllowSort says, unlike
                // DevExpress, where a column that allows sorting sorts the nodes when its header
                // is clicked.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.MinimumWidth = 20;
                dc.Width = c.Width;
                dc.DefaultCellStyle.Alignment = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                grid.Columns.Add(dc);
            }
            rowsPending = true;
            OnStructureChanged();
        }

        internal void OnStructureChanged()
        {
            rowsPending = true;
            if (unboundLock > 0 || building) return;
            ApplyPendingRows();
        }

        private void ApplyPendingRows()
        {
            if (!rowsPending || syncing) return;
            EnsureNodes();
            rowsPending = false;
            rows.Clear();
            AddVisible(nodes.Items);
            syncing = true;
            try
            {
                grid.ColumnHeadersVisible = optionsView.ShowColumns;
                grid.RowHeadersVisible = optionsView.ShowIndicator;
                grid.MultiSelect = optionsSelection.MultiSelect;
                grid.ReadOnly = !optionsBehavior.Editable;
                foreach (DataGridViewColumn dc in grid.Columns)
                {
                    TreeListColumn c = (TreeListColumn)dc.Tag;
                    dc.ReadOnly = !optionsBehavior.Editable || !c.OptionsColumn.AllowEdit;
                    dc.HeaderText = c.GetTextCaption();
                }
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                grid.CellBorderStyle = optionsView.ShowHorzLines && optionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single
                    : optionsView.ShowHorzLines ? DataGridViewCellBorderStyle.SingleHorizontal
                    : optionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                grid.RowTemplate.Height = Math.Max(20, Math.Max(ImageSize(stateImageList).Height, ImageSize(selectImageList).Height) + 4);
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                grid.RowCount = grid.Columns.Count == 0 ? 0 : rows.Count;
            }
            finally { syncing = false; }
            SyncSelection();
            grid.Invalidate();
        }

        private void AddVisible(List<TreeListNode> list)
        {
            foreach (TreeListNode n in list)
            {
                rows.Add(n);
                if (n.Expanded) AddVisible(n.Nodes.Items);
            }
        }

        private void SyncSelection()
        {
            // Before the grid has its handle (and its size) a move would scroll it for good on Mono; the move waits.
            if (syncing || rowsPending || !grid.IsHandleCreated) return;
            int row = focusedNode == null ? -1 : rows.IndexOf(focusedNode);
            if (row < 0 || row >= grid.RowCount || grid.Columns.Count == 0) return;
            syncing = true;
            try
            {
                int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
                grid.CurrentCell = grid.Rows[row].Cells[col];
                grid.ClearSelection();
                grid.Rows[row].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        internal void InvalidateNode(TreeListNode node)
        {
            int row = rows.IndexOf(node);
            if (row >= 0 && row < grid.RowCount) grid.InvalidateRow(row);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnStructureChanged();
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < rows.Count) e.Value = rows[e.RowIndex].GetDisplayText(grid.Columns[e.ColumnIndex].Tag);
        }

        /// <summary>
        /// The user moved to another row. Moves the grid makes by itself while it has no focus (when it binds
        /// its rows or gets its handle) are put back to the focused node.
        /// </summary>
        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.CurrentCell == null || grid.CurrentCell.RowIndex >= rows.Count) return;
            if (!grid.ContainsFocus && Control.MouseButtons == MouseButtons.None)
            {
                if (IsHandleCreated && focusedNode != null && rows[grid.CurrentCell.RowIndex] != focusedNode) BeginInvoke(new MethodInvoker(SyncSelection));
                return;
            }
            TreeListNode node = rows[grid.CurrentCell.RowIndex];
            if (node != focusedNode)
            {
                TreeListNode old = focusedNode;
                focusedNode = node;
                if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
            }
        }

        // ---- editing ----

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            editItem = null;
            if (e.RowIndex >= rows.Count) { e.Cancel = true; return; }
            GetCustomNodeCellEditEventArgs args = new GetCustomNodeCellEditEventArgs((TreeListColumn)grid.Columns[e.ColumnIndex].Tag, rows[e.RowIndex]);
            if (CustomNodeCellEdit != null) CustomNodeCellEdit(this, args);
            editItem = args.RepositoryItem;
            if (editItem != null && editItem.ReadOnly) e.Cancel = true;
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            RepositoryItemTextEdit text = editItem as RepositoryItemTextEdit;
            tb.MaxLength = text != null && text.MaxLength > 0 ? text.MaxLength : 32767;
        }

        private void Grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            grid.Rows[e.RowIndex].ErrorText = string.Empty;
            if (!grid.IsCurrentCellInEditMode || !(editItem is RepositoryItemSpinEdit)) return;
            decimal d;
            if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out d))
            {
                grid.Rows[e.RowIndex].ErrorText = TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.InvalidNodeExceptionText);
                e.Cancel = true;
            }
        }

        /// <summary>An edited cell: CellValueChanging, the value written to the node, then CellValueChanged.</summary>
        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= rows.Count) return;
            TreeListNode node = rows[e.RowIndex];
            TreeListColumn column = (TreeListColumn)grid.Columns[e.ColumnIndex].Tag;
            object value = e.Value;
            RepositoryItemSpinEdit spin = editItem as RepositoryItemSpinEdit;
            if (spin != null)
            {
                decimal d;
                if (!decimal.TryParse(Convert.ToString(value), out d)) return;
                if (spin.MaxValue > spin.MinValue) d = Math.Max(spin.MinValue, Math.Min(spin.MaxValue, d));
                value = spin.IsFloatValue ? (object)d : (object)(int)decimal.Truncate(d);
            }
            if (node.GetDisplayText(column) == Convert.ToString(value)) return;
            CellValueChangedEventArgs args = new CellValueChangedEventArgs(column, node, value);
            // CellValueChanging fires only once here, just before the value is written, unlike
            // DevExpress, where it fires while the user is still changing the value in the editor.
            if (CellValueChanging != null) CellValueChanging(this, args);
            node.SetValue(column, value);
            if (CellValueChanged != null) CellValueChanged(this, args);
            grid.Invalidate();
        }

        // ---- mouse and keys ----

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            // Only this node toggles here, because AllowRecursiveNodeChecking is never read,
            // unlike DevExpress, where that option also checks or unchecks the children and
            // updates the parents' check states.
            if (hit.HitInfoType == HitInfoType.Button) hit.Node.Expanded = !hit.Node.Expanded;
            else if (hit.HitInfoType == HitInfoType.CheckBox) hit.Node.Checked = !hit.Node.Checked;
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < rows.Count && grid.Columns[e.ColumnIndex].ReadOnly && rows[e.RowIndex].HasChildren)
                rows[e.RowIndex].Expanded = !rows[e.RowIndex].Expanded;
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (focusedNode == null || grid.IsCurrentCellInEditMode) return;
            if (e.KeyCode == Keys.Right && focusedNode.HasChildren) { focusedNode.Expanded = true; e.Handled = true; }
            else if (e.KeyCode == Keys.Left)
            {
                if (focusedNode.Expanded) focusedNode.Expanded = false;
                else if (focusedNode.ParentNode != null) SetFocusedNode(focusedNode.ParentNode);
                e.Handled = true;
            }
        }

        // ---- painting ----

        private struct NodeLayout
        {
            public Rectangle Button, CheckBox, StateImage, SelectImage, Text;
        }

        private static Size ImageSize(object list)
        {
            if (list is ImageList) return ((ImageList)list).ImageSize;
            if (list is ImageCollection) return ((ImageCollection)list).ImageSize;
            return Size.Empty;
        }

        private static Image GetImage(object list, int index)
        {
            if (index < 0) return null;
            ImageList il = list as ImageList;
            if (il != null) return index < il.Images.Count ? il.Images[index] : null;
            ImageCollection ic = list as ImageCollection;
            if (ic != null) return index < ic.Images.Count ? ic.Images[index] : null;
            return null;
        }

        private NodeLayout GetLayout(TreeListNode node, Rectangle cell)
        {
            NodeLayout l = new NodeLayout();
            int x = cell.X + 2 + node.Level * Indent;
            l.Button = new Rectangle(x, cell.Y, Indent - 2, cell.Height);
            x += Indent;
            if (optionsView.ShowCheckBoxes) { l.CheckBox = new Rectangle(x, cell.Y + (cell.Height - CheckSize) / 2, CheckSize, CheckSize); x += CheckSize + 3; }
            Size s = ImageSize(stateImageList);
            if (stateImageList != null) { l.StateImage = new Rectangle(x, cell.Y + (cell.Height - s.Height) / 2, s.Width, s.Height); x += s.Width + 2; }
            s = ImageSize(selectImageList);
            if (selectImageList != null) { l.SelectImage = new Rectangle(x, cell.Y + (cell.Height - s.Height) / 2, s.Width, s.Height); x += s.Width + 2; }
            l.Text = new Rectangle(x, cell.Y, Math.Max(0, cell.Right - x), cell.Height);
            return l;
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count) return;
            TreeListNode node = rows[e.RowIndex];
            AppearanceObject rowAppearance = optionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1 ? appearance.EvenRow
                : optionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 0 ? appearance.OddRow : appearance.Row;
            e.CellStyle.BackColor = rowAppearance.GetBackColor(e.CellStyle.BackColor);
            e.CellStyle.ForeColor = rowAppearance.GetForeColor(e.CellStyle.ForeColor);
            bool focusedCell = grid.CurrentCell != null && grid.CurrentCell.RowIndex == e.RowIndex && grid.CurrentCell.ColumnIndex == e.ColumnIndex;
            AppearanceObject sel = focusedCell && appearance.FocusedCell.Options.UseBackColor ? appearance.FocusedCell : appearance.FocusedRow;
            e.CellStyle.SelectionBackColor = sel.GetBackColor(e.CellStyle.SelectionBackColor);
            e.CellStyle.SelectionForeColor = sel.GetForeColor(sel.Options.UseBackColor ? Color.Black : e.CellStyle.SelectionForeColor);
            if (e.ColumnIndex != 0) return;

            // The tree column: expand button, check box, state image, select image, then the text.
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            NodeLayout l = GetLayout(node, e.CellBounds);
            Graphics g = e.Graphics;
            if (node.HasChildren)
            {
                Rectangle b = new Rectangle(l.Button.X + (l.Button.Width - ButtonSize) / 2, l.Button.Y + (l.Button.Height - ButtonSize) / 2, ButtonSize - 1, ButtonSize - 1);
                g.FillRectangle(Brushes.White, b);
                g.DrawRectangle(Pens.Gray, b);
                int my = b.Y + b.Height / 2, mx = b.X + b.Width / 2;
                g.DrawLine(Pens.Black, b.X + 2, my, b.Right - 2, my);
                if (!node.Expanded) g.DrawLine(Pens.Black, mx, b.Y + 2, mx, b.Bottom - 2);
            }
            if (optionsView.ShowCheckBoxes)
                ControlPaint.DrawCheckBox(g, l.CheckBox, node.CheckState == CheckState.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
            Image state = GetImage(stateImageList, node.StateImageIndex);
            if (state != null) g.DrawImage(state, l.StateImage);
            if (selectImageList != null)
            {
                GetSelectImageEventArgs args = new GetSelectImageEventArgs(node, node == focusedNode);
                // NodeImageIndex starts from ImageIndex even for the focused node, unlike
                // DevExpress, where a focused node starts from its SelectImageIndex.
                args.NodeImageIndex = node.ImageIndex;
                if (GetSelectImage != null) GetSelectImage(this, args);
                Image img = GetImage(selectImageList, args.NodeImageIndex);
                if (img != null) g.DrawImage(img, l.SelectImage);
            }
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), e.CellStyle.Font, l.Text, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
            e.Handled = true;
        }
    }
}
