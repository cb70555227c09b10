// Stand-in for the criteria-language parser of DevExpress.Data.Filtering: reads the strings the program
// writes ([Prop] = 'x' AND Len(Nip) > 0, IN (...), ? parameters, #date# literals) into CriteriaOperator trees.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering
{
    internal class CriteriaParser
    {
        private readonly string text;
        private readonly object[] parameters;
        private int pos;
        private int parameterIndex;

        private CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
        }

        public static CriteriaOperator Parse(string criteria, object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            var parser = new CriteriaParser(criteria, parameters);
            CriteriaOperator result = parser.ParseOr();
            parser.SkipSpaces();
            if (parser.pos < parser.text.Length) throw parser.Error("unexpected text");
            return result;
        }

        private CriteriaParserException Error(string what)
        {
            return new CriteriaParserException($"Criteria '{text}': {what} at position {pos}.");
        }

        private void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        private bool TrySymbol(string symbol)
        {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0) return false;
            pos += symbol.Length;
            return true;
        }

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '.';

        private bool TryWord(string word)
        {
            SkipSpaces();
            if (pos + word.Length > text.Length) return false;
            if (string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (pos + word.Length < text.Length && IsWordChar(text[pos + word.Length])) return false;
            pos += word.Length;
            return true;
        }

        private void Expect(string symbol)
        {
            if (!TrySymbol(symbol)) throw Error("'" + symbol + "' expected");
        }

        private CriteriaOperator ParseOr()
        {
            var list = new List<CriteriaOperator> { ParseAnd() };
            while (TryWord("OR") || TrySymbol("||")) list.Add(ParseAnd());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.Or, list);
        }

        private CriteriaOperator ParseAnd()
        {
            var list = new List<CriteriaOperator> { ParseNot() };
            while (TryWord("AND") || TrySymbol("&&")) list.Add(ParseNot());
            return list.Count == 1 ? list[0] : new GroupOperator(GroupOperatorType.And, list);
        }

        private CriteriaOperator ParseNot()
        {
            if (TryWord("NOT")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            SkipSpaces();
            if (pos < text.Length && text[pos] == '!' && !(pos + 1 < text.Length && text[pos + 1] == '='))
            {
                pos++;
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParseAdditive();
            if (TryWord("IS"))
            {
                bool not = TryWord("NOT");
                if (!TryWord("NULL")) throw Error("NULL expected");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            int save = pos;
            bool negate = TryWord("NOT");
            if (TryWord("IN"))
            {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!TrySymbol(")"))
                {
                    do items.Add(ParseAdditive()); while (TrySymbol(","));
                    Expect(")");
                }
                CriteriaOperator r = new InOperator(left, items);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, r) : r;
            }
            if (TryWord("BETWEEN"))
            {
                Expect("(");
                CriteriaOperator begin = ParseAdditive();
                Expect(",");
                CriteriaOperator end = ParseAdditive();
                Expect(")");
                CriteriaOperator r = new BetweenOperator(left, begin, end);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, r) : r;
            }
            if (TryWord("LIKE"))
            {
                CriteriaOperator r = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, r) : r;
            }
            if (negate) pos = save;

            BinaryOperatorType type;
            if (TrySymbol("==") || TrySymbol("=")) type = BinaryOperatorType.Equal;
            else if (TrySymbol("<>") || TrySymbol("!=")) type = BinaryOperatorType.NotEqual;
            else if (TrySymbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
            else if (TrySymbol("<=")) type = BinaryOperatorType.LessOrEqual;
            else if (TrySymbol(">")) type = BinaryOperatorType.Greater;
            else if (TrySymbol("<")) type = BinaryOperatorType.Less;
            else return left;
            return new BinaryOperator(left, ParseAdditive(), type);
        }

        private CriteriaOperator ParseAdditive()
        {
            CriteriaOperator left = ParseMultiplicative();
            while (true)
            {
                if (TrySymbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (TrySymbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }

        private CriteriaOperator ParseMultiplicative()
        {
            CriteriaOperator left = ParseUnary();
            while (true)
            {
                if (TrySymbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (TrySymbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (TrySymbol("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }

        private CriteriaOperator ParseUnary()
        {
            SkipSpaces();
            if (pos < text.Length && text[pos] == '-' && !(pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
            {
                pos++;
                return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary());
            }
            return ParsePrimary();
        }

        private CriteriaOperator ParsePrimary()
        {
            SkipSpaces();
            if (pos >= text.Length) throw Error("operand expected");
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                CriteriaOperator inner = ParseOr();
                Expect(")");
                return inner;
            }
            // A bracketed name is always read as a plain property here, and nothing may follow it,
            // so aggregate text such as [Items][[Qty] > 1].Count() ends in an 'unexpected text'
            // error; the DevExpress parser reads such collection conditions and aggregates.
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0) throw Error("']' expected");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'') return new OperandValue(ReadString());
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                if (end < 0) throw Error("'#' expected");
                string s = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandValue(DateTime.Parse(s, CultureInfo.InvariantCulture));
            }
            if (c == '?')
            {
                pos++;
                if (parameterIndex >= parameters.Length) throw Error("missing parameter value");
                object p = parameters[parameterIndex++];
                return p as CriteriaOperator ?? new OperandValue(p);
            }
            if (char.IsDigit(c) || c == '-' || c == '.') return new OperandValue(ReadNumber());
            if (char.IsLetter(c) || c == '_')
            {
                int start = pos;
                while (pos < text.Length && IsWordChar(text[pos])) pos++;
                string word = text.Substring(start, pos - start);
                if (word.Equals("null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (word.Equals("true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (word.Equals("false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (TrySymbol("(")) return ParseFunction(word);
                return new OperandProperty(word);
            }
            throw Error("unexpected '" + c + "'");
        }

        private CriteriaOperator ParseFunction(string name)
        {
            var args = new List<CriteriaOperator>();
            if (!TrySymbol(")"))
            {
                do args.Add(ParseOr()); while (TrySymbol(","));
                Expect(")");
            }
            if (name.Equals("IsNull", StringComparison.OrdinalIgnoreCase) && args.Count == 1)
                return new UnaryOperator(UnaryOperatorType.IsNull, args[0]);
            // Any name that is not a FunctionOperatorType member throws here, while the DevExpress
            // parser also accepts functions registered through
            // CriteriaOperator.RegisterCustomFunction and builds a Custom function operator for
            // them.
            if (!Enum.TryParse(name, true, out FunctionOperatorType type) || int.TryParse(name, out _))
                throw Error("unknown function '" + name + "'");
            return new FunctionOperator(type, args);
        }

        private string ReadString()
        {
            var sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= text.Length) throw Error("unterminated string");
                char c = text[pos++];
                if (c == '\'')
                {
                    if (pos < text.Length && text[pos] == '\'') { sb.Append('\''); pos++; continue; }
                    return sb.ToString();
                }
                sb.Append(c);
            }
        }

        private object ReadNumber()
        {
            int start = pos;
            if (text[pos] == '-') pos++;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            string s = text.Substring(start, pos - start);
            char suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : ' ';
            if (suffix == 'm') { pos++; return decimal.Parse(s, CultureInfo.InvariantCulture); }
            if (suffix == 'f') { pos++; return float.Parse(s, CultureInfo.InvariantCulture); }
            if (suffix == 'd') { pos++; return double.Parse(s, CultureInfo.InvariantCulture); }
            if (suffix == 'l') { pos++; return long.Parse(s, CultureInfo.InvariantCulture); }
            if (s.Contains(".")) return double.Parse(s, CultureInfo.InvariantCulture);
            if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
            return long.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}

namespace DevExpress.Data.Filtering.Exceptions
{
    /// <summary>Thrown by CriteriaOperator.Parse for text it cannot read.</summary>
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }
}
