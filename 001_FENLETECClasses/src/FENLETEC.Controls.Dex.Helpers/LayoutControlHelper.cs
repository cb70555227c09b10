using System;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class LayoutControlHelper
    {
        /// <summary>
        /// Ustawia opis pola formularza z atrybutu Disp właściwości: nazwa jako etykieta, opis jako podpowiedź.
        /// </summary>
        public static void InitField<T>(LayoutControlItem item, Expression<Func<T>> field)
        {
            Expression body = field.Body;
            while (body is UnaryExpression u) body = u.Operand;
            MemberInfo member = (body as MemberExpression)?.Member;
            DispAttribute disp = member?.GetCustomAttribute<DispAttribute>();
            if (disp == null) return;
            if (!string.IsNullOrEmpty(disp.Name)) item.Text = disp.Name;
            if (!string.IsNullOrEmpty(disp.Description) && item.Control is BaseEdit edit) edit.ToolTip = disp.Description;
        }
    }
}
