/*
 * Builds a fee estimate for a subject value and turns it into a printable sheet. Typing a value in
 * wartPrzedmiotPTB pushes it into every calculator in oplatyListaPanel. Any change inside a
 * calculator then runs przeliczOplaty, which asks each calculator to recompute and adds its eight
 * amounts into the per-category, netto, VAT, brutto and grand-total boxes. The preview and print
 * handlers read only those sum boxes, so they show the result of the last recalculation. Both
 * build the same tree of PrintLib squares and address the fee rows by fixed child indexes, which
 * must match how many header items were added before them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELNEDOR.PrintLib;


namespace FENLETEC.Repertorium.Widoki {
	/// <summary>
	/// Hosts the fee calculators, the read-only sum boxes and the toolbar. The list panel must
	/// contain only CalcBrakPanel instances or subclasses, because both recalculation paths cast
	/// every child to that type.
	/// </summary>
	public class KalkulatorPanel : WindowPanel {

		/// <summary>
		/// Owns designer-created components such as dataTSTextBox. It is released in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The subject value. Its TextChanged event is the only entry point that feeds a new value
		/// into all calculators.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox wartPrzedmiotPTB;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Holds the fee calculators, nine of them from the designer plus any added later. Every
		/// child must be a CalcBrakPanel, because both loops over Controls cast without a type
		/// check.
		/// </summary>
		private System.Windows.Forms.Panel oplatyListaPanel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Holds notarial + copies + land register + other amounts only, and is the base for the
		/// VAT amount.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox nettoSumaPTB;
		/// <summary>
		/// VAT on the netto amount at the configured rate, or 22 when none is configured.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox vatSumaPTB;
		/// <summary>
		/// Netto plus VAT, read back from the two boxes after they are written.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox bruttoSumaPTB;
		private System.Windows.Forms.ToolStrip calcToolStrip;
		private System.Windows.Forms.ToolStripButton nowyTSButton;
		private System.Windows.Forms.ToolStripButton edytujTSButton;
		private System.Windows.Forms.ToolStripButton usunTSButton;
		private System.Windows.Forms.ToolStripButton drukujTSButton;
		private System.Windows.Forms.ToolStripSeparator pierwszyTSSeparator;
		private System.Windows.Forms.ToolStripButton podgladTSButton;
		private System.Windows.Forms.ToolStripButton kasaTSButton;
		private System.Windows.Forms.ToolStripSeparator drugiTSSeparator;
		private System.Windows.Forms.ToolStripButton OKTSButton;
		private System.Windows.Forms.ToolStripButton anulujTSButton;
		private System.Windows.Forms.ToolStripComboBox szukajParTSComboBox;
		private System.Windows.Forms.ToolStripTextBox szukajTSTextBox;
		private FENLETEC.Controls.ToolStripData.ToolStripDataTextBox dataTSTextBox;
		private System.Windows.Forms.ToolStripSplitButton odswiezTSSplitButton;
		private FENLETEC.Controls.CalcInnePanel calcInnePanel1;
		private FENLETEC.Controls.CalcBrakPanel calcBrakPanel1;
		/// <summary>
		/// Sum of KwotaNotarialna over all calculators. It is also printed as the first fee row.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox notarialnaSumaPTB;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Sum of KwotaWypisy. It is part of netto.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox wypisySumaPTB;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Sum of KwotaInna. It is part of netto.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox innaSumaPTB;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Sum of KwotaKW. It is part of netto.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox kwSumaPTB;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Sum of KwotaSkarbowa. It is kept out of netto and VAT and added only to the grand total.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox skarbowaSumaPTB;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Sum of KwotaSadowa. It is kept out of netto and VAT and added only to the grand total.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox sadowaSumaPTB;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Sum of KwotaSD. It is kept out of netto and VAT and added only to the grand total.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox sdSumaPTB;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Sum of KwotaPCC. It is kept out of netto and VAT and added only to the grand total.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox pccSumaPTB;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Grand total: brutto plus PCC, SD, stamp duty and court fee. This is the value printed in
		/// the Razem row.
		/// </summary>
		private FENLETEC.Controls.Common.PriceTextBox doZaplatySumaPTB;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// The calculators below are the designer-created children of oplatyListaPanel. Each gets
		/// WartoscPrzedmiotu from the subject box and reports its amounts through the Kwota
		/// properties.
		/// </summary>
		private FENLETEC.Controls.CalcOplataKWPanel calcOplataKWPanel1;
		private FENLETEC.Controls.CalcWypisyPanel calcWypisyPanel1;
		private FENLETEC.Controls.CalcOplataNotPanel calcOplataNotPanel1;
		private FENLETEC.Controls.CalcOplataSadPanel calcOplataSadPanel1;
		private FENLETEC.Controls.CalcOplataSkarbPanel calcOplataSkarbPanel1;
		private FENLETEC.Controls.CalcOplataSDPanel calcOplataSDPanel1;
		private FENLETEC.Controls.CalcOplataPCCPanel calcOplataPCCPanel1;
		private FENLETEC.Controls.CalcInnePanel calcInnePanel2;
		/// <summary>
		/// These eight items make up calcToolStrip. Only toolStripButton4 (print) and
		/// toolStripButton5 (preview) have click handlers, and buttons 1, 2, 3, 7 and 8 start
		/// disabled.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		/// <summary>
		/// Captions for the netto, VAT and brutto columns at the top of the panel.
		/// </summary>
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;




		/// <summary>
		/// The order matters: InitializeComponent must run first so the loop below finds the
		/// calculators the designer placed in the list panel.
		/// </summary>
		public KalkulatorPanel() {
			InitializeComponent();
			// The designer adds the calculator panels before ControlAdded is wired, so the handler
			// never sees them. This loop hooks their change events so any edit inside a calculator
			// recalculates the sums.
			foreach (Control cont in this.oplatyListaPanel.Controls) {
				// Controls of any other type get no subscription here, yet they would still break
				// the unchecked casts in wartPrzedmiotPTB_TextChanged and przeliczOplaty.
				if (cont is FENLETEC.Controls.CalcBrakPanel) {
					((FENLETEC.Controls.CalcBrakPanel)cont).OnAnyValueChanged += new EventHandler(this.przeliczOplaty);
					//skoro rozszerzamy panel o nowe to warto je wyswietlic
					{
						// A control taken from Controls already has this panel as its parent, so
						// this assignment applies only when Parent is still null.
						if (cont.Parent == null) { cont.Parent = oplatyListaPanel; }
					}
				}
			}
		}

		/// <summary>
		/// Przechwytuje zdarzenie zmiany wartości w polu przedmiotu. Po zmianie przelicza wszystkie opłaty dodatkowe 
		/// i wywołuje przeliczenie opłat.
		/// </summary>
		/// <param name="sender">Obiekt wywołujący.</param>
		/// <param name="e">Informacje o zdarzeniafrze.</param>
		private void wartPrzedmiotPTB_TextChanged(object sender, System.EventArgs e) {
			// Every calculator gets the new value before the recalculation, because przeliczOplaty
			// reads amounts derived from it. The same rule as in przeliczOplaty applies: every
			// child must be a CalcBrakPanel.
			foreach (System.Object cont in this.oplatyListaPanel.Controls) {
				((FENLETEC.Controls.CalcBrakPanel)cont).WartoscPrzedmiotu = this.wartPrzedmiotPTB.Value;
			}
			// The text box is passed on as sender. przeliczOplaty ignores both arguments, so it
			// can be called from here or from any calculator's change event.
			this.przeliczOplaty(sender, e);
		}
		/// <summary>
		/// Przelicza opłaty dodatkowe oraz przepisuje sumy pod odpowiednie pola.
		/// </summary>
		/// <param name="sender">Obiekt wywołujący.</param>
		/// <param name="e">Informacje o zdarzeniafrze.</param>
		private void przeliczOplaty(object sender, System.EventArgs e) {
			// All sums start at zero, so an empty calculator list gives zero for every field.
			double notarialna = 0, wypisy = 0, kw = 0, inna = 0, pcc = 0, sd = 0, skarbowa = 0, sadowa = 0;
			// Each child is read as a CalcBrakPanel, so the list panel must hold only controls of
			// that type or a subclass; anything else throws InvalidCastException here.
			foreach (FENLETEC.Controls.CalcBrakPanel ctrl in this.oplatyListaPanel.Controls) {
				// Przelicz must run before the Kwota properties are read, or the sums use the
				// amounts from the previous value.
				ctrl.Przelicz();
				// Every calculator adds to all eight totals. For example, two calculators
				// reporting KwotaNotarialna 300.00 and 150.00 give notarialna 450.00.
				notarialna += ctrl.KwotaNotarialna;
				wypisy += ctrl.KwotaWypisy;
				kw += ctrl.KwotaKW;
				inna += ctrl.KwotaInna;
				pcc += ctrl.KwotaPCC;
				sd += ctrl.KwotaSD;
				skarbowa += ctrl.KwotaSkarbowa;
				sadowa += ctrl.KwotaSadowa;
			}

			// The sums are written to the boxes before netto, VAT and brutto are computed. The
			// later steps and both print handlers read these boxes rather than the locals.
			this.notarialnaSumaPTB.Value = notarialna;
			this.wypisySumaPTB.Value = wypisy;
			this.kwSumaPTB.Value = kw;
			this.innaSumaPTB.Value = inna;
			this.pccSumaPTB.Value = pcc;
			this.sdSumaPTB.Value = sd;
			this.skarbowaSumaPTB.Value = skarbowa;
			this.sadowaSumaPTB.Value = sadowa;
			// Netto takes only the notarial, copies, land register and other amounts; PCC, SD,
			// stamp duty and court fees stay out so they never carry VAT.
			this.nettoSumaPTB.Value = notarialna + wypisy + kw + inna;
			// A rate of 22 is used unless the configuration names a tax rate id above zero and
			// that record has a non-empty short name; only then is the stored rate used.
			double vat = 22;
			// An id of zero or below means no configured rate, so the configuration is not read
			// any further and the rate stays at 22.
			if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0) {
				// Loads the tax rate record for the configured id. Its Stawka is read as a
				// percentage, just like the default.
				FENLETEC.Classes.BasicData.PodatekStawkiDaneDB sp = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
				sp.Read(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
				if (sp.Dane.NazwaSkrocona.Length > 0) {
					vat = sp.Dane.Stawka;
				}
			}
			// The rate is a percentage. With netto 1000.00 and rate 22, VAT is 1000.00 * 22 / 100
			// = 220.00.
			this.vatSumaPTB.Value = this.nettoSumaPTB.Value * vat / 100;
			// Uses the values just stored in the boxes, not recomputed locals. For example, netto
			// 1000.00 and VAT 220.00 give brutto 1220.00.
			this.bruttoSumaPTB.Value = this.nettoSumaPTB.Value + this.vatSumaPTB.Value;
			// The taxes and fees left out of netto are added only here. With brutto 1220.00, PCC
			// 200.00 and court fee 100.00, the total due is 1520.00.
			this.doZaplatySumaPTB.Value = this.bruttoSumaPTB.Value + pcc + sd + skarbowa + sadowa;
		}

		/// <summary>
		/// Hooks calculators added after construction, so new fee panels feed the sums the same way
		/// as the designer-created ones.
		/// </summary>
		private void oplatyListaPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
			// Runs for every later Controls.Add on the list panel. The calculators added by the
			// designer are not covered, because this handler is wired only after they were added.
			if (e.Control is FENLETEC.Controls.CalcBrakPanel) {
				((FENLETEC.Controls.CalcBrakPanel)e.Control).OnAnyValueChanged += new EventHandler(this.przeliczOplaty);
				//skoro rozszerzamy panel o nowe to warto je wyswietlic
				{
					// Makes sure a new calculator lands in the list panel so it is shown.
					if (e.Control.Parent == null) { e.Control.Parent = oplatyListaPanel; }
				}
			}
		}

		/// <summary>
		/// Builds the estimate sheet from the values currently shown in the sum fields, so it
		/// reflects the last recalculation, and opens it in a preview.
		/// </summary>
		private void podgladTSButton_Click(object sender, System.EventArgs e) {
			// A new document and dialog are created on each click. Nothing is kept between
			// previews.
			ELNEDOR.PrintLib.PrintDoc printDoc = new PrintDoc();
			PrintDialog printDialog = new PrintDialog();
			// Nothing is built when the dialog is cancelled. Only the chosen printer name is taken
			// from it; the page is always portrait, with no page numbers.
			if (printDialog.ShowDialog() == DialogResult.OK) {
				// Portrait, numbering starts at 1, no page numbers, and no blank first page.
				printDoc.PrintSettings.FirstEmpty = false;
				printDoc.PrintSettings.FirstPageNumber = 1;
				printDoc.PrintSettings.Landscape = false;
				printDoc.PrintSettings.PageNumbers = false;
				printDoc.PrintSettings.PrinterSelected = printDialog.PrinterSettings.PrinterName;

				// The default PrintLib font sets the line height for the column header and the
				// footer. The text items below set their own Arial fonts.
				Font printFont = PrintSquare.DefaultFont;
				Brush printBrush = new SolidBrush(Color.Black);
				// Every measurement below uses this screen Graphics of the panel, so all heights
				// and widths come from the display surface, not from the printer.
				Graphics gfx = this.CreateGraphics();
				// A sample string with an accent and a descender gives the full line height, which
				// sets the footer height.
				float fontheight = gfx.MeasureString("Ój", printFont).Height;
				float fontwidth = gfx.MeasureString("0000-00-00", printFont).Width;

				// Centered both ways. Used for the title and the column header cells, which the
				// body rows later replace.
				StringFormat formatCenter = new StringFormat();
				formatCenter.Alignment = StringAlignment.Center;
				formatCenter.LineAlignment = StringAlignment.Center;

				// Right-aligned at the top. Used for the date, the row numbers and the amounts.
				StringFormat formatRight = new StringFormat();
				formatRight.Alignment = StringAlignment.Far;
				formatRight.LineAlignment = StringAlignment.Near;

				// Left-aligned at the bottom. Used only for the small footer text.
				StringFormat formatLeftB = new StringFormat();
				formatLeftB.Alignment = StringAlignment.Near;
				formatLeftB.LineAlignment = StringAlignment.Far;

				StringFormat formatLeft = new StringFormat();
				formatLeft.Alignment = StringAlignment.Near;
				formatLeft.LineAlignment = StringAlignment.Near;

				PointF ulCorner = new PointF(5, 5);

				// A one-unit frame on all four sides. Set on the first header cell, and carried
				// into every cell and row by cloning.
				ELNEDOR.PrintLib.Rant ramka = new ELNEDOR.PrintLib.Rant();
				ramka.Top = 1; ramka.Right = 1; ramka.Bottom = 1; ramka.Left = 1;

				ELNEDOR.PrintLib.Rant acell = new ELNEDOR.PrintLib.Rant();
				acell.Top = 5; acell.Right = 5; acell.Bottom = 5; acell.Left = 5;

				// Only a top edge, three units thick. It draws a rule above the date line.
				ELNEDOR.PrintLib.Rant ramkaGora = new ELNEDOR.PrintLib.Rant();
				ramkaGora.Top = 3; ramkaGora.Right = 0; ramkaGora.Bottom = 0; ramkaGora.Left = 0;

				// The page template has a fixed 140 by 240 size and stacks its two children
				// vertically: the content block and then the footer.
				ELNEDOR.PrintLib.OnePagePS szablon = new ELNEDOR.PrintLib.OnePagePS();
				szablon.Text = "";
				szablon.HeightSizeType = SizeType.Absolute;
				szablon.WidthSizeType = SizeType.Absolute;
				szablon.SquareType = ELNEDOR.PrintLib.SquareType.FlowVertical;
				szablon.PrintPosition = PrintingPositionType.restrRelativeCenter;
				szablon.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Width = 140;
				szablon.Height = 240;

				// naglowek
				ELNEDOR.PrintLib.AutoYPS naglowek = new ELNEDOR.PrintLib.AutoYPS();
				naglowek.SquareType = SquareType.FlowHorizontal;
				naglowek.Text = "naglowek";
				naglowek.WidthSizeType = SizeType.AutoSize;
				naglowek.HeightSizeType = SizeType.AutoSize;
				naglowek.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Childrens.Add(naglowek);

				ELNEDOR.PrintLib.PrintSquare txt_NazwaUslugodawcy = new ELNEDOR.PrintLib.PrintSquare();
				txt_NazwaUslugodawcy.Name = "naglowek";
				// The provider shown in the header comes from the invoice configuration, not from
				// the calculator.
				FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
				txt_NazwaUslugodawcy.Text = "";
				txt_NazwaUslugodawcy.Text += uslugodawca.Nazwa + "\n";
				txt_NazwaUslugodawcy.Text += uslugodawca.Adres + "\n";
				txt_NazwaUslugodawcy.Text += "NIP: " + uslugodawca.NIP + "\n";
				txt_NazwaUslugodawcy.WidthSizeType = SizeType.AutoSize;
				txt_NazwaUslugodawcy.HeightSizeType = SizeType.AutoSize;
				txt_NazwaUslugodawcy.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
				// Five lines of height are reserved for the name, the address and the NIP line,
				// each ending in a newline.
				txt_NazwaUslugodawcy.Height = 5 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				txt_NazwaUslugodawcy.TextFormat = formatLeft;
				txt_NazwaUslugodawcy.PrintPosition = PrintingPositionType.RelativeCenter;
				naglowek.Childrens.Add(txt_NazwaUslugodawcy);

				ELNEDOR.PrintLib.PrintSquare data = new ELNEDOR.PrintLib.PrintSquare();
				data.Name = "data";
				// The date is the day the preview is built, in yyyy-MM-dd form.
				data.Text = "Data: " + DateTime.Now.ToString("yyyy-MM-dd");
				data.WidthSizeType = SizeType.AutoSize;
				data.HeightSizeType = SizeType.AutoSize;
				data.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
				// The height is one line of the bold 12-point provider font, not of this item's
				// own regular font.
				data.Height = 1 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				data.TextFormat = formatRight;
				data.PrintPosition = PrintingPositionType.RelativeCenter;
				data.Frame = ramkaGora;
				naglowek.Childrens.Add(data);

				// tytol
				ELNEDOR.PrintLib.PrintSquare tytol = new ELNEDOR.PrintLib.PrintSquare();
				tytol.Name = "tytol";
				tytol.Text = "SZACUNKOWE WYLICZENIE\nOPŁAT NOTARIALNYCH/PODATKÓW";
				tytol.WidthSizeType = SizeType.AutoSize;
				tytol.HeightSizeType = SizeType.AutoSize;
				tytol.Font = new System.Drawing.Font("Arial", 16, FontStyle.Regular);
				// The two-line title in 16 point gets the height of three lines of the 12-point
				// provider font.
				tytol.Height = 3 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				tytol.TextFormat = formatCenter;
				tytol.PrintPosition = PrintingPositionType.RelativeCenter;
				naglowek.Childrens.Add(tytol);

				//wart
				ELNEDOR.PrintLib.PrintSquare wart = new ELNEDOR.PrintLib.PrintSquare();
				wart.Name = "wartPrzedmiotu";
				wart.Text = "Wartość przedmiotu: ";
				// The "F" format uses the current culture, so the decimal separator follows the
				// system settings.
				wart.Text += this.wartPrzedmiotPTB.Value.ToString("F");
				wart.WidthSizeType = SizeType.AutoSize;
				wart.HeightSizeType = SizeType.AutoSize;
				wart.Font = new System.Drawing.Font("Arial", 14, FontStyle.Regular);
				// One line of this item's own 14-point font.
				wart.Height = gfx.MeasureString("Ój", wart.Font).Height;
				wart.TextFormat = formatLeft;
				wart.PrintPosition = PrintingPositionType.RelativeCenter;
				naglowek.Childrens.Add(wart);


				// naglowek kolumn
				ELNEDOR.PrintLib.PrintSquare naglowek_kolumn = new ELNEDOR.PrintLib.PrintSquare();
				naglowek_kolumn.Text = "naglowek kolumn";
				naglowek_kolumn.WidthSizeType = SizeType.AutoSize;
				naglowek_kolumn.HeightSizeType = SizeType.Absolute;
				naglowek_kolumn.Font = new Font("Arial", 10);
				naglowek_kolumn.Height = 1 * gfx.MeasureString("Ój", printFont).Height;
				naglowek_kolumn.PrintPosition = PrintingPositionType.restrRelativeCenter;
				naglowek_kolumn.ChildrenArrange = ChildrenArrangeType.FlowOverHorizontal;
				naglowek.Childrens.Add(naglowek_kolumn);


				ELNEDOR.PrintLib.PrintSquare pozycja;
				pozycja = new ELNEDOR.PrintLib.PrintSquare();
				pozycja.Text = "Lp.";
				pozycja.WidthSizeType = SizeType.Absolute;
				pozycja.HeightSizeType = SizeType.Absolute;
				pozycja.Frame = ramka;
				pozycja.Font = new Font("Arial", 12, FontStyle.Bold);
				pozycja.Height = 1 * gfx.MeasureString("Ój", pozycja.Font).Height;
				// The number column is as wide as three digits in the bold header font.
				pozycja.Width = gfx.MeasureString("999", pozycja.Font).Width;
				pozycja.TextFormat = formatCenter;
				naglowek_kolumn.Childrens.Add(pozycja);
				// Each clone keeps the frame, height and font of the previous cell, so only the
				// text and width settings change.
				pozycja = (ELNEDOR.PrintLib.PrintSquare)pozycja.Clone();
				pozycja.Text = "Nazwa opłaty";
				pozycja.WidthSizeType = SizeType.AutoSize;
				naglowek_kolumn.Childrens.Add(pozycja);
				pozycja = (ELNEDOR.PrintLib.PrintSquare)pozycja.Clone();
				pozycja.Text = "Kwota";
				pozycja.WidthSizeType = SizeType.Absolute;
				// The amount column is wide enough for seven integer digits plus two decimals, as
				// in "9999999,99". Larger amounts need a wider sample string.
				pozycja.Width = gfx.MeasureString("9999999,99", pozycja.Font).Width;
				naglowek_kolumn.Childrens.Add(pozycja);

				// Every data row is a clone of the column header, so rows inherit the header's
				// column widths and frame. Only the alignment and fonts are changed for the body.
				ELNEDOR.PrintLib.PrintSquare kolumna = (ELNEDOR.PrintLib.PrintSquare)naglowek_kolumn.Clone();
				// The body rows right-align the number, left-align the fee name and right-align
				// the amount.
				kolumna.Childrens[0].TextFormat = formatRight;
				kolumna.Childrens[1].TextFormat = formatLeft;
				kolumna.Childrens[2].TextFormat = formatRight;
				kolumna.Childrens[0].Font = new Font("Arial", 12, FontStyle.Regular);
				// All three body cells share one regular 12-point Font instance.
				kolumna.Childrens[1].Font = kolumna.Childrens[0].Font;
				kolumna.Childrens[2].Font = kolumna.Childrens[0].Font;

				ELNEDOR.PrintLib.PrintSquare wiersz;

				// Exactly nine rows are created, matching the nine fee names filled in below. The
				// placeholder texts set here are all overwritten.
				for (int i = 0; i < 9; i++) {
					ELNEDOR.PrintLib.PrintSquare sq = (ELNEDOR.PrintLib.PrintSquare)kolumna.Clone();
					sq.Childrens[0].Text = (i + 1).ToString();
					sq.Childrens[1].Text = "Oplata" + (i + 1).ToString();
					sq.Childrens[2].Text = "0,00";
					naglowek.Childrens.Add(sq);
				}

				// Rows are addressed by position in naglowek. Indexes 0 to 4 hold the provider,
				// date, title, subject value and column header, so the nine rows are 5 to 13.
				// Adding or removing a header item shifts every index below.
				naglowek.Childrens[5].Childrens[1].Text = "Opłata notarialna";
				// The "F" format gives the culture's default number of decimal digits, and each
				// text replaces the "0,00" placeholder set in the loop.
				naglowek.Childrens[5].Childrens[2].Text = notarialnaSumaPTB.Value.ToString("F");
				naglowek.Childrens[6].Childrens[1].Text = "Wypisy";
				naglowek.Childrens[6].Childrens[2].Text = wypisySumaPTB.Value.ToString("F");
				naglowek.Childrens[7].Childrens[1].Text = "Księga Wieczysta";
				naglowek.Childrens[7].Childrens[2].Text = kwSumaPTB.Value.ToString("F");
				naglowek.Childrens[8].Childrens[1].Text = "Inna";
				naglowek.Childrens[8].Childrens[2].Text = innaSumaPTB.Value.ToString("F");
				// VAT is listed as its own row. Netto and brutto are not printed, because the
				// notarial, copies, land register and other rows already make up netto.
				naglowek.Childrens[9].Childrens[1].Text = "Vat";
				naglowek.Childrens[9].Childrens[2].Text = vatSumaPTB.Value.ToString("F");
				naglowek.Childrens[10].Childrens[1].Text = "PCC";
				naglowek.Childrens[10].Childrens[2].Text = pccSumaPTB.Value.ToString("F");
				naglowek.Childrens[11].Childrens[1].Text = "SD";
				naglowek.Childrens[11].Childrens[2].Text = sdSumaPTB.Value.ToString("F");
				naglowek.Childrens[12].Childrens[1].Text = "Skarbowa";
				naglowek.Childrens[12].Childrens[2].Text = skarbowaSumaPTB.Value.ToString("F");
				naglowek.Childrens[13].Childrens[1].Text = "Sądowa";
				naglowek.Childrens[13].Childrens[2].Text = sadowaSumaPTB.Value.ToString("F");

				// The total row drops the number cell, so its label cell sits under the fee-name
				// column and the amount under the amount column. After RemoveAt(0), index 0 is the
				// label and index 1 is the amount.
				wiersz = (ELNEDOR.PrintLib.PrintSquare)kolumna.Clone();
				// Only the number cell is removed. The frame and widths of the other two cells
				// stay as cloned from kolumna.
				wiersz.Childrens.RemoveAt(0);
				wiersz.Childrens[0].Text = "Razem:";
				wiersz.Childrens[0].TextFormat = formatRight;
				wiersz.Childrens[0].Font = new Font("Arial", 12, FontStyle.Bold);
				// The grand total equals the sum of the nine listed amounts. For example, notarial
				// 1000.00, VAT 220.00, PCC 200.00 and court fee 100.00, with the others at zero,
				// give 1520.00.
				wiersz.Childrens[1].Text = doZaplatySumaPTB.Value.ToString("F");
				naglowek.Childrens.Add(wiersz);

				//podpis programu
				ELNEDOR.PrintLib.PrintSquare stopka = new ELNEDOR.PrintLib.PrintSquare();
				stopka.SquareType = SquareType.FlowHorizontal;
				stopka.WidthSizeType = SizeType.AutoSize;
				stopka.HeightSizeType = SizeType.Absolute;
				stopka.Height = 2 * fontheight;
				stopka.PrintPosition = PrintingPositionType.restrRelativeCenter;
				stopka.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Childrens.Add(stopka);
				// txt1 starts as a copy of the still childless footer, so it inherits the footer's
				// fixed height and flow settings before its own text and font are set.
				ELNEDOR.PrintLib.PrintSquare txt1 = (ELNEDOR.PrintLib.PrintSquare)stopka.Clone();
				txt1 = (ELNEDOR.PrintLib.PrintSquare)txt1.Clone();
				txt1.Text = "printlib.example PrintLib v0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
				txt1.TextFormat = formatLeftB;
				// A 5-point font keeps the program and version line small. It is aligned to the
				// bottom of the footer area.
				txt1.Font = new System.Drawing.Font("Arial", 5);
				txt1.PrintPosition = PrintingPositionType.restrRelativeCenter;
				stopka.Childrens.Add(txt1);



				// The template is assigned only after the whole tree is built; the layout is taken
				// from it at preview time.
				printDoc.Szablon = szablon;
				// Preview lays out the template and shows it. The printer chosen in the dialog is
				// stored in PrintSettings, but nothing is sent to it here.
				printDoc.Preview();
			}
		}

		/// <summary>
		/// Builds the same sheet as the preview but without the subject-value line, and sends it
		/// straight to the printer.
		/// </summary>
		private void drukujTSButton_Click(object sender, System.EventArgs e) {
			// Same setup as the preview handler. The only layout difference is the missing
			// subject-value line, which shifts the row indexes down by one.
			ELNEDOR.PrintLib.PrintDoc printDoc = new PrintDoc();
			PrintDialog printDialog = new PrintDialog();
			// Only the printer name is taken from the dialog. Cancelling prints nothing.
			if (printDialog.ShowDialog() == DialogResult.OK) {
				printDoc.PrintSettings.FirstEmpty = false;
				printDoc.PrintSettings.FirstPageNumber = 1;
				printDoc.PrintSettings.Landscape = false;
				printDoc.PrintSettings.PageNumbers = false;
				printDoc.PrintSettings.PrinterSelected = printDialog.PrinterSettings.PrinterName;

				Font printFont = PrintSquare.DefaultFont;
				Brush printBrush = new SolidBrush(Color.Black);
				Graphics gfx = this.CreateGraphics();
				// The line height of the default print font, used again for the footer height.
				float fontheight = gfx.MeasureString("Ój", printFont).Height;
				float fontwidth = gfx.MeasureString("0000-00-00", printFont).Width;

				StringFormat formatCenter = new StringFormat();
				formatCenter.Alignment = StringAlignment.Center;
				formatCenter.LineAlignment = StringAlignment.Center;

				StringFormat formatRight = new StringFormat();
				formatRight.Alignment = StringAlignment.Far;
				formatRight.LineAlignment = StringAlignment.Near;

				StringFormat formatLeftB = new StringFormat();
				formatLeftB.Alignment = StringAlignment.Near;
				formatLeftB.LineAlignment = StringAlignment.Far;

				StringFormat formatLeft = new StringFormat();
				formatLeft.Alignment = StringAlignment.Near;
				formatLeft.LineAlignment = StringAlignment.Near;

				PointF ulCorner = new PointF(5, 5);

				// The one-unit cell frame, carried into every header and body cell by cloning.
				ELNEDOR.PrintLib.Rant ramka = new ELNEDOR.PrintLib.Rant();
				ramka.Top = 1; ramka.Right = 1; ramka.Bottom = 1; ramka.Left = 1;

				ELNEDOR.PrintLib.Rant acell = new ELNEDOR.PrintLib.Rant();
				acell.Top = 5; acell.Right = 5; acell.Bottom = 5; acell.Left = 5;

				// A top rule, three units thick, placed above the date line.
				ELNEDOR.PrintLib.Rant ramkaGora = new ELNEDOR.PrintLib.Rant();
				ramkaGora.Top = 3; ramkaGora.Right = 0; ramkaGora.Bottom = 0; ramkaGora.Left = 0;

				// The same fixed 140 by 240 page template as in the preview, stacking the content
				// and then the footer.
				ELNEDOR.PrintLib.OnePagePS szablon = new ELNEDOR.PrintLib.OnePagePS();
				szablon.Text = "";
				szablon.HeightSizeType = SizeType.Absolute;
				szablon.WidthSizeType = SizeType.Absolute;
				szablon.SquareType = ELNEDOR.PrintLib.SquareType.FlowVertical;
				szablon.PrintPosition = PrintingPositionType.restrRelativeCenter;
				szablon.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Width = 140;
				szablon.Height = 240;

				// naglowek
				ELNEDOR.PrintLib.AutoYPS naglowek = new ELNEDOR.PrintLib.AutoYPS();
				naglowek.SquareType = SquareType.FlowHorizontal;
				naglowek.Text = "naglowek";
				naglowek.WidthSizeType = SizeType.AutoSize;
				naglowek.HeightSizeType = SizeType.AutoSize;
				naglowek.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Childrens.Add(naglowek);

				ELNEDOR.PrintLib.PrintSquare txt_NazwaUslugodawcy = new ELNEDOR.PrintLib.PrintSquare();
				txt_NazwaUslugodawcy.Name = "naglowek";
				// The header shows the provider from the invoice configuration, the same source as
				// in the preview.
				FENLETEC.Classes.DataBase.Uslugodawca uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
				txt_NazwaUslugodawcy.Text = "";
				txt_NazwaUslugodawcy.Text += uslugodawca.Nazwa + "\n";
				txt_NazwaUslugodawcy.Text += uslugodawca.Adres + "\n";
				txt_NazwaUslugodawcy.Text += "NIP: " + uslugodawca.NIP + "\n";
				txt_NazwaUslugodawcy.WidthSizeType = SizeType.AutoSize;
				txt_NazwaUslugodawcy.HeightSizeType = SizeType.AutoSize;
				txt_NazwaUslugodawcy.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
				txt_NazwaUslugodawcy.Height = 5 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				txt_NazwaUslugodawcy.TextFormat = formatLeft;
				txt_NazwaUslugodawcy.PrintPosition = PrintingPositionType.RelativeCenter;
				naglowek.Childrens.Add(txt_NazwaUslugodawcy);

				ELNEDOR.PrintLib.PrintSquare data = new ELNEDOR.PrintLib.PrintSquare();
				data.Name = "data";
				data.Text = "Data: " + DateTime.Now.ToString("yyyy-MM-dd");
				data.WidthSizeType = SizeType.AutoSize;
				data.HeightSizeType = SizeType.AutoSize;
				data.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
				// Like the preview, the date line is one line of the bold provider font tall.
				data.Height = 1 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				data.TextFormat = formatRight;
				data.PrintPosition = PrintingPositionType.RelativeCenter;
				data.Frame = ramkaGora;
				naglowek.Childrens.Add(data);

				// tytol
				ELNEDOR.PrintLib.PrintSquare tytol = new ELNEDOR.PrintLib.PrintSquare();
				tytol.Name = "tytol";
				tytol.Text = "SZACUNKOWE WYLICZENIE\nOPŁAT NOTARIALNYCH/PODATKÓW";
				tytol.WidthSizeType = SizeType.AutoSize;
				tytol.HeightSizeType = SizeType.AutoSize;
				tytol.Font = new System.Drawing.Font("Arial", 16, FontStyle.Regular);
				tytol.Height = 3 * gfx.MeasureString("Ój", txt_NazwaUslugodawcy.Font).Height;
				tytol.TextFormat = formatCenter;
				tytol.PrintPosition = PrintingPositionType.RelativeCenter;
				naglowek.Childrens.Add(tytol);



				// naglowek kolumn
				ELNEDOR.PrintLib.PrintSquare naglowek_kolumn = new ELNEDOR.PrintLib.PrintSquare();
				naglowek_kolumn.Text = "naglowek kolumn";
				naglowek_kolumn.WidthSizeType = SizeType.AutoSize;
				naglowek_kolumn.HeightSizeType = SizeType.Absolute;
				naglowek_kolumn.Font = new Font("Arial", 10);
				// One line of the default print font, the same as in the preview.
				naglowek_kolumn.Height = 1 * gfx.MeasureString("Ój", printFont).Height;
				naglowek_kolumn.PrintPosition = PrintingPositionType.restrRelativeCenter;
				naglowek_kolumn.ChildrenArrange = ChildrenArrangeType.FlowOverHorizontal;
				naglowek.Childrens.Add(naglowek_kolumn);


				ELNEDOR.PrintLib.PrintSquare pozycja;
				pozycja = new ELNEDOR.PrintLib.PrintSquare();
				pozycja.Text = "Lp.";
				pozycja.WidthSizeType = SizeType.Absolute;
				pozycja.HeightSizeType = SizeType.Absolute;
				pozycja.Frame = ramka;
				pozycja.Font = new Font("Arial", 12, FontStyle.Bold);
				pozycja.Height = 1 * gfx.MeasureString("Ój", pozycja.Font).Height;
				// The number column is sized for up to three digits.
				pozycja.Width = gfx.MeasureString("999", pozycja.Font).Width;
				pozycja.TextFormat = formatCenter;
				naglowek_kolumn.Childrens.Add(pozycja);
				// Each clone keeps the bold font, the frame and the height. Only the text and the
				// width mode change per column.
				pozycja = (ELNEDOR.PrintLib.PrintSquare)pozycja.Clone();
				pozycja.Text = "Nazwa opłaty";
				pozycja.WidthSizeType = SizeType.AutoSize;
				naglowek_kolumn.Childrens.Add(pozycja);
				pozycja = (ELNEDOR.PrintLib.PrintSquare)pozycja.Clone();
				pozycja.Text = "Kwota";
				pozycja.WidthSizeType = SizeType.Absolute;
				// Room for seven integer digits and two decimals, the same width as in the
				// preview.
				pozycja.Width = gfx.MeasureString("9999999,99", pozycja.Font).Width;
				naglowek_kolumn.Childrens.Add(pozycja);

				// Rows are cloned from the header so their three cells keep the header's widths.
				ELNEDOR.PrintLib.PrintSquare kolumna = (ELNEDOR.PrintLib.PrintSquare)naglowek_kolumn.Clone();
				kolumna.Childrens[0].TextFormat = formatRight;
				kolumna.Childrens[1].TextFormat = formatLeft;
				kolumna.Childrens[2].TextFormat = formatRight;
				// The body cells share one regular 12-point font instead of the bold header font.
				kolumna.Childrens[0].Font = new Font("Arial", 12, FontStyle.Regular);
				kolumna.Childrens[1].Font = kolumna.Childrens[0].Font;
				kolumna.Childrens[2].Font = kolumna.Childrens[0].Font;

				ELNEDOR.PrintLib.PrintSquare wiersz;

				// Nine rows match the nine names filled in below. A tenth fee needs both a new row
				// here and a new index assignment.
				for (int i = 0; i < 9; i++) {
					ELNEDOR.PrintLib.PrintSquare sq = (ELNEDOR.PrintLib.PrintSquare)kolumna.Clone();
					sq.Childrens[0].Text = (i + 1).ToString();
					sq.Childrens[1].Text = "Oplata" + (i + 1).ToString();
					sq.Childrens[2].Text = "0,00";
					naglowek.Childrens.Add(sq);
				}

				// This sheet has no subject-value line, so the column header is index 3 and the
				// nine rows are 4 to 12, one lower than in the preview. Keep both layouts in step
				// when adding items.
				naglowek.Childrens[4].Childrens[1].Text = "Opłata notarialna";
				// Amounts are formatted with "F" in the current culture, overwriting the loop's
				// "0,00" placeholders.
				naglowek.Childrens[4].Childrens[2].Text = notarialnaSumaPTB.Value.ToString("F");
				naglowek.Childrens[5].Childrens[1].Text = "Wypisy";
				naglowek.Childrens[5].Childrens[2].Text = wypisySumaPTB.Value.ToString("F");
				naglowek.Childrens[6].Childrens[1].Text = "Księga Wieczysta";
				naglowek.Childrens[6].Childrens[2].Text = kwSumaPTB.Value.ToString("F");
				naglowek.Childrens[7].Childrens[1].Text = "Inna";
				naglowek.Childrens[7].Childrens[2].Text = innaSumaPTB.Value.ToString("F");
				naglowek.Childrens[8].Childrens[1].Text = "Vat";
				naglowek.Childrens[8].Childrens[2].Text = vatSumaPTB.Value.ToString("F");
				naglowek.Childrens[9].Childrens[1].Text = "PCC";
				naglowek.Childrens[9].Childrens[2].Text = pccSumaPTB.Value.ToString("F");
				naglowek.Childrens[10].Childrens[1].Text = "SD";
				naglowek.Childrens[10].Childrens[2].Text = sdSumaPTB.Value.ToString("F");
				naglowek.Childrens[11].Childrens[1].Text = "Skarbowa";
				naglowek.Childrens[11].Childrens[2].Text = skarbowaSumaPTB.Value.ToString("F");
				naglowek.Childrens[12].Childrens[1].Text = "Sądowa";
				naglowek.Childrens[12].Childrens[2].Text = sadowaSumaPTB.Value.ToString("F");

				// After RemoveAt(0), child 0 is the label and child 1 is the amount. The total
				// printed is the grand total due, not brutto.
				wiersz = (ELNEDOR.PrintLib.PrintSquare)kolumna.Clone();
				wiersz.Childrens.RemoveAt(0);
				wiersz.Childrens[0].Text = "Razem:";
				wiersz.Childrens[0].TextFormat = formatRight;
				wiersz.Childrens[0].Font = new Font("Arial", 12, FontStyle.Bold);
				// The label cell becomes bold and right-aligned, so "Razem:" sits against the
				// amount column.
				wiersz.Childrens[1].Text = doZaplatySumaPTB.Value.ToString("F");
				naglowek.Childrens.Add(wiersz);

				//podpis programu
				ELNEDOR.PrintLib.PrintSquare stopka = new ELNEDOR.PrintLib.PrintSquare();
				stopka.SquareType = SquareType.FlowHorizontal;
				stopka.WidthSizeType = SizeType.AutoSize;
				stopka.HeightSizeType = SizeType.Absolute;
				// Two lines of the default print font are reserved for the footer band.
				stopka.Height = 2 * fontheight;
				stopka.PrintPosition = PrintingPositionType.restrRelativeCenter;
				stopka.ChildrenArrange = ChildrenArrangeType.RelativeCenter;
				szablon.Childrens.Add(stopka);
				ELNEDOR.PrintLib.PrintSquare txt1 = (ELNEDOR.PrintLib.PrintSquare)stopka.Clone();
				// Built from the still childless footer, so it keeps the footer's height and
				// placement.
				txt1 = (ELNEDOR.PrintLib.PrintSquare)txt1.Clone();
				txt1.Text = "printlib.example Print Lib v0.02 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
				txt1.TextFormat = formatLeftB;
				txt1.Font = new System.Drawing.Font("Arial", 5);
				txt1.PrintPosition = PrintingPositionType.restrRelativeCenter;
				stopka.Childrens.Add(txt1);

				// The tree must be complete before Print is called.
				printDoc.Szablon = szablon;
				// Sends the laid-out template to the printer chosen in the dialog. No preview
				// window is shown on this path.
				printDoc.Print();
			}
		}



		#region Kod wygenerowany przez Menedżera formularzy systemu Windows

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only managed components are released, and only on an explicit dispose.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base class releases its own resources in both the disposing and the finalizer
			// path.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates all controls and adds the nine calculators to oplatyListaPanel before hooking
		/// ControlAdded, which is why the constructor has to hook them itself. It also wires the
		/// subject box's TextChanged and the print and preview clicks, and sets every sum box to
		/// read-only with a starting value of zero.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENLETEC.Repertorium.Widoki.KalkulatorPanel));
			this.label1 = new System.Windows.Forms.Label();
			this.oplatyListaPanel = new System.Windows.Forms.Panel();
			this.calcOplataNotPanel1 = new FENLETEC.Controls.CalcOplataNotPanel();
			this.calcWypisyPanel1 = new FENLETEC.Controls.CalcWypisyPanel();
			this.calcOplataKWPanel1 = new FENLETEC.Controls.CalcOplataKWPanel();
			this.calcOplataPCCPanel1 = new FENLETEC.Controls.CalcOplataPCCPanel();
			this.calcOplataSadPanel1 = new FENLETEC.Controls.CalcOplataSadPanel();
			this.calcOplataSDPanel1 = new FENLETEC.Controls.CalcOplataSDPanel();
			this.calcInnePanel2 = new FENLETEC.Controls.CalcInnePanel();
			this.calcOplataSkarbPanel1 = new FENLETEC.Controls.CalcOplataSkarbPanel();
			this.calcBrakPanel1 = new FENLETEC.Controls.CalcBrakPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.doZaplatySumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.innaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.kwSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.wypisySumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.notarialnaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.skarbowaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.sadowaSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.sdSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.pccSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.bruttoSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.vatSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.nettoSumaPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.wartPrzedmiotPTB = new FENLETEC.Controls.Common.PriceTextBox();
			this.calcToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
			this.edytujTSButton = new System.Windows.Forms.ToolStripButton();
			this.usunTSButton = new System.Windows.Forms.ToolStripButton();
			this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
			this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
			this.kasaTSButton = new System.Windows.Forms.ToolStripButton();
			this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.OKTSButton = new System.Windows.Forms.ToolStripButton();
			this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
			this.szukajParTSComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.szukajTSTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.dataTSTextBox = new FENLETEC.Controls.ToolStripData.ToolStripDataTextBox(this.components);
			this.odswiezTSSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.oplatyListaPanel.SuspendLayout();
			this.calcToolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Wartość przedmiotu:";
			// 
			// oplatyListaPanel
			// 
			this.oplatyListaPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.oplatyListaPanel.AutoScroll = true;
			this.oplatyListaPanel.Controls.Add(this.calcOplataNotPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcWypisyPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcOplataKWPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcOplataPCCPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcOplataSadPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcOplataSDPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcInnePanel2);
			this.oplatyListaPanel.Controls.Add(this.calcOplataSkarbPanel1);
			this.oplatyListaPanel.Controls.Add(this.calcBrakPanel1);
			this.oplatyListaPanel.Location = new System.Drawing.Point(3, 58);
			this.oplatyListaPanel.Name = "oplatyListaPanel";
			this.oplatyListaPanel.Size = new System.Drawing.Size(786, 610);
			this.oplatyListaPanel.TabIndex = 2;
			this.oplatyListaPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.oplatyListaPanel_ControlAdded);
			// 
			// calcOplataNotPanel1
			// 
			this.calcOplataNotPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataNotPanel1.Location = new System.Drawing.Point(4, 4);
			this.calcOplataNotPanel1.Name = "calcOplataNotPanel1";
			this.calcOplataNotPanel1.Size = new System.Drawing.Size(779, 53);
			this.calcOplataNotPanel1.TabIndex = 1;
			this.calcOplataNotPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcWypisyPanel1
			// 
			this.calcWypisyPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcWypisyPanel1.Location = new System.Drawing.Point(4, 57);
			this.calcWypisyPanel1.Name = "calcWypisyPanel1";
			this.calcWypisyPanel1.Size = new System.Drawing.Size(779, 267);
			this.calcWypisyPanel1.TabIndex = 2;
			this.calcWypisyPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcOplataKWPanel1
			// 
			this.calcOplataKWPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataKWPanel1.Location = new System.Drawing.Point(4, 324);
			this.calcOplataKWPanel1.Name = "calcOplataKWPanel1";
			this.calcOplataKWPanel1.Size = new System.Drawing.Size(779, 27);
			this.calcOplataKWPanel1.TabIndex = 3;
			this.calcOplataKWPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcOplataPCCPanel1
			// 
			this.calcOplataPCCPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataPCCPanel1.Location = new System.Drawing.Point(4, 351);
			this.calcOplataPCCPanel1.Name = "calcOplataPCCPanel1";
			this.calcOplataPCCPanel1.Size = new System.Drawing.Size(779, 50);
			this.calcOplataPCCPanel1.TabIndex = 5;
			this.calcOplataPCCPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcOplataSadPanel1
			// 
			this.calcOplataSadPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataSadPanel1.Location = new System.Drawing.Point(4, 401);
			this.calcOplataSadPanel1.Name = "calcOplataSadPanel1";
			this.calcOplataSadPanel1.Size = new System.Drawing.Size(779, 56);
			this.calcOplataSadPanel1.TabIndex = 8;
			this.calcOplataSadPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcOplataSDPanel1
			// 
			this.calcOplataSDPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataSDPanel1.Location = new System.Drawing.Point(4, 457);
			this.calcOplataSDPanel1.Name = "calcOplataSDPanel1";
			this.calcOplataSDPanel1.Size = new System.Drawing.Size(779, 56);
			this.calcOplataSDPanel1.TabIndex = 6;
			this.calcOplataSDPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcInnePanel2
			// 
			this.calcInnePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcInnePanel2.Location = new System.Drawing.Point(4, 513);
			this.calcInnePanel2.Name = "calcInnePanel2";
			this.calcInnePanel2.Size = new System.Drawing.Size(779, 27);
			this.calcInnePanel2.TabIndex = 4;
			this.calcInnePanel2.WartoscPrzedmiotu = 0D;
			// 
			// calcOplataSkarbPanel1
			// 
			this.calcOplataSkarbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcOplataSkarbPanel1.Location = new System.Drawing.Point(4, 540);
			this.calcOplataSkarbPanel1.Name = "calcOplataSkarbPanel1";
			this.calcOplataSkarbPanel1.Size = new System.Drawing.Size(779, 27);
			this.calcOplataSkarbPanel1.TabIndex = 7;
			this.calcOplataSkarbPanel1.WartoscPrzedmiotu = 0D;
			// 
			// calcBrakPanel1
			// 
			this.calcBrakPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.calcBrakPanel1.Location = new System.Drawing.Point(4, 567);
			this.calcBrakPanel1.Name = "calcBrakPanel1";
			this.calcBrakPanel1.Size = new System.Drawing.Size(779, 27);
			this.calcBrakPanel1.TabIndex = 0;
			this.calcBrakPanel1.WartoscPrzedmiotu = 0D;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(443, 671);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Razem:";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(549, 671);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(28, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "VAT";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(658, 671);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(35, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Brutto";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(4, 671);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 20;
			this.label6.Text = "Notarialna";
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(110, 671);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 22;
			this.label7.Text = "Wypisy";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(322, 671);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(28, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "Inna";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(216, 671);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 13);
			this.label9.TabIndex = 24;
			this.label9.Text = "Ksiega wieczysta";
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(322, 708);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(55, 13);
			this.label10.TabIndex = 34;
			this.label10.Text = "Skarbowa";
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(216, 708);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(46, 13);
			this.label11.TabIndex = 32;
			this.label11.Text = "Sądowa";
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(110, 708);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(22, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "SD";
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 708);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(28, 13);
			this.label13.TabIndex = 28;
			this.label13.Text = "PCC";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(443, 708);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(87, 13);
			this.label3.TabIndex = 36;
			this.label3.Text = "Wszystko razem:";
			// 
			// doZaplatySumaPTB
			// 
			this.doZaplatySumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.doZaplatySumaPTB.In = true;
			this.doZaplatySumaPTB.Location = new System.Drawing.Point(446, 724);
			this.doZaplatySumaPTB.Name = "doZaplatySumaPTB";
			this.doZaplatySumaPTB.ReadOnly = true;
			this.doZaplatySumaPTB.Size = new System.Drawing.Size(312, 20);
			this.doZaplatySumaPTB.TabIndex = 37;
			this.doZaplatySumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.doZaplatySumaPTB.Value = 0D;
			this.doZaplatySumaPTB.WordWrap = false;
			// 
			// innaSumaPTB
			// 
			this.innaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.innaSumaPTB.In = true;
			this.innaSumaPTB.Location = new System.Drawing.Point(325, 687);
			this.innaSumaPTB.Name = "innaSumaPTB";
			this.innaSumaPTB.ReadOnly = true;
			this.innaSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.innaSumaPTB.TabIndex = 27;
			this.innaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.innaSumaPTB.Value = 0D;
			this.innaSumaPTB.WordWrap = false;
			// 
			// kwSumaPTB
			// 
			this.kwSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.kwSumaPTB.In = true;
			this.kwSumaPTB.Location = new System.Drawing.Point(219, 687);
			this.kwSumaPTB.Name = "kwSumaPTB";
			this.kwSumaPTB.ReadOnly = true;
			this.kwSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.kwSumaPTB.TabIndex = 25;
			this.kwSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.kwSumaPTB.Value = 0D;
			this.kwSumaPTB.WordWrap = false;
			// 
			// wypisySumaPTB
			// 
			this.wypisySumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.wypisySumaPTB.In = true;
			this.wypisySumaPTB.Location = new System.Drawing.Point(113, 687);
			this.wypisySumaPTB.Name = "wypisySumaPTB";
			this.wypisySumaPTB.ReadOnly = true;
			this.wypisySumaPTB.Size = new System.Drawing.Size(100, 20);
			this.wypisySumaPTB.TabIndex = 23;
			this.wypisySumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wypisySumaPTB.Value = 0D;
			this.wypisySumaPTB.WordWrap = false;
			// 
			// notarialnaSumaPTB
			// 
			this.notarialnaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.notarialnaSumaPTB.In = true;
			this.notarialnaSumaPTB.Location = new System.Drawing.Point(7, 687);
			this.notarialnaSumaPTB.Name = "notarialnaSumaPTB";
			this.notarialnaSumaPTB.ReadOnly = true;
			this.notarialnaSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.notarialnaSumaPTB.TabIndex = 21;
			this.notarialnaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.notarialnaSumaPTB.Value = 0D;
			this.notarialnaSumaPTB.WordWrap = false;
			// 
			// skarbowaSumaPTB
			// 
			this.skarbowaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.skarbowaSumaPTB.In = true;
			this.skarbowaSumaPTB.Location = new System.Drawing.Point(325, 724);
			this.skarbowaSumaPTB.Name = "skarbowaSumaPTB";
			this.skarbowaSumaPTB.ReadOnly = true;
			this.skarbowaSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.skarbowaSumaPTB.TabIndex = 35;
			this.skarbowaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.skarbowaSumaPTB.Value = 0D;
			this.skarbowaSumaPTB.WordWrap = false;
			// 
			// sadowaSumaPTB
			// 
			this.sadowaSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sadowaSumaPTB.AcceptsReturn = true;
			this.sadowaSumaPTB.In = true;
			this.sadowaSumaPTB.Location = new System.Drawing.Point(219, 724);
			this.sadowaSumaPTB.Name = "sadowaSumaPTB";
			this.sadowaSumaPTB.ReadOnly = true;
			this.sadowaSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.sadowaSumaPTB.TabIndex = 33;
			this.sadowaSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sadowaSumaPTB.Value = 0D;
			this.sadowaSumaPTB.WordWrap = false;
			// 
			// sdSumaPTB
			// 
			this.sdSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.sdSumaPTB.In = true;
			this.sdSumaPTB.Location = new System.Drawing.Point(113, 724);
			this.sdSumaPTB.Name = "sdSumaPTB";
			this.sdSumaPTB.ReadOnly = true;
			this.sdSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.sdSumaPTB.TabIndex = 31;
			this.sdSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sdSumaPTB.Value = 0D;
			this.sdSumaPTB.WordWrap = false;
			// 
			// pccSumaPTB
			// 
			this.pccSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pccSumaPTB.In = true;
			this.pccSumaPTB.Location = new System.Drawing.Point(7, 724);
			this.pccSumaPTB.Name = "pccSumaPTB";
			this.pccSumaPTB.ReadOnly = true;
			this.pccSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.pccSumaPTB.TabIndex = 29;
			this.pccSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.pccSumaPTB.Value = 0D;
			this.pccSumaPTB.WordWrap = false;
			// 
			// bruttoSumaPTB
			// 
			this.bruttoSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bruttoSumaPTB.In = true;
			this.bruttoSumaPTB.Location = new System.Drawing.Point(658, 687);
			this.bruttoSumaPTB.Name = "bruttoSumaPTB";
			this.bruttoSumaPTB.ReadOnly = true;
			this.bruttoSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.bruttoSumaPTB.TabIndex = 9;
			this.bruttoSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.bruttoSumaPTB.Value = 0D;
			this.bruttoSumaPTB.WordWrap = false;
			// 
			// vatSumaPTB
			// 
			this.vatSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.vatSumaPTB.AcceptsReturn = true;
			this.vatSumaPTB.In = true;
			this.vatSumaPTB.Location = new System.Drawing.Point(552, 687);
			this.vatSumaPTB.Name = "vatSumaPTB";
			this.vatSumaPTB.ReadOnly = true;
			this.vatSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.vatSumaPTB.TabIndex = 8;
			this.vatSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.vatSumaPTB.Value = 0D;
			this.vatSumaPTB.WordWrap = false;
			// 
			// nettoSumaPTB
			// 
			this.nettoSumaPTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.nettoSumaPTB.In = true;
			this.nettoSumaPTB.Location = new System.Drawing.Point(446, 687);
			this.nettoSumaPTB.Name = "nettoSumaPTB";
			this.nettoSumaPTB.ReadOnly = true;
			this.nettoSumaPTB.Size = new System.Drawing.Size(100, 20);
			this.nettoSumaPTB.TabIndex = 7;
			this.nettoSumaPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nettoSumaPTB.Value = 0D;
			this.nettoSumaPTB.WordWrap = false;
			// 
			// wartPrzedmiotPTB
			// 
			this.wartPrzedmiotPTB.In = true;
			this.wartPrzedmiotPTB.Location = new System.Drawing.Point(107, 32);
			this.wartPrzedmiotPTB.Name = "wartPrzedmiotPTB";
			this.wartPrzedmiotPTB.Size = new System.Drawing.Size(100, 20);
			this.wartPrzedmiotPTB.TabIndex = 0;
			this.wartPrzedmiotPTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.wartPrzedmiotPTB.Value = 0D;
			this.wartPrzedmiotPTB.WordWrap = false;
			this.wartPrzedmiotPTB.TextChanged += new System.EventHandler(this.wartPrzedmiotPTB_TextChanged);
			// 
			// calcToolStrip
			// 
			this.calcToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.calcToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
			this.calcToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.calcToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripButton7,
            this.toolStripButton8});
			this.calcToolStrip.Location = new System.Drawing.Point(0, 0);
			this.calcToolStrip.Name = "calcToolStrip";
			this.calcToolStrip.Size = new System.Drawing.Size(792, 25);
			this.calcToolStrip.TabIndex = 19;
			this.calcToolStrip.Text = "calcToolStrip";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Enabled = false;
			this.toolStripButton1.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "nowy";
			this.toolStripButton1.ToolTipText = "Nowy";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Enabled = false;
			this.toolStripButton2.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "Edytuj";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Enabled = false;
			this.toolStripButton3.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "Usuń";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "Drukuj";
			this.toolStripButton4.Click += new System.EventHandler(this.drukujTSButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_podglad;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.Text = "Podgląd";
			this.toolStripButton5.Click += new System.EventHandler(this.podgladTSButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Enabled = false;
			this.toolStripButton7.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton7.Text = "toolStripButton1";
			this.toolStripButton7.ToolTipText = "Anuluj";
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Enabled = false;
			this.toolStripButton8.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton8.Text = "Ok - zapisz";
			this.toolStripButton8.ToolTipText = "Potwierdź";
			// 
			// nowyTSButton
			// 
			this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.nowyTSButton.Enabled = false;
			this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
			this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nowyTSButton.Name = "nowyTSButton";
			this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
			this.nowyTSButton.Text = "nowy";
			this.nowyTSButton.ToolTipText = "Nowy";
			// 
			// edytujTSButton
			// 
			this.edytujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.edytujTSButton.Enabled = false;
			this.edytujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
			this.edytujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.edytujTSButton.Name = "edytujTSButton";
			this.edytujTSButton.Size = new System.Drawing.Size(23, 22);
			this.edytujTSButton.Text = "Edytuj";
			// 
			// usunTSButton
			// 
			this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.usunTSButton.Enabled = false;
			this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
			this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usunTSButton.Name = "usunTSButton";
			this.usunTSButton.Size = new System.Drawing.Size(23, 22);
			this.usunTSButton.Text = "Usuń";
			// 
			// drukujTSButton
			// 
			this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
			this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.drukujTSButton.Name = "drukujTSButton";
			this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
			this.drukujTSButton.Text = "Drukuj";
			this.drukujTSButton.Click += new System.EventHandler(this.drukujTSButton_Click);
			// 
			// pierwszyTSSeparator
			// 
			this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
			this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// podgladTSButton
			// 
			this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.podgladTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_podglad;
			this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.podgladTSButton.Name = "podgladTSButton";
			this.podgladTSButton.Size = new System.Drawing.Size(23, 22);
			this.podgladTSButton.Text = "Podgląd";
			this.podgladTSButton.Click += new System.EventHandler(this.podgladTSButton_Click);
			// 
			// kasaTSButton
			// 
			this.kasaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.kasaTSButton.Image = ((System.Drawing.Image)(resources.GetObject("kasaTSButton.Image")));
			this.kasaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.kasaTSButton.Name = "kasaTSButton";
			this.kasaTSButton.Size = new System.Drawing.Size(23, 22);
			this.kasaTSButton.Text = "kasa";
			this.kasaTSButton.ToolTipText = "Kasa";
			this.kasaTSButton.Visible = false;
			// 
			// drugiTSSeparator
			// 
			this.drugiTSSeparator.Name = "drugiTSSeparator";
			this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// OKTSButton
			// 
			this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.OKTSButton.Enabled = false;
			this.OKTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
			this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OKTSButton.Name = "OKTSButton";
			this.OKTSButton.Size = new System.Drawing.Size(23, 22);
			this.OKTSButton.Text = "Ok - zapisz";
			this.OKTSButton.ToolTipText = "Potwierdź";
			// 
			// anulujTSButton
			// 
			this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.anulujTSButton.Enabled = false;
			this.anulujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
			this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.anulujTSButton.Name = "anulujTSButton";
			this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
			this.anulujTSButton.Text = "toolStripButton1";
			this.anulujTSButton.ToolTipText = "Anuluj";
			// 
			// szukajParTSComboBox
			// 
			this.szukajParTSComboBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajParTSComboBox.Enabled = false;
			this.szukajParTSComboBox.Items.AddRange(new object[] {
            "ogólne",
            "nazwisko",
            "imie",
            "nazwa",
            "NIP",
            "Pesel",
            "Tytuł",
            "Nr czynnosci",
            "Nr aktu",
            "Nr statystyczny"});
			this.szukajParTSComboBox.Name = "szukajParTSComboBox";
			this.szukajParTSComboBox.Size = new System.Drawing.Size(121, 23);
			this.szukajParTSComboBox.ToolTipText = "Pole do przeszukania";
			// 
			// szukajTSTextBox
			// 
			this.szukajTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.szukajTSTextBox.Enabled = false;
			this.szukajTSTextBox.Name = "szukajTSTextBox";
			this.szukajTSTextBox.Size = new System.Drawing.Size(100, 25);
			this.szukajTSTextBox.ToolTipText = "Pole szukania";
			// 
			// dataTSTextBox
			// 
			this.dataTSTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.dataTSTextBox.Name = "dataTSTextBox";
			this.dataTSTextBox.Size = new System.Drawing.Size(140, 25);
			this.dataTSTextBox.ToolTipText = "Ustawianie daty";
			// 
			// odswiezTSSplitButton
			// 
			this.odswiezTSSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.odswiezTSSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.odswiezTSSplitButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_odswiez_a;
			this.odswiezTSSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.odswiezTSSplitButton.Name = "odswiezTSSplitButton";
			this.odswiezTSSplitButton.Size = new System.Drawing.Size(32, 22);
			this.odswiezTSSplitButton.Text = "Odśwież";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(463, 42);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(33, 13);
			this.label14.TabIndex = 38;
			this.label14.Text = "Netto";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(569, 42);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(28, 13);
			this.label15.TabIndex = 39;
			this.label15.Text = "VAT";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(677, 42);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(35, 13);
			this.label16.TabIndex = 40;
			this.label16.Text = "Brutto";
			// 
			// KalkulatorPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.doZaplatySumaPTB);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.innaSumaPTB);
			this.Controls.Add(this.kwSumaPTB);
			this.Controls.Add(this.wypisySumaPTB);
			this.Controls.Add(this.notarialnaSumaPTB);
			this.Controls.Add(this.skarbowaSumaPTB);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.sadowaSumaPTB);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.sdSumaPTB);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.pccSumaPTB);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.bruttoSumaPTB);
			this.Controls.Add(this.vatSumaPTB);
			this.Controls.Add(this.calcToolStrip);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.nettoSumaPTB);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.wartPrzedmiotPTB);
			this.Controls.Add(this.oplatyListaPanel);
			this.Controls.Add(this.label1);
			this.Name = "KalkulatorPanel";
			this.Size = new System.Drawing.Size(792, 750);
			this.oplatyListaPanel.ResumeLayout(false);
			this.calcToolStrip.ResumeLayout(false);
			this.calcToolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
