/*
 * Binds a list of transfer party entries to a DevExpress grid and edits it from a toolbar with a
 * six-button creation submenu, an edit button and a delete button. Each create handler builds an
 * entry, shows a modal form over it and adds it to podmiotyList only on OK. The edit handler picks
 * a form by the selected entry's runtime type. Every change is followed by GridHelper.Refresh,
 * because the bound List<T> raises no change notifications. The klientIO flag is read by
 * initRodzjPodmiotow and by the create handlers, so one KlientIO assignment sets both the visible
 * buttons and the entry types created.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Giif;
using DevExpress.Data;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using DevExpress.XtraGrid.Views.Grid;

namespace FENLETEC.Repertorium.Widoki.Controls
{
	/// <summary>
	/// Grid panel listing the parties of one transfer. Entries live in podmiotyList and are edited
	/// only through modal dialog forms. Which "new" buttons are offered depends on KlientIO.
	/// </summary>
	public class PodmiotyTraDxControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarManager barManager;
		/// <summary>
		/// Assigning this field directly leaves the grid bound to the old list. Use the Podmioty
		/// setter, which rebinds the grid.
		/// </summary>
		public List<PodmiotBase> podmiotyList = new List<PodmiotBase>();
		/// <summary>
		/// Its DataSource is podmiotyList. Adds and removes on that list are not seen until
		/// GridHelper.Refresh(kasaGrid) runs, which is why every handler ends with that call.
		/// </summary>
		private DevExpress.XtraGrid.GridControl kasaGrid;
		/// <summary>
		/// Main view of kasaGrid. The designer sets Editable to false, so rows change only through
		/// the toolbar dialogs, and GetSelectedFirst reads the current selection from this view.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraBars.BarButtonItem editBarBT;
		private DevExpress.XtraBars.BarButtonItem deleteBarBT;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar mainBar;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarSubItem printBarItem;
		private DevExpress.XtraBars.BarButtonItem rozliczAtrapaBarBT;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.Utils.SharedImageCollection SharedImageCollMagenta;
		/// <summary>
		/// Submenu holding the six creation buttons, three for ordering parties and three for
		/// beneficiaries.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem noweBarBTs;
		private BarButtonItem zleceniodawcaOsFizBT;
		private BarButtonItem zleceniodawcaOsPraBT;
		private BarButtonItem beneficjentOsFizBT;
		private BarButtonItem beneficjentOsPraBT;
		/// <summary>
		/// The constructor does not call initRodzjPodmiotow, so this button and
		/// beneficjentUproszczoneBT keep their designer visibility until KlientIO is assigned.
		/// </summary>
		private BarButtonItem zleceniodawcaUproszczBT;
		private BarButtonItem beneficjentUproszczoneBT;

		/// <summary>
		/// Hidden from designer serialization and the property grid, so InitializeComponent never
		/// writes a list here; the list is supplied in code at run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public List<FENLETEC.Classes.GiiF.TrTransfer.PodmiotBase> Podmioty
		{
			get
			{
				// Returns the live list, not a copy. A caller that changes it directly must
				// repaint, for example through UpdateSearch(DateTime, bool).
				return this.podmiotyList;
			}
			set
			{
				// The data source is cleared before the list is swapped. This makes the grid
				// rebind to the new list instance instead of keeping the old binding.
				this.kasaGrid.DataSource = null;
				// The caller's instance is kept as is, so later adds and removes made by this
				// control show up in the caller's list through the same reference.
				this.podmiotyList = value;
				this.kasaGrid.DataSource = podmiotyList;
			}
		}

		/// <summary>
		/// Assigning this field directly skips initRodzjPodmiotow, so the visibility of the
		/// simplified-data buttons is not updated. Use KlientIO instead.
		/// </summary>
		public bool klientIO = false;
		/// <summary>
		/// Hidden from the designer, so the flag is only set at run time and defaults to false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public bool KlientIO
		{
			get { return klientIO; }
			// Button visibility is recomputed on every assignment, so the menu always matches the
			// current client type.
			set { klientIO = value; initRodzjPodmiotow(); }
		}

		/// <summary>
		/// The two simplified-data buttons are mutually exclusive. When klientIO is true only the
		/// beneficiary one is shown; otherwise only the ordering-party one is shown. The click
		/// handlers check the same flag.
		/// </summary>
		private void initRodzjPodmiotow()
		{
			// Example: KlientIO = true hides zleceniodawcaUproszczBT and shows
			// beneficjentUproszczoneBT; KlientIO = false does the reverse.
			if (this.klientIO)
			{
				zleceniodawcaUproszczBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
				beneficjentUproszczoneBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else
			{
				zleceniodawcaUproszczBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
				beneficjentUproszczoneBT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
		}

		private string charakterPodmiotuFilter = ""; 
		public string CharakterPodmiotuFilter
		{ 
			get { return charakterPodmiotuFilter; }
			set { charakterPodmiotuFilter = value; }
		}

		/// <summary>
		/// The grid is fully configured here and bound to the initial empty list. Podmioty can
		/// replace that list later.
		/// </summary>
		public PodmiotyTraDxControl()
		{
			// Must run first, because it creates gridView1 and kasaGrid, which every Configure and
			// AddColumn call below uses.
			InitializeComponent();

			#region Configure
			GridHelper.Configure(gridView1, GridCfg.EditableList);
			GridHelper.ShowFiler(gridView1);
			// Columns added by Configure are removed, so only the row-number column and the three
			// columns below are shown.
			gridView1.Columns.Clear();
			 
			// Row-number column, 25 pixels wide, placed before the data columns.
			GridHelper.AddColumnLp(gridView1, 25);

			// The strings RodzajOsoby, Name and NameUpowazniona name the entry properties shown in
			// each column, so renaming those properties on the entry classes empties these
			// columns. Widths are 40, 84 and 84.
			GridHelper.AddColumn(gridView1, "charakterCol1", "Charakter", null, FieldType.SpinEdit, "RodzajOsoby", SummaryItemType.None, 40, true, false, false);
			GridHelper.AddColumn(gridView1, "podmiotCol2", "Podmiot", null, FieldType.SpinEdit, "Name", SummaryItemType.None, 84);
			GridHelper.AddColumn(gridView1, "upowaznionyCol3", "Upoważniony", null, FieldType.SpinEdit, "NameUpowazniona", SummaryItemType.None, 84);
			#endregion Configure

			// The grid starts with zero rows, because the list created with the field is empty.
			this.kasaGrid.DataSource = podmiotyList;
		}

		public void UpdateSearch(bool przy)
		{
			
		}

		/// <summary>
		/// The parameters are not used; this only repaints the grid from the current list.
		/// </summary>
		public void UpdateSearch(DateTime month, bool przychody)
		{
			GridHelper.Refresh(kasaGrid);
		}
		/// <summary>
		/// Double-click opens the selected entry. The sender and args are never read by the edit
		/// handler, so passing null is fine.
		/// </summary>
		private void kasaGrid_DoubleClick(object sender, EventArgs e)
		{
			this.editBarBT_ItemClick(null, null);
		}
		#region Event handers

		/// <summary>
		/// The dialog always edits a clone, so Cancel leaves the listed entry unchanged. There are
		/// two patterns. Some types have their whole entry cloned and swapped into the list with
		/// Replace. Others have only the inner person or company object cloned and assigned back
		/// into the existing entry. Nothing happens when no row is selected or the type matches no
		/// branch. Subclass order matters if any of these types derive from one another, because
		/// "is" takes the first match.
		/// </summary>
		private void editBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			
			// Only the first selected row is handled. With several rows selected, the others are
			// ignored.
			var selectedItem = GridHelper.GetSelectedFirst<PodmiotBase>(gridView1);
			if (selectedItem != null)
			{
				
				// Whole-entry pattern: the form receives a full clone of the entry, and on OK that
				// clone takes the original's place in podmiotyList.
				if (selectedItem is ZleceniodawcaOsFizyczna)
				{
					PodmiotZlecFizTraDxForm form = new PodmiotZlecFizTraDxForm();

					// The type argument of Clone must be the concrete entry type, so that the form
					// gets a ZleceniodawcaOsFizyczna and Replace puts the same type back.
					form.Zleceniodawca = (selectedItem as ZleceniodawcaOsFizyczna).Clone<ZleceniodawcaOsFizyczna>();

					DialogResult result = form.ShowDialog();
					// The grid is refreshed only when Replace reports that the original entry was
					// found and swapped.
					if (result == DialogResult.OK && podmiotyList.Replace(selectedItem, form.Zleceniodawca) == true)
					{
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is ZleceniodawcaOsFizycznaNie)
				{

					// This ordering-party variant reuses the beneficiary natural-person form,
					// because only its inner OsobaFizyczna is edited.
					FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizTraDxForm form = new FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizTraDxForm();

					// Only the inner person object is cloned. On Cancel the clone is dropped and
					// the entry keeps its old inner object.
					form.Osoba = (selectedItem as ZleceniodawcaOsFizycznaNie).ZleceniodawcaOsFizyczna.Clone<OsobaFizyczna>();
					
					DialogResult result = form.ShowDialog();
					// On OK the cloned inner object replaces the original inside the same list
					// entry. The list itself is not changed.
					if (result == DialogResult.OK)
					{
						(selectedItem as ZleceniodawcaOsFizycznaNie).ZleceniodawcaOsFizyczna = form.Osoba as OsobaFizyczna;
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is ZleceniodawcaOsPrawna)
				{
					// Same whole-entry pattern as ZleceniodawcaOsFizyczna, for a legal person.
					PodmiotZlecPraTraDxForm form = new PodmiotZlecPraTraDxForm();

					form.Zleceniodawca = (selectedItem as ZleceniodawcaOsPrawna).Clone<ZleceniodawcaOsPrawna>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK && podmiotyList.Replace(selectedItem, form.Zleceniodawca as ZleceniodawcaOsPrawna) == true)
					{
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is ZleceniodawcaOsPrawnaNie)
				{

					// Inner-object pattern: the beneficiary legal-person form edits a clone of the
					// inner OsobaPrawna, and on OK that clone is written back into the existing
					// entry.
					PodmiotBenePraTraDxForm form = new PodmiotBenePraTraDxForm();

					form.Osoba = (selectedItem as ZleceniodawcaOsPrawnaNie).ZleceniodawcaOsPrawna.Clone<OsobaPrawna>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK)
					{
						(selectedItem as ZleceniodawcaOsPrawnaNie).ZleceniodawcaOsPrawna = form.Osoba as OsobaPrawna;
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is ZleceniodawcaDaneSkonsolidowane)
				{

					// The simplified-data form is shared with the BeneficjentDaneSkonsolidowane
					// branch; only the property that receives the edited DaneSkonsolidowane
					// differs.
					PodmiotDaneUproszczoneTraDxForm form = new PodmiotDaneUproszczoneTraDxForm();

					form.DaneSkonsolidowane = (selectedItem as ZleceniodawcaDaneSkonsolidowane).ZleceniodawcaDaneUproszczone.Clone<DaneSkonsolidowane>();
					
					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK)
					{
						(selectedItem as ZleceniodawcaDaneSkonsolidowane).ZleceniodawcaDaneUproszczone = form.DaneSkonsolidowane as DaneSkonsolidowane;
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is BeneficjentOsFizyczna)
				{

					// For beneficiaries the pairing is reversed. The plain type uses the
					// inner-object pattern, while BeneficjentOsFizycznaNie below uses whole-entry
					// Replace.
					PodmiotBeneFizTraDxForm form = new PodmiotBeneFizTraDxForm();

					form.Osoba = (selectedItem as BeneficjentOsFizyczna).OsFizyczna.Clone<OsobaFizyczna>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK)
					{
						(selectedItem as BeneficjentOsFizyczna).OsFizyczna = form.Osoba as OsobaFizyczna;
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is BeneficjentOsFizycznaNie)
				{
					FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizNieTraDxForm form = new FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizNieTraDxForm();

					// The whole Nie entry is cloned, so the form can change fields beyond the
					// inner person before Replace swaps it in.
					form.Zleceniodawca = (selectedItem as BeneficjentOsFizycznaNie).Clone<BeneficjentOsFizycznaNie>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK && podmiotyList.Replace(selectedItem, form.Zleceniodawca as BeneficjentOsFizycznaNie) == true)
					{
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is BeneficjentOsPrawna)
				{
					PodmiotBenePraTraDxForm form = new PodmiotBenePraTraDxForm();

					form.Osoba = (selectedItem as BeneficjentOsPrawna).OsPrawna.Clone<OsobaPrawna>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK)
					{
						(selectedItem as BeneficjentOsPrawna).OsPrawna = form.Osoba as OsobaPrawna;
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is BeneficjentOsPrawnaNie)
				{
					// Whole-entry pattern for a legal-person Nie beneficiary, mirroring the
					// BeneficjentOsFizycznaNie branch.
					PodmiotBenePraNieTraDxForm form = new PodmiotBenePraNieTraDxForm();

					form.Zleceniodawca = (selectedItem as BeneficjentOsPrawnaNie).Clone<BeneficjentOsPrawnaNie>();

					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK && podmiotyList.Replace(selectedItem, form.Zleceniodawca as BeneficjentOsPrawnaNie) == true)
					{
						GridHelper.Refresh(kasaGrid);
					}
				}

				else if (selectedItem is BeneficjentDaneSkonsolidowane)
				{

					// Same form as the ZleceniodawcaDaneSkonsolidowane branch. On OK the edited
					// clone goes into BeneficjentDaneUproszczone.
					PodmiotDaneUproszczoneTraDxForm form = new PodmiotDaneUproszczoneTraDxForm();

					form.DaneSkonsolidowane = (selectedItem as BeneficjentDaneSkonsolidowane).BeneficjentDaneUproszczone.Clone<DaneSkonsolidowane>();
					
					DialogResult result = form.ShowDialog();
					if (result == DialogResult.OK) { 
						(selectedItem as BeneficjentDaneSkonsolidowane).BeneficjentDaneUproszczone = form.DaneSkonsolidowane as DaneSkonsolidowane;
						GridHelper.Refresh(kasaGrid);
					}
				}
			}
		}

		/// <summary>
		/// Removes the first selected entry by reference, without confirmation. Nothing happens
		/// when there is no selection.
		/// </summary>
		private void deleteBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			PodmiotBase selectedItem = GridHelper.GetSelectedFirst<PodmiotBase>(gridView1);
			if (selectedItem != null)
			{
				// List.Remove drops only the first matching element, so if the same instance were
				// listed twice, one copy would stay.
				podmiotyList.Remove(selectedItem);
				GridHelper.Refresh(kasaGrid);
			}
		}

		private void newBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// The entry type depends on klientIO. When true, the whole entry is edited. Otherwise only
		/// its inner person object is edited. The new entry is edited in place and added to the
		/// list only on OK; on Cancel it is discarded.
		/// </summary>
		private void zleceniodawcaOsFizBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			// true creates a ZleceniodawcaOsFizyczna edited as a whole. false creates a
			// ZleceniodawcaOsFizycznaNie whose inner person is edited. editBarBT_ItemClick later
			// edits these types the same way.
			if (klientIO)
			{
				ZleceniodawcaOsFizyczna zleceniodawca = new ZleceniodawcaOsFizyczna();
				PodmiotZlecFizTraDxForm form = new PodmiotZlecFizTraDxForm();
				// No clone is made for a new entry. The form edits this instance directly, and
				// dropping it on Cancel is enough to undo.
				form.Zleceniodawca = zleceniodawca;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
			else
			{
				ZleceniodawcaOsFizycznaNie zleceniodawca = new ZleceniodawcaOsFizycznaNie();
				PodmiotBeneFizTraDxForm form = new PodmiotBeneFizTraDxForm();

				// The form edits the entry's own inner object, not a copy, so whatever the dialog
				// writes is already in the entry when it is added.
				form.Osoba = zleceniodawca.ZleceniodawcaOsFizyczna;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		private void zleceniodawcaOsPraBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same split as zleceniodawcaOsFizBT_ItemClick, for legal persons: whole entry when
			// true, inner OsobaPrawna when false.
			if (klientIO)
			{
				ZleceniodawcaOsPrawna zleceniodawca = new ZleceniodawcaOsPrawna();
				PodmiotZlecPraTraDxForm form = new PodmiotZlecPraTraDxForm();
				form.Zleceniodawca = zleceniodawca;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
			else
			{
				ZleceniodawcaOsPrawnaNie zleceniodawca = new ZleceniodawcaOsPrawnaNie(); 
				PodmiotBenePraTraDxForm form = new PodmiotBenePraTraDxForm();

                form.Osoba = zleceniodawca.ZleceniodawcaOsPrawna;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		/// <summary>
		/// This does nothing when klientIO is true, matching the hidden button.
		/// </summary>
		private void zleceniodawcaUproszczBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (false == klientIO)
			{
				ZleceniodawcaDaneSkonsolidowane zleceniodawca = new ZleceniodawcaDaneSkonsolidowane();
				PodmiotDaneUproszczoneTraDxForm form = new PodmiotDaneUproszczoneTraDxForm();

				// The form gets the entry's own inner data object, unlike
				// beneficjentUproszczoneBT_ItemClick, which assigns a fresh DaneSkonsolidowane
				// before handing it over.
				form.DaneSkonsolidowane = zleceniodawca.ZleceniodawcaDaneUproszczone;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		private void beneficjentOsFizBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			// true creates a BeneficjentOsFizyczna whose inner OsFizyczna is edited. false creates
			// a BeneficjentOsFizycznaNie edited as a whole. This is the reverse of the
			// ordering-party handler's pattern for each flag value.
			if (klientIO)
			{
				BeneficjentOsFizyczna zleceniodawca = new BeneficjentOsFizyczna();
				PodmiotBeneFizTraDxForm form = new PodmiotBeneFizTraDxForm();
				form.Osoba = zleceniodawca.OsFizyczna;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
			else
			{
				BeneficjentOsFizycznaNie zleceniodawca = new BeneficjentOsFizycznaNie();
				FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizNieTraDxForm form = new FENLETEC.Repertorium.Widoki.Giif.PodmiotBeneFizNieTraDxForm();

				form.Zleceniodawca = zleceniodawca;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		private void beneficjentOsPraBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same split for legal-person beneficiaries: inner OsPrawna when true, whole
			// BeneficjentOsPrawnaNie entry when false.
			if (klientIO)
			{
				BeneficjentOsPrawna zleceniodawca = new BeneficjentOsPrawna();
				PodmiotBenePraTraDxForm form = new PodmiotBenePraTraDxForm();

				form.Osoba = zleceniodawca.OsPrawna;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
			else
			{
				BeneficjentOsPrawnaNie zleceniodawca = new BeneficjentOsPrawnaNie();
                PodmiotBenePraNieTraDxForm form = new PodmiotBenePraNieTraDxForm();

                form.Zleceniodawca = zleceniodawca;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		/// <summary>
		/// This does nothing when klientIO is false, matching the hidden button.
		/// </summary>
		private void beneficjentUproszczoneBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (klientIO)
			{
				BeneficjentDaneSkonsolidowane zleceniodawca = new BeneficjentDaneSkonsolidowane();
				// The inner data object is assigned here before the form gets it, so the form and
				// the new entry share that same instance.
				zleceniodawca.BeneficjentDaneUproszczone = new DaneSkonsolidowane();
				PodmiotDaneUproszczoneTraDxForm form = new PodmiotDaneUproszczoneTraDxForm();

				form.DaneSkonsolidowane = zleceniodawca.BeneficjentDaneUproszczone;

				DialogResult result = form.ShowDialog();
				if (result == DialogResult.OK)
				{
					podmiotyList.Add(zleceniodawca);
					GridHelper.Refresh(kasaGrid);
				}
			}
		}

		#endregion Event handers

		/// <summary>
		/// Standard designer disposal. The components container owns the designer-created
		/// components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is not assigned anywhere in this class, so cleanup of the child controls
			// comes from base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs for both values of disposing, so the base control always releases its own
			// resources.
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PodmiotyTraDxControl));
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.noweBarBTs = new DevExpress.XtraBars.BarSubItem();
            this.zleceniodawcaOsFizBT = new DevExpress.XtraBars.BarButtonItem();
            this.zleceniodawcaOsPraBT = new DevExpress.XtraBars.BarButtonItem();
            this.zleceniodawcaUproszczBT = new DevExpress.XtraBars.BarButtonItem();
            this.beneficjentOsFizBT = new DevExpress.XtraBars.BarButtonItem();
            this.beneficjentOsPraBT = new DevExpress.XtraBars.BarButtonItem();
            this.beneficjentUproszczoneBT = new DevExpress.XtraBars.BarButtonItem();
            this.editBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SharedImageCollMagenta = new DevExpress.Utils.SharedImageCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kasaGrid = new DevExpress.XtraGrid.GridControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.printBarItem = new DevExpress.XtraBars.BarSubItem();
            this.rozliczAtrapaBarBT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar});
            this.barManager.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Edit", new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e"))});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.SharedImageCollMagenta;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.editBarBT,
            this.deleteBarBT,
            this.noweBarBTs,
            this.zleceniodawcaOsFizBT,
            this.zleceniodawcaOsPraBT,
            this.beneficjentOsFizBT,
            this.beneficjentOsPraBT,
            this.zleceniodawcaUproszczBT,
            this.beneficjentUproszczoneBT});
            this.barManager.MaxItemId = 36;
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarName = "Płatności";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.FloatLocation = new System.Drawing.Point(26, 412);
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.noweBarBTs),
            new DevExpress.XtraBars.LinkPersistInfo(this.editBarBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteBarBT)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Płatności";
            // 
            // noweBarBTs
            // 
            this.noweBarBTs.Id = 28;
            this.noweBarBTs.ImageOptions.ImageIndex = 0;
            this.noweBarBTs.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.zleceniodawcaOsFizBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.zleceniodawcaOsPraBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.zleceniodawcaUproszczBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.beneficjentOsFizBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.beneficjentOsPraBT),
            new DevExpress.XtraBars.LinkPersistInfo(this.beneficjentUproszczoneBT)});
            this.noweBarBTs.Name = "noweBarBTs";
            this.noweBarBTs.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.False;
            this.noweBarBTs.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.noweBarBTs.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            // 
            // zleceniodawcaOsFizBT
            // 
            this.zleceniodawcaOsFizBT.Caption = "Zleceniodawca os. fizyczna";
            this.zleceniodawcaOsFizBT.Id = 29;
            this.zleceniodawcaOsFizBT.ImageOptions.ImageIndex = 0;
            this.zleceniodawcaOsFizBT.Name = "zleceniodawcaOsFizBT";
            this.zleceniodawcaOsFizBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.zleceniodawcaOsFizBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zleceniodawcaOsFizBT_ItemClick);
            // 
            // zleceniodawcaOsPraBT
            // 
            this.zleceniodawcaOsPraBT.Caption = "Zleceniodawca os. prawna";
            this.zleceniodawcaOsPraBT.Id = 30;
            this.zleceniodawcaOsPraBT.ImageOptions.ImageIndex = 0;
            this.zleceniodawcaOsPraBT.Name = "zleceniodawcaOsPraBT";
            this.zleceniodawcaOsPraBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.zleceniodawcaOsPraBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zleceniodawcaOsPraBT_ItemClick);
            // 
            // zleceniodawcaUproszczBT
            // 
            this.zleceniodawcaUproszczBT.Caption = "Zleceniodawca dana uproszczone";
            this.zleceniodawcaUproszczBT.Id = 33;
            this.zleceniodawcaUproszczBT.ImageOptions.ImageIndex = 0;
            this.zleceniodawcaUproszczBT.Name = "zleceniodawcaUproszczBT";
            this.zleceniodawcaUproszczBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.zleceniodawcaUproszczBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zleceniodawcaUproszczBT_ItemClick);
            // 
            // beneficjentOsFizBT
            // 
            this.beneficjentOsFizBT.Caption = "Beneficjent os. fizyczna";
            this.beneficjentOsFizBT.Id = 31;
            this.beneficjentOsFizBT.ImageOptions.ImageIndex = 0;
            this.beneficjentOsFizBT.Name = "beneficjentOsFizBT";
            this.beneficjentOsFizBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.beneficjentOsFizBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beneficjentOsFizBT_ItemClick);
            // 
            // beneficjentOsPraBT
            // 
            this.beneficjentOsPraBT.Caption = "Beneficjent os. prawna";
            this.beneficjentOsPraBT.Id = 32;
            this.beneficjentOsPraBT.ImageOptions.ImageIndex = 0;
            this.beneficjentOsPraBT.Name = "beneficjentOsPraBT";
            this.beneficjentOsPraBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.beneficjentOsPraBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beneficjentOsPraBT_ItemClick);
            // 
            // beneficjentUproszczoneBT
            // 
            this.beneficjentUproszczoneBT.Caption = "Beneficjent dane uproszczone";
            this.beneficjentUproszczoneBT.Id = 35;
            this.beneficjentUproszczoneBT.ImageOptions.ImageIndex = 0;
            this.beneficjentUproszczoneBT.Name = "beneficjentUproszczoneBT";
            this.beneficjentUproszczoneBT.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.beneficjentUproszczoneBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beneficjentUproszczoneBT_ItemClick);
            // 
            // editBarBT
            // 
            this.editBarBT.Caption = "Otwórz";
            this.editBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.editBarBT.Description = "Otwórz";
            this.editBarBT.Hint = "Otwórz";
            this.editBarBT.Id = 6;
            this.editBarBT.ImageOptions.ImageIndex = 1;
            this.editBarBT.Name = "editBarBT";
            this.editBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarBT_ItemClick);
            // 
            // deleteBarBT
            // 
            this.deleteBarBT.Caption = "Usuń";
            this.deleteBarBT.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.deleteBarBT.Id = 7;
            this.deleteBarBT.ImageOptions.ImageIndex = 2;
            this.deleteBarBT.Name = "deleteBarBT";
            this.deleteBarBT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarBT_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.BorderColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.ForeColor = System.Drawing.Color.FromArgb(236, 242, 203);
            this.barDockControlTop.Appearance.Options.UseBackColor = true;
            this.barDockControlTop.Appearance.Options.UseBorderColor = true;
            this.barDockControlTop.Appearance.Options.UseForeColor = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(720, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 602);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(720, 31);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 602);
            // 
            // SharedImageCollMagenta
            // 
            this.SharedImageCollMagenta.ImageSource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("SharedImageCollMagenta.ImageSource.ImageStream")));
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(0, "ikona_nowy.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(1, "ikona_otworz.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(2, "ikona_usun.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(3, "ikona_drukuj.bmp");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(4, "email_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(5, "page_error.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(6, "page_code.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(7, "page_refresh.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(8, "key_go.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(9, "page_white.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(10, "page_white_get.png");
            this.SharedImageCollMagenta.ImageSource.Images.SetKeyName(11, "xml.png");
            this.SharedImageCollMagenta.ParentControl = this;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.kasaGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
            this.gridView1.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // kasaGrid
            // 
            this.kasaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kasaGrid.Location = new System.Drawing.Point(0, 31);
            this.kasaGrid.MainView = this.gridView1;
            this.kasaGrid.MenuManager = this.barManager;
            this.kasaGrid.Name = "kasaGrid";
            this.kasaGrid.Size = new System.Drawing.Size(720, 602);
            this.kasaGrid.TabIndex = 9;
            this.kasaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.kasaGrid.DoubleClick += new System.EventHandler(this.kasaGrid_DoubleClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Nowy KP";
            this.barButtonItem1.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Nowy KP";
            this.barButtonItem2.CategoryGuid = new System.Guid("dad46a51-b2a0-401a-9c44-f5030380c90e");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // printBarItem
            // 
            this.printBarItem.Caption = "Drukuj";
            this.printBarItem.Hint = "Drukowanie";
            this.printBarItem.Id = 12;
            this.printBarItem.ImageOptions.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarItem.MenuAppearance.MenuBar.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.printBarItem.Name = "printBarItem";
            this.printBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // rozliczAtrapaBarBT
            // 
            this.rozliczAtrapaBarBT.Caption = "Rozlicz";
            this.rozliczAtrapaBarBT.Description = "Rozlicz";
            this.rozliczAtrapaBarBT.Enabled = false;
            this.rozliczAtrapaBarBT.Hint = "Rozlicz";
            this.rozliczAtrapaBarBT.Id = 15;
            this.rozliczAtrapaBarBT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.Image")));
            this.rozliczAtrapaBarBT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("rozliczAtrapaBarBT.ImageOptions.LargeImage")));
            this.rozliczAtrapaBarBT.Name = "rozliczAtrapaBarBT";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Rozlicz";
            this.barButtonItem5.Description = "Rozlicz";
            this.barButtonItem5.Enabled = false;
            this.barButtonItem5.Hint = "Rozlicz";
            this.barButtonItem5.Id = 15;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // PodmiotyTraDxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kasaGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PodmiotyTraDxControl";
            this.Size = new System.Drawing.Size(720, 633);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta.ImageSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharedImageCollMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kasaGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion Component Designer generated code
	}
}
