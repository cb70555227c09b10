/*
 * A panel for one business-activity record (company name, NIP, address) tied to a transaction.
 * Assigning DzialalnoscGosp binds the editors to that object and sets the checkbox, whose handler
 * enables or disables the whole group. The two buttons copy a client's data into the held object,
 * either from the transaction's activity clients or from a client dialog. They then reassign the
 * property to rebind the editors. Reading the property while the box is unchecked clears the name
 * and NIP on the object itself.
 */
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using FENLETEC.Controls.Shared;
using System;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
	public partial class DzialalnoscGospDxControl : DevExpress.XtraEditors.XtraUserControl
	{
		XPGiifTransakcja giifTransakcja;
		public XPGiifTransakcja GiifTransakcja { get => giifTransakcja; set => giifTransakcja = value; }

		DzialalnoscGospBase dzialalnoscGosp;
		public DzialalnoscGospBase DzialalnoscGosp
		{
			get
			{
				// The clearing changes the shared object on every read; the address is left as is.
				if (!DzialalnoscGosEnableChB.Checked && dzialalnoscGosp != null)
				{
					dzialalnoscGosp.NazwaFirmy = null;
					dzialalnoscGosp.NIP = null;
				}

				return dzialalnoscGosp;
			}
			set
			{
				dzialalnoscGosp = value;
				// In the designer the value is only stored, with no binding.
				if (this.IsDesignMode())
				{
					return;
				}

				if (dzialalnoscGosp != null)
				{
					// Checked only when both values are non-blank; a NIP with a blank name leaves
					// the box unchecked and the group disabled.
					DzialalnoscGosEnableChB.Checked = !string.IsNullOrWhiteSpace(dzialalnoscGosp.NIP) &&
													  !string.IsNullOrWhiteSpace(dzialalnoscGosp.NazwaFirmy);

					LayoutControlHelper.InitField(nazwaFirmyLCI, () => dzialalnoscGosp.NazwaFirmy, GiiFDict.Notarialny);
					LayoutControlHelper.InitField(nipLCI, () => dzialalnoscGosp.NIP, GiiFDict.Notarialny);
					adresDxControl1.Adres = dzialalnoscGosp.Adres;
				}
				else
				{
					DzialalnoscGosEnableChB.Checked = false;
				}
			}
		}

		public DzialalnoscGospDxControl()
		{
			InitializeComponent();            
			if (this.IsDesignMode())
			{
				// The setter skips binding in design mode, so the designer binds a local sample
				// object here instead.
				var dzialalnoscGospT = new DzialalnoscGospDesign();
				LayoutControlHelper.InitField(nazwaFirmyLCI, () => dzialalnoscGospT.NazwaFirmy, GiiFDict.Notarialny);
				LayoutControlHelper.InitField(nipLCI, () => dzialalnoscGospT.NIP, GiiFDict.Notarialny);
				adresDxControl1.Adres = dzialalnoscGospT.Adres;
			}
			else
			{
				// At runtime this gives the button handlers a non-null object to write into before
				// any caller assigns one.
				DzialalnoscGosp = new DzialalnoscGospDesign();
			}
			MyInitialize();
		}

		public void MyInitialize()
		{
		}

		private void DzialalnoscGosEnableChB_CheckedChanged(object sender, EventArgs e)
		{
			if (DzialalnoscGosEnableChB.Checked)
				adresLGroup.Enabled = true;
			else
				adresLGroup.Enabled = false;

		}

		private void addPlatnikFromCzyMI_Click(object sender, EventArgs e)
		{
			// The Tag holds the client item that addKlientCzyBT_Click attached to the menu entry.
			var klient = (((MenuItem)sender).Tag as KlientArchiwum);

			// An empty country counts as PL; PL sends the postal code to KodPL and clears Kod,
			// other countries do the reverse.
			if (string.IsNullOrEmpty(klient.Kraj))
				klient.Kraj = "PL";
			dzialalnoscGosp.Adres.Kraj = GiiFDict.Notarialny.FindValueDesc<string>(() => dzialalnoscGosp.Adres.Kraj, klient.Kraj, false, true);
			dzialalnoscGosp.Adres.Miejscowosc = klient.Miejscowosc;
			// Ulica "Lipowa", NumerDomu "5", NumerLokalu "3" gives "Lipowa 5 m. 3"; an empty
			// NumerLokalu gives "Lipowa 5".
			dzialalnoscGosp.Adres.Ulica = klient.Ulica + " " + klient.NumerDomu + (klient.NumerLokalu == "" ? "" : " m. ") + klient.NumerLokalu;
			if (klient.Kraj == "PL")
			{
				dzialalnoscGosp.Adres.KodPL = klient.KodPocztowy;
				dzialalnoscGosp.Adres.Kod = null;
			}
			else
			{
				dzialalnoscGosp.Adres.Kod = klient.KodPocztowy;
				dzialalnoscGosp.Adres.KodPL = null;
			}
			dzialalnoscGosp.NIP = klient.NIP;
			dzialalnoscGosp.NazwaFirmy = klient.Nazwa;
			// Reassigning rebinds the editors; the next line then checks the box even if NIP or
			// name is blank.
			DzialalnoscGosp = dzialalnoscGosp;
			DzialalnoscGosEnableChB.Checked = true;
		}

		private void addKlientCzyBT_Click(object sender, EventArgs e)
		{
			// Without a transaction or with CzynnoscId of zero or less, the click does nothing.
			if (GiifTransakcja != null && GiifTransakcja.CzynnoscId > 0)
			{
				var czyn = CzynnoscRepertorium.Create(GiifTransakcja.CzynnoscId);

				var contextMenu = new ContextMenu();
				var addEvg = new EventHandler(addPlatnikFromCzyMI_Click);
				foreach (var item in czyn.Klienci)
				{
					var menuItem = new MenuItem(item.NazwaId, addEvg);
					menuItem.Tag = item;
					contextMenu.MenuItems.Add(menuItem);
				}
				contextMenu.Show(addKlientCzyBT, new System.Drawing.Point(0, addKlientCzyBT.Height));
			}
		}

		private void addKlientDbBT_Click(object sender, EventArgs e)
		{
			var _klientForm = new KlientForm26(true);
			// Only an OK result copies the client, using the same mapping as the menu handler.
			if ((_klientForm.ShowDialog() == DialogResult.OK))
			{
				var klient = _klientForm.Klient;

				if (string.IsNullOrEmpty(klient.Kraj))
					klient.Kraj = "PL";
				dzialalnoscGosp.Adres.Kraj = GiiFDict.Notarialny.FindValueDesc<string>(() => dzialalnoscGosp.Adres.Kraj, klient.Kraj, false, true);
				dzialalnoscGosp.Adres.Miejscowosc = klient.Miejscowosc;
				dzialalnoscGosp.Adres.Ulica = klient.Ulica + " " + klient.NumerDomu + (klient.NumerLokalu == "" ? "" : " m. ") + klient.NumerLokalu;
				if (klient.Kraj == "PL")
				{
					dzialalnoscGosp.Adres.KodPL = klient.KodPocztowy;
					dzialalnoscGosp.Adres.Kod = null;
				}
				else
				{
					dzialalnoscGosp.Adres.Kod = klient.KodPocztowy;
					dzialalnoscGosp.Adres.KodPL = null;
				}
				dzialalnoscGosp.NIP = klient.NIP;
				dzialalnoscGosp.NazwaFirmy = klient.Nazwa;
				DzialalnoscGosp = dzialalnoscGosp;
				DzialalnoscGosEnableChB.Checked = true;
			}
		}
	}
}
