using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.CCApi;

namespace FENLETEC.Controls.CC2
{
    /// <summary>
    /// Logowanie do serwisu CC2 (helpdesk, analiza AI): login i hasło sprawdza serwis.
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly TextBox loginTB = new TextBox();
        private readonly TextBox hasloTB = new TextBox { UseSystemPasswordChar = true };

        public LoginDialog()
        {
            Text = "Logowanie";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 120);
            Controls.Add(new Label { Text = "Login:", AutoSize = true, Location = new Point(12, 15) });
            Controls.Add(new Label { Text = "Hasło:", AutoSize = true, Location = new Point(12, 45) });
            loginTB.SetBounds(80, 12, 228, 22);
            hasloTB.SetBounds(80, 42, 228, 22);
            var ok = new Button { Text = "OK", Location = new Point(152, 82) };
            var anuluj = new Button { Text = "Anuluj", Location = new Point(233, 82), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Zaloguj();
            Controls.AddRange(new Control[] { loginTB, hasloTB, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>Login użyty przy udanym logowaniu.</summary>
        public string Login { get; private set; } = "";

        private void Zaloguj()
        {
            if (!new CC2Api().Login(loginTB.Text.Trim(), hasloTB.Text))
            {
                MessageBox.Show(this, "Logowanie nie powiodło się.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Login = loginTB.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
