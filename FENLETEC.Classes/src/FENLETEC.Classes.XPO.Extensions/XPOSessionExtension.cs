using System;
using System.Reflection;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Extensions
{
    public static class XPOSessionExtension
    {
        /// <summary>
        /// GetObjectByKey with a long id, converted to the type of the class's key property.
        /// </summary>
        public static T GetObjectByKeyLong<T>(this Session session, long key)
        {
            Type keyType = typeof(long);
            foreach (PropertyInfo pi in typeof(T).GetProperties())
            {
                if (pi.IsDefined(typeof(KeyAttribute), true))
                {
                    keyType = pi.PropertyType;
                    break;
                }
            }
            return session.GetObjectByKey<T>(Convert.ChangeType(key, keyType));
        }

        /// <summary>
        /// The first value of the query as int; 0 when the query gives nothing.
        /// </summary>
        public static int ExecuteScalarInt(this Session session, string sql)
        {
            object o = session.ExecuteScalar(sql);
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }
    }
}
