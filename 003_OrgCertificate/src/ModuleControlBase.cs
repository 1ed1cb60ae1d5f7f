/*
 * Base user control for modules: it offers three empty virtual InitData overloads for subclasses
 * to override and, once loaded, closes the default DevExpress splash screen if one exists.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraEditors;

namespace OrgCertificate
{
    public class ModuleControlBase : XtraUserControl
    {
        /// <summary>
        /// Backs CanOpertate; nothing in this class reads it.
        /// </summary>
        private bool canOperate;

        public bool CanOpertate
        {
            get { return canOperate; }
            set { canOperate = value; }
        }
        #region 方法

        public virtual void InitData()
        {
        }

        public virtual void InitData(object parameter)
        {
        }

        public virtual void InitData(object parameter,string jgsy_code)
        {
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {            
            base.OnLoad(e);
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default!=null)
            {
                try
                {
                    // Any exception from closing the splash form is ignored, so loading goes on.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();                    
                }
                catch
                { }
            }            
        }
    }
}
