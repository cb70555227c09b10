using System;

namespace FENLETEC.Classes.Attributes
{
    /// <summary>
    /// Marks a form field with the kind of control it is for the colour theme: the theme paints
    /// marked buttons and labels alike.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ThemeAttribute : Attribute
    {
        public enum ThemeType { Button, Label }

        public ThemeType Type { get; }
        public bool Enabled { get; }
        public bool Background { get; }

        public ThemeAttribute(ThemeType type, bool enabled, bool background = true)
        {
            Type = type;
            Enabled = enabled;
            Background = background;
        }
    }
}
