/*
 * Event handlers of FakturaForm that assign the payer or the recipient client and enable or
 * disable the buttons that add one. A menu item's Tag supplies the client, and the selected tab
 * decides which property gets it.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Repertorium
{
	public partial class FakturaForm : System.Windows.Forms.Form
	{
		private void addPlatnikFromCzyMI_Click(object sender, System.EventArgs e)
		{
            if (kienciTab.SelectedTab == platnikTabPage)
            {
                // The as cast gives null when Tag is not a KlientArchiwum, which clears the
                // client. Other tabs do nothing.
                this.Klient = ((MenuItem)sender).Tag as FENLETEC.Classes.DataBase.KlientArchiwum;
            }
            else if (kienciTab.SelectedTab == odbiorcaTabPage)
            {
                this.KlientOdbiorca = ((MenuItem)sender).Tag as FENLETEC.Classes.DataBase.KlientArchiwum;
            }
		}

        public void UstawDomyslnegoPlatnika()
		{
			// Picks the first listed client. It does nothing when the list is null or empty.
			if (klienciZCzyDoFvat != null && klienciZCzyDoFvat.Count > 0)
			{
				faktura.Klient = klienciZCzyDoFvat[0];
				danePlatnika.KlientSet(faktura.Klient);
			}
		}

        private void kienciTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (kienciTab.SelectedTab == uwagiTabPage)
            {
                addPlatnikFromCzyBT.Enabled = false;
                addPlatnikFromDbBT.Enabled = false;

            }
            else
            {
                addPlatnikFromCzyBT.Enabled = true;
                addPlatnikFromDbBT.Enabled = true;
            }
        }
	}
}
