// Stand-in for the small DevExpress XPO support types: sorting (SortProperty, SortingCollection), the SQL log
// (DevExpress.Xpo.Logger), exceptions (DevExpress.Xpo.Exceptions, DevExpress.Xpo.DB.Exceptions) and the
// column types of MariaDB tables made from classes (DevExpress.Xpo.DB.Helpers).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum SortDirection { None, Ascending, Descending }

    public class SortProperty
    {
        public CriteriaOperator Property { get; set; }
        public SortingDirection Direction { get; set; }

        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction)
            : this(new OperandProperty(propertyName.Trim().TrimStart('[').TrimEnd(']')), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property; Direction = direction;
        }

        public string PropertyName => (Property as OperandProperty)?.PropertyName ?? CriteriaOperator.ToString(Property);

        public override string ToString() => PropertyName + (Direction == SortingDirection.Descending ? " DESC" : " ASC");
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) : base(sortProperties) { }

        /// <summary>Reads "Prop DESC; Other ASC" (separated by ';' or ',').</summary>
        public static SortingCollection Parse(string sorting)
        {
            var result = new SortingCollection();
            if (string.IsNullOrWhiteSpace(sorting)) return result;
            foreach (string part in sorting.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                bool desc = words.Length > 1 && words[1].StartsWith("DESC", StringComparison.OrdinalIgnoreCase);
                result.Add(new SortProperty(words[0], desc ? SortingDirection.Descending : SortingDirection.Ascending));
            }
            return result;
        }

        public override string ToString() => string.Join("; ", this.Select(s => s.ToString()));
    }
}

namespace DevExpress.Xpo.Logger
{
    public interface ILogger
    {
        void Log(string category, string message);
    }

    /// <summary>Sends the SQL the sessions run to a transport when one is set.</summary>
    public static class LogManager
    {
        private static ILogger transport;

        public static void SetTransport(ILogger logger) { transport = logger; }

        public static void Log(string category, string message) { transport?.Log(category, message); }
    }
}

namespace DevExpress.Xpo.Exceptions
{
    public class KeyPropertyAbsentException : Exception
    {
        public KeyPropertyAbsentException(Type type) : base($"The persistent class {type.FullName} has no member with a Key attribute.") { }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        public string Sql { get; }
        public SqlExecutionErrorException(string sql, Exception inner) : base(inner.Message + " (SQL: " + sql + ")", inner) { Sql = sql; }
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    /// <summary>MariaDB column definitions of persistent members, for tables made from classes.</summary>
    public static class DbColumnTypes
    {
        public static bool IsLongText(XPMemberInfo m)
        {
            return (m.MemberType == typeof(string) && (m.MappingFieldSize <= 0 || m.MappingFieldSize > 255)) || m.MemberType == typeof(byte[]);
        }

        public static string ColumnDefinition(XPMemberInfo m)
        {
            if (m.ReferenceType != null) return SqlType(m.ReferenceType.KeyProperty) + " NULL";
            string type = m.DbTypeName ?? SqlType(m);
            if (m.IsKey) return type + " NOT NULL" + (m.IsAutoGenerate && m.MemberType != typeof(Guid) ? " AUTO_INCREMENT" : "");
            return type + " NULL";
        }

        public static string SqlType(XPMemberInfo m)
        {
            Type t = Nullable.GetUnderlyingType(m.MemberType) ?? m.MemberType;
            if (t.IsEnum) return "INT";
            if (t == typeof(string))
            {
                if (m.MappingFieldSize <= 0) return "LONGTEXT";
                return m.MappingFieldSize > 255 ? "TEXT" : "VARCHAR(" + m.MappingFieldSize + ")";
            }
            if (t == typeof(int)) return "INT";
            if (t == typeof(long)) return "BIGINT";
            if (t == typeof(short)) return "SMALLINT";
            if (t == typeof(byte)) return "TINYINT UNSIGNED";
            if (t == typeof(sbyte)) return "TINYINT";
            if (t == typeof(uint)) return "INT UNSIGNED";
            if (t == typeof(ulong)) return "BIGINT UNSIGNED";
            if (t == typeof(ushort)) return "SMALLINT UNSIGNED";
            if (t == typeof(bool)) return "TINYINT(1)";
            if (t == typeof(decimal)) return "DECIMAL(28,8)";
            if (t == typeof(double)) return "DOUBLE";
            if (t == typeof(float)) return "FLOAT";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(TimeSpan)) return "TIME";
            if (t == typeof(Guid)) return "CHAR(36)";
            if (t == typeof(char)) return "CHAR(1)";
            if (t == typeof(byte[])) return "LONGBLOB";
            throw new NotSupportedException("No column type for " + t.FullName);
        }
    }
}
