/*
 * Shows an in-memory list of DanePodmiotu entries in a read-only grid and lets the user add, open,
 * duplicate and delete them from the toolbar. Every change is made to podmiotyList, which is the
 * grid's data source, and is followed by GridHelper.Refresh so the grid shows it. New and edited
 * entries pass through PodmiotFizNotDxForm or PodimotPraNotDxForm, chosen by the Zleceniodawca
 * type. Each dialog receives the current CharakterPodmiotuFilter and GiifTransakcja, so set these
 * before the user opens one.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Repertorium.Widoki.Giif;
using DevExpress.Data;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Controls
{
	public partial class PodmiotyNotDxControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// The handlers change this list in place, so a caller holding the same reference sees the
		/// additions and removals.
		/// </summary>
		public List<DanePodmiotu> podmiotyList = new List<DanePodmiotu>();

		private string charakterPodmiotuFilter = "";

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public List<DanePodmiotu> Podmioty
		{
			get
			{
				return podmiotyList;
			}
			set
			{
				// The grid is detached before the list is swapped and then bound to the new
				// instance, so it does not stay bound to the old list.
				kasaGrid.DataSource = null;
				podmiotyList = value;
				kasaGrid.DataSource = podmiotyList;
			}
		}

		public string CharakterPodmiotuFilter
		{
			get
			{
				return charakterPodmiotuFilter;
			}
			set
			{
				charakterPodmiotuFilter = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public XPGiifTransakcja GiifTransakcja { get; set; }

		public PodmiotyNotDxControl()
		{
			InitializeComponent();
			gridView1.Configure(GridCfg.DefaultBackground);
			gridView1.ShowFiler();
			// Columns are built by hand because the view does not auto-populate. Each field-name
			// argument must match a DanePodmiotu property.
			gridView1.Columns.Clear();
			gridView1.AddColumnLp(25, false);
			gridView1.AddColumn("zleceniodawcaCol1", "Zleceniodawca", null, FieldType.Default, "Name", SummaryItemType.None, 84, false, false, false);
			gridView1.AddColumn("upowaznionyCol2", "Upoważniony", null, FieldType.Default, "NameUpowazniona", SummaryItemType.None, 84, false, false, false);
			gridView1.AddColumn("charakterCol3", "Charakter", null, FieldType.Default, "CharakterS", SummaryItemType.None, 40, false, false, false);
			kasaGrid.DataSource = podmiotyList;
		}

		public void UpdateSearch(bool przy)
		{
		}

		public void UpdateSearch(DateTime month, bool przychody)
		{
			GridHelper.Refresh(kasaGrid);
		}

		private void kasaGrid_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a row acts like Otwórz. Passing null sender and args works because
			// the edit handler uses neither.
			editBarBT_ItemClick(null, null);
		}

		private void editBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			DanePodmiotu selectedFirst = gridView1.GetSelectedFirst<DanePodmiotu>();
			if (selectedFirst?.Zleceniodawca != null)
			{
				if (selectedFirst.Zleceniodawca is ZleceniodawcaOsFizyczna)
				{
					// The dialog edits a clone, so Cancel leaves the listed entry unchanged. On OK
					// the clone replaces the original, and the grid refreshes only when Replace
					// reports success.
					PodmiotFizNotDxForm obj = new PodmiotFizNotDxForm
					{
						CharakterPodmiotuFilter = charakterPodmiotuFilter,
						GiifTransakcja = GiifTransakcja,
						Podmiot = IClonableExtension.Clone<DanePodmiotu>(selectedFirst)
					};
					if (obj.ShowDialog() == DialogResult.OK && podmiotyList.Replace(selectedFirst, obj.Podmiot))
					{
						GridHelper.Refresh(kasaGrid);
					}
				}
				// This is a separate check, not an else, so a Zleceniodawca of any other type
				// opens no dialog.
				if (selectedFirst.Zleceniodawca is ZleceniodawcaOsPrawna)
				{
					PodimotPraNotDxForm obj2 = new PodimotPraNotDxForm
					{
						CharakterPodmiotuFilter = charakterPodmiotuFilter,
						GiifTransakcja = GiifTransakcja,
						Podmiot = IClonableExtension.Clone<DanePodmiotu>(selectedFirst)
					};
					if (obj2.ShowDialog() == DialogResult.OK && podmiotyList.Replace(selectedFirst, obj2.Podmiot))
					{
						GridHelper.Refresh(kasaGrid);
					}
				}
			}
		}

		private void deleteBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			DanePodmiotu selectedFirst = gridView1.GetSelectedFirst<DanePodmiotu>();
			if (selectedFirst != null)
			{
				// The entry is removed at once, with no confirmation.
				podmiotyList.Remove(selectedFirst);
				GridHelper.Refresh(kasaGrid);
			}
		}

		private void nowyPodmiotFizBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The empty ZleceniodawcaOsFizyczna marks the new entry's person type. The entry is
			// appended only on OK.
			PodmiotFizNotDxForm obj = new PodmiotFizNotDxForm
			{
				CharakterPodmiotuFilter = charakterPodmiotuFilter,
				GiifTransakcja = GiifTransakcja,
				Podmiot = new DanePodmiotu
				{
					Zleceniodawca = new ZleceniodawcaOsFizyczna()
				}
			};
			if (obj.ShowDialog() == DialogResult.OK)
			{
				podmiotyList.Add(obj.Podmiot);
				GridHelper.Refresh(kasaGrid);
			}
		}

		private void nowyPodmiotPraBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			PodimotPraNotDxForm obj = new PodimotPraNotDxForm
			{
				CharakterPodmiotuFilter = charakterPodmiotuFilter,
				GiifTransakcja = GiifTransakcja,
				Podmiot = new DanePodmiotu
				{
					Zleceniodawca = new ZleceniodawcaOsPrawna()
				}
			};
			if (obj.ShowDialog() == DialogResult.OK)
			{
				podmiotyList.Add(obj.Podmiot);
				GridHelper.Refresh(kasaGrid);
			}
		}

		private void duplicateBarBT_ItemClick(object sender, ItemClickEventArgs e)
		{
			DanePodmiotu selectedFirst = gridView1.GetSelectedFirst<DanePodmiotu>();
			if (selectedFirst != null)
			{
				// The copy is appended at the end of the list without opening a dialog.
				podmiotyList.Add((DanePodmiotu)selectedFirst.Clone());
				GridHelper.Refresh(kasaGrid);
			}
		}
	}
}
