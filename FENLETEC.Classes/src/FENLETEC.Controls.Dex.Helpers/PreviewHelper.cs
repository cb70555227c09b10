/*
 * Two helpers for long messages: a modal read-only text window, and a filter that removes
 * brace-wrapped namespaces from XML validation messages.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class PreviewHelper
    {
        /// <summary>Pokazuje dłuższy tekst (np. listę błędów) w oknie tylko do odczytu.</summary>
        public static void ShowMessage(string text, string caption)
        {
            using (var form = new Form())
            {
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(700, 500);
                // Line endings become CRLF, the form a multiline TextBox needs to break lines.
                // Null text shows as empty.
                var box = new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill,
                    Text = (text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n")
                };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // OK is both the accept and the cancel button, so Enter and Escape both close the
                // window.
                form.CancelButton = ok;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Upraszcza komunikaty walidacji XML: usuwa przestrzenie nazw "{...}" przed nazwami elementów
        /// i atrybutów.
        /// </summary>
        public static string XmlErrKorection(string text)
        {
            // Null becomes an empty string, and an empty string is returned unchanged.
            if (string.IsNullOrEmpty(text)) return text ?? "";
            // Removes a brace group without inner braces only when a word character follows it, so
            // "'{urn:a}Name'" becomes "'Name'".
            return Regex.Replace(text, @"\{[^{}]*\}(?=\w)", "");
        }
    }
}
