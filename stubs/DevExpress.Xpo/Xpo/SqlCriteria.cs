// Stand-in helper of the DevExpress XPO replacement: turns criteria trees into MariaDB WHERE and ORDER BY
// clauses with parameters; criteria that don't translate are left to in-memory evaluation.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    internal class SqlCriteria
    {
        private readonly XPClassInfo ci;
        private readonly List<object> parameters;

        private SqlCriteria(XPClassInfo ci, List<object> parameters)
        {
            this.ci = ci;
            this.parameters = parameters;
        }

        /// <summary>" WHERE ..." (empty for no criteria), or null when the criteria don't translate.</summary>
        public static string TryWhere(XPClassInfo ci, CriteriaOperator criteria, List<object> parameters)
        {
            if (ReferenceEquals(criteria, null)) return "";
            int count = parameters.Count;
            try
            {
                return " WHERE " + new SqlCriteria(ci, parameters).Sql(criteria);
            }
            catch (NotSupportedException)
            {
                parameters.RemoveRange(count, parameters.Count - count);
                return null;
            }
        }

        /// <summary>" ORDER BY ..." (empty for no sorting), or null when a sort property isn't a column.</summary>
        public static string TryOrderBy(XPClassInfo ci, SortingCollection sorting)
        {
            if (sorting == null || sorting.Count == 0) return "";
            var parts = new List<string>();
            foreach (SortProperty s in sorting)
            {
                if (!(s.Property is OperandProperty p)) return null;
                try { parts.Add(new SqlCriteria(ci, null).Column(p.PropertyName, out _) + (s.Direction == SortingDirection.Descending ? " DESC" : " ASC")); }
                catch (NotSupportedException) { return null; }
            }
            return " ORDER BY " + string.Join(", ", parts);
        }

        private string Column(string path, out XPMemberInfo member)
        {
            string[] parts = path.Trim('[', ']').Split('.');
            member = parts[0] == "This" ? ci.KeyProperty : ci.FindMember(parts[0]);
            if (member == null || !member.IsPersistent) throw new NotSupportedException(path);
            if (parts.Length == 2 && member.ReferenceType != null && member.ReferenceType.FindMember(parts[1]) == member.ReferenceType.KeyProperty)
                member = member.ReferenceType.KeyProperty;
            else if (parts.Length > 1) throw new NotSupportedException(path);
            return Session.Quote(ci.FindMember(parts[0])?.MappingField ?? ci.KeyProperty.MappingField);
        }

        private string Param(object value, XPMemberInfo against)
        {
            if (value == null) return "NULL";
            Type t = against == null ? null : Nullable.GetUnderlyingType(against.MemberType) ?? against.MemberType;
            if (t != null && t.IsEnum && value is string s)
            {
                try { value = Enum.Parse(t, s, true); }
                catch (ArgumentException) { throw new NotSupportedException(s); }
            }
            parameters.Add(Session.ToDbValue(value));
            return "@p" + (parameters.Count - 1);
        }

        private string Sql(CriteriaOperator op, XPMemberInfo against = null)
        {
            switch (op)
            {
                case OperandProperty p: return Column(p.PropertyName, out _);
                case OperandValue v: return Param(v.Value, against);
                case GroupOperator g:
                    if (g.Operands.Count == 0) return "1=1";
                    return "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ", g.Operands.Select(o => Sql(o))) + ")";
                case UnaryOperator u:
                    switch (u.OperatorType)
                    {
                        case UnaryOperatorType.Not: return "NOT (" + Sql(u.Operand) + ")";
                        case UnaryOperatorType.IsNull: return "(" + Sql(u.Operand) + " IS NULL)";
                        case UnaryOperatorType.Minus: return "-(" + Sql(u.Operand) + ")";
                        default: return Sql(u.Operand);
                    }
                case InOperator i:
                    if (i.Operands.Count == 0) return "1=0";
                    XPMemberInfo im = MemberOf(i.LeftOperand);
                    return "(" + Sql(i.LeftOperand) + " IN (" + string.Join(", ", i.Operands.Select(o => Sql(o, im))) + "))";
                case BetweenOperator b:
                    XPMemberInfo bm = MemberOf(b.TestExpression);
                    return "(" + Sql(b.TestExpression) + " BETWEEN " + Sql(b.BeginExpression, bm) + " AND " + Sql(b.EndExpression, bm) + ")";
                case BinaryOperator bo: return Binary(bo);
                case FunctionOperator f: return Function(f);
            }
            throw new NotSupportedException(op.GetType().Name);
        }

        private XPMemberInfo MemberOf(CriteriaOperator op)
        {
            if (!(op is OperandProperty p)) return null;
            Column(p.PropertyName, out XPMemberInfo m);
            return m;
        }

        private static bool IsNullValue(CriteriaOperator op) => op is OperandValue v && v.Value == null;

        private string Binary(BinaryOperator bo)
        {
            CriteriaOperator l = bo.LeftOperand, r = bo.RightOperand;
            if (bo.OperatorType == BinaryOperatorType.Equal || bo.OperatorType == BinaryOperatorType.NotEqual)
            {
                string not = bo.OperatorType == BinaryOperatorType.NotEqual ? " NOT" : "";
                if (IsNullValue(r)) return "(" + Sql(l) + " IS" + not + " NULL)";
                if (IsNullValue(l)) return "(" + Sql(r) + " IS" + not + " NULL)";
            }
            string left = Sql(l, MemberOf(r)), right = Sql(r, MemberOf(l));
            if (bo.OperatorType == BinaryOperatorType.Plus && (l is OperandValue lv && lv.Value is string || r is OperandValue rv && rv.Value is string))
                return "CONCAT(" + left + ", " + right + ")";
            string symbol = bo.OperatorType == BinaryOperatorType.Like ? "LIKE" : BinaryOperator.Symbol(bo.OperatorType);
            return "(" + left + " " + symbol + " " + right + ")";
        }

        private string Function(FunctionOperator f)
        {
            string[] a = f.Operands.Select(o => Sql(o)).ToArray();
            switch (f.OperatorType)
            {
                case FunctionOperatorType.Len: return "CHAR_LENGTH(" + a[0] + ")";
                case FunctionOperatorType.Trim: return "TRIM(" + a[0] + ")";
                case FunctionOperatorType.Upper: return "UPPER(" + a[0] + ")";
                case FunctionOperatorType.Lower: return "LOWER(" + a[0] + ")";
                case FunctionOperatorType.GetDate: return "DATE(" + a[0] + ")";
                case FunctionOperatorType.GetYear: return "YEAR(" + a[0] + ")";
                case FunctionOperatorType.GetMonth: return "MONTH(" + a[0] + ")";
                case FunctionOperatorType.GetDay: return "DAY(" + a[0] + ")";
                case FunctionOperatorType.Now:
                case FunctionOperatorType.LocalDateTimeNow: return "NOW()";
                case FunctionOperatorType.Today:
                case FunctionOperatorType.LocalDateTimeToday: return "CURDATE()";
                case FunctionOperatorType.IsNullOrEmpty: return "(" + a[0] + " IS NULL OR " + a[0] + " = '')";
                case FunctionOperatorType.Contains: return "(" + a[0] + " LIKE CONCAT('%', " + a[1] + ", '%'))";
                case FunctionOperatorType.StartsWith: return "(" + a[0] + " LIKE CONCAT(" + a[1] + ", '%'))";
                case FunctionOperatorType.EndsWith: return "(" + a[0] + " LIKE CONCAT('%', " + a[1] + "))";
                case FunctionOperatorType.Concat: return "CONCAT(" + string.Join(", ", a) + ")";
                case FunctionOperatorType.Substring: return "SUBSTRING(" + a[0] + ", " + a[1] + " + 1" + (a.Length > 2 ? ", " + a[2] : "") + ")";
                case FunctionOperatorType.Iif: return "IF(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case FunctionOperatorType.IsNull: return "IFNULL(" + a[0] + ", " + a[1] + ")";
                case FunctionOperatorType.AddDays: return "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " DAY)";
                case FunctionOperatorType.Abs: return "ABS(" + a[0] + ")";
                case FunctionOperatorType.Round: return "ROUND(" + a[0] + (a.Length > 1 ? ", " + a[1] : "") + ")";
            }
            throw new NotSupportedException(f.OperatorType.ToString());
        }
    }
}
