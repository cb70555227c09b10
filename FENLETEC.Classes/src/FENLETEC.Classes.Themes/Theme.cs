using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Themes
{
    /// <summary>
    /// The program's colours: the form and its fields marked with ThemeAttribute (buttons and
    /// labels) take the background and text colour of the theme.
    /// </summary>
    public static class Theme
    {
        public static Color Background { get; set; } = Color.FromArgb(236, 242, 203);
        public static Color ButtonBackground { get; set; } = Color.WhiteSmoke;
        public static Color Text { get; set; } = Color.Black;

        public static void SetControlTheme(Control control)
        {
            control.BackColor = Background;
            foreach (FieldInfo f in control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                var a = f.GetCustomAttribute<ThemeAttribute>();
                var c = f.GetValue(control) as Control;
                if (a == null || c == null || !a.Enabled) continue;
                c.ForeColor = Text;
                if (a.Background)
                    c.BackColor = a.Type == ThemeAttribute.ThemeType.Button ? ButtonBackground : Background;
            }
        }
    }
}
