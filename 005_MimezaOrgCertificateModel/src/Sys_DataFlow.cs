/*
 * Carries one transfer entry: sender and receiver JGSY values, a nullable int PType and a JGSYLIST
 * string, each stored as given. PType starts null, unlike the counts in the other classes, and
 * JGSYLIST is a single string that nothing here splits.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class Sys_DataFlow
    {
        private string _sendout_jgsy;

        public string SendOut_JGSY
        {
            get { return _sendout_jgsy; }
            set { _sendout_jgsy = value; }
        }
        private string _accept_jgsy;

        public string Accept_JGSY
        {
            get { return _accept_jgsy; }
            set { _accept_jgsy = value; }
        }
        private int? _ptype;

        public int? PType
        {
            get { return _ptype; }
            set { _ptype = value; }
        }
        private string _jgsylist;

        public string JGSYLIST
        {
            get { return _jgsylist; }
            set { _jgsylist = value; }
        }

    }
}
