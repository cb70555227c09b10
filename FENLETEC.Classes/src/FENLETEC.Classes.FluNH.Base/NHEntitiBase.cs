/*
 * Shared NHibernate helpers: a pair of methods that either borrow the caller's session or open a
 * private one and later close it, an empty list base, and two ways to store enums in text columns.
 * EnumStringUserType converts in both directions between an enum value and its DB attribute text
 * through EnumExtension, and treats values as immutable.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using FENLETEC.Classes.Extensions;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.Type;
using NHibernate.UserTypes;

namespace FENLETEC.Classes.FluNH.Base
{
    /// <summary>Wspólne przygotowanie sesji encji NHibernate.</summary>
    public class NHEntitiBase
    {
        /// <summary>
        /// Ustawia session na sesję podaną przez wywołującego (sessionP) albo otwiera nową.
        /// </summary>
        public static void SesionPreInit(ref ISession session, ref ISession sessionP)
        {
            // sessionP is left untouched. When it is null, the new session belongs to this pair of
            // calls and must be closed by SesionPostInit with the same sessionP.
            session = sessionP ?? FluDB.NotarisFDB.SesionFactory.OpenSession();
        }

        /// <summary>Zamyka sesję otwartą w SesionPreInit (sesję wywołującego zostawia).</summary>
        public static void SesionPostInit(ref ISession session, ref ISession sessionP)
        {
            // Disposes only a session opened by SesionPreInit; a session passed in by the caller
            // stays open because sessionP is not null.
            if (sessionP == null && session != null)
            {
                session.Dispose();
                session = null;
            }
        }
    }

    /// <summary>Lista encji (baza list ładowanych z bazy).</summary>
    public class ListTBase<T> : List<T>
    {
    }

    /// <summary>Wyliczenie zapisywane w kolumnie tekstowej jako nazwa wartości.</summary>
    public class GenericEnumMapper<T> : EnumStringType<T>
    {
    }

    /// <summary>
    /// Wyliczenie zapisywane w kolumnie tekstowej jako wartość atrybutu DB (np. "gotówka").
    /// </summary>
    [Serializable]
    public class EnumStringUserType<T> : IUserType where T : struct
    {
        public SqlType[] SqlTypes
        {
            // Each value takes one string column.
            get { return new SqlType[] { new StringSqlType() }; }
        }

        public Type ReturnedType
        {
            get { return typeof(T); }
        }

        public bool IsMutable
        {
            // Immutable values need no copying, which is why DeepCopy, Replace, Assemble and
            // Disassemble return their input unchanged.
            get { return false; }
        }

        /// <summary>
        /// Implements IUserType's comparison: two boxed values of the same enum member are equal.
        /// </summary>
        public new bool Equals(object x, object y)
        {
            return object.Equals(x, y);
        }

        public int GetHashCode(object x)
        {
            return x == null ? 0 : x.GetHashCode();
        }

        public object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            object v = NHibernateUtil.String.NullSafeGet(rs, names[0], session);
            // A NULL column gives default(T), the zero value of the enum.
            if (v == null) return default(T);
            // The text is mapped back to T by EnumExtension.FromDBValue, the counterpart of the
            // DBValue used in NullSafeSet.
            return EnumExtension.FromDBValue(typeof(T), v.ToString());
        }

        public void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            // null writes SQL NULL; any other value is stored as the enum's DBValue text.
            object v = value == null ? (object)DBNull.Value : ((Enum)value).DBValue();
            NHibernateUtil.String.NullSafeSet(cmd, v, index, session);
        }

        public object DeepCopy(object value)
        {
            return value;
        }

        public object Replace(object original, object target, object owner)
        {
            return original;
        }

        public object Assemble(object cached, object owner)
        {
            return cached;
        }

        public object Disassemble(object value)
        {
            return value;
        }
    }
}
