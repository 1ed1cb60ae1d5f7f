// Stand-in for DevExpress (DevExpress.XtraBars): bars are tool strips docked at the top of the
// manager's form; a popup menu is a context menu strip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private readonly ToolStrip toolStrip = new ToolStrip();

        public Bar() { toolStrip.Dock = DockStyle.Top; toolStrip.GripStyle = ToolStripGripStyle.Hidden; }

        /// <summary>The strip that shows the bar's items.</summary>
        public ToolStrip ToolStrip { get { return toolStrip; } }

        public string BarName { get; set; }
        public string Text { get { return toolStrip.Text; } set { toolStrip.Text = value; } }
        public bool Visible { get { return toolStrip.Visible; } set { toolStrip.Visible = value; } }
    }

    public class BarManager : Component
    {
        private Control form;
        private readonly Bar mainMenu = new Bar();

        public BarManager() { }

        public BarManager(IContainer container) { if (container != null) container.Add(this); }

        /// <summary>The control the bars are docked on.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form != null) form.Controls.Remove(mainMenu.ToolStrip);
                form = value;
                if (form != null) form.Controls.Add(mainMenu.ToolStrip);
            }
        }

        public Bar MainMenu { get { return mainMenu; } }
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }

        public PopupMenu(IContainer container) { if (container != null) container.Add(this); }

        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
