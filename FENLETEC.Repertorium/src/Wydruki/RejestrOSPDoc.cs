/*
 * Builds a printable monthly register of court fees: a fixed page layout of nested PrintSquare
 * boxes, filled with rows read from the czynnosc, oplata and klient_archiwum tables. A caller sets
 * DataOd and optionally Notariusz, Sad and MarginesNaZszycie, then runs Init. Init builds the
 * layout with InitializePrintSquareOS, writes the title into it, fetches rows with GetOS and
 * reshapes them into lists of strings. Rows sharing a repertory number become one printed row with
 * payers and fees stacked on separate lines, and every fee is added to a running total. The total
 * and the rows reach the layout through BindText and BindList, which match the box names
 * suma3KwotaPS and TableD1PS given in the layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using IPL.PrintLib;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Wydruki {
	/// <summary>
	/// Print document for the monthly court-fee register. The public fields are inputs that only
	/// Init reads, and Init produces the layout, title and data, so the fields must be set before
	/// Init runs. Changing a field later has no effect until Init is called again.
	/// </summary>
	public class RejestrOSPDoc : PrintDoc {
		/// <summary>
		/// Any date within the wanted month. Only its year and month matter: the title shows them
		/// as yyyy-MM, and GetOS turns the same date into the first and last day of that month.
		/// </summary>
		public DateTime DataOd;
		/// <summary>
		/// Court to narrow the register to. Null, or an IdKlienta of 0 or less, lists fees for all
		/// courts and leaves the title without its second 'Dla' line.
		/// </summary>
		public Klient Sad;
		/// <summary>
		/// Provider to narrow the register to. Null, or an IdUslugodawcy of 0 or less, drops the
		/// provider filter in GetOS, and the title then shows the provider configured for invoices
		/// instead.
		/// </summary>
		public Uslugodawca Notariusz;
		/// <summary>
		/// Chooses the page binding in Init: true gives BindType.Left, false gives BindType.None.
		/// </summary>
		public bool MarginesNaZszycie;
		// --
		public override void Init() {
			// The steps run in a fixed order: base setup, the layout, the title, the query, print
			// settings, row reshaping, and finally binding. Szablon is assigned before BindText
			// and BindList, and the box names those calls target exist only in that layout.
			base.Init();
            // The outer box returned by InitializePrintSquareOS was built with the page box
            // OnePagePS as its only child, so Childrens[0] is the page template.
            PrintSquare szablon = InitializePrintSquareOS().Childrens[0];
			//Tytuł
			String s = "";
			// A provider counts only when its id is above 0. Otherwise the title falls back to the
			// provider named by the invoice configuration. The fallback changes only the title:
			// GetOS still receives 0 for a null or zero-id Notariusz and applies no provider
			// filter.
			if(Notariusz!=null && Notariusz.IdUslugodawcy>0) {
				// An explicitly chosen provider is shown by NazwaId, while the configured fallback
				// below is shown by Nazwa. Either way the title starts with '<name> - '.
				s += Notariusz.NazwaId+" - ";
			} else {
				// Uslugodawca.Create receives the configured id. If it returns null or an id of 0
				// or less, no name is added and the title starts directly with the register text.
				Uslugodawca u=Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
				// Both the null check and the id check are needed, because a returned object with
				// a non-positive id is treated as no provider.
				if(u!=null && u.IdUslugodawcy>0) {
					s += u.Nazwa+" - ";
				}
			}
			// The date is formatted as yyyy-MM from DataOd.Date, so any day of the month gives the
			// same title text. This matches the whole-month range GetOS queries.
			s += "Wykaz Opłaty sądowej za "+DataOd.Date.ToString("yyyy-MM");
			// When a court is chosen, the title gets a second line, 'Dla <court name>'. The CRLF
			// breaks it inside the 40-unit-high title box.
			if(Sad!=null && Sad.IdKlienta>0) {
				s += "\r\nDla "+Sad.Nazwa;
			}
			// This walks page box, then header naglowekPS, then the header's first child, the
			// title box printSquare7. It depends on the child order passed to those constructors,
			// and it replaces the fixed placeholder text the title box is built with.
			szablon.Childrens[0].Childrens[0].Text = s;	//Tytuł
            // --
            Szablon = szablon;
			// Pobranie danych
			DataTable os = GetOS(DataOd, Notariusz!=null ? Notariusz.IdUslugodawcy : 0, Sad!=null ? Sad.IdKlienta : 0);
			// --
			PrintSettings.FirstEmpty = false;
			// The first page is printed, numbered 1; FirstEmpty is cleared on the line above. The
			// footer's page label carries a page-number token rather than a literal number.
			PrintSettings.FirstPageNumber = 1;
			// Binding is recomputed on every Init call from MarginesNaZszycie alone, so changing
			// the field and calling Init again changes the binding.
			if(MarginesNaZszycie) {
				PrintSettings.PageBind = BindType.Left;
			} else {
				PrintSettings.PageBind = BindType.None;
			}
			// Łączenie tych samych os
			List<List<string>> datai = new List<List<string>>();
			// Each DataRow is copied into a list of exactly 10 strings in SELECT order: 0 prefix,
			// 1 numer_repertorium, 2 data, 3 strony, 4 tresc, 5 oplata_sadowa, 6 uwagi, 7 imie, 8
			// nazwisko, 9 nazwa. The code below addresses these positions by number, so adding or
			// reordering SELECT columns must be matched here.
			foreach(DataRow dr in os.Rows) {
				// The capacity of 10 matches the ten columns read in the inner loop.
				List<string> listi = new List<string>(10);
				for(int i=0; i<10; i++) {
					// DBNull values from the LEFT JOIN, meaning a fee row with no matching
					// archived client, become empty strings through ToString. The Length checks
					// below rely on this to skip missing names.
					listi.Add(dr[i].ToString());
				}
				datai.Add(listi);
			}
			// suma adds each fee exactly once: a row's own fee at the start of its pass, and each
			// merged neighbour's fee just before that neighbour is removed. With no rows at all,
			// both loops are skipped and the total printed is 0.
			double suma = 0;
			for(int i=0; i<datai.Count; i++) {
				// The fee is parsed here, before the merge loop below can turn datai[i][5] into
				// several CRLF-joined amounts that could no longer be read as one number. Moving
				// this after the merge would break the total.
				suma += Convertions.DoubleMToR(datai[i][5].ToString());
				// The running number is written before neighbours are merged away. Because merged
				// rows are removed, the numbers stay consecutive. Example with repertory numbers
				// A, A, B: pass 0 writes 1 and removes the second A, leaving A, B; pass 1 writes 2
				// on B.
				datai[i][0] = (i+1).ToString();
				// With the TylkoKsiegaWieczystaWOS setting on, column 4 (tresc) is cut down to the
				// text OpisOsobyParser finds under the <os00> bookmark. Only a group's first row
				// is reduced, because merged neighbours contribute names and fees but not tresc.
				if(RepertoriumConfiguration2.Repertorium.Zestawienia.TylkoKsiegaWieczystaWOS) {
					datai[i][4] = OpisOsobyParser.GetTextInBookmark(datai[i][4].ToString(), "<os00>");
				}
				// Columns 7 to 9 hold the payer's first name, surname and name from
				// klient_archiwum. They are empty when the LEFT JOIN found no client.
				String imiea = datai[i][7].ToString();
				String nazwiskoa = datai[i][8].ToString();
				String nazwaa = datai[i][9].ToString();
				// The payer replaces strony only when at least one of the three parts is
				// non-empty; otherwise the act's own strony text stays. With a first name or
				// surname present, all three parts are joined by single spaces, so a missing part
				// leaves a doubled or trailing space. With neither present, nazwa is used alone.
				if(imiea.Length+nazwiskoa.Length+nazwaa.Length>0) {
					if(imiea.Length+nazwiskoa.Length>0) {
						datai[i][3] = imiea+" "+nazwiskoa+" "+nazwaa;
					} else {
						datai[i][3] = nazwaa;
					}
				}
				// Merging continues while the next row has the same numer_repertorium. Only
				// neighbouring rows are compared, so the grouping relies on the query's ORDER BY
				// keeping rows of one repertory number together; one act with several oplata rows
				// produces such a run. Removing row i+1 keeps index i on the merged row and brings
				// the following row up for the next comparison.
				while(i<datai.Count-1 && datai[i][1].ToString()==datai[i+1][1].ToString()) {
					// These variables are reused for the neighbour's name parts, with the same
					// formatting rules as the first row.
					imiea = datai[i+1][7].ToString();
					nazwiskoa = datai[i+1][8].ToString();
					nazwaa = datai[i+1][9].ToString();
					// Each merged payer is added on a new line of column 3. A neighbour with no
					// name parts adds nothing there, but its fee is still appended and counted.
					if(imiea.Length+nazwiskoa.Length+nazwaa.Length>0) {
						if(imiea.Length+nazwiskoa.Length>0) {
							datai[i][3] = datai[i][3].ToString()+"\r\n"+imiea+" "+nazwiskoa+" "+nazwaa;
						} else {
							datai[i][3] = datai[i][3].ToString()+"\r\n"+nazwaa;
						}
					}
					// Fees are stacked with CRLF, one line per merged oplata row, in the stored
					// text form. For example, two rows with fees 100 and 50 print as two lines in
					// one cell while suma gains 150.
					datai[i][5] = datai[i][5].ToString()+"\r\n"+datai[i+1][5].ToString();
					// The neighbour's fee is parsed before its row is removed and before its text
					// is joined into the stacked string.
					suma += Convertions.DoubleMToR(datai[i+1][5].ToString());
					// RemoveAt shortens datai, so the outer loop's bound datai.Count shrinks with
					// it, and a merged row never gets a pass of its own.
					datai.RemoveAt(i+1);
				}
			}
			// Wypełnienie danych
			BindText(suma.ToString("F"), "suma3KwotaPS");
			PrintSettings.FirstPageNumber = PrintSettings.FirstPageNumber;
			// BindList and BindText find their target boxes by the names set in
			// InitializePrintSquareOS, TableD1PS and suma3KwotaPS, so renaming a box there breaks
			// the binding. The total is formatted with 'F', which is fixed-point using the current
			// culture's default number of decimals and its decimal separator.
			BindList(datai, "TableD1PS");
		}

		/// <summary>
		/// Builds the fixed layout tree. The outer 880x648 box holds OnePagePS, which stacks the
		/// header (title, column headings, column numbers), the body (data table and sum row) and
		/// the footer (page label and info line). Boxes are created child-first because each parent
		/// receives its children in its constructor, and that argument order is what Init relies on
		/// to reach the title through Childrens[0]. The method reads no fields and no database.
		/// Apart from the version text in the footer, the tree is the same on every call, and Init
		/// overwrites the title afterwards.
		/// </summary>
		private PrintSquare InitializePrintSquareOS() {
			// Title box. Its text here is only a default; Init replaces it with the provider name,
			// month and optional court line.
			PrintSquare printSquare7 = new PrintSquare("tytolPS");
			printSquare7.ChildrenArrange = ChildrenArrangeType.None;
			// The last constructor argument is the GDI character set 238, the Central European
			// set, which covers the Polish letters in the title.
			printSquare7.Font = new System.Drawing.Font("Arial", 9.75F, ( System.Drawing.FontStyle.Regular ), System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ));
			printSquare7.FontKolor = System.Drawing.Color.Black;
			Rant printSquare7Frame = new Rant();
			printSquare7Frame.Bottom = 0F;
			printSquare7Frame.Left = 0F;
			printSquare7Frame.Right = 0F;
			printSquare7Frame.Top = 0F;
			printSquare7.Frame = printSquare7Frame;
			printSquare7.FrameColor = System.Drawing.Color.Black;
			printSquare7.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			printSquare7.LineAligment = System.Drawing.StringAlignment.Near;
			printSquare7.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Width 780 is the page content width shared by every full-width box. Height 40 leaves
			// room for the second 'Dla' line Init may add.
			printSquare7.Size = new System.Drawing.SizeF(780F, 40F);
			// This placeholder never reaches a printed page produced through Init, because Init
			// overwrites this box's Text.
			printSquare7.Text = "NOTARIUSZ - Anna Kowalczyk - Rejestr opłat sądowych";
			printSquare7.TextAligment = System.Drawing.StringAlignment.Center;
			// Every box sets both TextAligment and a StringFormat whose Alignment and
			// LineAlignment hold the same values. When changing a box's alignment, keep the two in
			// step.
			System.Drawing.StringFormat printSquare7Format = new System.Drawing.StringFormat();
			printSquare7Format.Alignment = System.Drawing.StringAlignment.Center;
			// HotkeyPrefix.None makes an '&' in names or titles print literally, instead of being
			// taken as a mnemonic marker and hidden.
			printSquare7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			printSquare7Format.LineAlignment = System.Drawing.StringAlignment.Near;
			// Character trimming cuts overflowing text at a character boundary rather than a word.
			printSquare7Format.Trimming = System.Drawing.StringTrimming.Character;
			printSquare7.TextFormat = printSquare7Format;
			// Width AutoSize is used here, while 780 is still given as the size; the header and
			// page boxes use the same pairing.
			printSquare7.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare templateColumn1 = new PrintSquare("Col1NagPS");
			templateColumn1.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn1.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn1.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn1Frame = new Rant();
			templateColumn1Frame.Bottom = 1f;
			templateColumn1Frame.Left = 1f;
			templateColumn1Frame.Right = 1f;
			templateColumn1Frame.Top = 1f;
			templateColumn1.Frame = templateColumn1Frame;
			templateColumn1.FrameColor = System.Drawing.Color.Black;
			templateColumn1.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn1.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn1.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// The 'Lp.' column is 30 wide. This is the column Init fills with the running number
			// i+1.
			templateColumn1.Size = new System.Drawing.SizeF(30F, 35F);
			templateColumn1.Text = "Lp.";
			templateColumn1.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn1Format = new System.Drawing.StringFormat();
			templateColumn1Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn1Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn1Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn1Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn1.TextFormat = templateColumn1Format;
			// Absolute width keeps the column at exactly 30 units.
			templateColumn1.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn2 = new PrintSquare("Col2NagPS");
			templateColumn2.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn2.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn2.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn2Frame = new Rant();
			templateColumn2Frame.Bottom = 1f;
			templateColumn2Frame.Left = 1f;
			templateColumn2Frame.Right = 1f;
			templateColumn2Frame.Top = 1f;
			templateColumn2.Frame = templateColumn2Frame;
			templateColumn2.FrameColor = System.Drawing.Color.Black;
			templateColumn2.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn2.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn2.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn2.Size = new System.Drawing.SizeF(70F, 35F);
			// This heading text is long for a 70-unit cell, so it relies on the centred, wrapped
			// layout within the 35-unit height.
			templateColumn2.Text = "Numer repertorium";
			templateColumn2.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn2Format = new System.Drawing.StringFormat();
			templateColumn2Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn2Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn2Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn2Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn2.TextFormat = templateColumn2Format;
			templateColumn2.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn3 = new PrintSquare("Col3NagPS");
			templateColumn3.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn3.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn3.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn3Frame = new Rant();
			templateColumn3Frame.Bottom = 1f;
			templateColumn3Frame.Left = 1f;
			templateColumn3Frame.Right = 1f;
			templateColumn3Frame.Top = 1f;
			templateColumn3.Frame = templateColumn3Frame;
			templateColumn3.FrameColor = System.Drawing.Color.Black;
			templateColumn3.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn3.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn3.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn3.Size = new System.Drawing.SizeF(65F, 35F);
			templateColumn3.Text = "Data czynności";
			templateColumn3.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn3Format = new System.Drawing.StringFormat();
			templateColumn3Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn3Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn3Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn3Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn3.TextFormat = templateColumn3Format;
			templateColumn3.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn4 = new PrintSquare("Col4NagPS");
			templateColumn4.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn4.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn4.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn4Frame = new Rant();
			templateColumn4Frame.Bottom = 1f;
			templateColumn4Frame.Left = 1f;
			templateColumn4Frame.Right = 1f;
			templateColumn4Frame.Top = 1f;
			templateColumn4.Frame = templateColumn4Frame;
			templateColumn4.FrameColor = System.Drawing.Color.Black;
			templateColumn4.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn4.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn4.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn4.Size = new System.Drawing.SizeF(315F, 35F);
			templateColumn4.Text = "Podmiot uiszczajacy opłatę";
			templateColumn4.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn4Format = new System.Drawing.StringFormat();
			templateColumn4Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn4Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn4Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn4Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn4.TextFormat = templateColumn4Format;
			// This heading is the only one apart from the land-register column that is not an
			// absolute width; it uses AutoSize with a nominal width of 315.
			templateColumn4.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare templateColumn5 = new PrintSquare("Col5NagPS");
			templateColumn5.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn5.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn5.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn5Frame = new Rant();
			templateColumn5Frame.Bottom = 1f;
			templateColumn5Frame.Left = 1f;
			templateColumn5Frame.Right = 1f;
			templateColumn5Frame.Top = 1f;
			templateColumn5.Frame = templateColumn5Frame;
			templateColumn5.FrameColor = System.Drawing.Color.Black;
			templateColumn5.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn5.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn5.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn5.Size = new System.Drawing.SizeF(200F, 35F);
			templateColumn5.Text = "Nr księgi wieczystej";
			templateColumn5.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn5Format = new System.Drawing.StringFormat();
			templateColumn5Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn5Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn5Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn5Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn5.TextFormat = templateColumn5Format;
			// percentWidth 50 goes with SizeType.Percent below. The same pair is set on the
			// matching number cell and data cell.
			templateColumn5.percentWidth = 50;
			templateColumn5.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			// --
			PrintSquare templateColumn6 = new PrintSquare("Col6NagPS");
			templateColumn6.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn6.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn6.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn6Frame = new Rant();
			templateColumn6Frame.Bottom = 1f;
			templateColumn6Frame.Left = 1f;
			templateColumn6Frame.Right = 1f;
			templateColumn6Frame.Top = 1f;
			templateColumn6.Frame = templateColumn6Frame;
			templateColumn6.FrameColor = System.Drawing.Color.Black;
			templateColumn6.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn6.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn6.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn6.Size = new System.Drawing.SizeF(60F, 35F);
			// The CRLF puts 'Opłata' and 'sądowa' on two lines, so the heading fits the 60-unit
			// width within the 35-unit height.
			templateColumn6.Text = "Opłata\r\nsądowa";
			templateColumn6.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn6Format = new System.Drawing.StringFormat();
			templateColumn6Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn6Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn6Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn6.TextFormat = templateColumn6Format;
			templateColumn6.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn7 = new PrintSquare("Col7NagPS");
			templateColumn7.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn7.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn7.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn7Frame = new Rant();
			templateColumn7Frame.Bottom = 1f;
			templateColumn7Frame.Left = 1f;
			templateColumn7Frame.Right = 1f;
			templateColumn7Frame.Top = 1f;
			templateColumn7.Frame = templateColumn7Frame;
			templateColumn7.FrameColor = System.Drawing.Color.Black;
			templateColumn7.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn7.LineAligment = System.Drawing.StringAlignment.Center;
			templateColumn7.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn7.Size = new System.Drawing.SizeF(40F, 35F);
			templateColumn7.Text = "Uwagi";
			templateColumn7.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn7Format = new System.Drawing.StringFormat();
			templateColumn7Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn7Format.LineAlignment = System.Drawing.StringAlignment.Center;
			templateColumn7Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn7.TextFormat = templateColumn7Format;
			templateColumn7.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare printSquare8 = new PrintSquare("nagTabeliPS", templateColumn1, templateColumn2, templateColumn3, templateColumn4, templateColumn5, templateColumn6, templateColumn7);
			printSquare8.ChildrenArrange = ChildrenArrangeType.None;
			printSquare8.Font = new System.Drawing.Font("Arial", 7F);
			printSquare8.FontKolor = System.Drawing.Color.Black;
			Rant printSquare8Frame = new Rant();
			printSquare8Frame.Bottom = 0F;
			printSquare8Frame.Left = 0F;
			printSquare8Frame.Right = 0F;
			printSquare8Frame.Top = 0F;
			printSquare8.Frame = printSquare8Frame;
			printSquare8.FrameColor = System.Drawing.Color.Black;
			// The row height is absolute, 35, equal to the height of each heading cell.
			printSquare8.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			printSquare8.LineAligment = System.Drawing.StringAlignment.Near;
			printSquare8.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			printSquare8.Size = new System.Drawing.SizeF(780F, 35F);
			printSquare8.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat printSquare8Format = new System.Drawing.StringFormat();
			printSquare8Format.Alignment = System.Drawing.StringAlignment.Near;
			printSquare8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			printSquare8Format.LineAlignment = System.Drawing.StringAlignment.Near;
			printSquare8Format.Trimming = System.Drawing.StringTrimming.Character;
			printSquare8.TextFormat = printSquare8Format;
			printSquare8.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare numeracjaColumn1 = new PrintSquare("col1NPS");
			numeracjaColumn1.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn1.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn1.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn1Frame = new Rant();
			numeracjaColumn1Frame.Bottom = 1f;
			numeracjaColumn1Frame.Left = 1f;
			numeracjaColumn1Frame.Right = 1f;
			numeracjaColumn1Frame.Top = 1f;
			numeracjaColumn1.Frame = numeracjaColumn1Frame;
			numeracjaColumn1.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn1.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn1.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn1.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn1.Size = new System.Drawing.SizeF(30F, 11F);
			// Column numbers are fixed text, not data, so this row is the same on every page built
			// from the header.
			numeracjaColumn1.Text = "1";
			numeracjaColumn1.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn1Format = new System.Drawing.StringFormat();
			numeracjaColumn1Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn1Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn1Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn1Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn1.TextFormat = numeracjaColumn1Format;
			numeracjaColumn1.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare numeracjaColumn2 = new PrintSquare("col2NPS");
			numeracjaColumn2.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn2.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn2.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn2Frame = new Rant();
			numeracjaColumn2Frame.Bottom = 1f;
			numeracjaColumn2Frame.Left = 1f;
			numeracjaColumn2Frame.Right = 1f;
			numeracjaColumn2Frame.Top = 1f;
			numeracjaColumn2.Frame = numeracjaColumn2Frame;
			numeracjaColumn2.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn2.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn2.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn2.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn2.Size = new System.Drawing.SizeF(70F, 11F);
			numeracjaColumn2.Text = "2";
			numeracjaColumn2.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn2Format = new System.Drawing.StringFormat();
			numeracjaColumn2Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn2Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn2Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn2Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn2.TextFormat = numeracjaColumn2Format;
			numeracjaColumn2.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare numeracjaColumn3 = new PrintSquare("col3NPS");
			numeracjaColumn3.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn3.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn3.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn3Frame = new Rant();
			numeracjaColumn3Frame.Bottom = 1f;
			numeracjaColumn3Frame.Left = 1f;
			numeracjaColumn3Frame.Right = 1f;
			numeracjaColumn3Frame.Top = 1f;
			numeracjaColumn3.Frame = numeracjaColumn3Frame;
			numeracjaColumn3.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn3.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn3.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn3.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn3.Size = new System.Drawing.SizeF(65F, 11F);
			numeracjaColumn3.Text = "3";
			numeracjaColumn3.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn3Format = new System.Drawing.StringFormat();
			numeracjaColumn3Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn3Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn3Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn3Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn3.TextFormat = numeracjaColumn3Format;
			numeracjaColumn3.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare numeracjaColumn4 = new PrintSquare("col4NPS");
			numeracjaColumn4.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn4.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn4.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn4Frame = new Rant();
			numeracjaColumn4Frame.Bottom = 1f;
			numeracjaColumn4Frame.Left = 1f;
			numeracjaColumn4Frame.Right = 1f;
			numeracjaColumn4Frame.Top = 1f;
			numeracjaColumn4.Frame = numeracjaColumn4Frame;
			numeracjaColumn4.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn4.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn4.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn4.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn4.Size = new System.Drawing.SizeF(315F, 11F);
			numeracjaColumn4.Text = "4";
			numeracjaColumn4.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn4Format = new System.Drawing.StringFormat();
			numeracjaColumn4Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn4Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn4Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn4Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn4.TextFormat = numeracjaColumn4Format;
			// As with the paying-party heading, this cell uses AutoSize width with 315 as its
			// nominal width.
			numeracjaColumn4.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare numeracjaColumn5 = new PrintSquare("col5NPS");
			numeracjaColumn5.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn5.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn5.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn5Frame = new Rant();
			numeracjaColumn5Frame.Bottom = 1f;
			numeracjaColumn5Frame.Left = 1f;
			numeracjaColumn5Frame.Right = 1f;
			numeracjaColumn5Frame.Top = 1f;
			numeracjaColumn5.Frame = numeracjaColumn5Frame;
			numeracjaColumn5.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn5.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn5.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn5.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn5.Size = new System.Drawing.SizeF(200F, 11F);
			numeracjaColumn5.Text = "5";
			numeracjaColumn5.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn5Format = new System.Drawing.StringFormat();
			numeracjaColumn5Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn5Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn5Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn5Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn5.TextFormat = numeracjaColumn5Format;
			// Percent width 50, as on the land-register heading above it.
			numeracjaColumn5.percentWidth = 50;
			numeracjaColumn5.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			// --
			PrintSquare numeracjaColumn6 = new PrintSquare("col6NPS");
			numeracjaColumn6.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn6.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn6.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn6Frame = new Rant();
			numeracjaColumn6Frame.Bottom = 1f;
			numeracjaColumn6Frame.Left = 1f;
			numeracjaColumn6Frame.Right = 1f;
			numeracjaColumn6Frame.Top = 1f;
			numeracjaColumn6.Frame = numeracjaColumn6Frame;
			numeracjaColumn6.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn6.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn6.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn6.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn6.Size = new System.Drawing.SizeF(60F, 11F);
			numeracjaColumn6.Text = "6";
			numeracjaColumn6.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn6Format = new System.Drawing.StringFormat();
			numeracjaColumn6Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn6Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn6Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn6.TextFormat = numeracjaColumn6Format;
			numeracjaColumn6.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare numeracjaColumn7 = new PrintSquare("col7NPS");
			numeracjaColumn7.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn7.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn7.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumn7Frame = new Rant();
			numeracjaColumn7Frame.Bottom = 1f;
			numeracjaColumn7Frame.Left = 1f;
			numeracjaColumn7Frame.Right = 1f;
			numeracjaColumn7Frame.Top = 1f;
			numeracjaColumn7.Frame = numeracjaColumn7Frame;
			numeracjaColumn7.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn7.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			numeracjaColumn7.LineAligment = System.Drawing.StringAlignment.Center;
			numeracjaColumn7.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn7.Size = new System.Drawing.SizeF(40F, 11F);
			numeracjaColumn7.Text = "7";
			numeracjaColumn7.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat numeracjaColumn7Format = new System.Drawing.StringFormat();
			numeracjaColumn7Format.Alignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumn7Format.LineAlignment = System.Drawing.StringAlignment.Center;
			numeracjaColumn7Format.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn7.TextFormat = numeracjaColumn7Format;
			numeracjaColumn7.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare numeracjaColumn = new PrintSquare("nrColTabeliPS", numeracjaColumn1, numeracjaColumn2, numeracjaColumn3, numeracjaColumn4, numeracjaColumn5, numeracjaColumn6, numeracjaColumn7);
			numeracjaColumn.ChildrenArrange = ChildrenArrangeType.None;
			numeracjaColumn.Font = new System.Drawing.Font("Arial", 7F);
			numeracjaColumn.FontKolor = System.Drawing.Color.Black;
			Rant numeracjaColumnFrame = new Rant();
			numeracjaColumnFrame.Bottom = 0F;
			numeracjaColumnFrame.Left = 0F;
			numeracjaColumnFrame.Right = 0F;
			numeracjaColumnFrame.Top = 0F;
			numeracjaColumn.Frame = numeracjaColumnFrame;
			numeracjaColumn.FrameColor = System.Drawing.Color.Black;
			numeracjaColumn.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			numeracjaColumn.LineAligment = System.Drawing.StringAlignment.Near;
			numeracjaColumn.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			numeracjaColumn.Size = new System.Drawing.SizeF(780F, 11F);
			numeracjaColumn.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat numeracjaColumnFormat = new System.Drawing.StringFormat();
			numeracjaColumnFormat.Alignment = System.Drawing.StringAlignment.Near;
			numeracjaColumnFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			numeracjaColumnFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			numeracjaColumnFormat.Trimming = System.Drawing.StringTrimming.Character;
			numeracjaColumn.TextFormat = numeracjaColumnFormat;
			numeracjaColumn.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare naglowekPS = new PrintSquare("naglowekPS", printSquare7, printSquare8, numeracjaColumn);
			naglowekPS.ChildrenArrange = ChildrenArrangeType.OneUnderAnother;
			naglowekPS.Font = new System.Drawing.Font("Arial", 9.75F, ( System.Drawing.FontStyle.Regular ), System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ));
			naglowekPS.FontKolor = System.Drawing.Color.Black;
			Rant naglowekPSFrame = new Rant();
			naglowekPSFrame.Bottom = 0F;
			naglowekPSFrame.Left = 0F;
			naglowekPSFrame.Right = 0F;
			naglowekPSFrame.Top = 0F;
			naglowekPS.Frame = naglowekPSFrame;
			naglowekPS.FrameColor = System.Drawing.Color.Red;
			naglowekPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			naglowekPS.LineAligment = System.Drawing.StringAlignment.Near;
			naglowekPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Height 86 is absolute, so a taller title does not push the headings down.
			naglowekPS.Size = new System.Drawing.SizeF(780F, 86F);
			naglowekPS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat naglowekPSFormat = new System.Drawing.StringFormat();
			naglowekPSFormat.Alignment = System.Drawing.StringAlignment.Near;
			naglowekPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			naglowekPSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			naglowekPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			naglowekPS.TextFormat = naglowekPSFormat;
			naglowekPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			TableDataPS tresc = new TableDataPS("TableD1PS");
            // --
			tresc.ChildrenArrange = ChildrenArrangeType.OneUnderAnother;
			tresc.Font = new System.Drawing.Font("Arial", 7F);
			tresc.FontKolor = System.Drawing.Color.Black;
			Rant trescFrame = new Rant();
			trescFrame.Bottom = 0F;
			trescFrame.Left = 0F;
			trescFrame.Right = 0F;
			trescFrame.Top = 0F;
			tresc.Frame = trescFrame;
			tresc.FrameColor = System.Drawing.Color.Black;
			tresc.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tresc.LineAligment = System.Drawing.StringAlignment.Near;
			tresc.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// --
			PrintSquare templateColumn11 = new PrintSquare("Col1PS");
			templateColumn11.ChildrenArrange = ChildrenArrangeType.None;
			// The first three cells (number, repertory number, date) use 8.25-point text. The
			// other cells use 7-point text.
			templateColumn11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ));
			templateColumn11.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn11Frame = new Rant();
			templateColumn11Frame.Bottom = 1f;
			templateColumn11Frame.Left = 1f;
			templateColumn11Frame.Right = 1f;
			templateColumn11Frame.Top = 1f;
			templateColumn11.Frame = templateColumn11Frame;
			templateColumn11.FrameColor = System.Drawing.Color.Black;
			templateColumn11.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn11.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn11.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Height 0 is only a starting value; the AutoSize height type lets the row grow with
			// its content.
			templateColumn11.Size = new System.Drawing.SizeF(30F, 0F);
			templateColumn11.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn11Format = new System.Drawing.StringFormat();
			templateColumn11Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn11Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn11Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn11Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn11.TextFormat = templateColumn11Format;
			templateColumn11.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn12 = new PrintSquare("Col2PS");
			templateColumn12.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn12.Font = new System.Drawing.Font("Arial", 8.25F);
			templateColumn12.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn12Frame = new Rant();
			templateColumn12Frame.Bottom = 1f;
			templateColumn12Frame.Left = 1f;
			templateColumn12Frame.Right = 1f;
			templateColumn12Frame.Top = 1f;
			templateColumn12.Frame = templateColumn12Frame;
			templateColumn12.FrameColor = System.Drawing.Color.Black;
			templateColumn12.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn12.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn12.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn12.Size = new System.Drawing.SizeF(70F, 0F);
			templateColumn12.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn12Format = new System.Drawing.StringFormat();
			templateColumn12Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn12Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn12Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn12Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn12.TextFormat = templateColumn12Format;
			templateColumn12.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn13 = new PrintSquare("Col3PS");
			templateColumn13.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ));
			templateColumn13.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn13Frame = new Rant();
			templateColumn13Frame.Bottom = 1f;
			templateColumn13Frame.Left = 1f;
			templateColumn13Frame.Right = 1f;
			templateColumn13Frame.Top = 1f;
			templateColumn13.Frame = templateColumn13Frame;
			templateColumn13.FrameColor = System.Drawing.Color.Black;
			templateColumn13.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn13.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn13.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn13.Size = new System.Drawing.SizeF(65F, 0F);
			templateColumn13.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat templateColumn13Format = new System.Drawing.StringFormat();
			templateColumn13Format.Alignment = System.Drawing.StringAlignment.Center;
			templateColumn13Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn13Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn13Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn13.TextFormat = templateColumn13Format;
			templateColumn13.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn14 = new PrintSquare("Col4PS");
			templateColumn14.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn14.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn14.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn14Frame = new Rant();
			templateColumn14Frame.Bottom = 1f;
			templateColumn14Frame.Left = 1f;
			templateColumn14Frame.Right = 1f;
			templateColumn14Frame.Top = 1f;
			templateColumn14.Frame = templateColumn14Frame;
			templateColumn14.FrameColor = System.Drawing.Color.Black;
			templateColumn14.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn14.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn14.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Unlike its heading's nominal 315, this cell is given size 0 with AutoSize width.
			templateColumn14.Size = new System.Drawing.SizeF(0F, 0F);
			templateColumn14.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat templateColumn14Format = new System.Drawing.StringFormat();
			templateColumn14Format.Alignment = System.Drawing.StringAlignment.Near;
			templateColumn14Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn14Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn14Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn14.TextFormat = templateColumn14Format;
			templateColumn14.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare templateColumn15 = new PrintSquare("Col5PS");
			templateColumn15.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn15.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn15.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn15Frame = new Rant();
			templateColumn15Frame.Bottom = 1f;
			templateColumn15Frame.Left = 1f;
			templateColumn15Frame.Right = 1f;
			templateColumn15Frame.Top = 1f;
			templateColumn15.Frame = templateColumn15Frame;
			templateColumn15.FrameColor = System.Drawing.Color.Black;
			templateColumn15.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn15.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn15.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn15.Size = new System.Drawing.SizeF(200F, 0F);
			templateColumn15.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat templateColumn15Format = new System.Drawing.StringFormat();
			templateColumn15Format.Alignment = System.Drawing.StringAlignment.Near;
			templateColumn15Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn15Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn15Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn15.TextFormat = templateColumn15Format;
			templateColumn15.percentWidth = 50;
			templateColumn15.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			// --
			PrintSquare templateColumn17 = new PrintSquare("Col7PS");
			templateColumn17.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn17.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn17.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn17Frame = new Rant();
			templateColumn17Frame.Bottom = 1f;
			templateColumn17Frame.Left = 1f;
			templateColumn17Frame.Right = 1f;
			templateColumn17Frame.Top = 1f;
			templateColumn17.Frame = templateColumn17Frame;
			templateColumn17.FrameColor = System.Drawing.Color.Black;
			templateColumn17.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn17.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn17.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn17.Size = new System.Drawing.SizeF(60F, 0F);
			// The Far alignment here and in the StringFormat below must change together.
			templateColumn17.TextAligment = System.Drawing.StringAlignment.Far;
			System.Drawing.StringFormat templateColumn17Format = new System.Drawing.StringFormat();
			templateColumn17Format.Alignment = System.Drawing.StringAlignment.Far;
			templateColumn17Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn17Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn17Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn17.TextFormat = templateColumn17Format;
			templateColumn17.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare templateColumn8 = new PrintSquare("Col8PS");
			templateColumn8.ChildrenArrange = ChildrenArrangeType.None;
			templateColumn8.Font = new System.Drawing.Font("Arial", 7F);
			templateColumn8.FontKolor = System.Drawing.Color.Black;
			Rant templateColumn8Frame = new Rant();
			templateColumn8Frame.Bottom = 1f;
			templateColumn8Frame.Left = 1f;
			templateColumn8Frame.Right = 1f;
			templateColumn8Frame.Top = 1f;
			templateColumn8.Frame = templateColumn8Frame;
			templateColumn8.FrameColor = System.Drawing.Color.Black;
			templateColumn8.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			templateColumn8.LineAligment = System.Drawing.StringAlignment.Near;
			templateColumn8.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			templateColumn8.Size = new System.Drawing.SizeF(40F, 0F);
			templateColumn8.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat templateColumn8Format = new System.Drawing.StringFormat();
			templateColumn8Format.Alignment = System.Drawing.StringAlignment.Near;
			templateColumn8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			templateColumn8Format.LineAlignment = System.Drawing.StringAlignment.Near;
			templateColumn8Format.Trimming = System.Drawing.StringTrimming.Character;
			templateColumn8.TextFormat = templateColumn8Format;
			templateColumn8.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare Schema = new PrintSquare("SchemaPS", templateColumn11, templateColumn12, templateColumn13, templateColumn14, templateColumn15, templateColumn17, templateColumn8);
			Schema.ChildrenArrange = ChildrenArrangeType.None;
			Schema.Font = new System.Drawing.Font("Arial", 7F);
			Schema.FontKolor = System.Drawing.Color.Black;
			Rant SchemaFrame = new Rant();
			SchemaFrame.Bottom = 0f;
			SchemaFrame.Left = 0f;
			SchemaFrame.Right = 0f;
			SchemaFrame.Top = 0f;
			Schema.Frame = SchemaFrame;
			Schema.FrameColor = System.Drawing.Color.Black;
			Schema.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			Schema.LineAligment = System.Drawing.StringAlignment.Near;
			Schema.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Size 0 with AutoSize width and height means the row takes its extent from its cells.
			Schema.Size = new System.Drawing.SizeF(0F, 0F);
			Schema.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat SchemaFormat = new System.Drawing.StringFormat();
			SchemaFormat.Alignment = System.Drawing.StringAlignment.Near;
			SchemaFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			SchemaFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			SchemaFormat.Trimming = System.Drawing.StringTrimming.Character;
			Schema.TextFormat = SchemaFormat;
			Schema.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// The template is attached only after all its cells are configured. tresc's remaining
			// settings follow.
			tresc.RowSzablon = Schema;
			// Width 780 with height 0. The table's height comes from its rows, not from this
			// value.
			tresc.Size = new System.Drawing.SizeF(780F, 0F);
			tresc.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat trescFormat = new System.Drawing.StringFormat();
			trescFormat.Alignment = System.Drawing.StringAlignment.Near;
			trescFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			trescFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			trescFormat.Trimming = System.Drawing.StringTrimming.Character;
			tresc.TextFormat = trescFormat;
			tresc.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare suma1PS = new PrintSquare("suma1PS");
			suma1PS.ChildrenArrange = ChildrenArrangeType.None;
			suma1PS.Font = new System.Drawing.Font("Arial", 7F);
			suma1PS.FontKolor = System.Drawing.Color.Black;
			Rant suma1PSFrame = new Rant();
			suma1PSFrame.Bottom = 0f;
			suma1PSFrame.Left = 0f;
			suma1PSFrame.Right = 0f;
			suma1PSFrame.Top = 0f;
			suma1PS.Frame = suma1PSFrame;
			suma1PS.FrameColor = System.Drawing.Color.Black;
			suma1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma1PS.LineAligment = System.Drawing.StringAlignment.Near;
			suma1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// The spacer has no text and no frame; it only takes up width.
			suma1PS.Size = new System.Drawing.SizeF(620F, 13F);
			suma1PS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat suma1PSFormat = new System.Drawing.StringFormat();
			suma1PSFormat.Alignment = System.Drawing.StringAlignment.Near;
			suma1PSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma1PSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma1PSFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma1PS.TextFormat = suma1PSFormat;
			suma1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare suma2TextPS = new PrintSquare("suma2TextPS");
			suma2TextPS.ChildrenArrange = ChildrenArrangeType.None;
			suma2TextPS.Font = new System.Drawing.Font("Arial", 7F);
			suma2TextPS.FontKolor = System.Drawing.Color.Black;
			Rant suma2TextPSFrame = new Rant();
			suma2TextPSFrame.Bottom = 1f;
			suma2TextPSFrame.Left = 1f;
			suma2TextPSFrame.Right = 1f;
			suma2TextPSFrame.Top = 1f;
			suma2TextPS.Frame = suma2TextPSFrame;
			suma2TextPS.FrameColor = System.Drawing.Color.Black;
			suma2TextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma2TextPS.LineAligment = System.Drawing.StringAlignment.Near;
			suma2TextPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			suma2TextPS.Size = new System.Drawing.SizeF(60F, 13F);
			suma2TextPS.Text = "Razem:";
			suma2TextPS.TextAligment = System.Drawing.StringAlignment.Far;
			System.Drawing.StringFormat suma2TextPSFormat = new System.Drawing.StringFormat();
			suma2TextPSFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma2TextPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma2TextPSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma2TextPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma2TextPS.TextFormat = suma2TextPSFormat;
			suma2TextPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare suma3KwotaPS = new PrintSquare("suma3KwotaPS");
			suma3KwotaPS.ChildrenArrange = ChildrenArrangeType.None;
			suma3KwotaPS.Font = new System.Drawing.Font("Arial", 7F);
			suma3KwotaPS.FontKolor = System.Drawing.Color.Black;
			Rant suma3KwotaPSFrame = new Rant();
			suma3KwotaPSFrame.Bottom = 1f;
			suma3KwotaPSFrame.Left = 1f;
			suma3KwotaPSFrame.Right = 1f;
			suma3KwotaPSFrame.Top = 1f;
			suma3KwotaPS.Frame = suma3KwotaPSFrame;
			suma3KwotaPS.FrameColor = System.Drawing.Color.Black;
			suma3KwotaPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma3KwotaPS.LineAligment = System.Drawing.StringAlignment.Near;
			suma3KwotaPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Width 60 with right alignment matches the fee cells above, so the total lines up
			// with the listed amounts.
			suma3KwotaPS.Size = new System.Drawing.SizeF(60F, 13F);
			suma3KwotaPS.TextAligment = System.Drawing.StringAlignment.Far;
			System.Drawing.StringFormat suma3KwotaPSFormat = new System.Drawing.StringFormat();
			suma3KwotaPSFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma3KwotaPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma3KwotaPSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma3KwotaPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma3KwotaPS.TextFormat = suma3KwotaPSFormat;
			suma3KwotaPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare suma4PS = new PrintSquare("suma4PS");
			suma4PS.ChildrenArrange = ChildrenArrangeType.None;
			suma4PS.Font = new System.Drawing.Font("Arial", 7F);
			suma4PS.FontKolor = System.Drawing.Color.Black;
			Rant suma4PSFrame = new Rant();
			suma4PSFrame.Bottom = 0f;
			suma4PSFrame.Left = 0f;
			suma4PSFrame.Right = 0f;
			suma4PSFrame.Top = 0f;
			suma4PS.Frame = suma4PSFrame;
			suma4PS.FrameColor = System.Drawing.Color.Black;
			suma4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma4PS.LineAligment = System.Drawing.StringAlignment.Near;
			suma4PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			suma4PS.Size = new System.Drawing.SizeF(40F, 13F);
			suma4PS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat suma4PSFormat = new System.Drawing.StringFormat();
			suma4PSFormat.Alignment = System.Drawing.StringAlignment.Near;
			suma4PSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma4PSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma4PSFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma4PS.TextFormat = suma4PSFormat;
			suma4PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// --
			PrintSquare SumaD1PS = new PrintSquare("SumaD1PS", suma1PS, suma2TextPS, suma3KwotaPS, suma4PS);
			SumaD1PS.ChildrenArrange = ChildrenArrangeType.None;
			SumaD1PS.Font = new System.Drawing.Font("Arial", 7F);
			SumaD1PS.FontKolor = System.Drawing.Color.Black;
			Rant SumaD1PSFrame = new Rant();
			SumaD1PSFrame.Bottom = 0f;
			SumaD1PSFrame.Left = 0f;
			SumaD1PSFrame.Right = 0f;
			SumaD1PSFrame.Top = 0f;
			SumaD1PS.Frame = SumaD1PSFrame;
			SumaD1PS.FrameColor = System.Drawing.Color.Black;
			SumaD1PS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			SumaD1PS.LineAligment = System.Drawing.StringAlignment.Near;
			SumaD1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			SumaD1PS.Size = new System.Drawing.SizeF(780F, 13F);
			SumaD1PS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat SumaD1PSFormat = new System.Drawing.StringFormat();
			SumaD1PSFormat.Alignment = System.Drawing.StringAlignment.Near;
			SumaD1PSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			SumaD1PSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			SumaD1PSFormat.Trimming = System.Drawing.StringTrimming.Character;
			SumaD1PS.TextFormat = SumaD1PSFormat;
			SumaD1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			AutoYPS trescAutoYPS = new AutoYPS("trescAutoYPS", tresc, SumaD1PS);
			trescAutoYPS.ChildrenArrange = ChildrenArrangeType.OneUnderAnother;
			trescAutoYPS.Font = new System.Drawing.Font("Arial", 7F);
			trescAutoYPS.FontKolor = System.Drawing.Color.Black;
			Rant trescAutoYPSFrame = new Rant();
			trescAutoYPSFrame.Bottom = 0F;
			trescAutoYPSFrame.Left = 0F;
			trescAutoYPSFrame.Right = 0F;
			trescAutoYPSFrame.Top = 0F;
			trescAutoYPS.Frame = trescAutoYPSFrame;
			trescAutoYPS.FrameColor = System.Drawing.Color.Black;
			trescAutoYPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			trescAutoYPS.LineAligment = System.Drawing.StringAlignment.Near;
			trescAutoYPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Height 457 is the part of the page left between header and footer: 86+457+25 = 568,
			// the page box height.
			trescAutoYPS.Size = new System.Drawing.SizeF(780F, 457F);
			trescAutoYPS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat trescAutoYPSFormat = new System.Drawing.StringFormat();
			trescAutoYPSFormat.Alignment = System.Drawing.StringAlignment.Near;
			trescAutoYPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			trescAutoYPSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			trescAutoYPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			trescAutoYPS.TextFormat = trescAutoYPSFormat;
			trescAutoYPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare strPS = new PrintSquare("strPS");
			strPS.ChildrenArrange = ChildrenArrangeType.None;
			strPS.Font = new System.Drawing.Font("Arial", 7F);
			strPS.FontKolor = System.Drawing.Color.Black;
			Rant strPSFrame = new Rant();
			strPSFrame.Bottom = 0f;
			strPSFrame.Left = 0f;
			strPSFrame.Right = 0f;
			strPSFrame.Top = 0f;
			strPS.Frame = strPSFrame;
			strPS.FrameColor = System.Drawing.Color.Black;
			strPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			strPS.LineAligment = System.Drawing.StringAlignment.Center;
			// Both footer lines use PrintingPositionType.Bellow, while the other boxes use
			// Absolute.
			strPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Bellow;
			strPS.Size = new System.Drawing.SizeF(780F, 12.5F);
			strPS.Text = "Str. <VarPageNumber>";
			strPS.TextAligment = System.Drawing.StringAlignment.Center;
			System.Drawing.StringFormat strPSFormat = new System.Drawing.StringFormat();
			strPSFormat.Alignment = System.Drawing.StringAlignment.Center;
			strPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			strPSFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			strPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			strPS.TextFormat = strPSFormat;
			strPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare infoPS = new PrintSquare("infoPS");
			infoPS.ChildrenArrange = ChildrenArrangeType.None;
			// The 238 character set is used here too, as in the title and header.
			infoPS.Font = new System.Drawing.Font("Arial", 5.25F, ( System.Drawing.FontStyle.Regular ), System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ));
			infoPS.FontKolor = System.Drawing.Color.Black;
			Rant infoPSFrame = new Rant();
			infoPSFrame.Bottom = 0f;
			infoPSFrame.Left = 0f;
			infoPSFrame.Right = 0f;
			infoPSFrame.Top = 0f;
			infoPS.Frame = infoPSFrame;
			infoPS.FrameColor = System.Drawing.Color.Black;
			infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			infoPS.LineAligment = System.Drawing.StringAlignment.Center;
			infoPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Bellow;
			infoPS.Size = new System.Drawing.SizeF(780F, 12.5F);
			infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. "+AKTVersion.ActualVersion;
			infoPS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat infoPSFormat = new System.Drawing.StringFormat();
			infoPSFormat.Alignment = System.Drawing.StringAlignment.Near;
			infoPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			infoPSFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			infoPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			infoPS.TextFormat = infoPSFormat;
			infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare stopkaPS = new PrintSquare("stopkaPS", strPS, infoPS);
			stopkaPS.ChildrenArrange = ChildrenArrangeType.OneUnderAnother;
			stopkaPS.Font = new System.Drawing.Font("Arial", 7F);
			stopkaPS.FontKolor = System.Drawing.Color.Black;
			Rant stopkaPSFrame = new Rant();
			stopkaPSFrame.Bottom = 0f;
			stopkaPSFrame.Left = 0f;
			stopkaPSFrame.Right = 0f;
			stopkaPSFrame.Top = 0f;
			stopkaPS.Frame = stopkaPSFrame;
			stopkaPS.FrameColor = System.Drawing.Color.Black;
			stopkaPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			stopkaPS.LineAligment = System.Drawing.StringAlignment.Near;
			stopkaPS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			stopkaPS.Size = new System.Drawing.SizeF(780F, 25F);
			stopkaPS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat stopkaPSFormat = new System.Drawing.StringFormat();
			stopkaPSFormat.Alignment = System.Drawing.StringAlignment.Near;
			stopkaPSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			stopkaPSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			stopkaPSFormat.Trimming = System.Drawing.StringTrimming.Character;
			stopkaPS.TextFormat = stopkaPSFormat;
			stopkaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			OnePagePS OnePagePS = new OnePagePS("OnePagePS", naglowekPS, trescAutoYPS, stopkaPS);
			OnePagePS.ChildrenArrange = ChildrenArrangeType.OneUnderAnother;
			OnePagePS.Font = new System.Drawing.Font("Arial", 7F);
			OnePagePS.FontKolor = System.Drawing.Color.Black;
			Rant OnePagePSFrame = new Rant();
			OnePagePSFrame.Bottom = 0f;
			OnePagePSFrame.Left = 0f;
			OnePagePSFrame.Right = 0f;
			OnePagePSFrame.Top = 0f;
			OnePagePS.Frame = OnePagePSFrame;
			OnePagePS.FrameColor = System.Drawing.Color.Black;
			OnePagePS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			OnePagePS.LineAligment = System.Drawing.StringAlignment.Near;
			// Margins are given as left, right, top, bottom. Adding them to the content gives the
			// outer box: 50+780+50 = 880 wide and 40+568+40 = 648 high.
			OnePagePS.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
			OnePagePS.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// 568 is the stacked height of header, body and footer: 86+457+25.
			OnePagePS.Size = new System.Drawing.SizeF(780F, 568F);
			OnePagePS.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat OnePagePSFormat = new System.Drawing.StringFormat();
			OnePagePSFormat.Alignment = System.Drawing.StringAlignment.Near;
			OnePagePSFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			OnePagePSFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			OnePagePSFormat.Trimming = System.Drawing.StringTrimming.Character;
			OnePagePS.TextFormat = OnePagePSFormat;
			OnePagePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// --
			PrintSquare printSquare2 = new PrintSquare("PrintSquare", OnePagePS);
			printSquare2.ChildrenArrange = ChildrenArrangeType.None;
			printSquare2.Font = new System.Drawing.Font("Arial", 7F);
			printSquare2.FontKolor = System.Drawing.Color.Black;
			Rant printSquare2Frame = new Rant();
			printSquare2Frame.Bottom = 0f;
			printSquare2Frame.Left = 0f;
			printSquare2Frame.Right = 0f;
			printSquare2Frame.Top = 0f;
			printSquare2.Frame = printSquare2Frame;
			printSquare2.FrameColor = System.Drawing.Color.Red;
			printSquare2.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			printSquare2.LineAligment = System.Drawing.StringAlignment.Near;
			printSquare2.PrintPosition = IPL.PrintLib.PrintingPositionType.Absolute;
			// Its absolute size of 880x648 is the page box plus the margins set above.
			printSquare2.Size = new System.Drawing.SizeF(880F, 648F);
			printSquare2.TextAligment = System.Drawing.StringAlignment.Near;
			System.Drawing.StringFormat printSquare2Format = new System.Drawing.StringFormat();
			printSquare2Format.Alignment = System.Drawing.StringAlignment.Near;
			printSquare2Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			printSquare2Format.LineAlignment = System.Drawing.StringAlignment.Near;
			printSquare2Format.Trimming = System.Drawing.StringTrimming.Character;
			printSquare2.TextFormat = printSquare2Format;
			printSquare2.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Only the outer box is returned; every other box is reachable through its Childrens.
            return printSquare2;
		}
		// --
		private DataTable GetOS(DateTime data, long idUslugodawcy, long idKlientaOS) {
			try {
				// prefix is the repertory number up to its first '-', or, with no '-', up to its
				// first '/'. LPAD pads it on the left with '0' to 15 characters, and would
				// truncate longer text. Example: '1234/...' gives '000000000001234', so sorting
				// prefix as text follows numeric order. A number with neither character gets a
				// length of -1, an empty substring and a prefix of fifteen zeros. INNER JOIN keeps
				// only acts that have fee rows, and LEFT JOIN keeps fees without an archived
				// client, with null name columns.
				string sqlQ = "SELECT LPAD(if(locate('-', czynnosc.numer_repertorium) > 0,"
					+" substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1),"
					+" substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1)"
					+" ),15,'0') as prefix, numer_repertorium, data, strony, tresc, oplata_sadowa, uwagi, klient_archiwum.imie, klient_archiwum.nazwisko, klient_archiwum.nazwa "
					+"FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci LEFT JOIN klient_archiwum ON oplata.id_klienta_pl_os=klient_archiwum.id_klienta "
					+"WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
				// The provider filter is applied only for a positive id. Init passes 0 when
				// Notariusz is null.
				if(idUslugodawcy>0) {
					sqlQ += "AND id_uslugodawcy='"+idUslugodawcy+"' ";
				}
				// The court filter on id_klienta_do_os is compared with the IdKlienta of Sad and
				// is applied only for a positive id.
				if(idKlientaOS>0) {
					sqlQ += "AND id_klienta_do_os='"+idKlientaOS+"' ";
				}
				// Convertions.DateRToM turns the same date into the first and last day of its
				// month, and both ends are inclusive. Only acts marked do_zestawienia_os='Y' with
				// status DZISIEJSZY or ARCHIWUM are listed. Ordering by prefix and then date keeps
				// fee rows of one act together, since they share both, and that is what lets
				// Init's merge of neighbouring rows join them.
				sqlQ += "AND data >= '"+Convertions.DateRToM(data, Convertions.DateMode.FirstDayOfMonth)+"' "
					+"AND data <= '"+Convertions.DateRToM(data, Convertions.DateMode.LastDayOfMonth)+"' "
					+"AND do_zestawienia_os='Y' "
					+"ORDER BY prefix, czynnosc.data ";
				// BD.SExQueryDT runs the query text and returns its result as a DataTable. Any
				// exception is passed on to Init's caller.
				return BD.SExQueryDT(sqlQ);
			} catch(Exception e) {
				throw e;
			}
		}
	}
}
