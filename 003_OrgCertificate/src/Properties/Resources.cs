namespace OrgCertificate.Properties {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// 程序资源: the XML texts (Module, ImportRY) are embedded files of the assembly
    /// (003_OrgCertificate/Resources/*.xml); the pictures are blank placeholders of the size the
    /// callers show them at, but for the unit trees' tick boxes, drawn plain.
    /// </summary>
    internal class Resources {
        
        /// <summary>
        /// 模块配置 (Resources/Module.xml)
        /// </summary>
        internal static string Module {
            get {
                return ReadText("Module.xml");
            }
        }
        
        /// <summary>
        /// 人员导入配置 (Resources/ImportRY.xml)
        /// </summary>
        internal static string ImportRY {
            get {
                return ReadText("ImportRY.xml");
            }
        }
        
        internal static Bitmap application_windows { get { return Blank(16); } }
        internal static Bitmap application_windows_edit { get { return Blank(16); } }
        internal static Bitmap tree_CheckedBranch { get { return Box(ButtonState.Checked); } }
        internal static Bitmap tree_UnCheckedBranch { get { return Box(ButtonState.Normal); } }
        internal static Bitmap tree_CheckedLeaf { get { return Box(ButtonState.Checked); } }
        internal static Bitmap tree_UnCheckedLeaf { get { return Box(ButtonState.Normal); } }
        internal static Bitmap tree_BranchLine { get { return Blank(20); } }
        internal static Bitmap tree_LeafLine { get { return Blank(20); } }
        internal static Bitmap tree_DisCheckedBranch { get { return Box(ButtonState.Inactive); } }
        internal static Bitmap tree_DisCheckedLeaf { get { return Box(ButtonState.Inactive); } }
        internal static Bitmap tree_Loading { get { return Blank(20); } }
        internal static Bitmap tree_CheckedDisEnable { get { return Box(ButtonState.Checked | ButtonState.Inactive); } }
        
        private static string ReadText(string fileName) {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("OrgCertificate.Resources." + fileName)) {
                using (StreamReader reader = new StreamReader(stream)) {
                    return reader.ReadToEnd();
                }
            }
        }
        
        private static Bitmap Blank(int size) {
            return new Bitmap(size, size);
        }
        
        /// <summary>
        /// A tick box: unticked, ticked, or greyed when the unit may not be chosen.
        /// </summary>
        private static Bitmap Box(ButtonState state) {
            Bitmap box = Blank(20);
            using (Graphics graphics = Graphics.FromImage(box)) ControlPaint.DrawCheckBox(graphics, 3, 3, 14, 14, state | ButtonState.Flat);
            return box;
        }
    }
}
