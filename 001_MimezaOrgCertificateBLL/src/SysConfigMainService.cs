/*
 * Checks a user name and password against the JG_SYDW_USER record fetched through
 * JG_SYDW_USERService, and passes password changes on to SysConfigPWDAO.
 */
using System;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    public class SysConfigMainService
    {
        public bool JudegePassword(string InputUserName, string InsputPassword)
        {
            JG_SYDW_USERService service=new JG_SYDW_USERService();
            JG_SYDW_USER jg = service.GetModel(InputUserName);

            try
            {
                // This is an exact ordinal string match. A null input password or a null model
                // from GetModel throws inside the try and yields false, but errors from the
                // GetModel call itself propagate.
                if (InsputPassword.Equals(jg.JS_USER_PASSWORD))
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }

        public bool SetPassword(String name, String pw)
        {
           return  SysConfigPWDAO.setPw(name, pw);
        }
    }
}
