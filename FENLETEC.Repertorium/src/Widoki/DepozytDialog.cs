/*
 * Edits one XPDepozyty record. The editors are bound to the record's properties, and a search
 * lookup picks an XPCzynnosc from the record's own session. Two panels show the record's
 * depositing and receiving client objects. Those clients can be cleared, copied from a client
 * picked in KlientForm26, or copied from the selected czynnosc's clients through a context menu.
 * Each change writes into the record's client object and refreshes the matching name box from the
 * panel's info. OK checks the required fields, highlights empty ones and keeps the dialog open
 * until they are filled.
 */
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
	public class DepozytDialog : DialogOkCencelDxBase
	{
		/// <summary>
		/// The record being edited. MyInitialize reads it, so it must be set before MyInitialize
		/// runs.
		/// </summary>
		private XPDepozyty depozyty;

		private XPServerCollectionSource czynnosciServer;

		/// <summary>
		/// False means imieSkladajacej was filled from panel info and is refreshed once more when
		/// the pointer really leaves panel1. Load, a mouse-down in the box or that refresh set it
		/// back to true.
		/// </summary>
		private bool skladajacyOK = true;

		/// <summary>
		/// Same role as skladajacyOK, for imieWydany and panel2.
		/// </summary>
		private bool wydanyOK = true;

		private IContainer components;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label7;

		private Label label8;

		private Label label9;

		private DateEdit dateFromEdit;

		private DateEdit dateToEdit;

		private TextEdit imieSkladajacej;

		private TextEdit oznaczenie;

		private TextEdit imieWydany;

		private TextEdit pokwitowanie;

		private TextEdit uwagi;

		private Label label2;

		private SearchLookUpEdit czynnoscLookUp;

		private GridView czynnoscLookUpView;

		private SimpleButton SelectRepertoriumUserFrom;

		private SimpleButton SelectRepertoriumUserTo;

		private SimpleButton SelectDBUserFrom;

		private SimpleButton SelectDBUserTo;

		private SimpleButton ClearUserFrom;

		private SimpleButton ClearUserTo;

		private Panel panel1;

		private Panel panel2;

		private DaneKlientaRedesignedXPanel daneKlientaXPanel1;

		private DaneKlientaRedesignedXPanel daneKlientaXPanel2;

		private Label label1;

		private Label label10;

		public DepozytDialog(XPDepozyty dp)
		{
			// The controls must exist before MyInitialize binds them, and depozyty must be
			// assigned before it is read.
			InitializeComponent();
			depozyty = dp;
			MyInitialize();
		}

		public void Unbind()
		{
			ControlHelper.UnBind(() => czynnoscLookUp.EditValue);
		}

		private void MyInitialize()
		{
			// Each editor's EditValue is bound to the named property of the record, so edits flow
			// to it through WinForms data binding; the lookup is not bound and is synchronised by
			// its change handler instead.
			dateFromEdit.DataBindings.Add("EditValue", depozyty, "DataZlozenia");
			imieSkladajacej.DataBindings.Add("EditValue", depozyty, "ImieSkladajacej");
			oznaczenie.DataBindings.Add("EditValue", depozyty, "Oznaczenie");
			imieWydany.DataBindings.Add("EditValue", depozyty, "ImieWydany");
			dateToEdit.DataBindings.Add("EditValue", depozyty, "DataWydania");
			pokwitowanie.DataBindings.Add("EditValue", depozyty, "Pokwitowanie");
			uwagi.DataBindings.Add("EditValue", depozyty, "Uwagi");
			// The repertorium-client buttons are enabled only while a czynnosc with a positive id
			// is known. czynnoscLookUp_EditValueChanged keeps them in step afterwards.
			SelectRepertoriumUserFrom.Enabled = false;
			SelectRepertoriumUserTo.Enabled = false;
			if (depozyty.Czynnosc != null && depozyty.Czynnosc.Id_czynnosci > 0)
			{
				// The designer default is "Brak", so this assignment changes EditValue and runs
				// czynnoscLookUp_EditValueChanged with the existing id.
				czynnoscLookUp.EditValue = depozyty.Czynnosc.Id_czynnosci;
				SelectRepertoriumUserFrom.Enabled = true;
				SelectRepertoriumUserTo.Enabled = true;
			}
			// The source uses the record's session, so the object looked up later belongs to the
			// same session as the record. Rows are ordered by highest id first and limited to a
			// positive Numer_aktu and status ARCHIWUM or DZISIEJSZY.
			czynnosciServer = new XPServerCollectionSource(depozyty.Session, typeof(XPCzynnosc));
			czynnosciServer.DefaultSorting = "Id_czynnosci DESC";
			czynnoscLookUp.Properties.DataSource = czynnosciServer;
			czynnosciServer.FixedFilterCriteria = CriteriaOperator.Parse("[Numer_aktu] > 0 AND [Status] IN('ARCHIWUM','DZISIEJSZY')");
			czynnoscLookUp.Properties.DisplayMember = "Numer_repertorium";
			czynnoscLookUp.Properties.ValueMember = "Id_czynnosci";
			// The popup grid is rebuilt from scratch so only these five columns show.
			czynnoscLookUpView.Columns.Clear();
			czynnoscLookUpView.AddColumn("nrRepCol1", "Nr. repertorium", null, FieldType.String, "Numer_repertorium", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
			czynnoscLookUpView.AddColumn("dataCol2", "Data", null, FieldType.Date, "Data", DevExpress.Data.SummaryItemType.None, 60, false, false, true);
			czynnoscLookUpView.AddColumn("tytulCol3", "Tytuł", null, FieldType.String, "Tytul", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
			czynnoscLookUpView.AddColumn("stronyCol4", "Strony", null, FieldType.String, "Strony", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
			czynnoscLookUpView.AddColumn("trescCol5", "Treść", null, FieldType.String, "Tresc", DevExpress.Data.SummaryItemType.None, 100, false, true, false);
			// The panels get the record's own client objects, which InitDefault and FromKlient
			// later change in place.
			daneKlientaXPanel1.Klient = depozyty.KlientSkladajacy;
			daneKlientaXPanel2.Klient = depozyty.KlientWydany;
			// When panel1 invokes this callback, its info is copied into the name box and the flag
			// is cleared so panel1_MouseLeave refreshes once more. The returned string is empty.
			daneKlientaXPanel1.changeInfoField = delegate
			{
				imieSkladajacej.Text = daneKlientaXPanel1.getInfo();
				skladajacyOK = false;
				return "";
			};
			daneKlientaXPanel2.changeInfoField = delegate
			{
				imieWydany.Text = daneKlientaXPanel2.getInfo();
				wydanyOK = false;
				return "";
			};
		}

		public override void okBT_Click(object sender, EventArgs e)
		{
			// If DialogResult is already Cancel, no validation runs; only a modeless dialog needs
			// an explicit Close.
			if (base.DialogResult == DialogResult.Cancel)
			{
				if (!base.Modal)
				{
					Close();
				}
			}
			else if (Convert.ToString(dateFromEdit.EditValue) == "" || imieSkladajacej.Text == "" || oznaczenie.Text == "" || imieWydany.Text == "" || pokwitowanie.Text == "" || czynnoscLookUp.Text == "Brak" || czynnoscLookUp.Text == "")
			{
				// Required fields are the submission date, both names, oznaczenie, pokwitowanie
				// and a chosen czynnosc; "Brak" is the lookup's NullText. dateToEdit and uwagi may
				// stay empty. Setting None keeps a modal dialog open.
				highLight();
				MessageBox.Show("Proszę wypełnić wskazanе pola");
				base.DialogResult = DialogResult.None;
			}
			else
			{
				// A modal dialog closes on its own once DialogResult is OK; a modeless one needs
				// Close.
				base.DialogResult = DialogResult.OK;
				if (!base.Modal)
				{
					Close();
				}
			}
		}

		private void highLight()
		{
			// Uses the same emptiness tests as okBT_Click, so every field that blocked OK turns
			// red.
			Color color = Color.FromArgb(255, 117, 107);
			if (Convert.ToString(dateFromEdit.EditValue) == "")
			{
				dateFromEdit.BackColor = color;
			}
			if (imieSkladajacej.Text == "")
			{
				imieSkladajacej.BackColor = color;
			}
			if (imieWydany.Text == "")
			{
				imieWydany.BackColor = color;
			}
			if (oznaczenie.Text == "")
			{
				oznaczenie.BackColor = color;
			}
			if (pokwitowanie.Text == "")
			{
				pokwitowanie.BackColor = color;
			}
			if (czynnoscLookUp.Text == "" || czynnoscLookUp.Text == "Brak")
			{
				czynnoscLookUp.BackColor = color;
			}
			// Every call starts its own one-shot 5000 ms timer. It then whitens all the editors,
			// including dateToEdit, which is never reddened, and stops.
			Timer t = new Timer();
			t.Interval = 5000;
			t.Tick += delegate
			{
				dateFromEdit.BackColor = Color.White;
				dateToEdit.BackColor = Color.White;
				imieSkladajacej.BackColor = Color.White;
				imieWydany.BackColor = Color.White;
				oznaczenie.BackColor = Color.White;
				pokwitowanie.BackColor = Color.White;
				czynnoscLookUp.BackColor = Color.White;
				t.Stop();
			};
			t.Start();
		}

		private void czynnoscLookUp_EditValueChanged(object sender, EventArgs e)
		{
			// A null value, allowed by AllowNullInput, disables the buttons but leaves the
			// record's Czynnosc as it was. A non-null value below 1 changes nothing.
			if (czynnoscLookUp.EditValue != null)
			{
				long num = Convert.ToInt64(czynnoscLookUp.EditValue);
				if (num >= 1)
				{
					// Example: picking the row with id 42 loads XPCzynnosc 42 from the session,
					// links and saves it, and copies its Numer_repertorium into the record.
					XPCzynnosc aObject = depozyty.Session.GetObjectByKeyLong<XPCzynnosc>(num);
					depozyty.Czynnosc = aObject;
					aObject.Save();
					depozyty.Repertorium = aObject.Numer_repertorium;
					SelectRepertoriumUserFrom.Enabled = true;
					SelectRepertoriumUserTo.Enabled = true;
				}
			}
			else
			{
				SelectRepertoriumUserFrom.Enabled = false;
				SelectRepertoriumUserTo.Enabled = false;
			}
		}

		private void ClearUserFrom_Click(object sender, EventArgs e)
		{
			// InitDefault resets the client object in place. Handing it to the panel again lets
			// the panel show the reset data, and the name box is emptied to match.
			depozyty.KlientSkladajacy.InitDefault();
			daneKlientaXPanel1.Klient = depozyty.KlientSkladajacy;
			imieSkladajacej.Text = "";
		}

		private void ClearUserTo_Click(object sender, EventArgs e)
		{
			depozyty.KlientWydany.InitDefault();
			daneKlientaXPanel2.Klient = depozyty.KlientWydany;
			imieWydany.Text = "";
		}

		private void SelectDBUserFrom_Click(object sender, EventArgs e)
		{
			KlientForm26 klientForm = new KlientForm26(isDialog: true);
			// Data is copied only when the form returns OK with a non-null client; cancelling
			// leaves the record untouched.
			if (klientForm.ShowDialog() == DialogResult.OK && klientForm.Klient != null)
			{
				depozyty.KlientSkladajacy.FromKlient(klientForm.Klient);
				imieSkladajacej.Text = daneKlientaXPanel1.getInfo();
				skladajacyOK = false;
			}
		}

		private void SelectDBUserTo_Click(object sender, EventArgs e)
		{
			KlientForm26 klientForm = new KlientForm26(isDialog: true);
			if (klientForm.ShowDialog() == DialogResult.OK && klientForm.Klient != null)
			{
				depozyty.KlientWydany.FromKlient(klientForm.Klient);
				imieWydany.Text = daneKlientaXPanel2.getInfo();
				wydanyOK = false;
			}
		}

		private void SelectRepertoriumUserFrom_Click(object sender, EventArgs e)
		{
			// Nothing happens without a linked czynnosc with a positive id.
			if (depozyty.Czynnosc == null || depozyty.Czynnosc.Id_czynnosci <= 0)
			{
				return;
			}
			CzynnoscRepertorium czynnoscRepertorium = CzynnoscRepertorium.Create(depozyty.Czynnosc.Id_czynnosci);
			ContextMenu contextMenu = new ContextMenu();
			EventHandler onClick = addPlatnikFromCzyMI_Click1;
			// Each menu item carries its KlientArchiwum in Tag for addPlatnikFromCzyMI_Click1.
			foreach (KlientArchiwum klient in czynnoscRepertorium.Klienci)
			{
				MenuItem menuItem = new MenuItem(klient.NazwaId, onClick);
				menuItem.Tag = klient;
				contextMenu.MenuItems.Add(menuItem);
			}
			// The button's location is relative to panel1, so panel1's Y is added to place the
			// menu in form coordinates. Example: button at (413, 5) and panel1 at Y 71 give (433,
			// 96).
			contextMenu.Show(this, new Point(SelectRepertoriumUserFrom.Location.X + 20, SelectRepertoriumUserFrom.Location.Y + 20 + panel1.Location.Y));
		}

		private void SelectRepertoriumUserTo_Click(object sender, EventArgs e)
		{
			if (depozyty.Czynnosc == null || depozyty.Czynnosc.Id_czynnosci <= 0)
			{
				return;
			}
			CzynnoscRepertorium czynnoscRepertorium = CzynnoscRepertorium.Create(depozyty.Czynnosc.Id_czynnosci);
			ContextMenu contextMenu = new ContextMenu();
			EventHandler onClick = addPlatnikFromCzyMI_Click2;
			foreach (KlientArchiwum klient in czynnoscRepertorium.Klienci)
			{
				MenuItem menuItem = new MenuItem(klient.NazwaId, onClick);
				menuItem.Tag = klient;
				contextMenu.MenuItems.Add(menuItem);
			}
			contextMenu.Show(this, new Point(SelectRepertoriumUserTo.Location.X + 20, SelectRepertoriumUserTo.Location.Y + 20 + panel2.Location.Y));
		}

		private void addPlatnikFromCzyMI_Click1(object sender, EventArgs e)
		{
			// Copies the tagged client into the depositing client. The name box is focused before
			// its text is set and label2 afterwards, the same sequence panel1_MouseLeave uses.
			depozyty.KlientSkladajacy.FromKlient(((MenuItem)sender).Tag as KlientArchiwum);
			imieSkladajacej.Focus();
			imieSkladajacej.Text = daneKlientaXPanel1.getInfo();
			label2.Focus();
			skladajacyOK = false;
		}

		private void addPlatnikFromCzyMI_Click2(object sender, EventArgs e)
		{
			depozyty.KlientWydany.FromKlient(((MenuItem)sender).Tag as KlientArchiwum);
			imieWydany.Focus();
			imieWydany.Text = daneKlientaXPanel2.getInfo();
			label2.Focus();
			wydanyOK = false;
		}

		private void panel1_MouseLeave(object sender, EventArgs e)
		{
			if (!skladajacyOK)
			{
				// MouseLeave also fires when the pointer moves onto a child control, so the cursor
				// is checked against the panel shrunk by one pixel per side. Example: bounds (27,
				// 71, 709, 139) become (28, 72, 707, 137), and a cursor at (30, 100) counts as
				// still inside.
				Rectangle bounds = panel1.Bounds;
				bounds.X++;
				bounds.Y++;
				bounds.Width -= 2;
				bounds.Height -= 2;
				if (!bounds.Contains(base.PointToClient(Cursor.Position)))
				{
					imieSkladajacej.Focus();
					imieSkladajacej.Text = daneKlientaXPanel1.getInfo();
					label2.Focus();
					skladajacyOK = true;
				}
			}
		}

		private void panel2_MouseLeave(object sender, EventArgs e)
		{
			if (!wydanyOK)
			{
				Rectangle bounds = panel2.Bounds;
				bounds.X++;
				bounds.Y++;
				bounds.Width -= 2;
				bounds.Height -= 2;
				if (!bounds.Contains(base.PointToClient(Cursor.Position)))
				{
					imieWydany.Focus();
					imieWydany.Text = daneKlientaXPanel2.getInfo();
					label2.Focus();
					wydanyOK = true;
				}
			}
		}

		private void imieWydany_MouseDown(object sender, MouseEventArgs e)
		{
			// A click in the box cancels a pending refresh, so leaving panel2 later does not
			// overwrite what the user types.
			wydanyOK = true;
		}

		private void imieSkladajacej_MouseDown(object sender, MouseEventArgs e)
		{
			skladajacyOK = true;
		}

		private void DepozytDialog_Load(object sender, EventArgs e)
		{
			// Clears any refresh flagged by callbacks during construction, before the dialog is
			// shown.
			wydanyOK = true;
			skladajacyOK = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. panel1 holds the depositing client's controls and panel2 the receiving
		/// client's, and the event handlers used above are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Widoki.DepozytDialog));
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.dateFromEdit = new DevExpress.XtraEditors.DateEdit();
			this.dateToEdit = new DevExpress.XtraEditors.DateEdit();
			this.imieSkladajacej = new DevExpress.XtraEditors.TextEdit();
			this.oznaczenie = new DevExpress.XtraEditors.TextEdit();
			this.imieWydany = new DevExpress.XtraEditors.TextEdit();
			this.pokwitowanie = new DevExpress.XtraEditors.TextEdit();
			this.uwagi = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.czynnoscLookUp = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.czynnoscLookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.SelectRepertoriumUserFrom = new DevExpress.XtraEditors.SimpleButton();
			this.SelectRepertoriumUserTo = new DevExpress.XtraEditors.SimpleButton();
			this.SelectDBUserFrom = new DevExpress.XtraEditors.SimpleButton();
			this.SelectDBUserTo = new DevExpress.XtraEditors.SimpleButton();
			this.ClearUserFrom = new DevExpress.XtraEditors.SimpleButton();
			this.ClearUserTo = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.daneKlientaXPanel1 = new FENLETEC.Controls.Repertorium.DaneKlientaRedesignedXPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.daneKlientaXPanel2 = new FENLETEC.Controls.Repertorium.DaneKlientaRedesignedXPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imieSkladajacej.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oznaczenie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imieWydany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pokwitowanie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uwagi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpView)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(37, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(107, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Numer repertorium A";
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(240, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Imię i nazwisko oraz miejsce zamieszkania osoby ";
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(37, 381);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Krótkie oznaczenie dokumentu";
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(275, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Imię i nazwisko oraz miejsce zamieszkania osoby, której ";
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(37, 217);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(129, 13);
			this.label7.TabIndex = 8;
			this.label7.Text = "Data wydania dokumentu";
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(37, 429);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(175, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "Pokwitowanie z odbioru dokumentu";
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(37, 471);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(36, 13);
			this.label9.TabIndex = 10;
			this.label9.Text = "Uwagi";
			this.dateFromEdit.EditValue = new System.DateTime(2021, 2, 18, 18, 58, 57, 120);
			this.dateFromEdit.Location = new System.Drawing.Point(171, 48);
			this.dateFromEdit.Name = "dateFromEdit";
			this.dateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateFromEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateFromEdit.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dateFromEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateFromEdit.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dateFromEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateFromEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dateFromEdit.Size = new System.Drawing.Size(100, 20);
			this.dateFromEdit.TabIndex = 13;
			this.dateToEdit.EditValue = null;
			this.dateToEdit.Location = new System.Drawing.Point(172, 214);
			this.dateToEdit.Name = "dateToEdit";
			this.dateToEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateToEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateToEdit.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.dateToEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateToEdit.Properties.EditFormat.FormatString = "dd/MM/yyyy";
			this.dateToEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateToEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.dateToEdit.Properties.UseReadOnlyAppearance = false;
			this.dateToEdit.Size = new System.Drawing.Size(100, 20);
			this.dateToEdit.TabIndex = 14;
			this.imieSkladajacej.Location = new System.Drawing.Point(13, 30);
			this.imieSkladajacej.Name = "imieSkladajacej";
			this.imieSkladajacej.Size = new System.Drawing.Size(686, 20);
			this.imieSkladajacej.TabIndex = 17;
			this.imieSkladajacej.MouseDown += new System.Windows.Forms.MouseEventHandler(imieSkladajacej_MouseDown);
			this.oznaczenie.Location = new System.Drawing.Point(40, 397);
			this.oznaczenie.Name = "oznaczenie";
			this.oznaczenie.Size = new System.Drawing.Size(687, 20);
			this.oznaczenie.TabIndex = 18;
			this.imieWydany.Location = new System.Drawing.Point(13, 30);
			this.imieWydany.Name = "imieWydany";
			this.imieWydany.Size = new System.Drawing.Size(686, 20);
			this.imieWydany.TabIndex = 19;
			this.imieWydany.MouseDown += new System.Windows.Forms.MouseEventHandler(imieWydany_MouseDown);
			this.pokwitowanie.Location = new System.Drawing.Point(40, 445);
			this.pokwitowanie.Name = "pokwitowanie";
			this.pokwitowanie.Size = new System.Drawing.Size(687, 20);
			this.pokwitowanie.TabIndex = 20;
			this.uwagi.Location = new System.Drawing.Point(40, 487);
			this.uwagi.Name = "uwagi";
			this.uwagi.Size = new System.Drawing.Size(687, 20);
			this.uwagi.TabIndex = 21;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(37, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Data złożenia dokumentu";
			this.czynnoscLookUp.EditValue = "Brak";
			this.czynnoscLookUp.Location = new System.Drawing.Point(171, 22);
			this.czynnoscLookUp.Name = "czynnoscLookUp";
			this.czynnoscLookUp.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.czynnoscLookUp.Properties.Appearance.Options.UseTextOptions = true;
			this.czynnoscLookUp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.czynnoscLookUp.Properties.AutoHeight = false;
			this.czynnoscLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.czynnoscLookUp.Properties.NullText = "Brak";
			this.czynnoscLookUp.Properties.PopupFindMode = DevExpress.XtraEditors.FindMode.FindClick;
			this.czynnoscLookUp.Properties.PopupView = this.czynnoscLookUpView;
			this.czynnoscLookUp.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
			this.czynnoscLookUp.Size = new System.Drawing.Size(100, 20);
			this.czynnoscLookUp.TabIndex = 22;
			this.czynnoscLookUp.EditValueChanged += new System.EventHandler(czynnoscLookUp_EditValueChanged);
			this.czynnoscLookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.czynnoscLookUpView.Name = "czynnoscLookUpView";
			this.czynnoscLookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.czynnoscLookUpView.OptionsView.ShowGroupPanel = false;
			this.SelectRepertoriumUserFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SelectRepertoriumUserFrom.ImageOptions.Image");
			this.SelectRepertoriumUserFrom.Location = new System.Drawing.Point(413, 5);
			this.SelectRepertoriumUserFrom.Name = "SelectRepertoriumUserFrom";
			this.SelectRepertoriumUserFrom.Size = new System.Drawing.Size(24, 23);
			this.SelectRepertoriumUserFrom.TabIndex = 52;
			this.SelectRepertoriumUserFrom.Click += new System.EventHandler(SelectRepertoriumUserFrom_Click);
			this.SelectRepertoriumUserTo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SelectRepertoriumUserTo.ImageOptions.Image");
			this.SelectRepertoriumUserTo.Location = new System.Drawing.Point(467, 5);
			this.SelectRepertoriumUserTo.Name = "SelectRepertoriumUserTo";
			this.SelectRepertoriumUserTo.Size = new System.Drawing.Size(24, 23);
			this.SelectRepertoriumUserTo.TabIndex = 53;
			this.SelectRepertoriumUserTo.Click += new System.EventHandler(SelectRepertoriumUserTo_Click);
			this.SelectDBUserFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SelectDBUserFrom.ImageOptions.Image");
			this.SelectDBUserFrom.Location = new System.Drawing.Point(443, 5);
			this.SelectDBUserFrom.Name = "SelectDBUserFrom";
			this.SelectDBUserFrom.Size = new System.Drawing.Size(24, 23);
			this.SelectDBUserFrom.TabIndex = 54;
			this.SelectDBUserFrom.Click += new System.EventHandler(SelectDBUserFrom_Click);
			this.SelectDBUserTo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SelectDBUserTo.ImageOptions.Image");
			this.SelectDBUserTo.Location = new System.Drawing.Point(497, 5);
			this.SelectDBUserTo.Name = "SelectDBUserTo";
			this.SelectDBUserTo.Size = new System.Drawing.Size(24, 23);
			this.SelectDBUserTo.TabIndex = 55;
			this.SelectDBUserTo.Click += new System.EventHandler(SelectDBUserTo_Click);
			this.ClearUserFrom.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ClearUserFrom.ImageOptions.Image");
			this.ClearUserFrom.Location = new System.Drawing.Point(473, 5);
			this.ClearUserFrom.Name = "ClearUserFrom";
			this.ClearUserFrom.Size = new System.Drawing.Size(24, 23);
			this.ClearUserFrom.TabIndex = 56;
			this.ClearUserFrom.Click += new System.EventHandler(ClearUserFrom_Click);
			this.ClearUserTo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ClearUserTo.ImageOptions.Image");
			this.ClearUserTo.Location = new System.Drawing.Point(527, 5);
			this.ClearUserTo.Name = "ClearUserTo";
			this.ClearUserTo.Size = new System.Drawing.Size(24, 23);
			this.ClearUserTo.TabIndex = 57;
			this.ClearUserTo.Click += new System.EventHandler(ClearUserTo_Click);
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.daneKlientaXPanel1);
			this.panel1.Controls.Add(this.ClearUserFrom);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.imieSkladajacej);
			this.panel1.Controls.Add(this.SelectRepertoriumUserFrom);
			this.panel1.Controls.Add(this.SelectDBUserFrom);
			this.panel1.Location = new System.Drawing.Point(27, 71);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(709, 139);
			this.panel1.TabIndex = 60;
			this.panel1.MouseLeave += new System.EventHandler(panel1_MouseLeave);
			this.daneKlientaXPanel1.changeInfoField = null;
			this.daneKlientaXPanel1.Klient = null;
			this.daneKlientaXPanel1.Location = new System.Drawing.Point(12, 56);
			this.daneKlientaXPanel1.Name = "daneKlientaXPanel1";
			this.daneKlientaXPanel1.Size = new System.Drawing.Size(711, 72);
			this.daneKlientaXPanel1.TabIndex = 57;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.daneKlientaXPanel2);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.imieWydany);
			this.panel2.Controls.Add(this.SelectRepertoriumUserTo);
			this.panel2.Controls.Add(this.ClearUserTo);
			this.panel2.Controls.Add(this.SelectDBUserTo);
			this.panel2.Location = new System.Drawing.Point(27, 239);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(709, 139);
			this.panel2.TabIndex = 61;
			this.panel2.MouseLeave += new System.EventHandler(panel2_MouseLeave);
			this.daneKlientaXPanel2.changeInfoField = null;
			this.daneKlientaXPanel2.Klient = null;
			this.daneKlientaXPanel2.Location = new System.Drawing.Point(13, 56);
			this.daneKlientaXPanel2.Name = "daneKlientaXPanel2";
			this.daneKlientaXPanel2.Size = new System.Drawing.Size(686, 72);
			this.daneKlientaXPanel2.TabIndex = 58;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(266, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 13);
			this.label1.TabIndex = 58;
			this.label1.Text = "składającej dokument";
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(302, 10);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(156, 13);
			this.label10.TabIndex = 59;
			this.label10.Text = "dokument ma być wydany";
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 242, 203);
			this.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(764, 544);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.czynnoscLookUp);
			base.Controls.Add(this.uwagi);
			base.Controls.Add(this.pokwitowanie);
			base.Controls.Add(this.oznaczenie);
			base.Controls.Add(this.dateToEdit);
			base.Controls.Add(this.dateFromEdit);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DepozytDialog";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.Text = "Depozyt";
			base.Load += new System.EventHandler(DepozytDialog_Load);
			base.Controls.SetChildIndex(this.label2, 0);
			base.Controls.SetChildIndex(this.label3, 0);
			base.Controls.SetChildIndex(this.label5, 0);
			base.Controls.SetChildIndex(this.label7, 0);
			base.Controls.SetChildIndex(this.label8, 0);
			base.Controls.SetChildIndex(this.label9, 0);
			base.Controls.SetChildIndex(this.dateFromEdit, 0);
			base.Controls.SetChildIndex(this.dateToEdit, 0);
			base.Controls.SetChildIndex(this.oznaczenie, 0);
			base.Controls.SetChildIndex(this.pokwitowanie, 0);
			base.Controls.SetChildIndex(this.uwagi, 0);
			base.Controls.SetChildIndex(this.czynnoscLookUp, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.panel2, 0);
			((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateFromEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateToEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imieSkladajacej.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oznaczenie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imieWydany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pokwitowanie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uwagi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.czynnoscLookUpView)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
