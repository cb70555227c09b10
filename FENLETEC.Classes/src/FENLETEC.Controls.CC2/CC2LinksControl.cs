using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.CCApi;

namespace FENLETEC.Controls.CC2
{
    /// <summary>
    /// Odnośniki do serwisu CC2; bez ważnego logowania najpierw okno logowania.
    /// </summary>
    public class CC2LinksControl : UserControl
    {
        public CC2LinksControl()
        {
            var helpdesk = new LinkLabel { Text = "Helpdesk", AutoSize = true, Location = new Point(4, 4) };
            helpdesk.LinkClicked += (s, e) => Otworz(api => api.WebLinkHelpdesk());
            Controls.Add(helpdesk);
            Size = new Size(200, 24);
        }

        private void Otworz(Func<CC2Api, string> link)
        {
            var api = new CC2Api();
            if (!api.AutchTokenCheck() && new LoginDialog().ShowDialog() != DialogResult.OK) return;
            FENLETEC.Classes.Internet.Conection.OpenLink(link(api));
        }
    }

    /// <summary>Okno z odnośnikami do serwisu CC2.</summary>
    public class CC2LinksForm : Form
    {
        public CC2LinksForm()
        {
            Text = "Serwis CC2";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(240, 40);
            Controls.Add(new CC2LinksControl { Location = new Point(8, 8) });
        }
    }
}
