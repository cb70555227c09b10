using System;
using System.Linq.Expressions;
using System.Reflection;

namespace FENLETEC.Classes.Attributes
{
    /// <summary>Odczyt atrybutów pól wskazanych wyrażeniem.</summary>
    public static class AttributeUtils
    {
        /// <summary>Atrybut T właściwości (pola) wskazanej wyrażeniem, null gdy go nie ma.</summary>
        public static T From<T>(LambdaExpression field) where T : Attribute
        {
            Expression body = field.Body;
            while (body is UnaryExpression u) body = u.Operand;
            return (body as MemberExpression)?.Member.GetCustomAttribute<T>();
        }
    }
}
