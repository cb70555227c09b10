/*
 * Dialog built at run time. Each AddArg reads the member's current value into a check box or text
 * box and queues an action that writes the value back. okBT_Click runs the queue before the base
 * OK handling, so closing any other way leaves the members untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Controls.Dex.Base;

namespace FENLETEC.Controls.Dex
{
    /// <summary>
    /// Okno parametrów budowane z listy pól (AddArg); po OK wartości trafiają do pól.
    /// </summary>
    public class DynamicDialogDx : DialogOkCencelDxBase
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10), AutoScroll = true };
        private readonly List<Action> zapis = new List<Action>();

        public DynamicDialogDx()
        {
            Controls.Add(panel);
            ClientSize = new Size(360, 200);
        }

        public void AddArg<T>(Expression<Func<T>> field, string label)
        {
            // The body must be a direct member access; a cast in the lambda makes this line throw.
            var m = (MemberExpression)field.Body;
            // The owning object is evaluated once, here. It is null for static members.
            object target = m.Expression == null ? null : Expression.Lambda(m.Expression).Compile().DynamicInvoke();
            var prop = m.Member as PropertyInfo;
            var fld = m.Member as FieldInfo;
            Func<object> get = () => prop != null ? prop.GetValue(target) : fld.GetValue(target);
            Action<object> set = v => { if (prop != null) prop.SetValue(target, v); else fld.SetValue(target, v); };
            if (typeof(T) == typeof(bool))
            {
                var cb = new CheckBox { Text = label, AutoSize = true, Checked = (bool)get() };
                panel.Controls.Add(cb);
                zapis.Add(() => set(cb.Checked));
            }
            else
            {
                panel.Controls.Add(new Label { Text = label, AutoSize = true });
                var tb = new TextBox { Width = 300, Text = Convert.ToString(get()) };
                panel.Controls.Add(tb);
                // On OK the text is converted to T's underlying type, so "12" becomes 12 for int
                // or int?. Text that cannot convert, an empty string included, throws at OK.
                zapis.Add(() => set(Convert.ChangeType(tb.Text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T))));
            }
        }

        public DialogResult ShowDialog(string caption)
        {
            Text = caption;
            return ShowDialog();
        }

        public override void okBT_Click(object sender, EventArgs e)
        {
            // Values are written in the order of the AddArg calls.
            foreach (Action a in zapis) a();
            base.okBT_Click(sender, e);
        }
    }
}
