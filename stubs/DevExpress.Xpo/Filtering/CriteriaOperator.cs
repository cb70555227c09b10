// Stand-in for DevExpress.Data.Filtering (criteria objects of the XPO library): the operator tree that
// CriteriaOperator.Parse builds and that the session turns into SQL or evaluates in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return CriteriaParser.Parse(criteria, parameters);
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? "" : criteria.ToString();
        }

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right)
        {
            return GroupOperator.Combine(GroupOperatorType.And, left, right);
        }

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, left, right);
        }

        public static CriteriaOperator operator !(CriteriaOperator operand)
        {
            return new UnaryOperator(UnaryOperatorType.Not, operand);
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            Write(sb);
            return sb.ToString();
        }

        internal abstract void Write(StringBuilder sb);
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
        public CriteriaOperatorCollection() { }
        public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> items) : base(items) { }
    }

    public class OperandProperty : CriteriaOperator
    {
        public string PropertyName { get; set; }
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        internal override void Write(StringBuilder sb) { sb.Append('[').Append(PropertyName).Append(']'); }
    }

    public class OperandValue : CriteriaOperator
    {
        public virtual object Value { get; set; }
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }

        internal override void Write(StringBuilder sb)
        {
            object v = Value;
            if (v == null) sb.Append("null");
            else if (v is string s) sb.Append('\'').Append(s.Replace("'", "''")).Append('\'');
            else if (v is DateTime d) sb.Append('#').Append(d.ToString(d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('#');
            else if (v is bool b) sb.Append(b ? "True" : "False");
            else if (v is Guid) sb.Append('\'').Append(v).Append('\'');
            else if (v is Enum) sb.Append(Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture));
            else if (v is decimal m) sb.Append(m.ToString(CultureInfo.InvariantCulture)).Append('m');
            else if (v is IFormattable f) sb.Append(f.ToString(null, CultureInfo.InvariantCulture));
            else sb.Append('\'').Append(v.ToString().Replace("'", "''")).Append('\'');
        }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    /// <summary>
    /// Only a subset of DevExpress's `BinaryOperatorType`: the bitwise members `BitwiseAnd`,
    /// `BitwiseOr` and `BitwiseXor` of the real enum are absent here.
    /// </summary>
    public enum BinaryOperatorType
    {
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like,
        Plus, Minus, Multiply, Divide, Modulo
    }

    public class BinaryOperator : CriteriaOperator
    {
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            LeftOperand = left; RightOperand = right; OperatorType = type;
        }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), value as CriteriaOperator ?? new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal) { }

        internal static string Symbol(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "Like";
                case BinaryOperatorType.Plus: return "+";
                case BinaryOperatorType.Minus: return "-";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Divide: return "/";
                default: return "%";
            }
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('(');
            LeftOperand.Write(sb);
            sb.Append(' ').Append(Symbol(OperatorType)).Append(' ');
            RightOperand.Write(sb);
            sb.Append(')');
        }
    }

    /// <summary>
    /// The real `UnaryOperatorType` also has `BitwiseNot`, which this stub lacks.
    /// </summary>
    public enum UnaryOperatorType { Not, IsNull, Minus, Plus }

    public class UnaryOperator : CriteriaOperator
    {
        public CriteriaOperator Operand { get; set; }
        public UnaryOperatorType OperatorType { get; set; }

        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }

        internal override void Write(StringBuilder sb)
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: sb.Append("Not ("); Operand.Write(sb); sb.Append(')'); break;
                case UnaryOperatorType.IsNull: sb.Append('('); Operand.Write(sb); sb.Append(" Is Null)"); break;
                case UnaryOperatorType.Minus: sb.Append("-("); Operand.Write(sb); sb.Append(')'); break;
                default: Operand.Write(sb); break;
            }
        }
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public GroupOperator() { }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        /// <summary>Joins the non-null operands; null when there is none, the operand itself when there is one.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append('(');
            for (int i = 0; i < Operands.Count; i++)
            {
                if (i > 0) sb.Append(OperatorType == GroupOperatorType.And ? " And " : " Or ");
                Operands[i].Write(sb);
            }
            sb.Append(')');
        }
    }

    public class InOperator : CriteriaOperator
    {
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public InOperator() { }
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = left;
            Operands.AddRange(operands);
        }
        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => v as CriteriaOperator ?? new OperandValue(v))) { }

        internal override void Write(StringBuilder sb)
        {
            LeftOperand.Write(sb);
            sb.Append(" In (");
            for (int i = 0; i < Operands.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                Operands[i].Write(sb);
            }
            sb.Append(')');
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        public BetweenOperator() { }
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end)
        {
            TestExpression = test; BeginExpression = begin; EndExpression = end;
        }
        public BetweenOperator(string propertyName, object begin, object end)
            : this(new OperandProperty(propertyName), begin as CriteriaOperator ?? new OperandValue(begin), end as CriteriaOperator ?? new OperandValue(end)) { }

        internal override void Write(StringBuilder sb)
        {
            TestExpression.Write(sb);
            sb.Append(" Between (");
            BeginExpression.Write(sb);
            sb.Append(", ");
            EndExpression.Write(sb);
            sb.Append(')');
        }
    }

    /// <summary>
    /// A small subset of the real `FunctionOperatorType`, which also has members such as `Custom`
    /// and `ToStr` that this stub does not declare.
    /// </summary>
    public enum FunctionOperatorType
    {
        Iif, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat,
        StartsWith, EndsWith, Contains, Now, Today, LocalDateTimeNow, LocalDateTimeToday,
        GetDate, GetYear, GetMonth, GetDay, AddDays, Abs, Round
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        internal override void Write(StringBuilder sb)
        {
            sb.Append(OperatorType).Append('(');
            for (int i = 0; i < Operands.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                Operands[i].Write(sb);
            }
            sb.Append(')');
        }
    }
}
