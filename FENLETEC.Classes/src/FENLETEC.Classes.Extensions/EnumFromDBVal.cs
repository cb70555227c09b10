using System;

namespace FENLETEC.Classes.Extensions
{
    public static class EnumFromDBValExtension
    {
        /// <summary>The value of the value's enum type whose DB value (or name) is dbValue.</summary>
        public static T FromDBVal<T>(this T value, string dbValue) where T : struct, Enum
        {
            return EnumExtension.FromDBValue<T>(dbValue);
        }

        /// <summary>A value already read into the enum type stands for itself.</summary>
        public static T FromDBVal<T>(this T value, T read) where T : struct, Enum
        {
            return read;
        }

        /// <summary>The description of the Disp attribute, else its name.</summary>
        public static string ToStringDesc(this Enum value)
        {
            string d = value.DispDescription();
            return string.IsNullOrEmpty(d) ? value.DispName() : d;
        }
    }
}
