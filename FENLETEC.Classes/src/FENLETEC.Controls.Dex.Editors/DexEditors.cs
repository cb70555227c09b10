/*
 * Shared DevExpress repository editors with preset display formats.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>Wspólne ustawienia edytorów (formaty wyświetlania).</summary>
    public static class DexEditors
    {
        /// <summary>Data z godziną.</summary>
        public static readonly RepositoryItemDateEdit DateTime = NowaData("yyyy-MM-dd HH:mm");

        /// <summary>
        /// Builds a date repository item that displays values with the given custom format string,
        /// such as "yyyy-MM-dd HH:mm" for date and time.
        /// </summary>
        private static RepositoryItemDateEdit NowaData(string format)
        {
            var edit = new RepositoryItemDateEdit();
            edit.DisplayFormat.FormatType = FormatType.DateTime;
            edit.DisplayFormat.FormatString = format;
            return edit;
        }
    }
}
