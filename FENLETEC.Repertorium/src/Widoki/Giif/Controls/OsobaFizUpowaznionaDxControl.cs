/*
 * A DevExpress user control for entering a natural person's names, citizenship, PESEL or birth
 * date and country, and identity document. Assigning Osoba binds each layout item to one of the
 * person's properties through InitField with the Notarialny dictionary. It then picks which
 * identification fields to show from the PESEL radio buttons. The setter and both radio handlers
 * funnel into HasPesel, which reads peselRB alone. In the designer the constructor binds to a
 * sample object and returns early, so MyInitialize runs only at run time.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Controls.Extensions;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.GiiF;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls;

public partial class OsobaFizUpowaznionaDxControl : DevExpress.XtraEditors.XtraUserControl
{
	public OsobaFizUpowaznionaDxControl()
	{
		InitializeComponent();
		// Design-time path: items are bound to a throwaway sample object, and the early return
		// skips the run-time sizing setup.
		if (this.IsDesignMode())
		{
			OsobaFizycznaUpowaznionaDesign osobaT = new OsobaFizycznaUpowaznionaDesign();
			peselLCI.InitField(() => osobaT.PESEL, (TypDictionary)GiiFDict.Notarialny);
			dataUrLCI.InitField(() => osobaT.DataUrodzenia, (TypDictionary)GiiFDict.Notarialny);
			krajUrLCI.InitField(() => osobaT.KrajUrodzenia, (TypDictionary)GiiFDict.Notarialny);
			imie1LCI.InitField(() => osobaT.ImiePierwsze, (TypDictionary)GiiFDict.Notarialny);
			imie2LCI.InitField(() => osobaT.ImieDrugie, (TypDictionary)GiiFDict.Notarialny);
			nazwiskoLCI.InitField(() => osobaT.Nazwisko, (TypDictionary)GiiFDict.Notarialny);
			obywatelstwoLCI.InitField(() => osobaT.Obywatelstwo, (TypDictionary)GiiFDict.Notarialny);
			rodzajDokumentuLCI.InitField(() => osobaT.RodzajDokumentu, (TypDictionary)GiiFDict.Notarialny);
			seriaNrDokumentuLCI.InitField(() => osobaT.SeriaINumerDokumentu, (TypDictionary)GiiFDict.Notarialny);
			krajUrodzeniaOsobyLCI.InitField(() => osobaT.KrajUrodzeniaOsoby, (TypDictionary)GiiFDict.Notarialny);

			return;
		}
		MyInitialize();
	}

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public OsobaFizycznaBase Osoba
	{
		get => osoba;
		// The value is stored before any checks, so a null or design-time assignment still
		// replaces the getter's result. A null leaves the layout and earlier bindings untouched.
		set
		{
			osoba = value;
			if (this.IsDesignMode()) return;
			if (osoba != null)
			{
				// Checking a radio button raises CheckedChanged only if its state changes. That is
				// why HasPesel is also called explicitly at the end of the setter.
				if (osoba.HasPESEL)
					peselRB.Checked = true;
				else
					noPeselRB.Checked = true;
				// Each item hidden here, and at the three lines further down, is bound and then
				// made visible again, so every item ends up shown.
				imie1LCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				imie2LCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				nazwiskoLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				obywatelstwoLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				peselRBLCI.InitField(() => osoba.HasPESEL, (TypDictionary)GiiFDict.Notarialny);
				peselLCI.InitField(() => osoba.PESEL, (TypDictionary)GiiFDict.Notarialny);
				dataUrLCI.InitField(() => osoba.DataUrodzenia, (TypDictionary)GiiFDict.Notarialny);
				krajUrLCI.InitField(() => osoba.KrajUrodzenia, (TypDictionary)GiiFDict.Notarialny);
				rodzajDokumentuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				seriaNrDokumentuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				krajUrodzeniaOsobyLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				imie1LCI.InitField(() => osoba.ImiePierwsze, (TypDictionary)GiiFDict.Notarialny);
				imie1LCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				imie2LCI.InitField(() => osoba.ImieDrugie, (TypDictionary)GiiFDict.Notarialny);
				imie2LCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				nazwiskoLCI.InitField(() => osoba.Nazwisko, (TypDictionary)GiiFDict.Notarialny);
				nazwiskoLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				obywatelstwoLCI.InitField(() => osoba.Obywatelstwo, (TypDictionary)GiiFDict.Notarialny);
				obywatelstwoLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				rodzajDokumentuLCI.InitField(() => osoba.RodzajDokumentu, (TypDictionary)GiiFDict.Notarialny);
				rodzajDokumentuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				seriaNrDokumentuLCI.InitField(() => osoba.SeriaINumerDokumentu, (TypDictionary)GiiFDict.Notarialny);
				seriaNrDokumentuLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				krajUrodzeniaOsobyLCI.InitField(() => osoba.KrajUrodzeniaOsoby, (TypDictionary)GiiFDict.Notarialny);
				krajUrodzeniaOsobyLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				// Settles the identification fields for the new person even when neither radio
				// button changed state.
				HasPesel();
			}
		}
	}

	/// <summary>
	/// Re-entry guard for HasPesel: while it is true, a nested call returns without touching
	/// visibility.
	/// </summary>
	private bool checkAction;
	private OsobaFizycznaBase osoba;

	/// <summary>
	/// Shows exactly one identification variant. Example: a person with HasPESEL false checks
	/// noPeselRB, so peselRB is unchecked, the PESEL item is hidden, and birth date and birth
	/// country are shown.
	/// </summary>
	private void HasPesel()
	{
		if (!checkAction)
		{
			checkAction = true;
			if (peselRB.Checked)
			{
				peselLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				dataUrLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				krajUrLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				peselLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				dataUrLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				krajUrLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			checkAction = false;
		}
	}

	/// <summary>
	/// Sets both the layout control and this control to GrowAndShrink; called only outside design
	/// mode.
	/// </summary>
	public void MyInitialize()
	{
		this.layoutControl1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		AutoSizeMode = AutoSizeMode.GrowAndShrink;
	}

	/// <summary>
	/// Switching the selection fires this and noPeselRB_CheckedChanged. HasPesel gives the same
	/// result in either order, since it reads only peselRB.Checked.
	/// </summary>
	private void peselRB_CheckedChanged(object sender, EventArgs e)
	{
		HasPesel();
	}

	private void noPeselRB_CheckedChanged(object sender, EventArgs e)
	{
		HasPesel();
	}
}
