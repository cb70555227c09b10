using NHibernate;

namespace FluDB
{
    /// <summary>Fabryka sesji programu (FENLETEC.Classes.FluNH.FluDB.NotarisFDB).</summary>
    public static class NotarisFDB
    {
        public static ISessionFactory SesionFactory
        {
            get { return FENLETEC.Classes.FluNH.FluDB.NotarisFDB.SesionFactory; }
        }
    }

    /// <summary>Ta sama fabryka sesji pod drugą nazwą.</summary>
    public static class DravoliaFDB
    {
        public static ISessionFactory SesionFactory
        {
            get { return FENLETEC.Classes.FluNH.FluDB.DravoliaFDB.SesionFactory; }
        }
    }
}
