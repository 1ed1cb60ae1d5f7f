// Stand-in for DevExpress XtraGrid (GridControl and its helpers): a DataGridView inside a Control shows the main view's data.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        internal readonly DataGridView Grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;
        private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
        private readonly GridLevelNode levelTree = new GridLevelNode();
        private readonly ControlNavigator navigator = new ControlNavigator();

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToOrderColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = System.Drawing.Color.White;
            Controls.Add(Grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null) mainView.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    mainView.Attach();
                    mainView.OnDataSourceChanged();
                }
            }
        }

        public ViewRepositoryCollection ViewCollection { get { return viewCollection; } }
        /// <summary>
        /// Nothing here reads the level tree, so no detail views appear; in the real grid, nodes
        /// with a RelationName and a LevelTemplate set up master-detail views.
        /// </summary>
        public GridLevelNode LevelTree { get { return levelTree; } }
        /// <summary>
        /// Setting this changes nothing here, because the navigator is never added to the control;
        /// the real grid shows its embedded navigator below the rows when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get { return navigator; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (mainView != null) mainView.ApplyPendingLayout();
            ColumnView view = mainView as ColumnView;
            if (view != null) BeginInvoke(new MethodInvoker(delegate { if (view.RowCount > 0) view.FocusedRowHandle = view.FocusedRowHandle; }));
        }

        public void BeginInit() { }
        public void EndInit() { if (mainView != null) mainView.LayoutChanged(); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) List.Add(v); }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
    }

    public class GridLevelNode
    {
        private readonly GridLevelNodeCollection nodes = new GridLevelNodeCollection();
        public GridLevelNodeCollection Nodes { get { return nodes; } }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }

    public class GridLevelNodeCollection : CollectionBase
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) List.Add(n); }
    }

    public class ControlNavigator : Control
    {
        private readonly NavigatorButtons buttons = new NavigatorButtons();
        public NavigatorButtons Buttons { get { return buttons; } }
        public string TextStringFormat { get; set; }
    }

    public class NavigatorButtons
    {
        private readonly NavigatorButton append = new NavigatorButton(), cancelEdit = new NavigatorButton(), edit = new NavigatorButton(),
            endEdit = new NavigatorButton(), next = new NavigatorButton(), prev = new NavigatorButton(), remove = new NavigatorButton();
        public NavigatorButton Append { get { return append; } }
        public NavigatorButton CancelEdit { get { return cancelEdit; } }
        public NavigatorButton Edit { get { return edit; } }
        public NavigatorButton EndEdit { get { return endEdit; } }
        public NavigatorButton Next { get { return next; } }
        public NavigatorButton Prev { get { return prev; } }
        public NavigatorButton Remove { get { return remove; } }
        public int AutoRepeatDelay { get; set; }
    }

    public class NavigatorButton
    {
        private bool visible = true;
        public bool Visible { get { return visible; } set { visible = value; } }
    }
}
