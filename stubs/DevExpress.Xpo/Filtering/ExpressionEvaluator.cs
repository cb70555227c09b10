// Stand-in for DevExpress.Data.Filtering.Helpers.ExpressionEvaluator: evaluates a criteria tree against an
// object in memory (used where criteria don't translate to SQL, for sorting and for PersistentAlias).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        private readonly CriteriaOperator criteria;

        /// <summary>
        /// Only the criteria are taken here, and property paths are read through GetPathValue by
        /// XPO member info or reflection; the DevExpress ExpressionEvaluator constructors also take
        /// a property descriptor collection or an EvaluatorContextDescriptor that resolves the
        /// properties.
        /// </summary>
        public ExpressionEvaluator(CriteriaOperator criteria)
        {
            this.criteria = criteria;
        }

        public bool Fit(object theObject)
        {
            return ReferenceEquals(criteria, null) || IsTrue(Eval(criteria, theObject));
        }

        public object Evaluate(object theObject)
        {
            return ReferenceEquals(criteria, null) ? null : Eval(criteria, theObject);
        }

        public static readonly IComparer<object> Comparer = Comparer<object>.Create((a, b) =>
            a == null ? (b == null ? 0 : -1) : b == null ? 1 : Compare(a, b) ?? 0);

        /// <summary>The value of a property path like "Pytanie.Oid" on an object; null when a step is null.</summary>
        public static object GetPathValue(object theObject, string path)
        {
            object current = theObject;
            foreach (string part in path.Trim('[', ']').Split('.'))
            {
                if (current == null) return null;
                if (part == "This") continue;
                if (current is XPBaseObject xp && xp.ClassInfo.FindMember(part) is XPMemberInfo m)
                {
                    current = m.GetValue(current);
                    continue;
                }
                var p = current.GetType().GetProperty(part) ?? current.GetType().GetProperties().FirstOrDefault(x => string.Equals(x.Name, part, StringComparison.OrdinalIgnoreCase))
                    ?? throw new InvalidOperationException($"{current.GetType().Name} has no property '{part}'.");
                current = p.GetValue(current, null);
            }
            return current;
        }

        private static bool IsTrue(object v) => v is bool b && b;

        private object Eval(CriteriaOperator op, object obj)
        {
            switch (op)
            {
                case OperandProperty p: return GetPathValue(obj, p.PropertyName);
                case OperandValue v: return v.Value;
                case GroupOperator g:
                    return g.OperatorType == GroupOperatorType.And
                        ? g.Operands.All(o => IsTrue(Eval(o, obj)))
                        : g.Operands.Any(o => IsTrue(Eval(o, obj)));
                case UnaryOperator u:
                    object uv = Eval(u.Operand, obj);
                    switch (u.OperatorType)
                    {
                        case UnaryOperatorType.Not: return !IsTrue(uv);
                        case UnaryOperatorType.IsNull: return uv == null;
                        case UnaryOperatorType.Minus: return uv == null ? null : (object)(-Convert.ToDecimal(uv, CultureInfo.InvariantCulture));
                        default: return uv;
                    }
                case InOperator i:
                    object left = Eval(i.LeftOperand, obj);
                    return i.Operands.Any(o => AreEqual(left, Eval(o, obj)));
                case BetweenOperator b:
                    object t = Eval(b.TestExpression, obj);
                    return Compare(t, Eval(b.BeginExpression, obj)) >= 0 && Compare(t, Eval(b.EndExpression, obj)) <= 0;
                case BinaryOperator bo: return EvalBinary(bo, obj);
                case FunctionOperator f: return EvalFunction(f.OperatorType, f.Operands.Select(o => Eval(o, obj)).ToArray());
            }
            throw new NotSupportedException(op.GetType().Name);
        }

        private object EvalBinary(BinaryOperator bo, object obj)
        {
            object a = Eval(bo.LeftOperand, obj);
            object b = Eval(bo.RightOperand, obj);
            switch (bo.OperatorType)
            {
                case BinaryOperatorType.Equal: return AreEqual(a, b);
                case BinaryOperatorType.NotEqual: return !AreEqual(a, b);
                case BinaryOperatorType.Greater: return Compare(a, b) > 0;
                case BinaryOperatorType.Less: return Compare(a, b) < 0;
                case BinaryOperatorType.GreaterOrEqual: return Compare(a, b) >= 0;
                case BinaryOperatorType.LessOrEqual: return Compare(a, b) <= 0;
                case BinaryOperatorType.Like:
                    if (a == null || b == null) return false;
                    string pattern = "^" + Regex.Escape(b.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(a.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (a == null || b == null) return null;
            if (bo.OperatorType == BinaryOperatorType.Plus && (a is string || b is string)) return a.ToString() + b;
            if (a is DateTime da && bo.OperatorType == BinaryOperatorType.Minus && b is DateTime db) return da - db;
            // Every arithmetic result here is a decimal, and so is unary Minus above (2 + 3 gives
            // 5m, -[Count] on an int gives a decimal). The DevExpress evaluator keeps the
            // operands' numeric type, so an int sum stays an int.
            decimal x = Convert.ToDecimal(a, CultureInfo.InvariantCulture), y = Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            switch (bo.OperatorType)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return x / y;
                default: return x % y;
            }
        }

        private static object EvalFunction(FunctionOperatorType type, object[] a)
        {
            string S(int i) => a[i]?.ToString();
            switch (type)
            {
                case FunctionOperatorType.Now:
                case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
                case FunctionOperatorType.Today:
                case FunctionOperatorType.LocalDateTimeToday: return DateTime.Today;
                case FunctionOperatorType.Iif: return IsTrue(a[0]) ? a[1] : a[2];
                case FunctionOperatorType.IsNull: return a[0] ?? a[1];
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(S(0));
                case FunctionOperatorType.Concat: return string.Concat(a);
            }
            if (a.Length == 0 || a[0] == null) return null;
            switch (type)
            {
                case FunctionOperatorType.Len: return S(0).Length;
                case FunctionOperatorType.Trim: return S(0).Trim();
                case FunctionOperatorType.Upper: return S(0).ToUpper();
                case FunctionOperatorType.Lower: return S(0).ToLower();
                case FunctionOperatorType.Substring:
                    int start = Math.Min(Convert.ToInt32(a[1]), S(0).Length);
                    return a.Length > 2 ? S(0).Substring(start, Math.Min(Convert.ToInt32(a[2]), S(0).Length - start)) : S(0).Substring(start);
                case FunctionOperatorType.StartsWith: return S(0).StartsWith(S(1) ?? "", StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.EndsWith: return S(0).EndsWith(S(1) ?? "", StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.Contains: return S(0).IndexOf(S(1) ?? "", StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FunctionOperatorType.GetDate: return Convert.ToDateTime(a[0]).Date;
                case FunctionOperatorType.GetYear: return Convert.ToDateTime(a[0]).Year;
                case FunctionOperatorType.GetMonth: return Convert.ToDateTime(a[0]).Month;
                case FunctionOperatorType.GetDay: return Convert.ToDateTime(a[0]).Day;
                case FunctionOperatorType.AddDays: return Convert.ToDateTime(a[0]).AddDays(Convert.ToDouble(a[1]));
                case FunctionOperatorType.Abs: return Math.Abs(Convert.ToDecimal(a[0]));
                case FunctionOperatorType.Round: return Math.Round(Convert.ToDecimal(a[0]), a.Length > 1 ? Convert.ToInt32(a[1]) : 0);
            }
            // Every function not listed above throws NotSupportedException in this stub, while the
            // DevExpress evaluator also handles the rest of FunctionOperatorType, such as
            // AddMonths or GetHour.
            throw new NotSupportedException(type.ToString());
        }

        private static bool AreEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            return Compare(a, b) == 0;
        }

        private static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is sbyte || v is uint
            || v is ulong || v is ushort || v is decimal || v is double || v is float;

        private static object Normalize(object v)
        {
            if (v is XPBaseObject o) return o.ClassInfo.KeyProperty.GetValue(o);
            if (v is Enum) return Convert.ToInt64(v);
            if (v is char c) return c.ToString();
            return v;
        }

        /// <summary>Compares two values the way the database would (numbers by value, text case-insensitively); null when they don't compare.</summary>
        internal static int? Compare(object a, object b)
        {
            if (a == null || b == null) return null;
            // an enum against its name compares the names; against its number ('1') the numbers below
            if (a is Enum && b is string sb && !long.TryParse(sb, out _)) return string.Compare(a.ToString(), sb, StringComparison.OrdinalIgnoreCase);
            if (b is Enum && a is string sa && !long.TryParse(sa, out _)) return string.Compare(sa, b.ToString(), StringComparison.OrdinalIgnoreCase);
            a = Normalize(a);
            b = Normalize(b);
            if (a is DateTime && b is string s1 && DateTime.TryParse(s1, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d1)) b = d1;
            if (b is DateTime && a is string s2 && DateTime.TryParse(s2, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d2)) a = d2;
            if (a is bool && IsNumber(b)) a = (bool)a ? 1 : 0;
            if (b is bool && IsNumber(a)) b = (bool)b ? 1 : 0;
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is double || a is float || b is double || b is float)
                    return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            if (a is string || b is string)
                return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return Equals(a, b) ? 0 : (int?)null;
        }
    }
}
