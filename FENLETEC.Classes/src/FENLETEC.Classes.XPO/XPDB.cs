using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// The databases the program talks to through XPO. The repertory database is reached under
    /// both names: NotarisXDB (main program) and DravoliaXDB (Word add-in) point at one XPODBo.
    /// </summary>
    public static class XPDB
    {
        static XPODBo notaris;
        static Session sessionTmp;

        public static XPODBo NotarisXDB
        {
            get { return notaris; }
            set { notaris = value; sessionTmp = null; }
        }
        public static XPODBo DravoliaXDB
        {
            get { return notaris; }
            set { NotarisXDB = value; }
        }

        /// <summary>
        /// A scratch session for objects that are only built in memory and never saved.
        /// </summary>
        public static Session SessionTmp
        {
            get
            {
                if (sessionTmp == null)
                    sessionTmp = notaris != null ? notaris.SesionNew() : new Session();
                return sessionTmp;
            }
        }
    }
}
