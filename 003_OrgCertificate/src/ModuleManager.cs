/*
 * Finds a named entry in a ModuleCollection and docks that entry's user control to fill a
 * container, hiding what was visible before. Each Module builds its control on first access by
 * reflection from a type name in the executing assembly, then keeps that instance, so showing a
 * module again reuses the same control. ShowModule hides every visible child and hands the control
 * back through a ref argument. ShowModuleOld instead remembers the current and previous modules in
 * fields and hides only the previous one. Both suspend layout on the container and its parent
 * during the swap, and both restore the cursor afterwards.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

namespace OrgCertificate
{

    public class ModuleManager
    {
        private ModuleCollection modules;
        private Module oldModule;
        private Module curModule;
        public ModuleManager(ModuleCollection modules)
        {
            this.modules = modules;
        }
        /// <summary>
        /// An unknown name returns at once and leaves moduleCtrl unchanged. Errors while building
        /// the control are shown in a message box instead of being thrown, and the finally block
        /// still resumes layout and restores the cursor.
        /// </summary>
        public void ShowModule(Control container, string moduleName , ref ModuleControlBase moduleCtrl)
        {

            Module module = GetItem(moduleName);
            if (module == null) return;
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The same null check guards the matching ResumeLayout in the finally block, so
            // suspend and resume stay paired.
            if (container.Parent != null)
            {
                container.Parent.SuspendLayout();
            }
            container.SuspendLayout();     
            try
            {
                // This also hides the module's own control if it was added on an earlier call; it
                // is shown again below.
                foreach (Control ctrl in container.Controls)
                {
                    if (ctrl.Visible) ctrl.Visible = false;
                }
                moduleCtrl = module.ModuleCtrl;
                moduleCtrl .Bounds = container.DisplayRectangle;
                // The control stays hidden while it is added and docked, and becomes visible only
                // once it fills the container.
                moduleCtrl.Visible = false;
                container.Controls.Add(moduleCtrl);
                moduleCtrl.Dock = DockStyle.Fill;
                moduleCtrl.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBoxShow.Info(ex.ToString());
            }
            finally
            {
                container.ResumeLayout(true);
                if (container.Parent != null)
                {
                    container.Parent.ResumeLayout(true);
                }
                Cursor.Current = oldCursor;
            }

        }

        /// <summary>
        /// There is no catch here, so a failure to build the control propagates after the finally
        /// block has run.
        /// </summary>
        public void ShowModuleOld(Control container, string moduleName)
        {
            Module module = this.GetItem(moduleName);
            if (module == null) return;
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (container.Parent != null)
            {
                container.Parent.SuspendLayout();
            }
            container.SuspendLayout();
            try
            {
                // Example: show A, then B; oldModule becomes A, curModule becomes B, and A is
                // hidden.
                if (curModule != null)
                    oldModule = this.curModule;
                Control ctrl = module.ModuleCtrl;
                ctrl.Bounds = container.DisplayRectangle;
                curModule = module;
                ctrl.Visible = false;
                container.Controls.Add(ctrl);
                ctrl.Dock = DockStyle.Fill;
                ctrl.Visible = true;
                // The previous control is hidden only after the new one is visible. If the same
                // module is shown twice, its control stays visible.
                if (oldModule != null && oldModule != curModule) oldModule.ModuleCtrl.Visible = false;
            }
            finally
            {
                container.ResumeLayout(true);
                if (container.Parent != null)
                {
                    container.Parent.ResumeLayout(true);
                }
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// An index at or beyond Count yields null.
        /// </summary>
        public Module GetItem(int index)
        {
            return modules[index];
        }

        public Module GetItem(string name)
        {
            return modules[name];
        }
    }

    public class ModuleCollection : CollectionBase
    {
        /// <summary>
        /// IndexOf compares by reference because Module does not override Equals, so two Module
        /// objects with the same name are both added.
        /// </summary>
        public void Add(Module module)
        {
            if (List.IndexOf(module) < 0) List.Add(module);
         }

        public Module this[string name]
        {
            get
            {
                // The name match is case-sensitive and the first match wins; the method returns
                // null when nothing matches.
                foreach (Module t in this)
                {
                    if (t.ModuleName.Equals(name)) return t;
                }
                return null;
            }
        }

        public Module this[int index]
        {
            get
            {
                if (List.Count > index)
                    return List[index] as Module;
                else return null;
            }
        }
    }

    /// <summary>
    /// Describes one module: its display text, its lookup name, the type name of its control, and
    /// the control once it has been created.
    /// </summary>
    public class Module
    {
        private string moduleText;
        private string moduleName;
        /// <summary>
        /// Holds the full type name passed as assemblyFullName, which is looked up only in the
        /// executing assembly.
        /// </summary>
        private string assemblyName;
        private ModuleControlBase moduleCtrl;
        /// <summary>
        /// 获取或设置模块显示的文字
        /// </summary>
        public string ModuleText
        {
            get { return moduleText; }
            set { moduleText = value; }
        }
        /// <summary>
        /// 获取或设置模块的名称
        /// </summary>
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }
        /// <summary>
        /// 获取模块的用户控件
        /// </summary>
        public ModuleControlBase ModuleCtrl
        {
            get
            {
                // GetType with true throws when the type is missing. If the type is not a
                // ModuleControlBase, the as cast yields null, so the field stays null and the next
                // access tries again.
                if (moduleCtrl == null)
                {
                    
                    Type moduleType = Assembly.GetExecutingAssembly().GetType(assemblyName, true);
                    ConstructorInfo constructor = moduleType.GetConstructor(Type.EmptyTypes);
                    if (constructor == null)
                    {
                        throw new ApplicationException(moduleType.FullName + " 不包含无参构造函数!");
                    }
                    moduleCtrl = constructor.Invoke(null) as ModuleControlBase;
                }
                return moduleCtrl;
            }
        }

        /// <summary>
        /// With no control given, creation is deferred to the first read of ModuleCtrl.
        /// </summary>
        public Module(string text, string name, string assemblyFullName): this(text, name, assemblyFullName, null)
        {
           
        }
 
        /// <summary>
        /// A non-null ctrl is returned directly by ModuleCtrl, and the type name is never
        /// consulted.
        /// </summary>
        public Module(string text, string name, string assemblyFullName, ModuleControlBase ctrl)
        {
            moduleText = text;
            moduleName = name;
            assemblyName = assemblyFullName;
            moduleCtrl = ctrl;
        }
    }
}
