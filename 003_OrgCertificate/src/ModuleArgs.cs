/*
 * Event arguments carrying an object array of parameters, and the string constructor wraps one
 * value in a one-element array.
 */
using System;

namespace OrgCertificate 
{
    public class ModuleArgs : EventArgs
    {
        private object[] _parameters;
        public object[] Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }
        public ModuleArgs(object[] parameters)
        {
            this.Parameters = parameters;
        }
        public ModuleArgs(string parameter)
            : this(new object[] { parameter })
        {
        }
    }
}
