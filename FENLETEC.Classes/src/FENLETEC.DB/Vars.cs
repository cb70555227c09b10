/*
 * Holds the lower and upper date bounds in two forms: as SQL literals with their quotes included,
 * ready to concatenate into queries, and as matching DateTime values.
 */
using System;

namespace FENLETEC.DB
{
    /// <summary>
    /// Wartości graniczne dat zapisywanych w bazie.
    /// </summary>
    public static class Vars
    {
        public const string MinDate = "'1900-01-01'";
        public const string MinDateTime = "'1900-01-01 00:00:00'";
        public const string MaxDate = "'9999-12-31'";

        public static DateTime GetMinDateTime()
        {
            return new DateTime(1900, 1, 1);
        }

        public static DateTime GetMaxDateTime()
        {
            return new DateTime(9999, 12, 31);
        }
    }
}
