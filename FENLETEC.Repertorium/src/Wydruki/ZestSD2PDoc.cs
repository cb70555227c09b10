/*
 * Builds and fills a printable register of inheritance and gift tax entries on the IPL.PrintLib
 * PrintDoc model. A caller sets the public fields before Init runs. Init builds the layout tree
 * through InitializePrintSquareSD, writes the real heading into its title square and stores the
 * page square as Szablon. It then loads rows through GetSD, reshapes them in memory and binds the
 * rows and their tax total to squares found by name. GetSDSum runs the same filter as one SUM
 * query and returns only the total.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using IPL.PrintLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Wydruki
{
	/// <summary>
	/// Print document for the register. The class adds no state beyond the public fields below, and
	/// Init reads them once, so they must be set before Init runs. All layout lives in one template
	/// tree built fresh on each Init call.
	/// </summary>
	internal class ZestSD2PDoc : PrintDoc
	{
		/// <summary>
		/// Leaves every field at its default. Data is DateTime.MinValue, the three references are
		/// null, MarginesNaZszycie is false and Pionowo is true from its initializer.
		/// </summary>
		public ZestSD2PDoc()
		{
		}

		/// <summary>
		/// Any day of the reported period. Init prints only its year and month in the heading and
		/// passes the full value to GetSD, which takes its date bounds from Convertions.DateRToM.
		/// </summary>
		public DateTime Data;
		/// <summary>
		/// Optional municipality filter. Null or an Oid of 0 or less means GetSD applies no
		/// municipality condition, and the heading gets no "Dla" line.
		/// </summary>
		public XPTerc Gmina;
        /// <summary>
        /// Optional service-provider filter. When it is null, GetSD receives 0 and returns rows of
        /// every provider, and the heading names the provider configured for invoices instead, if
        /// one exists.
        /// </summary>
        public Uslugodawca Notariusz;
        /// <summary>
        /// Chooses the binding side. True sets PrintSettings.PageBind to BindType.Right and false
        /// sets it to BindType.Left.
        /// </summary>
        public bool MarginesNaZszycie;
		/// <summary>
		/// Portrait when true. It only changes the percent width of column 5: 43 in portrait, 70 in
		/// landscape. The same value goes to the header cell, the number cell and the data cell of
		/// that column.
		/// </summary>
		public bool Pionowo = true;

		/// <summary>
		/// Prepares the document in a fixed order: base setup, template build, heading text,
		/// template assignment, data query, print settings, row reshaping, then binding. The two
		/// bind calls at the end name squares that exist only inside the tree assigned to Szablon
		/// earlier in the method.
		/// </summary>
		public override void Init()
		{
            // Runs the PrintDoc base setup before anything here changes the template or print
            // settings.
            base.Init();

			DateTime dt = this.Data;
			// Childrens[0] of the returned root is the page square (odp in
			// InitializePrintSquareSD), so ps is the page and not the outer root. By the order of
			// the arrays passed to the constructors, ps.Childrens[0] is headerPS and its first
			// child is the title square.
			PrintSquare ps = this.InitializePrintSquareSD(Pionowo).Childrens[0];

            // The heading starts with a provider name and " - " when one can be found. If neither
            // branch below finds one, it starts directly with the register title.
            string opis = "";
            if (this.Notariusz != null && this.Notariusz.IdUslugodawcy > 0)
            {
                // NazwaId is used for an explicitly chosen provider, while the fallback branch
                // uses Nazwa.
                opis += this.Notariusz.NazwaId + " - ";
            }
            else
            {
                // Falls back to the provider id stored in the invoice section of
                // RepertoriumConfiguration2. This only changes the heading. GetSD is not filtered
                // by provider here, because it receives 0 or the non-positive id.
                var uslugodawca = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                // The check covers both a null result and an object whose id is 0 or less. Either
                // leaves the heading without a provider name.
                if (uslugodawca != null && uslugodawca.IdUslugodawcy > 0)
                {
                    opis += uslugodawca.Nazwa + " - ";
                }
            }
			// dt.Date drops the time part. The "yyyy-MM" pattern then prints a four-digit year, a
			// hyphen and a two-digit month, so every day of one month gives the same heading.
			opis += "Rejest podatku od spadku i darowizn za " + dt.Date.ToString("yyyy-MM");
			// The municipality goes on a second line, separated by CR LF, only when Gmina has a
			// positive Oid. The title square sizes its width automatically but keeps a fixed 40
			// height for both lines.
			if (this.Gmina != null && this.Gmina.Oid > 0)
				opis += "\r\nDla "+this.Gmina.NazwaId;

			// Overwrites the fixed title text set in InitializePrintSquareSD. The index chain
			// depends on the child order in that method. Reordering the children of the page
			// square or of headerPS would put this text into a different square.
			ps.Childrens[0].Childrens[0].Text = opis;
			// Szablon receives the page square. The outer root returned by InitializePrintSquareSD
			// is only used to reach it.
			this.Szablon = ps;

			// Null references become 0, which GetSD treats as "no filter", exactly as it treats
			// ids of 0 or below. Any query failure propagates out of Init from here.
			DataTable dtTable = GetSD(dt, (this.Notariusz == null ? 0 : this.Notariusz.IdUslugodawcy), (this.Gmina == null ? 0 : this.Gmina.Oid));
			// Page settings of the base document. The footer square strPS carries the page-number
			// marker in its text.
			this.PrintSettings.FirstEmpty = false;
			this.PrintSettings.FirstPageNumber = 1;

            if (this.MarginesNaZszycie)
            {
                // Binding side taken from MarginesNaZszycie; the layout squares themselves do not
                // change with it.
                this.PrintSettings.PageBind = BindType.Right;
            }
            else
            {
                this.PrintSettings.PageBind = BindType.Left;
            }

            // Running total of the tax amount in cell 7. It is summed from the fetched rows,
            // including every row later folded into another, so it covers all rows GetSD returned.
            double sum = 0;
            // Each DataRow becomes a list of nine strings in SELECT order: 0 prefix, 1 repertory
            // number, 2 date, 3 strony, 4 tresc, 5 value, 6 tax group, 7 tax amount, 8 remarks.
            List<List<String>> lista = new List<List<String>>();
            foreach (DataRow dr in dtTable.Rows)
            {
                // Capacity 9 matches the nine columns GetSD selects and the nine cells of the row
                // template.
                List<String> wiersz = new List<String>(9);
                for (int i = 0; i < 9; i++)
                {
                    // DBNull.ToString gives an empty string, so null database values become blank
                    // cells. Columns are read by index, so the SELECT order in GetSD must stay as
                    // written.
                    wiersz.Add(dr[i].ToString());
                }
                lista.Add(wiersz);
            }

            // lista.Count is read again on every pass because the inner loop removes rows. At the
            // top of each pass, i points at the first row of a group not yet processed. Cell 0
            // then gets the position i+1 in place of the sort prefix, so numbering stays
            // consecutive after folding: rows with numbers A, A, B end as Lp 1 and 2.
            for (int i = 0; i < lista.Count; i++)
            {
                // Parsed before the inner loop joins more amounts into this cell with CR LF. After
                // the join, DoubleMToR would receive several amounts in one string.
                sum += Convertions.DoubleMToR(lista[i][7].ToString());

                //Renumerujemy lp
                lista[i][0] = (i + 1).ToString();

                //usuwam os00 z wpisow w strony
                lista[i][4] = lista[i][4].ToString().Replace("<os00>", "");

                // The <os00> marker has just been stripped from cell 4 (tresc in SELECT order),
                // and only for rows that become group heads. This loop folds every following row
                // with the same repertory number (cell 1) into row i. It compares only neighbours,
                // so GetSD's ORDER BY decides which rows meet. The INNER JOIN repeats an act once
                // per matching oplata row, which is what produces such runs.
                while (((i < lista.Count - 1)) && (lista[i][1].ToString() == lista[i + 1][1].ToString()))	//porównujemy numery repertorium
                {
                    // Cells 7, 6 and 5 (tax, group, value) are stacked line by line. Cells 2, 3, 4
                    // and 8 of the removed row are dropped, and row i keeps its own. Example:
                    // taxes 100 and 50 give one cell reading 100, a line break, then 50.
                    lista[i][7] = lista[i][7].ToString() + "\r\n" + lista[i + 1][7].ToString();
                    // The tax group of each folded row is stacked the same way, so each line in
                    // column 7 stays beside its amount in column 8.
                    lista[i][6] = lista[i][6].ToString() + "\r\n" + lista[i + 1][6].ToString();
                    // The subject value is stacked too, keeping the lines of columns 6 to 8
                    // aligned row by row.
                    lista[i][5] = lista[i][5].ToString() + "\r\n" + lista[i + 1][5].ToString();
                    // The folded row's tax is added on its own, so sum stays the total of every
                    // fetched row. With the group 100 and 50 followed by a single row of 20, sum
                    // ends at 100 + 50 + 20 = 170.
                    sum += Convertions.DoubleMToR(lista[i + 1][7].ToString());
                    // Removing i+1 shifts the next row into that slot, so the while condition
                    // checks the new neighbour. The i < Count - 1 test stops it at the end of the
                    // list.
                    lista.RemoveAt(i + 1);
                }
            }

			// The total goes as text to the square named suma3KwotaPS, the sum-row cell under
			// column 8. "F" prints fixed-point with the current culture's default number of
			// decimals, so 170 prints with those decimals appended.
			this.BindText(sum.ToString("F"), "suma3KwotaPS");
			// Binds the reshaped rows to the TableDataPS named TableD1PS, whose RowSzablon has
			// nine cells matching each row's nine strings by position. With no fetched rows, lista
			// is empty and sum stays 0.
			this.BindList(lista, "TableD1PS");
		}

        /// <summary>
        /// Inicjalizuje budowe szablonu wg ktorego rozkladane sa dane na wydruk
        /// </summary>
        /// <param name="pionowo">true jesli strona pionowa false dla poziomej</param>
        /// <returns>Tak skonstruowany szablon danych</returns>
        private PrintSquare InitializePrintSquareSD(bool pionowo)
        {
            //Tytol strony
            PrintSquare titlePrintSqu = new PrintSquare(
                 "tytolPS"
                ,new PrintSquare[0]
                );
			// Title square: 780 wide like every row below, with a fixed 40 height (Absolute). Init
			// overwrites its Text with the heading it builds.
			titlePrintSqu.ChildrenArrange = ChildrenArrangeType.Horizontal;
			// Same font as headerPS, larger than the 7 pt used by the table.
			titlePrintSqu.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			titlePrintSqu.FontKolor = System.Drawing.Color.Black;
			// A zero frame on every side, so the title has no border; the table cells below each
			// draw their own 1-unit frame.
			titlePrintSqu.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			titlePrintSqu.FrameColor = System.Drawing.Color.Black;
			titlePrintSqu.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			titlePrintSqu.LineAligment = System.Drawing.StringAlignment.Near;
			titlePrintSqu.PrintPosition = PrintingPositionType.Static;
			titlePrintSqu.Size = new System.Drawing.SizeF(780F, 40F);
			// Init replaces this text with the heading it builds, so this value is not what prints
			// once Init has run.
			titlePrintSqu.Text = "NOTARIUSZ - Anna Kowalczyk - Rejestr opłat sądowych";
			titlePrintSqu.TextAligment = System.Drawing.StringAlignment.Center;
			titlePrintSqu.TextFormat = new StringFormat();
			titlePrintSqu.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			// HotkeyPrefix.None draws an ampersand as a literal character instead of a mnemonic
			// marker. Every square in this tree sets it the same way.
			titlePrintSqu.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			titlePrintSqu.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			titlePrintSqu.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			titlePrintSqu.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			//tytol tabeli
			PrintSquare tytol1PS = new PrintSquare("Col1NagPS", new PrintSquare[0]);
			// Header cells share one pattern: bold 7 pt, a 1-unit frame on all sides, text centred
			// both ways, and a 55 height. Only width and text differ. Each width must match the
			// number cell and the data cell of the same column, or the three rows drift apart.
			tytol1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol1PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol1PS.FontKolor = System.Drawing.Color.Black;
			tytol1PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol1PS.FrameColor = System.Drawing.Color.Black;
			tytol1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol1PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol1PS.PrintPosition = PrintingPositionType.Static;
			// Width 30 is repeated in kolumna1PS and kol1PS; change all three together.
			tytol1PS.Size = new System.Drawing.SizeF(30F, 55F);
			tytol1PS.Text = "Lp.";
			tytol1PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol1PS.TextFormat = new StringFormat();
			tytol1PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol1PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol1PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol1PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			tytol1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w2
			PrintSquare tytol2PS = new PrintSquare("Col2NagPS", new PrintSquare[0]);
			tytol2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol2PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol2PS.FontKolor = System.Drawing.Color.Black;
			tytol2PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol2PS.FrameColor = System.Drawing.Color.Black;
			tytol2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol2PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol2PS.PrintPosition = PrintingPositionType.Static;
			// Width 70 is repeated in kolumna2PS and kol2PS.
			tytol2PS.Size = new System.Drawing.SizeF(70F, 55F);
			tytol2PS.Text = "Numer repertorium";
			tytol2PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol2PS.TextFormat = new StringFormat();
			tytol2PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol2PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol2PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol2PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			tytol2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w3
			PrintSquare tytol3PS = new PrintSquare("Col3NagPS", new PrintSquare[0]);
			tytol3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol3PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol3PS.FontKolor = System.Drawing.Color.Black;
			tytol3PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol3PS.FrameColor = System.Drawing.Color.Black;
			tytol3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol3PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol3PS.PrintPosition = PrintingPositionType.Static;
			// Width 65 is repeated in kolumna3PS and kol3PS.
			tytol3PS.Size = new System.Drawing.SizeF(65F, 55F);
			tytol3PS.Text = "Data czynności";
			tytol3PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol3PS.TextFormat = new StringFormat();
			tytol3PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol3PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol3PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol3PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			tytol3PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w4
			PrintSquare tytol4PS = new PrintSquare("Col4NagPS", new PrintSquare[0]);
			tytol4PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol4PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol4PS.FontKolor = System.Drawing.Color.Black;
			tytol4PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol4PS.FrameColor = System.Drawing.Color.Black;
			tytol4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol4PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol4PS.PrintPosition = PrintingPositionType.Static;
			tytol4PS.Size = new System.Drawing.SizeF(215F, 55F);
			// CR LF sequences split the header text into five lines inside the fixed 55 header
			// height.
			tytol4PS.Text = "Imiona i nazwiska oraz miejsce\r\nzamieszkania stron, nazwa i siedziba\r\nosób prawnych lub innych podmiotów\r\nbiorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)";
			tytol4PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol4PS.TextFormat = new StringFormat();
			tytol4PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol4PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol4PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol4PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Column 4 sizes its width automatically in the header and number rows. The data cell
			// kol4PS does the same, starting from a width of 0.
			tytol4PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			
			
			//tytol tabeli w5
			PrintSquare tytol5PS = new PrintSquare("Col5NagPS", new PrintSquare[0]);
			tytol5PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol5PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol5PS.FontKolor = System.Drawing.Color.Black;
			tytol5PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol5PS.FrameColor = System.Drawing.Color.Black;
			tytol5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol5PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol5PS.PrintPosition = PrintingPositionType.Static;
			// Column 5 takes a percentage width chosen by orientation: 43 for portrait, 70 for
			// landscape. kolumna5PS and kol5PS repeat the same choice, so all three must change
			// together.
			if (pionowo)
			{
			tytol5PS.PercentWidth = 43F;
			}
			else
			{
				tytol5PS.PercentWidth = 70F;
			}
			// With SizeType.Percent set below, the 400 width is set alongside PercentWidth. The
			// same pair appears in the other two column-5 squares.
			tytol5PS.Size = new System.Drawing.SizeF(400F, 55F);
			tytol5PS.Text = "Treść czynnosci";
			tytol5PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol5PS.TextFormat = new StringFormat();
			tytol5PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol5PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol5PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol5PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			tytol5PS.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			
			
			//tytol tabeli w6
			PrintSquare tytol6PS = new PrintSquare("Col6NagPS", new PrintSquare[0]);
			tytol6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol6PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol6PS.FontKolor = System.Drawing.Color.Black;
			tytol6PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol6PS.FrameColor = System.Drawing.Color.Black;
			tytol6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol6PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol6PS.PrintPosition = PrintingPositionType.Static;
			tytol6PS.Size = new System.Drawing.SizeF(60F, 55F);
			// The line break puts the header text on two lines, centred in the cell by
			// LineAlignment Center.
			tytol6PS.Text = "Wartość\r\nprzedmiotu";
			tytol6PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol6PS.TextFormat = new StringFormat();
			tytol6PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol6PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol6PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol6PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Width 60 is repeated in kolumna6PS, kol6PS and suma4PS of the sum row.
			tytol6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w7
			PrintSquare tytol7PS = new PrintSquare("Col7NagPS", new PrintSquare[0]);
			tytol7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol7PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol7PS.FontKolor = System.Drawing.Color.Black;
			tytol7PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol7PS.FrameColor = System.Drawing.Color.Black;
			tytol7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol7PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol7PS.PrintPosition = PrintingPositionType.Static;
			tytol7PS.Size = new System.Drawing.SizeF(45F, 55F);
			tytol7PS.Text = "Grupa\r\npodatkowa";
			tytol7PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol7PS.TextFormat = new StringFormat();
			tytol7PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol7PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol7PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol7PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Width 45 is repeated in kolumna7PS, kol7PS and suma5PS of the sum row.
			tytol7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w8
			PrintSquare tytol8PS = new PrintSquare("Col8NagPS", new PrintSquare[0]);
			tytol8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol8PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol8PS.FontKolor = System.Drawing.Color.Black;
			tytol8PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol8PS.FrameColor = System.Drawing.Color.Black;
			tytol8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol8PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol8PS.PrintPosition = PrintingPositionType.Static;
			tytol8PS.Size = new System.Drawing.SizeF(60F, 55F);
			// Column 8 shows the tax amount (cell 7 of each row). The total printed under it comes
			// from the same cell values.
			tytol8PS.Text = "Kwota\r\npodatku";
			tytol8PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol8PS.TextFormat = new StringFormat();
			tytol8PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol8PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol8PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol8PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Width 60 is repeated in kolumna8PS, kol8PS and suma3KwotaPS, where the total prints.
			tytol8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//tytol tabeli w9
			PrintSquare tytol9PS = new PrintSquare("Col9NagPS", new PrintSquare[0]);
			tytol9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			tytol9PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			tytol9PS.FontKolor = System.Drawing.Color.Black;
			tytol9PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			tytol9PS.FrameColor = System.Drawing.Color.Black;
			tytol9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			tytol9PS.LineAligment = System.Drawing.StringAlignment.Center;
			tytol9PS.PrintPosition = PrintingPositionType.Static;
			tytol9PS.Size = new System.Drawing.SizeF(40F, 55F);
			tytol9PS.Text = "Uwagi";
			tytol9PS.TextAligment = System.Drawing.StringAlignment.Center;
			tytol9PS.TextFormat = new StringFormat();
			tytol9PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			tytol9PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			tytol9PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			tytol9PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Width 40 is repeated in kolumna9PS, kol9PS and suma7PS.
			tytol9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			// naglowek tabeli
			PrintSquare headerTablePS = new PrintSquare(
                 "nagTabeliPS"
				,new PrintSquare[]{
					tytol1PS, tytol2PS, 
					tytol3PS, tytol4PS, tytol5PS,
					tytol6PS, tytol7PS, tytol8PS, tytol9PS
				}
                );
			// Header row: the nine header cells in column order, left to right. It has no frame of
			// its own; the borders come from the cells.
			headerTablePS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			headerTablePS.Font = new System.Drawing.Font("Arial", 7F);
			headerTablePS.FontKolor = System.Drawing.Color.Black;
			headerTablePS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			headerTablePS.FrameColor = System.Drawing.Color.Black;
			headerTablePS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			headerTablePS.LineAligment = System.Drawing.StringAlignment.Near;
			headerTablePS.PrintPosition = PrintingPositionType.Static;
			// Fixed height 55 equals the height of each header cell and adds to the 106 of
			// headerPS.
			headerTablePS.Size = new System.Drawing.SizeF(780F, 55F);
			headerTablePS.TextAligment = System.Drawing.StringAlignment.Near;
			headerTablePS.TextFormat = new StringFormat();
			headerTablePS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			headerTablePS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			headerTablePS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			headerTablePS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			headerTablePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            // Column-number row: one 11-high cell per column printing 1 to 9, using the same
            // widths as the header cells above.
            PrintSquare kolumna1PS = new PrintSquare("col1NPS", new PrintSquare[0]);
			kolumna1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna1PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna1PS.FontKolor = System.Drawing.Color.Black;
			kolumna1PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna1PS.FrameColor = System.Drawing.Color.Black;
			kolumna1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna1PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna1PS.PrintPosition = PrintingPositionType.Static;
			kolumna1PS.Size = new System.Drawing.SizeF(30F, 11F);
			kolumna1PS.Text = "1";
			kolumna1PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna1PS.TextFormat = new StringFormat();
			kolumna1PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna1PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna1PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna1PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w2
			PrintSquare kolumna2PS = new PrintSquare(
                 "col2NPS"
				,new PrintSquare[0]
                );
			kolumna2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna2PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna2PS.FontKolor = System.Drawing.Color.Black;
			kolumna2PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna2PS.FrameColor = System.Drawing.Color.Black;
			kolumna2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna2PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna2PS.PrintPosition = PrintingPositionType.Static;
			kolumna2PS.Size = new System.Drawing.SizeF(70F, 11F);
			kolumna2PS.Text = "2";
			kolumna2PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna2PS.TextFormat = new StringFormat();
			kolumna2PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna2PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna2PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna2PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w3
			PrintSquare kolumna3PS = new PrintSquare(
                 "col3NPS"
				,new PrintSquare[0]
                );
			kolumna3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna3PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna3PS.FontKolor = System.Drawing.Color.Black;
			kolumna3PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna3PS.FrameColor = System.Drawing.Color.Black;
			kolumna3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna3PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna3PS.PrintPosition = PrintingPositionType.Static;
			kolumna3PS.Size = new System.Drawing.SizeF(65F, 11F);
			kolumna3PS.Text = "3";
			kolumna3PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna3PS.TextFormat = new StringFormat();
			kolumna3PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna3PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna3PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna3PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna3PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w4
			PrintSquare kolumna4PS = new PrintSquare(
                 "col4NPS"
				,new PrintSquare[0]
                );
			kolumna4PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna4PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna4PS.FontKolor = System.Drawing.Color.Black;
			kolumna4PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna4PS.FrameColor = System.Drawing.Color.Black;
			kolumna4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna4PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna4PS.PrintPosition = PrintingPositionType.Static;
			kolumna4PS.Size = new System.Drawing.SizeF(215F, 11F);
			kolumna4PS.Text = "4";
			kolumna4PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna4PS.TextFormat = new StringFormat();
			kolumna4PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna4PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna4PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna4PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// The number cell of column 4 sizes automatically, like its header cell.
			kolumna4PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			
			
			//numer kolumny w5
			PrintSquare kolumna5PS = new PrintSquare(
                 "col5NPS"
				,new PrintSquare[0]
                );
			kolumna5PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna5PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna5PS.FontKolor = System.Drawing.Color.Black;
			kolumna5PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna5PS.FrameColor = System.Drawing.Color.Black;
			kolumna5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna5PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna5PS.PrintPosition = PrintingPositionType.Static;
			// Same orientation choice as tytol5PS: 43 or 70 percent.
			if (pionowo)
			{
			kolumna5PS.PercentWidth = 43F;
			}
			else
			{
				kolumna5PS.PercentWidth = 70F;
			}
			kolumna5PS.Size = new System.Drawing.SizeF(400F, 11F);
			kolumna5PS.Text = "5";
			kolumna5PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna5PS.TextFormat = new StringFormat();
			kolumna5PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna5PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna5PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna5PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			// Percent width type for column 5, as in the header and data cells.
			kolumna5PS.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			
			
			//numer kolumny w6
			PrintSquare kolumna6PS = new PrintSquare(
                 "col6NPS"
				,new PrintSquare[0]
                );
			kolumna6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna6PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna6PS.FontKolor = System.Drawing.Color.Black;
			kolumna6PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna6PS.FrameColor = System.Drawing.Color.Black;
			kolumna6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna6PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna6PS.PrintPosition = PrintingPositionType.Static;
			kolumna6PS.Size = new System.Drawing.SizeF(60F, 11F);
			kolumna6PS.Text = "6";
			kolumna6PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna6PS.TextFormat = new StringFormat();
			kolumna6PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna6PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna6PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna6PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w7
			PrintSquare kolumna7PS = new PrintSquare(
                 "col7NPS"
				,new PrintSquare[0]
                );
			kolumna7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna7PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna7PS.FontKolor = System.Drawing.Color.Black;
			kolumna7PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna7PS.FrameColor = System.Drawing.Color.Black;
			kolumna7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna7PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna7PS.PrintPosition = PrintingPositionType.Static;
			kolumna7PS.Size = new System.Drawing.SizeF(45F, 11F);
			kolumna7PS.Text = "7";
			kolumna7PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna7PS.TextFormat = new StringFormat();
			kolumna7PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna7PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna7PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna7PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w8
			PrintSquare kolumna8PS = new PrintSquare(
                 "col8NPS"
				,new PrintSquare[0]
                );
			kolumna8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna8PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna8PS.FontKolor = System.Drawing.Color.Black;
			kolumna8PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna8PS.FrameColor = System.Drawing.Color.Black;
			kolumna8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna8PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna8PS.PrintPosition = PrintingPositionType.Static;
			kolumna8PS.Size = new System.Drawing.SizeF(60F, 11F);
			kolumna8PS.Text = "8";
			kolumna8PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna8PS.TextFormat = new StringFormat();
			kolumna8PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna8PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna8PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna8PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			//numer kolumny w9
			PrintSquare kolumna9PS = new PrintSquare(
                 "col9NPS"
				,new PrintSquare[0]
                );
			kolumna9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kolumna9PS.Font = new System.Drawing.Font("Arial", 7F);
			kolumna9PS.FontKolor = System.Drawing.Color.Black;
			kolumna9PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kolumna9PS.FrameColor = System.Drawing.Color.Black;
			kolumna9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kolumna9PS.LineAligment = System.Drawing.StringAlignment.Center;
			kolumna9PS.PrintPosition = PrintingPositionType.Static;
			kolumna9PS.Size = new System.Drawing.SizeF(40F, 11F);
			kolumna9PS.Text = "9";
			kolumna9PS.TextAligment = System.Drawing.StringAlignment.Center;
			kolumna9PS.TextFormat = new StringFormat();
			kolumna9PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kolumna9PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kolumna9PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			kolumna9PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kolumna9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			
			
						
			// numerator kolumn tabeli
			PrintSquare colsNumPS = new PrintSquare(
                 "nrColTabeliPS"
				,new PrintSquare[]{
					kolumna1PS, 
					kolumna2PS, 
					kolumna3PS, 
					kolumna4PS, 
					kolumna5PS, 
					kolumna6PS,
					kolumna7PS,
					kolumna8PS,
					kolumna9PS
				}
                );
			// Container for the number row, fixed at 11 high and without a frame.
			colsNumPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			colsNumPS.Font = new System.Drawing.Font("Arial", 7F);
			colsNumPS.FontKolor = System.Drawing.Color.Black;
			colsNumPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			colsNumPS.FrameColor = System.Drawing.Color.Black;
			colsNumPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			colsNumPS.LineAligment = System.Drawing.StringAlignment.Near;
			colsNumPS.PrintPosition = PrintingPositionType.Static;
			colsNumPS.Size = new System.Drawing.SizeF(780F, 11F);
			colsNumPS.TextAligment = System.Drawing.StringAlignment.Near;
			colsNumPS.TextFormat = new StringFormat();
			colsNumPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			colsNumPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			colsNumPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			colsNumPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			colsNumPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			
            //Ogolny naglowek szablonu wydruku SD2 - tytol + tabela z naglowkami
            PrintSquare headerPS = new PrintSquare(
                 "naglowekPS"
                , new PrintSquare[]{
					titlePrintSqu, headerTablePS, colsNumPS
				  }
                );

			// Stacks the title, the header row and the number row vertically.
			headerPS.ChildrenArrange = ChildrenArrangeType.Vertical;
			headerPS.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			headerPS.FontKolor = System.Drawing.Color.Black;
			headerPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			headerPS.FrameColor = System.Drawing.Color.Red;
			headerPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			headerPS.LineAligment = System.Drawing.StringAlignment.Near;
			headerPS.PrintPosition = PrintingPositionType.Static;
			// The 106 height is the sum of its children: 40 + 55 + 11.
			headerPS.Size = new System.Drawing.SizeF(780F, 106F);
			headerPS.TextAligment = System.Drawing.StringAlignment.Near;
			headerPS.TextFormat = new StringFormat();
			headerPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			headerPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			headerPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			headerPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			headerPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// PrintSquare dla tabeli wartosci

			TableDataPS dataTable = new TableDataPS(
                 "TableD1PS"
				,new PrintSquare[0]
                );
			// The name TableD1PS is what Init passes to BindList, so renaming this square breaks
			// the binding.
			dataTable.ChildrenArrange = ChildrenArrangeType.Vertical;
			dataTable.Font = new System.Drawing.Font("Arial", 7F);
			dataTable.FontKolor = System.Drawing.Color.Black;
			dataTable.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			dataTable.FrameColor = System.Drawing.Color.Black;
			dataTable.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			dataTable.LineAligment = System.Drawing.StringAlignment.Near;
			dataTable.PrintPosition = PrintingPositionType.Static;
			//kolumny
			PrintSquare kol1PS = new PrintSquare(
                 "Col1PS"
				,new PrintSquare[0]
                );
			kol1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			// Data cells: the first three use 8.25 pt, the rest 7 pt. Every data cell uses
			// LineAlignment Near, so multi-line cells produced by folding start at the top.
			kol1PS.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			kol1PS.FontKolor = System.Drawing.Color.Black;
			kol1PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol1PS.FrameColor = System.Drawing.Color.Black;
			kol1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol1PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol1PS.PrintPosition = PrintingPositionType.Static;
			// A height of 0 with AutoSize height lets the cell follow its text, for example a
			// folded row with three stacked amounts.
			kol1PS.Size = new System.Drawing.SizeF(30F, 0F);
			// Lp, repertory number and date are centred; text columns 4, 5 and 9 are left-aligned.
			kol1PS.TextAligment = System.Drawing.StringAlignment.Center;
			kol1PS.TextFormat = new StringFormat();
			kol1PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kol1PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol1PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol1PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol2PS = new PrintSquare(
                 "Col2PS"
				,new PrintSquare[0]
                );
			kol2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol2PS.Font = new System.Drawing.Font("Arial", 8.25F);
			kol2PS.FontKolor = System.Drawing.Color.Black;
			kol2PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol2PS.FrameColor = System.Drawing.Color.Black;
			kol2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol2PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol2PS.PrintPosition = PrintingPositionType.Static;
			kol2PS.Size = new System.Drawing.SizeF(70F, 0F);
			kol2PS.TextAligment = System.Drawing.StringAlignment.Center;
			kol2PS.TextFormat = new StringFormat();
			kol2PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kol2PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol2PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol2PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol3PS = new PrintSquare(
                 "Col3PS"
				,new PrintSquare[0]
                );
			kol3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol3PS.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			kol3PS.FontKolor = System.Drawing.Color.Black;
			kol3PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol3PS.FrameColor = System.Drawing.Color.Black;
			kol3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol3PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol3PS.PrintPosition = PrintingPositionType.Static;
			kol3PS.Size = new System.Drawing.SizeF(65F, 0F);
			kol3PS.TextAligment = System.Drawing.StringAlignment.Center;
			kol3PS.TextFormat = new StringFormat();
			kol3PS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			kol3PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol3PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol3PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol3PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol4PS = new PrintSquare(
                 "Col4PS"
				,new PrintSquare[0]
                );
			kol4PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol4PS.Font = new System.Drawing.Font("Arial", 7F);
			kol4PS.FontKolor = System.Drawing.Color.Black;
			kol4PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol4PS.FrameColor = System.Drawing.Color.Black;
			kol4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol4PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol4PS.PrintPosition = PrintingPositionType.Static;
			// No fixed width (0) and AutoSize, matching the column-4 header and number cells.
			kol4PS.Size = new System.Drawing.SizeF(0F, 0F);
			kol4PS.TextAligment = System.Drawing.StringAlignment.Near;
			kol4PS.TextFormat = new StringFormat();
			kol4PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			kol4PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol4PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol4PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol4PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			PrintSquare kol5PS = new PrintSquare(
                 "Col5PS"
				,new PrintSquare[0]
                );
			kol5PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol5PS.Font = new System.Drawing.Font("Arial", 7F);
			kol5PS.FontKolor = System.Drawing.Color.Black;
			kol5PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol5PS.FrameColor = System.Drawing.Color.Black;
			kol5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol5PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol5PS.PrintPosition = PrintingPositionType.Static;
			// Same orientation choice as the header and number cells of column 5.
			if (pionowo)
			{
			kol5PS.PercentWidth = 43F;
			}
			else
			{
				kol5PS.PercentWidth = 70F;
			}
			kol5PS.Size = new System.Drawing.SizeF(400F, 0F);
			kol5PS.TextAligment = System.Drawing.StringAlignment.Near;
			kol5PS.TextFormat = new StringFormat();
			kol5PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			kol5PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol5PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol5PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol5PS.WidthSizeType = System.Windows.Forms.SizeType.Percent;
			PrintSquare kol6PS = new PrintSquare(
                 "Col6PS"
				,new PrintSquare[0]
                );
			kol6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol6PS.Font = new System.Drawing.Font("Arial", 7F);
			kol6PS.FontKolor = System.Drawing.Color.Black;
			kol6PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol6PS.FrameColor = System.Drawing.Color.Black;
			kol6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol6PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol6PS.PrintPosition = PrintingPositionType.Static;
			kol6PS.Size = new System.Drawing.SizeF(60F, 0F);
			// Columns 6 to 8 (value, tax group, tax) are right-aligned, so stacked amounts from
			// folded rows line up on their last digit.
			kol6PS.TextAligment = System.Drawing.StringAlignment.Far;
			kol6PS.TextFormat = new StringFormat();
			kol6PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			kol6PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol6PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol6PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol7PS = new PrintSquare(
                 "Col7PS"
				,new PrintSquare[0]
                );
			kol7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol7PS.Font = new System.Drawing.Font("Arial", 7F);
			kol7PS.FontKolor = System.Drawing.Color.Black;
			kol7PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol7PS.FrameColor = System.Drawing.Color.Black;
			kol7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol7PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol7PS.PrintPosition = PrintingPositionType.Static;
			kol7PS.Size = new System.Drawing.SizeF(45F, 0F);
			kol7PS.TextAligment = System.Drawing.StringAlignment.Far;
			kol7PS.TextFormat = new StringFormat();
			kol7PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			kol7PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol7PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol7PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol8PS = new PrintSquare(
                 "Col8PS"
				,new PrintSquare[0]
                );
			kol8PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol8PS.Font = new System.Drawing.Font("Arial", 7F);
			kol8PS.FontKolor = System.Drawing.Color.Black;
			kol8PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol8PS.FrameColor = System.Drawing.Color.Black;
			kol8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol8PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol8PS.PrintPosition = PrintingPositionType.Static;
			kol8PS.Size = new System.Drawing.SizeF(60F, 0F);
			kol8PS.TextAligment = System.Drawing.StringAlignment.Far;
			kol8PS.TextFormat = new StringFormat();
			kol8PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			kol8PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol8PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol8PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare kol9PS = new PrintSquare(
                 "Col9PS"
				,new PrintSquare[0]
                );
			kol9PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			kol9PS.Font = new System.Drawing.Font("Arial", 7F);
			kol9PS.FontKolor = System.Drawing.Color.Black;
			kol9PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			kol9PS.FrameColor = System.Drawing.Color.Black;
			kol9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			kol9PS.LineAligment = System.Drawing.StringAlignment.Near;
			kol9PS.PrintPosition = PrintingPositionType.Static;
			kol9PS.Size = new System.Drawing.SizeF(40F, 0F);
			kol9PS.TextAligment = System.Drawing.StringAlignment.Near;
			kol9PS.TextFormat = new StringFormat();
			kol9PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			kol9PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			kol9PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			kol9PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			kol9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			// Row template with nine cells in column order. Each row Init binds is a list of nine
			// strings, matched to these cells by position.
			PrintSquare SchemaPS = new PrintSquare(
                 "SchemaPS"
				,new PrintSquare[]{
					kol1PS, 
					kol2PS, 
					kol3PS, 
					kol4PS, 
					kol5PS, 
					kol6PS,
					kol7PS,
					kol8PS,
					kol9PS
				  }
                );
			SchemaPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			SchemaPS.Font = new System.Drawing.Font("Arial", 7F);
			SchemaPS.FontKolor = System.Drawing.Color.Black;
			SchemaPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			SchemaPS.FrameColor = System.Drawing.Color.Black;
			SchemaPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			SchemaPS.LineAligment = System.Drawing.StringAlignment.Near;
			SchemaPS.PrintPosition = PrintingPositionType.Static;
			// Zero size with AutoSize width and height: the row takes its extent from its cells.
			SchemaPS.Size = new System.Drawing.SizeF(0F, 0F);
			SchemaPS.TextAligment = System.Drawing.StringAlignment.Near;
			SchemaPS.TextFormat = new StringFormat();
			SchemaPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			SchemaPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			SchemaPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			SchemaPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			SchemaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// The row template the table repeats for every bound row.
			dataTable.RowSzablon = SchemaPS;
			// Width 780 like the other full-width rows; height 0 with AutoSize height lets the
			// table grow with its rows.
			dataTable.Size = new System.Drawing.SizeF(780F, 0F);
			dataTable.TextAligment = System.Drawing.StringAlignment.Near;
			dataTable.TextFormat = new StringFormat();
			dataTable.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			dataTable.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			dataTable.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			dataTable.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			dataTable.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //PrintSquare dla kolumn sumujacych dane w danej tabeli
			PrintSquare suma3PS = new PrintSquare(
                 "suma1PS"
				,new PrintSquare[0]
                );
			// Sum row: suma3PS is an empty 540-wide spacer with no frame. The "Razem:" label and
			// four cells follow, and those four cells repeat the widths 60, 45, 60 and 40 of
			// columns 6 to 9.
			suma3PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma3PS.Font = new System.Drawing.Font("Arial", 7F);
			suma3PS.FontKolor = System.Drawing.Color.Black;
			suma3PS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			suma3PS.FrameColor = System.Drawing.Color.Black;
			suma3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma3PS.LineAligment = System.Drawing.StringAlignment.Near;
			suma3PS.PrintPosition = PrintingPositionType.Static;
			suma3PS.Size = new System.Drawing.SizeF(540F, 13F);
			suma3PS.TextAligment = System.Drawing.StringAlignment.Near;
			suma3PS.TextFormat = new StringFormat();
			suma3PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			suma3PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma3PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma3PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma3PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			PrintSquare suma2PS = new PrintSquare(
                 "suma2TextPS"
				,new PrintSquare[0]
                );
			suma2PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma2PS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
			suma2PS.FontKolor = System.Drawing.Color.Black;
			suma2PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			suma2PS.FrameColor = System.Drawing.Color.Black;
			suma2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma2PS.LineAligment = System.Drawing.StringAlignment.Near;
			suma2PS.PrintPosition = PrintingPositionType.Static;
			suma2PS.Size = new System.Drawing.SizeF(40F, 13F);
			// Bold, right-aligned label just to the left of the value column.
			suma2PS.Text = "Razem:";
			suma2PS.TextAligment = System.Drawing.StringAlignment.Far;
			suma2PS.TextFormat = new StringFormat();
			suma2PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma2PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma2PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma2PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare suma4PS = new PrintSquare(
                 "suma3WartPrzPS"
				,new PrintSquare[0]
                );
			suma4PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma4PS.Font = new System.Drawing.Font("Arial", 7F);
			suma4PS.FontKolor = System.Drawing.Color.Black;
			suma4PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			suma4PS.FrameColor = System.Drawing.Color.Black;
			suma4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma4PS.LineAligment = System.Drawing.StringAlignment.Center;
			suma4PS.PrintPosition = PrintingPositionType.Static;
			// Empty framed cell under column 6; nothing is bound to it in Init.
			suma4PS.Size = new System.Drawing.SizeF(60F, 13F);
			suma4PS.TextAligment = System.Drawing.StringAlignment.Far;
			suma4PS.TextFormat = new StringFormat();
			suma4PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma4PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma4PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			suma4PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma4PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare suma5PS = new PrintSquare(
                 "suma4StPodPS"
				,new PrintSquare[0]
                );
			suma5PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma5PS.Font = new System.Drawing.Font("Arial", 7F);
			suma5PS.FontKolor = System.Drawing.Color.Black;
			suma5PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			suma5PS.FrameColor = System.Drawing.Color.Black;
			suma5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma5PS.LineAligment = System.Drawing.StringAlignment.Center;
			suma5PS.PrintPosition = PrintingPositionType.Static;
			// Empty framed cell under column 7.
			suma5PS.Size = new System.Drawing.SizeF(45F, 13F);
			suma5PS.TextAligment = System.Drawing.StringAlignment.Far;
			suma5PS.TextFormat = new StringFormat();
			suma5PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma5PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma5PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			suma5PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma5PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare suma6PS = new PrintSquare(
                 "suma3KwotaPS"
				,new PrintSquare[0]
                );
			// This square's name suma3KwotaPS, not the variable name, is what Init passes to
			// BindText for the total. It sits in the 60-wide slot under column 8.
			suma6PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma6PS.Font = new System.Drawing.Font("Arial", 7F);
			suma6PS.FontKolor = System.Drawing.Color.Black;
			suma6PS.Frame = new Rant { Bottom = 1F, Left = 1F, Right = 1F, Top = 1F };
			suma6PS.FrameColor = System.Drawing.Color.Black;
			suma6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma6PS.LineAligment = System.Drawing.StringAlignment.Center;
			suma6PS.PrintPosition = PrintingPositionType.Static;
			suma6PS.Size = new System.Drawing.SizeF(60F, 13F);
			suma6PS.TextAligment = System.Drawing.StringAlignment.Far;
			suma6PS.TextFormat = new StringFormat();
			suma6PS.TextFormat.Alignment = System.Drawing.StringAlignment.Far;
			suma6PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma6PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			suma6PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare suma7PS = new PrintSquare(
                 "suma4PS"
				,new PrintSquare[0]
                );
			suma7PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			suma7PS.Font = new System.Drawing.Font("Arial", 7F);
			suma7PS.FontKolor = System.Drawing.Color.Black;
			// Frameless empty cell under column 9 that closes the row.
			suma7PS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			suma7PS.FrameColor = System.Drawing.Color.Black;
			suma7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			suma7PS.LineAligment = System.Drawing.StringAlignment.Near;
			suma7PS.PrintPosition = PrintingPositionType.Static;
			suma7PS.Size = new System.Drawing.SizeF(40F, 13F);
			suma7PS.TextAligment = System.Drawing.StringAlignment.Near;
			suma7PS.TextFormat = new StringFormat();
			suma7PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			suma7PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			suma7PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			suma7PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			suma7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			PrintSquare sumaD1PS = new PrintSquare(
                 "SumaD1PS"
				,new PrintSquare[]{
					suma3PS, suma2PS, suma4PS, suma5PS, suma6PS, suma7PS
				}
                );
			// The sum row, fixed at 13 high, holds its six pieces left to right.
			sumaD1PS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			sumaD1PS.Font = new System.Drawing.Font("Arial", 7F);
			sumaD1PS.FontKolor = System.Drawing.Color.Black;
			sumaD1PS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			sumaD1PS.FrameColor = System.Drawing.Color.Black;
			sumaD1PS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			sumaD1PS.LineAligment = System.Drawing.StringAlignment.Near;
			sumaD1PS.PrintPosition = PrintingPositionType.Static;
			sumaD1PS.Size = new System.Drawing.SizeF(780F, 13F);
			sumaD1PS.TextAligment = System.Drawing.StringAlignment.Near;
			sumaD1PS.TextFormat = new StringFormat();
			sumaD1PS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			sumaD1PS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			sumaD1PS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			sumaD1PS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			sumaD1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// autoYPRint tresci
			AutoYPS trescPS = new AutoYPS(
                 "trescAutoYPS"
				,new PrintSquare[]{
					dataTable, sumaD1PS
				  }
                );
			// AutoYPS groups the data table and the sum row vertically, so the total follows the
			// last data row.
			trescPS.ChildrenArrange = ChildrenArrangeType.Vertical;
			trescPS.Font = new System.Drawing.Font("Arial", 7F);
			trescPS.FontKolor = System.Drawing.Color.Black;
			trescPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			trescPS.FrameColor = System.Drawing.Color.Black;
			trescPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			trescPS.LineAligment = System.Drawing.StringAlignment.Near;
			trescPS.PrintPosition = PrintingPositionType.Static;
			// 437 plus the 106 header and the 25 footer gives the page height of 568.
			trescPS.Size = new System.Drawing.SizeF(780F, 437F);
			trescPS.TextAligment = System.Drawing.StringAlignment.Near;
			trescPS.TextFormat = new StringFormat();
			trescPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			trescPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			trescPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			trescPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			trescPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            
            //PrintSquare dla stopki
			PrintSquare strPS = new PrintSquare(
                 "strPS"
				,new PrintSquare[0]
                );
			strPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			strPS.Font = new System.Drawing.Font("Arial", 7F);
			strPS.FontKolor = System.Drawing.Color.Black;
			strPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			strPS.FrameColor = System.Drawing.Color.Black;
			strPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			strPS.LineAligment = System.Drawing.StringAlignment.Center;
			// FooterRight placement for the page-number line; infoPS uses the same placement.
			strPS.PrintPosition = PrintingPositionType.FooterRight;
			strPS.Size = new System.Drawing.SizeF(780F, 12.5F);
			// The text holds the <VarPageNumber> marker, not a number; no code here substitutes
			// it.
			strPS.Text = "Str. <VarPageNumber>";
			strPS.TextAligment = System.Drawing.StringAlignment.Center;
			strPS.TextFormat = new StringFormat();
			strPS.TextFormat.Alignment = System.Drawing.StringAlignment.Center;
			strPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			strPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			strPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			strPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			PrintSquare infoPS = new PrintSquare(
                 "infoPS"
				,new PrintSquare[0]
                );
			infoPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			// Smaller 5.25 pt font for the info line below the page number.
			infoPS.Font = new System.Drawing.Font("Arial", 5.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			infoPS.FontKolor = System.Drawing.Color.Black;
			infoPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			infoPS.FrameColor = System.Drawing.Color.Black;
			infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			infoPS.LineAligment = System.Drawing.StringAlignment.Center;
			infoPS.PrintPosition = PrintingPositionType.FooterRight;
			infoPS.Size = new System.Drawing.SizeF(780F, 12.5F);
			// Ends with AKTVersion.ActualVersion, read when the template is built.
			infoPS.Text = "printsoft.example PrintLib v. 0.3 Notaris v. " + AKTVersion.ActualVersion;
			infoPS.TextAligment = System.Drawing.StringAlignment.Near;
			infoPS.TextFormat = new StringFormat();
			infoPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			infoPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			infoPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			infoPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //Stopka dokumentu
			PrintSquare footerPS = new PrintSquare(
                 "stopkaPS"
				,new PrintSquare[]{
					strPS, infoPS
				  }
                );
			// The footer stacks the page line and the info line vertically.
			footerPS.ChildrenArrange = ChildrenArrangeType.Vertical;
			footerPS.Font = new System.Drawing.Font("Arial", 7F);
			footerPS.FontKolor = System.Drawing.Color.Black;
			footerPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			footerPS.FrameColor = System.Drawing.Color.Black;
			footerPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			footerPS.LineAligment = System.Drawing.StringAlignment.Near;
			footerPS.PrintPosition = PrintingPositionType.Static;
			// The 25 height is the two 12.5 heights of its lines.
			footerPS.Size = new System.Drawing.SizeF(780F, 25F);
			footerPS.TextAligment = System.Drawing.StringAlignment.Near;
			footerPS.TextFormat = new StringFormat();
			footerPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			footerPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			footerPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			footerPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			footerPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			// Page square holding header, body and footer from top to bottom. Init reaches it as
			// Childrens[0] of the returned root and uses it as the template.
			OnePagePS odp = new OnePagePS(
                 "OnePagePS"
				,new PrintSquare[]{
					headerPS, trescPS, footerPS
				  }
                );
			odp.ChildrenArrange = ChildrenArrangeType.Vertical;
			odp.Font = new System.Drawing.Font("Arial", 7F);
			odp.FontKolor = System.Drawing.Color.Black;
			odp.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			odp.FrameColor = System.Drawing.Color.Black;
			odp.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			odp.LineAligment = System.Drawing.StringAlignment.Near;
			// Margins take left, right, top and bottom in hundredths of an inch: 50, 50, 40, 40.
			// They match the size gap to the root: 880 - 50 - 50 = 780 wide and 648 - 40 - 40 =
			// 568 high.
			odp.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
			odp.PrintPosition = PrintingPositionType.Static;
			// 568 = 106 header + 437 body + 25 footer.
			odp.Size = new System.Drawing.SizeF(780F, 568F);
			odp.TextAligment = System.Drawing.StringAlignment.Near;
			odp.TextFormat = new StringFormat();
			odp.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			odp.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			odp.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			odp.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			odp.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			
			// PrintSquare calego wydruku SD2
			PrintSquare returnPS = new PrintSquare(
                 "PrintSquare"
				,new PrintSquare[]{
					odp
				  }
                );
			// Outer root holding only the page square. It is sized 880 by 648, the page size plus
			// its margins.
			returnPS.ChildrenArrange = ChildrenArrangeType.Horizontal;
			returnPS.Font = new System.Drawing.Font("Arial", 7F);
			returnPS.FontKolor = System.Drawing.Color.Black;
			returnPS.Frame = new Rant { Bottom = 0F, Left = 0F, Right = 0F, Top = 0F };
			returnPS.FrameColor = System.Drawing.Color.Red;
			returnPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			returnPS.LineAligment = System.Drawing.StringAlignment.Near;
			returnPS.PrintPosition = PrintingPositionType.Static;
			returnPS.Size = new System.Drawing.SizeF(880F, 648F);
			returnPS.TextAligment = System.Drawing.StringAlignment.Near;
			returnPS.TextFormat = new StringFormat();
			returnPS.TextFormat.Alignment = System.Drawing.StringAlignment.Near;
			returnPS.TextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			returnPS.TextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			returnPS.TextFormat.Trimming = System.Drawing.StringTrimming.Character;
			returnPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			
			// Callers must step one level down (Childrens[0]) to reach the page, as Init does.
			return returnPS;
        }

        /// <summary>
        /// Funkcja pobiera dane dla zestawienia SD2 z bazy danych ograniczone do:
        /// 1)okresu
        /// 2)uslugodawcy
        /// 3)gminy
        /// </summary>
        private DataTable GetSD(DateTime data, long idUslugodawcy, long idEdGminy)
        {
            // Any exception from building or running the query is caught and thrown again. It
            // reaches Init and its caller; no empty table is returned on failure.
            try
            {
                // The prefix is the repertory number up to the first '-', or up to the first '/'
                // when there is no '-'. It is left-padded with '0' to 15 characters so text order
                // follows numeric order: 9 becomes 000000000000009 and sorts before
                // 000000000000010. Only DZISIEJSZY and ARCHIWUM acts are read. The INNER JOIN
                // drops acts without an oplata row and repeats an act once per matching oplata
                // row.
                string queryString = "SELECT LPAD(if(locate('-', czynnosc.numer_repertorium) > 0, substring(czynnosc.numer_repertorium, 1, locate('-',czynnosc.numer_repertorium) - 1), substring(czynnosc.numer_repertorium, 1, locate('/',czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, numer_repertorium, data, strony, tresc, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, uwagi FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
                // A filter is appended only for a positive id, so 0 or below leaves the provider
                // unrestricted. Each clause ends with a space so the next AND joins cleanly.
                if (idUslugodawcy > 0)
                    queryString += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // The municipality condition works the same way, on the id_edgminy_sd column.
                if (idEdGminy > 0)
                    queryString += "AND id_edgminy_sd='" + idEdGminy.ToString() + "' ";
                // Both date bounds are inclusive and come from Convertions.DateRToM in BEGIN and
                // END modes for the given date. Only rows flagged do_zestawienia_sd='Y' count.
                // Init folds only neighbouring rows with equal numbers, so this ORDER BY decides
                // which rows get folded.
                queryString += "AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.BEGIN) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.END) + "' AND do_zestawienia_sd='Y' ORDER BY prefix, czynnosc.data ";

                // The table from BD.SExQueryDT goes straight to Init, which reads its first nine
                // columns by index.
                return BD.SExQueryDT(queryString);
            }
            catch (Exception want)
            {
                throw want;
            }
        }

		/// <summary>
		/// Total tax for the same filter as GetSD, computed in the database as one SUM instead of
		/// row by row. It is static, so it needs no instance, template or fields.
		/// </summary>
		public static double GetSDSum(DateTime data, long idUslugodawcy, long idEdGminy)
		{
			try
			{
				// Same FROM, JOIN and status conditions as GetSD, without the prefix column or the
				// ORDER BY.
				string queryString = "SELECT SUM(podatek_od_spadkow_i_darowizn) FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ";
				// As in GetSD, only positive ids add a condition.
				if(idUslugodawcy > 0)
					queryString += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
				if(idEdGminy > 0)
					queryString += "AND id_edgminy_sd='" + idEdGminy.ToString() + "' ";
				// Date bounds and the do_zestawienia_sd flag match GetSD, so for equal arguments
				// both methods cover the same rows.
				queryString += "AND data >= '" + Convertions.DateRToM(data, Convertions.DateMode.BEGIN) + "' AND data <= '" + Convertions.DateRToM(data, Convertions.DateMode.END) + "' AND do_zestawienia_sd='Y';";

				// The single result comes back as a string. An empty string yields 0.0; any other
				// text is parsed with Convertions.DoubleMToR, like the per-row amounts in Init.
				string v = BD.SExQueryS(queryString);
				if (v.Length > 0)
					return Convertions.DoubleMToR(v);
				else
					return 0.0;
			}
			catch (Exception want)
			{
				// Failures propagate to the caller the same way as in GetSD.
				throw want;
			}
		}
	}
}
