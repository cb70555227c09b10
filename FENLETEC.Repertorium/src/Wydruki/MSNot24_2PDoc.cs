/*
 * Produces a one-page printed summary that counts one notary's notarial activities over a date
 * range, grouped into sections by the first digit of each activity type's statistical number. Init
 * first calls InitializePrintSquareMsNot to build a fixed tree of print cells. It then overwrites
 * the header text, installs the page cell as the template, and runs GetMsNot once per section
 * prefix. Each result table is bound to a table cell by name, and section 1 also gets a total row
 * placed first. GetMsNot counts top-level activities per active type with one grouped SQL query.
 * DataOd, DataDo and Notariusz are read inside Init, and DataDo is also read inside the builder,
 * so all three must be set before Init is called.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ELNEDOR.PrintLib;
using FENLETEC.DB;
using FENLETEC.Classes;
using MySql.Data.MySqlClient;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Builds a one-page statistical summary for one notary over DataOd..DataDo. Init fills the
    /// header and binds the per-section tables into the template that InitializePrintSquareMsNot
    /// builds.
    /// </summary>
    public class MSNot24_2PDoc : PrintDoc
    {
        /// <summary>
        /// Start of the reporting range. It is printed in the header as yyyy-MM-dd and passed to
        /// GetMsNot as the lower bound.
        /// </summary>
        public DateTime DataOd;
        /// <summary>
        /// End of the reporting range. Besides the query bound, it chooses the wording of the
        /// section 2 title (see the check against 1 January 2016).
        /// </summary>
        public DateTime DataDo;
        /// <summary>
        /// Must be set before Init runs. Its NazwaId goes into the header and its IdUslugodawcy
        /// filters every query, so a null value fails at the header line.
        /// </summary>
        public Classes.DataBase.Uslugodawca Notariusz;

        /// <summary>
        /// The order of steps matters. The base is initialised first, then the template is built
        /// and its header text is set, then the template is assigned, and only then are the tables
        /// bound to the names declared in it.
        /// </summary>
        public override void Init()
        {
            // Calling the base first means every property written later in this method (Szablon,
            // PrintSettings, the table bindings) is set after whatever base.Init does, so those
            // values are the ones left in place when Init returns.
            base.Init();

            // The builder returns an outer frame whose only child is the OnePagePS page. The
            // page's first child is the content column, and that column's first child is the
            // header cell "naglowekPS". The chained index below depends on this child order.
            PrintSquare ps = InitializePrintSquareMsNot().Childrens[0];

            // Replaces the placeholder text given to the header cell in the builder. Example:
            // "<NazwaId> - zestawienie MsNot24 od 2015-01-01 do 2015-12-31".
            ps.Childrens[0].Childrens[0].Text = Notariusz.NazwaId + " - zestawienie MsNot24 od " + DataOd.ToString("yyyy-MM-dd") + " do " + DataDo.ToString("yyyy-MM-dd");

            // Only the page cell taken from the builder's result is installed. This method does
            // not store the outer 485 by 594 frame. The section 2 title was already turned into a
            // fixed string inside the builder, so changing DataDo after this point does not change
            // the printed title.
            Szablon = ps;

            // One query per section prefix, always for this notary only (bForAll is false). The
            // prefix is the first digit of the three-character type number, so "1" selects types
            // 1xx.
            DataTable dtMsNot1 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, false, "1");
            // Sections 2 and 3 are bound exactly as GetMsNot returns them, with no total row.
            // Their tables list only the per-type counts, sorted by numer, and a section with no
            // matching activities yields a table with zero rows.
            DataTable dtMsNot2 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, false, "2");
            DataTable dtMsNot3 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, false, "3");
            DataTable dtMsNot4 = GetMsNot(DataOd, DataDo, Notariusz.IdUslugodawcy, false, "4");

            // dt1 is the same table object as dtMsNot1, not a copy. The total row added below
            // therefore also appears in dtMsNot1.
            DataTable dt1 = dtMsNot1;
            // Page numbering for this document starts at 1 and FirstEmpty is switched off. Both
            // are written after base.Init, so these values replace any that the base set.
            this.PrintSettings.FirstEmpty = false;
            this.PrintSettings.FirstPageNumber = 1;

            // Total for section 1 is the sum of the count column (index 2) over all returned type
            // rows. Example: counts 3 and 5 give 8. An empty result gives a total of 0, so the
            // total row is still printed.
            int liczba = 0;
            // The loop has to finish before the total row is inserted below; otherwise the total
            // would be added into itself. Each count is turned into text and parsed back as an
            // int. SQL COUNT never yields NULL in a grouped row, so every value parses. A count
            // above int.MaxValue would make Convert.ToInt32 throw OverflowException, and Init
            // would stop before any table is bound.
            foreach (DataRow dr in dt1.Rows)
                liczba += Convert.ToInt32(dr[2].ToString());

            // The total row uses type number 101. GetMsNot excludes 101 from its results, so this
            // row is never double-counted or duplicated by the data.
            DataRow newDr = dt1.NewRow();
            // The three values follow the query's select order: nazwa, numer, liczba. They are
            // given as strings, and ADO.NET converts each one to its column's type when it is
            // assigned. Text that cannot be converted to that type would throw an
            // ArgumentException.
            newDr[0] = "Akt notarialny";
            newDr[1] = "101";
            // Example with section 1 counts 4, 2 and 7: liczba is 13, so the printed section 1
            // table starts with the row Akt notarialny, 101, 13, followed by the three type rows
            // in numer order.
            newDr[2] = liczba.ToString();
            // Inserted at index 0 so the total appears as the first row of the section 1 table,
            // above the individual types.
            dt1.Rows.InsertAt(newDr, 0);

            // Each name must equal the name of a TableDataPS declared in the builder for the rows
            // to be printed in that section.
            BindTable(dt1, "TableD1PS");
            // Each binding is independent of the others. A table with no rows still binds and
            // prints only the cells above it, while the section 1 table always has at least its
            // total row.
            BindTable(dtMsNot2, "TableD2PS");
            BindTable(dtMsNot3, "TableD3PS");
            BindTable(dtMsNot4, "TableD4PS");
        }

        /// <summary>
        /// Builds the whole page as a tree of print cells. Children are passed to their parent's
        /// constructor, so every cell is created before its container and the container's child
        /// order is the print order.
        /// </summary>
        private PrintSquare InitializePrintSquareMsNot()

        {
            #region Zainicjowanie komórek szablonu

            // Report header. The text set for it here is a placeholder that Init overwrites.
            PrintSquare ps10049 = new PrintSquare("naglowekPS");

            // Each cell gets its own Rant holding a frame width for each of the four edges. For
            // the header all four edges are set to 0 further down, so no border is drawn around
            // it.
            Rant rps10049 = new Rant();

            // StringFormat(0) starts with no format flags. NoWrap is therefore not set, and text
            // wider than its cell wraps onto further lines. Every cell in this builder gets its
            // own StringFormat created the same way.
            System.Drawing.StringFormat tfps10049 = new System.Drawing.StringFormat(0);

            // Section 1 title line.
            PrintSquare ps10027 = new PrintSquare("tytulD1PS");

            // Frame widths for the section 1 title. They are also left at zero on every side
            // below, so the title prints as bare bold text above the table grid.
            Rant rps10027 = new Rant();

            // Format object for the section 1 title. Below it is set to Near horizontally and Far
            // vertically, which places the title at the bottom-left of its box.
            System.Drawing.StringFormat tfps10027 = new System.Drawing.StringFormat(0);

            // First of the three section 1 column header cells: the name column heading. All three
            // carry the generic name "PrintSquare". Init looks none of them up, so the repeated
            // name does not affect any lookup made in this class.
            PrintSquare ps10030 = new PrintSquare("PrintSquare");

            Rant rps10030 = new Rant();

            System.Drawing.StringFormat tfps10030 = new System.Drawing.StringFormat(0);

            // Second header cell, which heads the statistical-number column.
            PrintSquare ps10031 = new PrintSquare("PrintSquare");

            Rant rps10031 = new Rant();

            System.Drawing.StringFormat tfps10031 = new System.Drawing.StringFormat(0);

            // Third header cell, which heads the count column. Together with the first two it
            // fills the nagD1PS row from left to right.
            PrintSquare ps10032 = new PrintSquare("PrintSquare");

            Rant rps10032 = new Rant();

            System.Drawing.StringFormat tfps10032 = new System.Drawing.StringFormat(0);

            // Column header row for section 1. Its three cell widths, 290 + 45 + 50, add up to the
            // 385 width of the section.
            PrintSquare ps10029 = new PrintSquare("nagD1PS", new PrintSquare[] { ps10030, ps10031, ps10032 });

            Rant rps10029 = new Rant();

            System.Drawing.StringFormat tfps10029 = new System.Drawing.StringFormat(0);

            // Cells "1D1PS", "2D1PS" and "3D1PS" print the column numbers 1, 2 and 3 under the
            // matching header cells. They use the same 290, 45 and 50 widths, so the numbers sit
            // exactly under their headings.
            PrintSquare ps10033 = new PrintSquare("1D1PS");

            Rant rps10033 = new Rant();

            System.Drawing.StringFormat tfps10033 = new System.Drawing.StringFormat(0);

            PrintSquare ps10034 = new PrintSquare("2D1PS");

            Rant rps10034 = new Rant();

            System.Drawing.StringFormat tfps10034 = new System.Drawing.StringFormat(0);

            PrintSquare ps10035 = new PrintSquare("3D1PS");

            Rant rps10035 = new Rant();

            System.Drawing.StringFormat tfps10035 = new System.Drawing.StringFormat(0);

            // Row of column numbers 1, 2, 3 printed under the section 1 column headers.
            PrintSquare ps10036 = new PrintSquare("lD1PS", new PrintSquare[] { ps10033, ps10034, ps10035 });

            Rant rps10036 = new Rant();

            System.Drawing.StringFormat tfps10036 = new System.Drawing.StringFormat(0);

            // Section 1 data table. Its name is the one Init binds to.
            TableDataPS ps10037 = new TableDataPS("TableD1PS");

            Rant rps10037 = new Rant();

            // First cell of the section 1 row template, for the name column. These three row cells
            // are named PrintSquare1 to PrintSquare3, while the row cells of sections 2 and 3 all
            // carry the generic name.
            PrintSquare ps10038 = new PrintSquare("PrintSquare1");

            Rant rps10038 = new Rant();

            System.Drawing.StringFormat tfps10038 = new System.Drawing.StringFormat(0);

            // Statistical-number cell of the row template. It receives the numer column of each
            // printed row.
            PrintSquare ps10039 = new PrintSquare("PrintSquare2");

            Rant rps10039 = new Rant();

            System.Drawing.StringFormat tfps10039 = new System.Drawing.StringFormat(0);

            // Count cell of the row template. It receives the liczba column, including the summed
            // value of the total row that Init inserts.
            PrintSquare ps10040 = new PrintSquare("PrintSquare3");

            Rant rps10040 = new Rant();

            System.Drawing.StringFormat tfps10040 = new System.Drawing.StringFormat(0);

            // Row template for the section 1 table. Each data row is printed with these three
            // cells in column order: name, statistical number, count. This matches the column
            // order of the GetMsNot result.
            PrintSquare ps10041 = new PrintSquare("SchemaPS", new PrintSquare[] { ps10038, ps10039, ps10040 });

            Rant rps10041 = new Rant();

            System.Drawing.StringFormat tfps10041 = new System.Drawing.StringFormat(0);
            // This format object belongs to the table cell ps10037, even though it is declared
            // after the row template. It is first used when the table's own properties are
            // completed further down, so the place of its declaration has no effect.
            System.Drawing.StringFormat tfps10037 = new System.Drawing.StringFormat(0);

            // Section 2 title. Its text is not fixed here; it is chosen further down from DataDo,
            // which makes the builder depend on that field being set before Init runs.
            PrintSquare ps10050 = new PrintSquare("tytulD2PS");

            Rant rps10050 = new Rant();

            System.Drawing.StringFormat tfps10050 = new System.Drawing.StringFormat(0);

            // Section 2 column header cells use the same 290, 45 and 50 widths as section 1, so
            // the three tables line up vertically on the page.
            PrintSquare ps10051 = new PrintSquare("PrintSquare");

            Rant rps10051 = new Rant();

            System.Drawing.StringFormat tfps10051 = new System.Drawing.StringFormat(0);

            PrintSquare ps10052 = new PrintSquare("PrintSquare");

            Rant rps10052 = new Rant();

            System.Drawing.StringFormat tfps10052 = new System.Drawing.StringFormat(0);

            PrintSquare ps10053 = new PrintSquare("PrintSquare");

            Rant rps10053 = new Rant();

            System.Drawing.StringFormat tfps10053 = new System.Drawing.StringFormat(0);

            // Column header row for section 2. Its count column is headed "l. czynn." instead of
            // "l. aktów".
            PrintSquare ps10054 = new PrintSquare("nagD2PS", new PrintSquare[] { ps10051, ps10052, ps10053 });

            Rant rps10054 = new Rant();

            System.Drawing.StringFormat tfps10054 = new System.Drawing.StringFormat(0);

            // Column-number cells for section 2, which print 1, 2 and 3 as in section 1.
            PrintSquare ps10055 = new PrintSquare("PrintSquare");

            Rant rps10055 = new Rant();

            System.Drawing.StringFormat tfps10055 = new System.Drawing.StringFormat(0);

            PrintSquare ps10056 = new PrintSquare("PrintSquare");

            Rant rps10056 = new Rant();

            System.Drawing.StringFormat tfps10056 = new System.Drawing.StringFormat(0);

            PrintSquare ps10057 = new PrintSquare("PrintSquare");

            Rant rps10057 = new Rant();

            System.Drawing.StringFormat tfps10057 = new System.Drawing.StringFormat(0);

            // Section 2 column-number row. Below, both its width and its height are set as
            // Absolute, while the matching row of section 1 auto-sizes both. All three
            // column-number rows are 385 by 13.
            PrintSquare ps10058 = new PrintSquare("lD2PS", new PrintSquare[] { ps10055, ps10056, ps10057 });

            Rant rps10058 = new Rant();

            System.Drawing.StringFormat tfps10058 = new System.Drawing.StringFormat(0);

            // Section 2 data table, bound in Init by name.
            TableDataPS ps10059 = new TableDataPS("TableD2PS");

            Rant rps10059 = new Rant();

            // Section 2 row template cells: name, statistical number and count, in the same order
            // as the columns of the GetMsNot result.
            PrintSquare ps10060 = new PrintSquare("PrintSquare");

            Rant rps10060 = new Rant();

            System.Drawing.StringFormat tfps10060 = new System.Drawing.StringFormat(0);

            PrintSquare ps10061 = new PrintSquare("PrintSquare");

            Rant rps10061 = new Rant();

            System.Drawing.StringFormat tfps10061 = new System.Drawing.StringFormat(0);

            PrintSquare ps10062 = new PrintSquare("PrintSquare");

            Rant rps10062 = new Rant();

            System.Drawing.StringFormat tfps10062 = new System.Drawing.StringFormat(0);

            // Row template for section 2, with the same three-column layout as section 1.
            PrintSquare ps10063 = new PrintSquare("SchemaPS", new PrintSquare[] { ps10060, ps10061, ps10062 });

            Rant rps10063 = new Rant();

            System.Drawing.StringFormat tfps10063 = new System.Drawing.StringFormat(0);
            System.Drawing.StringFormat tfps10059 = new System.Drawing.StringFormat(0);

            // Section 3 title. Unlike section 2, its wording is fixed and does not depend on
            // DataDo.
            PrintSquare ps10064 = new PrintSquare("tytulD3PS");

            Rant rps10064 = new Rant();

            System.Drawing.StringFormat tfps10064 = new System.Drawing.StringFormat(0);

            // Section 3 column header cells, laid out in the same 290, 45 and 50 widths as the
            // other sections.
            PrintSquare ps10065 = new PrintSquare("PrintSquare");

            Rant rps10065 = new Rant();

            System.Drawing.StringFormat tfps10065 = new System.Drawing.StringFormat(0);

            PrintSquare ps10066 = new PrintSquare("PrintSquare");

            Rant rps10066 = new Rant();

            System.Drawing.StringFormat tfps10066 = new System.Drawing.StringFormat(0);

            PrintSquare ps10067 = new PrintSquare("PrintSquare");

            Rant rps10067 = new Rant();

            System.Drawing.StringFormat tfps10067 = new System.Drawing.StringFormat(0);

            // Section 3 column header row. It holds its three cells in the same order as nagD1PS
            // and nagD2PS.
            PrintSquare ps10068 = new PrintSquare("nagD3PS", new PrintSquare[] { ps10065, ps10066, ps10067 });

            Rant rps10068 = new Rant();

            System.Drawing.StringFormat tfps10068 = new System.Drawing.StringFormat(0);

            // Column-number cells for section 3, which print 1, 2 and 3.
            PrintSquare ps10069 = new PrintSquare("PrintSquare");

            Rant rps10069 = new Rant();

            System.Drawing.StringFormat tfps10069 = new System.Drawing.StringFormat(0);

            PrintSquare ps10070 = new PrintSquare("PrintSquare");

            Rant rps10070 = new Rant();

            System.Drawing.StringFormat tfps10070 = new System.Drawing.StringFormat(0);

            PrintSquare ps10071 = new PrintSquare("PrintSquare");

            Rant rps10071 = new Rant();

            System.Drawing.StringFormat tfps10071 = new System.Drawing.StringFormat(0);

            // Column-number row for section 3. Its name differs in spelling from the other
            // sections' column-number rows, but it is never looked up by name.
            PrintSquare ps10072 = new PrintSquare("lDD3PS", new PrintSquare[] { ps10069, ps10070, ps10071 });

            Rant rps10072 = new Rant();

            System.Drawing.StringFormat tfps10072 = new System.Drawing.StringFormat(0);

            // Section 3 data table, bound in Init by name.
            TableDataPS ps10073 = new TableDataPS("TableD3PS");

            Rant rps10073 = new Rant();

            // Section 3 row template cells, filled from the nazwa, numer and liczba columns of
            // dtMsNot3.
            PrintSquare ps10074 = new PrintSquare("PrintSquare");

            Rant rps10074 = new Rant();

            System.Drawing.StringFormat tfps10074 = new System.Drawing.StringFormat(0);

            PrintSquare ps10075 = new PrintSquare("PrintSquare");

            Rant rps10075 = new Rant();

            System.Drawing.StringFormat tfps10075 = new System.Drawing.StringFormat(0);

            PrintSquare ps10076 = new PrintSquare("PrintSquare");

            Rant rps10076 = new Rant();

            System.Drawing.StringFormat tfps10076 = new System.Drawing.StringFormat(0);

            // Section 3 row template. The table prints one copy of it for each DataRow of the
            // section 3 result.
            PrintSquare ps10077 = new PrintSquare("SchemaPS", new PrintSquare[] { ps10074, ps10075, ps10076 });

            Rant rps10077 = new Rant();

            System.Drawing.StringFormat tfps10077 = new System.Drawing.StringFormat(0);
            System.Drawing.StringFormat tfps10073 = new System.Drawing.StringFormat(0);

            // Content column of the page. Its child order is the printed top-to-bottom order:
            // header, then title, column headers, column numbers and table for each of the three
            // sections. The header must stay first, because Init reaches it through Childrens[0].
            AutoYPS ps10078 = new AutoYPS("trescAutoYPS", new PrintSquare[] { ps10049, ps10027, ps10029, ps10036, ps10037, ps10050, ps10054, ps10058, ps10059, ps10064, ps10068, ps10072, ps10073 });

            Rant rps10078 = new Rant();

            System.Drawing.StringFormat tfps10078 = new System.Drawing.StringFormat(0);

            // Page-number line of the footer. It is the first of the footer's two stacked lines.
            PrintSquare ps10079 = new PrintSquare("strPS");

            Rant rps10079 = new Rant();

            System.Drawing.StringFormat tfps10079 = new System.Drawing.StringFormat(0);

            // Info line of the footer. Its text is built further down from the running program's
            // version.
            PrintSquare ps10080 = new PrintSquare("infoPS");

            Rant rps10080 = new Rant();

            System.Drawing.StringFormat tfps10080 = new System.Drawing.StringFormat(0);

            // Footer holding the page-number line and the program info line.
            PrintSquare ps10081 = new PrintSquare("stopkaPS", new PrintSquare[] { ps10079, ps10080 });

            Rant rps10081 = new Rant();

            System.Drawing.StringFormat tfps10081 = new System.Drawing.StringFormat(0);

            // Single page made of the content column followed by the footer.
            OnePagePS ps10082 = new OnePagePS("OnePagePS", new PrintSquare[] { ps10078, ps10081 });

            Rant rps10082 = new Rant();

            System.Drawing.StringFormat tfps10082 = new System.Drawing.StringFormat(0);

            // Outermost frame returned to Init. Init reads its first child, so the page must stay
            // its only or first child.
            PrintSquare ps10085 = new PrintSquare("PrintSquare", new PrintSquare[] { ps10082 });

            Rant rps10085 = new Rant();

            System.Drawing.StringFormat tfps10085 = new System.Drawing.StringFormat(0);

            #endregion Zainicjowanie komórek szablonu

            //
            // ps10049
            //
            ps10049.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Character set 238 is the GDI Central European set, so Polish letters in the text
            // render correctly. The other fonts in this builder that pass 238 use it for the same
            // reason.
            ps10049.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10049.FontKolor = System.Drawing.Color.Black;
            rps10049.Bottom = 0F;
            rps10049.Left = 0F;
            rps10049.Right = 0F;
            rps10049.Top = 0F;
            // The Rant is attached once its four widths are written. Each cell has its own Rant,
            // so widths set for one cell never touch another cell's frame.
            ps10049.Frame = rps10049;
            ps10049.FrameColor = System.Drawing.Color.Black;
            // Absolute height keeps the header at exactly 40 points, whatever the length of the
            // notary name and dates inserted by Init.
            ps10049.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10049.LineAligment = System.Drawing.StringAlignment.Center;
            ps10049.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Fixed 40-point height, and the width fills the 385 content width.
            ps10049.Size = new System.Drawing.SizeF(385F, 40F);
            // Placeholder text, always replaced in Init before printing.
            ps10049.Text = "Zestawienie MsNot24 za okres od do Dla KN Bla Bla";
            // The builder sets each alignment twice with the same value: once on the cell and once
            // on its StringFormat. Here both axes are centred, so the header text sits in the
            // middle of its 385 by 40 box.
            ps10049.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10049.Alignment = System.Drawing.StringAlignment.Center;
            // HotkeyPrefix.None makes an ampersand in the text print as itself rather than being
            // treated as a mnemonic marker. This matters here because Init inserts the notary's
            // NazwaId into the text unchanged.
            tfps10049.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10049.LineAlignment = System.Drawing.StringAlignment.Center;
            // When text does not fit the layout area, StringTrimming.Character ends it at the last
            // character that fits, with no ellipsis. Together with the fixed 40-point height, this
            // bounds how much of a very long header can show.
            tfps10049.Trimming = System.Drawing.StringTrimming.Character;
            ps10049.TextFormat = tfps10049;
            ps10049.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

            //
            // ps10027
            //
            ps10027.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The title uses bold 9-point Arial, as do the section 2 and section 3 titles, so all
            // three look alike.
            ps10027.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10027.FontKolor = System.Drawing.Color.Black;
            rps10027.Bottom = 0F;
            rps10027.Left = 0F;
            rps10027.Right = 0F;
            rps10027.Top = 0F;
            ps10027.Frame = rps10027;
            ps10027.FrameColor = System.Drawing.Color.Black;
            ps10027.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10027.LineAligment = System.Drawing.StringAlignment.Far;
            // The three section titles use the same print position value. The section 3 column
            // header row also uses it.
            ps10027.PrintPosition = ((ELNEDOR.PrintLib.PrintingPositionType)(2));
            // Fixed 20-point height gives the gap above each section's table. The text sits at the
            // bottom because of the Far line alignment.
            ps10027.Size = new System.Drawing.SizeF(385F, 20F);
            // The section 1 title covers notarial acts other than certificates of succession;
            // those are counted under section 2.
            ps10027.Text = "Dział 1. Akty notarialne (poza aktami poświadczenia dziedziczenia)";
            ps10027.TextAligment = System.Drawing.StringAlignment.Near;
            // Near alignment starts the title at the left edge of the 385-point column, level with
            // the left edge of the table grid below.
            tfps10027.Alignment = System.Drawing.StringAlignment.Near;
            tfps10027.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10027.LineAlignment = System.Drawing.StringAlignment.Far;
            tfps10027.Trimming = System.Drawing.StringTrimming.Character;
            ps10027.TextFormat = tfps10027;
            ps10027.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10030
            //
            ps10030.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Column header cells have a 1-point frame on every side so the header looks like part
            // of the table grid.
            ps10030.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ps10030.FontKolor = System.Drawing.Color.Black;
            // A width of 1 on each of the four edges draws the grid line around this heading.
            rps10030.Bottom = 1F;
            rps10030.Left = 1F;
            rps10030.Right = 1F;
            rps10030.Top = 1F;
            ps10030.Frame = rps10030;
            ps10030.FrameColor = System.Drawing.Color.Black;
            // The height of this cell auto-sizes from 14, while the nagD1PS row that contains it
            // has an Absolute height of 14.
            ps10030.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10030.LineAligment = System.Drawing.StringAlignment.Center;
            ps10030.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Name column: 290 wide. It auto-sizes its width, while the two number columns keep
            // fixed widths.
            ps10030.Size = new System.Drawing.SizeF(290F, 14F);
            // Heading of the name column. It is centred both ways, while the names printed in the
            // rows below are aligned top-left.
            ps10030.Text = "Wyszczególnienie";
            ps10030.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10030.Alignment = System.Drawing.StringAlignment.Center;
            tfps10030.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10030.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10030.Trimming = System.Drawing.StringTrimming.Character;
            ps10030.TextFormat = tfps10030;
            ps10030.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10031
            //
            ps10031.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The font of this cell uses the constructor's default character set, not 238. Its
            // text, "Nr. stat.", contains only ASCII characters.
            ps10031.Font = new System.Drawing.Font("Arial", 9F);
            ps10031.FontKolor = System.Drawing.Color.Black;
            rps10031.Bottom = 1F;
            rps10031.Left = 1F;
            rps10031.Right = 1F;
            rps10031.Top = 1F;
            ps10031.Frame = rps10031;
            ps10031.FrameColor = System.Drawing.Color.Black;
            ps10031.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10031.LineAligment = System.Drawing.StringAlignment.Center;
            ps10031.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Statistical-number column: a fixed width of 45.
            ps10031.Size = new System.Drawing.SizeF(45F, 14F);
            ps10031.Text = "Nr. stat.";
            ps10031.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10031.Alignment = System.Drawing.StringAlignment.Center;
            tfps10031.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10031.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10031.Trimming = System.Drawing.StringTrimming.Character;
            ps10031.TextFormat = tfps10031;
            // Absolute width pins the statistical-number column at 45, so it lines up with the
            // 45-point cells of the column-number row and of the row template.
            ps10031.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10032
            //
            ps10032.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10032.Font = new System.Drawing.Font("Arial", 9F);
            ps10032.FontKolor = System.Drawing.Color.Black;
            rps10032.Bottom = 1F;
            rps10032.Left = 1F;
            rps10032.Right = 1F;
            rps10032.Top = 1F;
            ps10032.Frame = rps10032;
            ps10032.FrameColor = System.Drawing.Color.Black;
            ps10032.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10032.LineAligment = System.Drawing.StringAlignment.Center;
            ps10032.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Count column: a fixed width of 50.
            ps10032.Size = new System.Drawing.SizeF(50F, 14F);
            ps10032.Text = "l. aktów";
            ps10032.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10032.Alignment = System.Drawing.StringAlignment.Center;
            tfps10032.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10032.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10032.Trimming = System.Drawing.StringTrimming.Character;
            ps10032.TextFormat = tfps10032;
            ps10032.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10029
            //
            ps10029.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The row container has no text of its own. With its zero frame, only its three child
            // cells are visible.
            ps10029.Font = new System.Drawing.Font("Arial", 7F);
            ps10029.FontKolor = System.Drawing.Color.Black;
            rps10029.Bottom = 0F;
            rps10029.Left = 0F;
            rps10029.Right = 0F;
            rps10029.Top = 0F;
            ps10029.Frame = rps10029;
            ps10029.FrameColor = System.Drawing.Color.Black;
            ps10029.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10029.LineAligment = System.Drawing.StringAlignment.Near;
            ps10029.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // The header row keeps an absolute height of 14, which matches its cells.
            ps10029.Size = new System.Drawing.SizeF(385F, 14F);
            ps10029.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10029.Alignment = System.Drawing.StringAlignment.Near;
            tfps10029.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10029.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10029.Trimming = System.Drawing.StringTrimming.Character;
            ps10029.TextFormat = tfps10029;
            ps10029.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10033
            //
            ps10033.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Column-number cells use the same regular 9-point Arial and 1-point frame as the
            // headings above, so the number row reads as a continuation of the header grid.
            ps10033.Font = new System.Drawing.Font("Arial", 9F);
            ps10033.FontKolor = System.Drawing.Color.Black;
            rps10033.Bottom = 1F;
            rps10033.Left = 1F;
            rps10033.Right = 1F;
            rps10033.Top = 1F;
            ps10033.Frame = rps10033;
            ps10033.FrameColor = System.Drawing.Color.Black;
            ps10033.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10033.LineAligment = System.Drawing.StringAlignment.Center;
            ps10033.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 290 wide to match the name column. The height is 13, one point less than the
            // 14-point headings above.
            ps10033.Size = new System.Drawing.SizeF(290F, 13F);
            // Column number 1 labels the name column.
            ps10033.Text = "1";
            ps10033.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10033.Alignment = System.Drawing.StringAlignment.Center;
            tfps10033.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10033.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10033.Trimming = System.Drawing.StringTrimming.Character;
            ps10033.TextFormat = tfps10033;
            ps10033.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10034
            //
            ps10034.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10034.Font = new System.Drawing.Font("Arial", 9F);
            ps10034.FontKolor = System.Drawing.Color.Black;
            rps10034.Bottom = 1F;
            rps10034.Left = 1F;
            rps10034.Right = 1F;
            rps10034.Top = 1F;
            ps10034.Frame = rps10034;
            ps10034.FrameColor = System.Drawing.Color.Black;
            ps10034.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10034.LineAligment = System.Drawing.StringAlignment.Center;
            ps10034.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10034.Size = new System.Drawing.SizeF(45F, 13F);
            // Column number 2 labels the statistical-number column.
            ps10034.Text = "2";
            ps10034.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10034.Alignment = System.Drawing.StringAlignment.Center;
            tfps10034.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10034.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10034.Trimming = System.Drawing.StringTrimming.Character;
            ps10034.TextFormat = tfps10034;
            ps10034.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10035
            //
            ps10035.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10035.Font = new System.Drawing.Font("Arial", 9F);
            ps10035.FontKolor = System.Drawing.Color.Black;
            rps10035.Bottom = 1F;
            rps10035.Left = 1F;
            rps10035.Right = 1F;
            rps10035.Top = 1F;
            ps10035.Frame = rps10035;
            ps10035.FrameColor = System.Drawing.Color.Black;
            ps10035.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10035.LineAligment = System.Drawing.StringAlignment.Center;
            ps10035.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10035.Size = new System.Drawing.SizeF(50F, 13F);
            // Column number 3 labels the count column.
            ps10035.Text = "3";
            ps10035.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10035.Alignment = System.Drawing.StringAlignment.Center;
            tfps10035.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10035.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10035.Trimming = System.Drawing.StringTrimming.Character;
            ps10035.TextFormat = tfps10035;
            ps10035.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10036
            //
            ps10036.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10036.Font = new System.Drawing.Font("Arial", 7F);
            ps10036.FontKolor = System.Drawing.Color.Black;
            rps10036.Bottom = 0F;
            rps10036.Left = 0F;
            rps10036.Right = 0F;
            rps10036.Top = 0F;
            ps10036.Frame = rps10036;
            ps10036.FrameColor = System.Drawing.Color.Black;
            // The height of this row auto-sizes, whereas the 14-point header row above it has an
            // Absolute height.
            ps10036.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10036.LineAligment = System.Drawing.StringAlignment.Near;
            ps10036.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 385 wide, the sum of 290, 45 and 50.
            ps10036.Size = new System.Drawing.SizeF(385F, 13F);
            ps10036.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10036.Alignment = System.Drawing.StringAlignment.Near;
            tfps10036.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10036.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10036.Trimming = System.Drawing.StringTrimming.Character;
            ps10036.TextFormat = tfps10036;
            ps10036.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10037
            //
            ps10037.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // ChildrenArrange 1 is used for containers that stack their children, such as the data
            // tables, the content column, the footer and the page. Value 0 is used for rows laid
            // out side by side.
            ps10037.Font = new System.Drawing.Font("Arial", 7F);
            ps10037.FontKolor = System.Drawing.Color.Black;
            rps10037.Bottom = 0F;
            rps10037.Left = 0F;
            rps10037.Right = 0F;
            rps10037.Top = 0F;
            ps10037.Frame = rps10037;
            ps10037.FrameColor = System.Drawing.Color.Black;
            // The table's height auto-sizes, so it grows as rows are printed, matching the zero
            // height given further down.
            ps10037.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10037.LineAligment = System.Drawing.StringAlignment.Near;
            ps10037.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // The row template cells get a zero height so each printed row auto-sizes to its text.
            // The name cell also gets a zero width so it takes whatever remains after the fixed
            // columns.
            ps10038.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Row text uses 8.25-point Arial, slightly smaller than the 9-point headings above it.
            ps10038.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10038.FontKolor = System.Drawing.Color.Black;
            // Every row cell has a 1-point frame on each edge, so the printed rows continue the
            // grid started by the header and column-number rows.
            rps10038.Bottom = 1F;
            rps10038.Left = 1F;
            rps10038.Right = 1F;
            rps10038.Top = 1F;
            ps10038.Frame = rps10038;
            ps10038.FrameColor = System.Drawing.Color.Black;
            ps10038.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Near alignment on both axes puts a name at the top-left of its cell. When a long
            // name wraps and the row grows, the name stays at the top, while the number and count,
            // which are centred vertically, sit in the middle of the row.
            ps10038.LineAligment = System.Drawing.StringAlignment.Near;
            ps10038.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10038.Size = new System.Drawing.SizeF(0F, 0F);
            ps10038.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10038.Alignment = System.Drawing.StringAlignment.Near;
            tfps10038.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10038.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10038.Trimming = System.Drawing.StringTrimming.Character;
            ps10038.TextFormat = tfps10038;
            ps10038.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10039
            //
            ps10039.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10039.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10039.FontKolor = System.Drawing.Color.Black;
            rps10039.Bottom = 1F;
            rps10039.Left = 1F;
            rps10039.Right = 1F;
            rps10039.Top = 1F;
            ps10039.Frame = rps10039;
            ps10039.FrameColor = System.Drawing.Color.Black;
            ps10039.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // The statistical number is centred on both axes, like its heading.
            ps10039.LineAligment = System.Drawing.StringAlignment.Center;
            ps10039.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 45 wide to match the heading above. The zero height lets the cell take the height of
            // the row.
            ps10039.Size = new System.Drawing.SizeF(45F, 0F);
            ps10039.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10039.Alignment = System.Drawing.StringAlignment.Center;
            tfps10039.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10039.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10039.Trimming = System.Drawing.StringTrimming.Character;
            ps10039.TextFormat = tfps10039;
            ps10039.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10040
            //
            ps10040.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10040.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10040.FontKolor = System.Drawing.Color.Black;
            rps10040.Bottom = 1F;
            rps10040.Left = 1F;
            rps10040.Right = 1F;
            rps10040.Top = 1F;
            ps10040.Frame = rps10040;
            ps10040.FrameColor = System.Drawing.Color.Black;
            ps10040.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10040.LineAligment = System.Drawing.StringAlignment.Center;
            ps10040.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 50 wide with zero height, mirroring the count heading and column number 3 above it.
            ps10040.Size = new System.Drawing.SizeF(50F, 0F);
            // Counts are right-aligned so the digits line up across rows, while the column headers
            // above stay centred.
            ps10040.TextAligment = System.Drawing.StringAlignment.Far;
            tfps10040.Alignment = System.Drawing.StringAlignment.Far;
            tfps10040.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10040.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10040.Trimming = System.Drawing.StringTrimming.Character;
            ps10040.TextFormat = tfps10040;
            ps10040.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10041
            //
            ps10041.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The row template container has a zero frame, so only its three cells draw lines.
            ps10041.Font = new System.Drawing.Font("Arial", 7F);
            ps10041.FontKolor = System.Drawing.Color.Black;
            rps10041.Bottom = 0F;
            rps10041.Left = 0F;
            rps10041.Right = 0F;
            rps10041.Top = 0F;
            ps10041.Frame = rps10041;
            ps10041.FrameColor = System.Drawing.Color.Black;
            ps10041.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10041.LineAligment = System.Drawing.StringAlignment.Near;
            ps10041.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // A 0 by 0 size with AutoSize on both axes leaves the size of the row to its three
            // cells.
            ps10041.Size = new System.Drawing.SizeF(0F, 0F);
            ps10041.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10041.Alignment = System.Drawing.StringAlignment.Near;
            tfps10041.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10041.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10041.Trimming = System.Drawing.StringTrimming.Character;
            ps10041.TextFormat = tfps10041;
            ps10041.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // The table prints one copy of this row template per DataRow. The template must
            // therefore be fully configured before this assignment is used at print time.
            ps10037.RowSzablon = ps10041;
            // Zero height lets the table grow with the number of rows. An empty result prints no
            // data rows.
            ps10037.Size = new System.Drawing.SizeF(385F, 0F);
            ps10037.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10037.Alignment = System.Drawing.StringAlignment.Near;
            tfps10037.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10037.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10037.Trimming = System.Drawing.StringTrimming.Character;
            ps10037.TextFormat = tfps10037;
            ps10037.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10050
            //
            ps10050.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Bold 9-point title font, the same as the section 1 title.
            ps10050.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10050.FontKolor = System.Drawing.Color.Black;
            rps10050.Bottom = 0F;
            rps10050.Left = 0F;
            rps10050.Right = 0F;
            rps10050.Top = 0F;
            ps10050.Frame = rps10050;
            ps10050.FrameColor = System.Drawing.Color.Black;
            ps10050.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10050.LineAligment = System.Drawing.StringAlignment.Far;
            ps10050.PrintPosition = ((ELNEDOR.PrintLib.PrintingPositionType)(2));
            // DataDo is read by the check just below. If it was never set, it holds
            // DateTime.MinValue, which selects the shorter title.
            ps10050.Size = new System.Drawing.SizeF(385F, 20F);
            // For ranges that end before 1 January 2016 the section 2 title omits European
            // certificates of succession. Any end date on or after that day uses the longer title.
            if (DataDo < (new DateTime(2016, 1, 1)))
            {
                // Taken when DataDo is earlier than 2016-01-01 00:00, for example 2015-12-31 at
                // any time of day.
                ps10050.Text = "Dział 2. Akty poświadczenia dziedziczenia";
            }
            else
            {
                // Taken for a DataDo of 2016-01-01 00:00 or later. DataOd plays no part, so a
                // range from 2015-06-01 to 2016-02-01 also gets this title.
                ps10050.Text = "Dział 2. Akty poświadczenia dziedziczenia i europejskie poświadczenia spadkowe";
            }
            ps10050.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10050.Alignment = System.Drawing.StringAlignment.Near;
            tfps10050.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10050.LineAlignment = System.Drawing.StringAlignment.Far;
            tfps10050.Trimming = System.Drawing.StringTrimming.Character;
            ps10050.TextFormat = tfps10050;
            ps10050.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10051
            //
            ps10051.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Section 2 headings use the same 9-point size and 1-point frames as section 1.
            ps10051.Font = new System.Drawing.Font("Arial", 9F);
            ps10051.FontKolor = System.Drawing.Color.Black;
            rps10051.Bottom = 1F;
            rps10051.Left = 1F;
            rps10051.Right = 1F;
            rps10051.Top = 1F;
            ps10051.Frame = rps10051;
            ps10051.FrameColor = System.Drawing.Color.Black;
            ps10051.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10051.LineAligment = System.Drawing.StringAlignment.Center;
            ps10051.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 290 by 14, the same as the section 1 name heading, so both tables share the same
            // column edges.
            ps10051.Size = new System.Drawing.SizeF(290F, 14F);
            ps10051.Text = "Wyszczególnienie";
            ps10051.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10051.Alignment = System.Drawing.StringAlignment.Center;
            tfps10051.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10051.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10051.Trimming = System.Drawing.StringTrimming.Character;
            ps10051.TextFormat = tfps10051;
            ps10051.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10052
            //
            ps10052.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10052.Font = new System.Drawing.Font("Arial", 9F);
            ps10052.FontKolor = System.Drawing.Color.Black;
            rps10052.Bottom = 1F;
            rps10052.Left = 1F;
            rps10052.Right = 1F;
            rps10052.Top = 1F;
            ps10052.Frame = rps10052;
            ps10052.FrameColor = System.Drawing.Color.Black;
            ps10052.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10052.LineAligment = System.Drawing.StringAlignment.Center;
            ps10052.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10052.Size = new System.Drawing.SizeF(45F, 14F);
            ps10052.Text = "Nr. stat.";
            ps10052.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10052.Alignment = System.Drawing.StringAlignment.Center;
            tfps10052.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10052.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10052.Trimming = System.Drawing.StringTrimming.Character;
            ps10052.TextFormat = tfps10052;
            ps10052.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10053
            //
            ps10053.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10053.Font = new System.Drawing.Font("Arial", 9F);
            ps10053.FontKolor = System.Drawing.Color.Black;
            rps10053.Bottom = 1F;
            rps10053.Left = 1F;
            rps10053.Right = 1F;
            rps10053.Top = 1F;
            ps10053.Frame = rps10053;
            ps10053.FrameColor = System.Drawing.Color.Black;
            ps10053.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10053.LineAligment = System.Drawing.StringAlignment.Center;
            ps10053.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10053.Size = new System.Drawing.SizeF(50F, 14F);
            ps10053.Text = "l. czynn.";
            ps10053.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10053.Alignment = System.Drawing.StringAlignment.Center;
            tfps10053.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10053.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10053.Trimming = System.Drawing.StringTrimming.Character;
            ps10053.TextFormat = tfps10053;
            ps10053.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10054
            //
            ps10054.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10054.Font = new System.Drawing.Font("Arial", 7F);
            ps10054.FontKolor = System.Drawing.Color.Black;
            rps10054.Bottom = 0F;
            rps10054.Left = 0F;
            rps10054.Right = 0F;
            rps10054.Top = 0F;
            ps10054.Frame = rps10054;
            ps10054.FrameColor = System.Drawing.Color.Black;
            // Absolute height pins this header row at 14, the height of its cells.
            ps10054.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10054.LineAligment = System.Drawing.StringAlignment.Near;
            ps10054.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10054.Size = new System.Drawing.SizeF(385F, 14F);
            ps10054.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10054.Alignment = System.Drawing.StringAlignment.Near;
            tfps10054.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10054.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10054.Trimming = System.Drawing.StringTrimming.Character;
            ps10054.TextFormat = tfps10054;
            ps10054.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10055
            //
            ps10055.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10055.Font = new System.Drawing.Font("Arial", 9F);
            ps10055.FontKolor = System.Drawing.Color.Black;
            rps10055.Bottom = 1F;
            rps10055.Left = 1F;
            rps10055.Right = 1F;
            rps10055.Top = 1F;
            ps10055.Frame = rps10055;
            ps10055.FrameColor = System.Drawing.Color.Black;
            ps10055.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10055.LineAligment = System.Drawing.StringAlignment.Center;
            ps10055.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Column number 1 under the section 2 name column, 13 points high.
            ps10055.Size = new System.Drawing.SizeF(290F, 13F);
            ps10055.Text = "1";
            ps10055.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10055.Alignment = System.Drawing.StringAlignment.Center;
            tfps10055.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10055.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10055.Trimming = System.Drawing.StringTrimming.Character;
            ps10055.TextFormat = tfps10055;
            ps10055.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10056
            //
            ps10056.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10056.Font = new System.Drawing.Font("Arial", 9F);
            ps10056.FontKolor = System.Drawing.Color.Black;
            rps10056.Bottom = 1F;
            rps10056.Left = 1F;
            rps10056.Right = 1F;
            rps10056.Top = 1F;
            ps10056.Frame = rps10056;
            ps10056.FrameColor = System.Drawing.Color.Black;
            ps10056.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10056.LineAligment = System.Drawing.StringAlignment.Center;
            ps10056.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10056.Size = new System.Drawing.SizeF(45F, 13F);
            ps10056.Text = "2";
            ps10056.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10056.Alignment = System.Drawing.StringAlignment.Center;
            tfps10056.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10056.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10056.Trimming = System.Drawing.StringTrimming.Character;
            ps10056.TextFormat = tfps10056;
            ps10056.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10057
            //
            ps10057.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10057.Font = new System.Drawing.Font("Arial", 9F);
            ps10057.FontKolor = System.Drawing.Color.Black;
            rps10057.Bottom = 1F;
            rps10057.Left = 1F;
            rps10057.Right = 1F;
            rps10057.Top = 1F;
            ps10057.Frame = rps10057;
            ps10057.FrameColor = System.Drawing.Color.Black;
            ps10057.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10057.LineAligment = System.Drawing.StringAlignment.Center;
            ps10057.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10057.Size = new System.Drawing.SizeF(50F, 13F);
            ps10057.Text = "3";
            ps10057.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10057.Alignment = System.Drawing.StringAlignment.Center;
            tfps10057.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10057.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10057.Trimming = System.Drawing.StringTrimming.Character;
            ps10057.TextFormat = tfps10057;
            ps10057.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10058
            //
            ps10058.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10058.Font = new System.Drawing.Font("Arial", 7F);
            ps10058.FontKolor = System.Drawing.Color.Black;
            rps10058.Bottom = 0F;
            rps10058.Left = 0F;
            rps10058.Right = 0F;
            rps10058.Top = 0F;
            ps10058.Frame = rps10058;
            ps10058.FrameColor = System.Drawing.Color.Black;
            // Unlike the section 1 column-number row, this row has an Absolute height and, further
            // down, an Absolute width, both fixed to the 385 by 13 size.
            ps10058.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10058.LineAligment = System.Drawing.StringAlignment.Near;
            ps10058.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10058.Size = new System.Drawing.SizeF(385F, 13F);
            ps10058.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10058.Alignment = System.Drawing.StringAlignment.Near;
            tfps10058.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10058.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10058.Trimming = System.Drawing.StringTrimming.Character;
            ps10058.TextFormat = tfps10058;
            ps10058.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10059
            //
            ps10059.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // The section 2 table stacks its rows with arrangement value 1, like the section 1
            // table.
            ps10059.Font = new System.Drawing.Font("Arial", 7F);
            ps10059.FontKolor = System.Drawing.Color.Black;
            rps10059.Bottom = 0F;
            rps10059.Left = 0F;
            rps10059.Right = 0F;
            rps10059.Top = 0F;
            ps10059.Frame = rps10059;
            ps10059.FrameColor = System.Drawing.Color.Black;
            // The height auto-sizes, so the table grows by one row for each DataRow of dtMsNot2.
            ps10059.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10059.LineAligment = System.Drawing.StringAlignment.Near;
            ps10059.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // Section 2 name cell: aligned top-left and sized 0 by 0, so the printed row decides
            // its size.
            ps10060.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10060.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10060.FontKolor = System.Drawing.Color.Black;
            rps10060.Bottom = 1F;
            rps10060.Left = 1F;
            rps10060.Right = 1F;
            rps10060.Top = 1F;
            ps10060.Frame = rps10060;
            ps10060.FrameColor = System.Drawing.Color.Black;
            ps10060.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10060.LineAligment = System.Drawing.StringAlignment.Near;
            ps10060.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10060.Size = new System.Drawing.SizeF(0F, 0F);
            ps10060.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10060.Alignment = System.Drawing.StringAlignment.Near;
            tfps10060.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10060.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10060.Trimming = System.Drawing.StringTrimming.Character;
            ps10060.TextFormat = tfps10060;
            ps10060.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10061
            //
            ps10061.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10061.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10061.FontKolor = System.Drawing.Color.Black;
            rps10061.Bottom = 1F;
            rps10061.Left = 1F;
            rps10061.Right = 1F;
            rps10061.Top = 1F;
            ps10061.Frame = rps10061;
            ps10061.FrameColor = System.Drawing.Color.Black;
            ps10061.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10061.LineAligment = System.Drawing.StringAlignment.Center;
            ps10061.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 45 wide with zero height, like the section 1 number cell.
            ps10061.Size = new System.Drawing.SizeF(45F, 0F);
            ps10061.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10061.Alignment = System.Drawing.StringAlignment.Center;
            tfps10061.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10061.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10061.Trimming = System.Drawing.StringTrimming.Character;
            ps10061.TextFormat = tfps10061;
            ps10061.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10062
            //
            ps10062.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10062.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10062.FontKolor = System.Drawing.Color.Black;
            rps10062.Bottom = 1F;
            rps10062.Left = 1F;
            rps10062.Right = 1F;
            rps10062.Top = 1F;
            ps10062.Frame = rps10062;
            ps10062.FrameColor = System.Drawing.Color.Black;
            ps10062.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10062.LineAligment = System.Drawing.StringAlignment.Center;
            ps10062.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 50 wide. The count is right-aligned just below, as in section 1.
            ps10062.Size = new System.Drawing.SizeF(50F, 0F);
            ps10062.TextAligment = System.Drawing.StringAlignment.Far;
            tfps10062.Alignment = System.Drawing.StringAlignment.Far;
            tfps10062.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10062.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10062.Trimming = System.Drawing.StringTrimming.Character;
            ps10062.TextFormat = tfps10062;
            ps10062.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10063
            //
            ps10063.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The row container's font includes character set 238, like the section 1 row
            // container, but the container itself prints no text.
            ps10063.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10063.FontKolor = System.Drawing.Color.Black;
            rps10063.Bottom = 0F;
            rps10063.Left = 0F;
            rps10063.Right = 0F;
            rps10063.Top = 0F;
            ps10063.Frame = rps10063;
            ps10063.FrameColor = System.Drawing.Color.Black;
            ps10063.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10063.LineAligment = System.Drawing.StringAlignment.Near;
            ps10063.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10063.Size = new System.Drawing.SizeF(0F, 0F);
            ps10063.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10063.Alignment = System.Drawing.StringAlignment.Near;
            tfps10063.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10063.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10063.Trimming = System.Drawing.StringTrimming.Character;
            ps10063.TextFormat = tfps10063;
            ps10063.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Links the section 2 table to its own row template. Each table has a separate
            // template object, so editing one section's row cells leaves the other sections
            // unchanged.
            ps10059.RowSzablon = ps10063;
            // Same as section 1: the width is fixed at 385 and the height follows the row count.
            ps10059.Size = new System.Drawing.SizeF(385F, 0F);
            ps10059.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10059.Alignment = System.Drawing.StringAlignment.Near;
            tfps10059.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10059.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10059.Trimming = System.Drawing.StringTrimming.Character;
            ps10059.TextFormat = tfps10059;
            ps10059.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10064
            //
            ps10064.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // Bold 9-point title, the same as the titles of sections 1 and 2.
            ps10064.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10064.FontKolor = System.Drawing.Color.Black;
            rps10064.Bottom = 0F;
            rps10064.Left = 0F;
            rps10064.Right = 0F;
            rps10064.Top = 0F;
            ps10064.Frame = rps10064;
            ps10064.FrameColor = System.Drawing.Color.Black;
            ps10064.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10064.LineAligment = System.Drawing.StringAlignment.Far;
            ps10064.PrintPosition = ((ELNEDOR.PrintLib.PrintingPositionType)(2));
            ps10064.Size = new System.Drawing.SizeF(385F, 20F);
            // Fixed section 3 title, which covers other notarial activities. No date check applies
            // to it.
            ps10064.Text = "Dział 3. Inne czynności notarialne";
            ps10064.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10064.Alignment = System.Drawing.StringAlignment.Near;
            tfps10064.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10064.LineAlignment = System.Drawing.StringAlignment.Far;
            tfps10064.Trimming = System.Drawing.StringTrimming.Character;
            ps10064.TextFormat = tfps10064;
            ps10064.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10065
            //
            ps10065.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10065.Font = new System.Drawing.Font("Arial", 9F);
            ps10065.FontKolor = System.Drawing.Color.Black;
            rps10065.Bottom = 1F;
            rps10065.Left = 1F;
            rps10065.Right = 1F;
            rps10065.Top = 1F;
            ps10065.Frame = rps10065;
            ps10065.FrameColor = System.Drawing.Color.Black;
            ps10065.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10065.LineAligment = System.Drawing.StringAlignment.Center;
            ps10065.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 290 by 14 name heading, matching the name headings of sections 1 and 2.
            ps10065.Size = new System.Drawing.SizeF(290F, 14F);
            ps10065.Text = "Wyszczególnienie";
            ps10065.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10065.Alignment = System.Drawing.StringAlignment.Center;
            tfps10065.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10065.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10065.Trimming = System.Drawing.StringTrimming.Character;
            ps10065.TextFormat = tfps10065;
            ps10065.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10066
            //
            ps10066.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10066.Font = new System.Drawing.Font("Arial", 9F);
            ps10066.FontKolor = System.Drawing.Color.Black;
            rps10066.Bottom = 1F;
            rps10066.Left = 1F;
            rps10066.Right = 1F;
            rps10066.Top = 1F;
            ps10066.Frame = rps10066;
            ps10066.FrameColor = System.Drawing.Color.Black;
            ps10066.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10066.LineAligment = System.Drawing.StringAlignment.Center;
            ps10066.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10066.Size = new System.Drawing.SizeF(45F, 14F);
            ps10066.Text = "Nr. stat.";
            ps10066.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10066.Alignment = System.Drawing.StringAlignment.Center;
            tfps10066.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10066.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10066.Trimming = System.Drawing.StringTrimming.Character;
            ps10066.TextFormat = tfps10066;
            ps10066.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10067
            //
            ps10067.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10067.Font = new System.Drawing.Font("Arial", 9F);
            ps10067.FontKolor = System.Drawing.Color.Black;
            rps10067.Bottom = 1F;
            rps10067.Left = 1F;
            rps10067.Right = 1F;
            rps10067.Top = 1F;
            ps10067.Frame = rps10067;
            ps10067.FrameColor = System.Drawing.Color.Black;
            ps10067.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10067.LineAligment = System.Drawing.StringAlignment.Center;
            ps10067.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10067.Size = new System.Drawing.SizeF(50F, 14F);
            ps10067.Text = "l. czynn";
            ps10067.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10067.Alignment = System.Drawing.StringAlignment.Center;
            tfps10067.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10067.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10067.Trimming = System.Drawing.StringTrimming.Character;
            ps10067.TextFormat = tfps10067;
            ps10067.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10068
            //
            ps10068.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10068.Font = new System.Drawing.Font("Arial", 7F);
            ps10068.FontKolor = System.Drawing.Color.Black;
            // Unlike the section 1 and 2 header rows, this container has a 1-point frame and a
            // print position set.
            rps10068.Bottom = 1F;
            rps10068.Left = 1F;
            rps10068.Right = 1F;
            rps10068.Top = 1F;
            ps10068.Frame = rps10068;
            ps10068.FrameColor = System.Drawing.Color.Black;
            // Absolute height keeps this row at 14, even though it has its own frame around the
            // three framed cells.
            ps10068.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10068.LineAligment = System.Drawing.StringAlignment.Far;
            ps10068.PrintPosition = ((ELNEDOR.PrintLib.PrintingPositionType)(2));
            ps10068.Size = new System.Drawing.SizeF(385F, 14F);
            ps10068.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10068.Alignment = System.Drawing.StringAlignment.Near;
            tfps10068.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10068.LineAlignment = System.Drawing.StringAlignment.Far;
            tfps10068.Trimming = System.Drawing.StringTrimming.Character;
            ps10068.TextFormat = tfps10068;
            ps10068.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10069
            //
            ps10069.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10069.Font = new System.Drawing.Font("Arial", 9F);
            ps10069.FontKolor = System.Drawing.Color.Black;
            rps10069.Bottom = 1F;
            rps10069.Left = 1F;
            rps10069.Right = 1F;
            rps10069.Top = 1F;
            ps10069.Frame = rps10069;
            ps10069.FrameColor = System.Drawing.Color.Black;
            ps10069.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10069.LineAligment = System.Drawing.StringAlignment.Center;
            ps10069.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 290 by 13, the same as the section 1 and 2 column-number cells for the name column.
            ps10069.Size = new System.Drawing.SizeF(290F, 13F);
            ps10069.Text = "1";
            ps10069.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10069.Alignment = System.Drawing.StringAlignment.Center;
            tfps10069.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10069.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10069.Trimming = System.Drawing.StringTrimming.Character;
            ps10069.TextFormat = tfps10069;
            ps10069.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10070
            //
            ps10070.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10070.Font = new System.Drawing.Font("Arial", 9F);
            ps10070.FontKolor = System.Drawing.Color.Black;
            rps10070.Bottom = 1F;
            rps10070.Left = 1F;
            rps10070.Right = 1F;
            rps10070.Top = 1F;
            ps10070.Frame = rps10070;
            ps10070.FrameColor = System.Drawing.Color.Black;
            ps10070.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10070.LineAligment = System.Drawing.StringAlignment.Center;
            ps10070.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10070.Size = new System.Drawing.SizeF(45F, 13F);
            ps10070.Text = "2";
            ps10070.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10070.Alignment = System.Drawing.StringAlignment.Center;
            tfps10070.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10070.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10070.Trimming = System.Drawing.StringTrimming.Character;
            ps10070.TextFormat = tfps10070;
            ps10070.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10071
            //
            ps10071.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10071.Font = new System.Drawing.Font("Arial", 9F);
            ps10071.FontKolor = System.Drawing.Color.Black;
            rps10071.Bottom = 1F;
            rps10071.Left = 1F;
            rps10071.Right = 1F;
            rps10071.Top = 1F;
            ps10071.Frame = rps10071;
            ps10071.FrameColor = System.Drawing.Color.Black;
            ps10071.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10071.LineAligment = System.Drawing.StringAlignment.Center;
            ps10071.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10071.Size = new System.Drawing.SizeF(50F, 13F);
            ps10071.Text = "3";
            ps10071.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10071.Alignment = System.Drawing.StringAlignment.Center;
            tfps10071.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10071.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10071.Trimming = System.Drawing.StringTrimming.Character;
            ps10071.TextFormat = tfps10071;
            ps10071.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10072
            //
            ps10072.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10072.Font = new System.Drawing.Font("Arial", 7F);
            ps10072.FontKolor = System.Drawing.Color.Black;
            rps10072.Bottom = 0F;
            rps10072.Left = 0F;
            rps10072.Right = 0F;
            rps10072.Top = 0F;
            ps10072.Frame = rps10072;
            ps10072.FrameColor = System.Drawing.Color.Black;
            // The height is Absolute here, as in section 2, while the width further down
            // auto-sizes, as in section 1.
            ps10072.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10072.LineAligment = System.Drawing.StringAlignment.Near;
            ps10072.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10072.Size = new System.Drawing.SizeF(385F, 13F);
            ps10072.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10072.Alignment = System.Drawing.StringAlignment.Near;
            tfps10072.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10072.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10072.Trimming = System.Drawing.StringTrimming.Character;
            ps10072.TextFormat = tfps10072;
            ps10072.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10073
            //
            ps10073.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // The section 3 table stacks its rows like the other two tables.
            ps10073.Font = new System.Drawing.Font("Arial", 7F);
            ps10073.FontKolor = System.Drawing.Color.Black;
            rps10073.Bottom = 0F;
            rps10073.Left = 0F;
            rps10073.Right = 0F;
            rps10073.Top = 0F;
            ps10073.Frame = rps10073;
            ps10073.FrameColor = System.Drawing.Color.Black;
            // The height grows with the number of rows in dtMsNot3. An empty result leaves the
            // table with no printed rows.
            ps10073.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10073.LineAligment = System.Drawing.StringAlignment.Near;
            ps10073.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // The section 3 row cells mirror those of section 2: the name at top-left, the number
            // centred and the count right-aligned.
            ps10074.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10074.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10074.FontKolor = System.Drawing.Color.Black;
            rps10074.Bottom = 1F;
            rps10074.Left = 1F;
            rps10074.Right = 1F;
            rps10074.Top = 1F;
            ps10074.Frame = rps10074;
            ps10074.FrameColor = System.Drawing.Color.Black;
            ps10074.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10074.LineAligment = System.Drawing.StringAlignment.Near;
            ps10074.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10074.Size = new System.Drawing.SizeF(0F, 0F);
            ps10074.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10074.Alignment = System.Drawing.StringAlignment.Near;
            tfps10074.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10074.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10074.Trimming = System.Drawing.StringTrimming.Character;
            ps10074.TextFormat = tfps10074;
            ps10074.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10075
            //
            ps10075.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10075.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10075.FontKolor = System.Drawing.Color.Black;
            rps10075.Bottom = 1F;
            rps10075.Left = 1F;
            rps10075.Right = 1F;
            rps10075.Top = 1F;
            ps10075.Frame = rps10075;
            ps10075.FrameColor = System.Drawing.Color.Black;
            ps10075.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10075.LineAligment = System.Drawing.StringAlignment.Center;
            ps10075.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 45 wide with zero height, like the number cells of the other two row templates.
            ps10075.Size = new System.Drawing.SizeF(45F, 0F);
            ps10075.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10075.Alignment = System.Drawing.StringAlignment.Center;
            tfps10075.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10075.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10075.Trimming = System.Drawing.StringTrimming.Character;
            ps10075.TextFormat = tfps10075;
            ps10075.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10076
            //
            ps10076.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10076.Font = new System.Drawing.Font("Arial", 8.25F);
            ps10076.FontKolor = System.Drawing.Color.Black;
            rps10076.Bottom = 1F;
            rps10076.Left = 1F;
            rps10076.Right = 1F;
            rps10076.Top = 1F;
            ps10076.Frame = rps10076;
            ps10076.FrameColor = System.Drawing.Color.Black;
            ps10076.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10076.LineAligment = System.Drawing.StringAlignment.Center;
            ps10076.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 50 wide. The count is right-aligned just below.
            ps10076.Size = new System.Drawing.SizeF(50F, 0F);
            ps10076.TextAligment = System.Drawing.StringAlignment.Far;
            tfps10076.Alignment = System.Drawing.StringAlignment.Far;
            tfps10076.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10076.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10076.Trimming = System.Drawing.StringTrimming.Character;
            ps10076.TextFormat = tfps10076;
            ps10076.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            //
            // ps10077
            //
            ps10077.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            ps10077.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10077.FontKolor = System.Drawing.Color.Black;
            rps10077.Bottom = 0F;
            rps10077.Left = 0F;
            rps10077.Right = 0F;
            rps10077.Top = 0F;
            ps10077.Frame = rps10077;
            ps10077.FrameColor = System.Drawing.Color.Black;
            ps10077.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10077.LineAligment = System.Drawing.StringAlignment.Near;
            ps10077.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10077.Size = new System.Drawing.SizeF(0F, 0F);
            ps10077.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10077.Alignment = System.Drawing.StringAlignment.Near;
            tfps10077.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10077.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10077.Trimming = System.Drawing.StringTrimming.Character;
            ps10077.TextFormat = tfps10077;
            ps10077.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            // Links the section 3 table to its row template. This completes the third table before
            // the settings of the content column follow.
            ps10073.RowSzablon = ps10077;
            // Same as section 1: the width is fixed at 385 and the height follows the row count.
            ps10073.Size = new System.Drawing.SizeF(385F, 0F);
            ps10073.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10073.Alignment = System.Drawing.StringAlignment.Near;
            tfps10073.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10073.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10073.Trimming = System.Drawing.StringTrimming.Character;
            ps10073.TextFormat = tfps10073;
            ps10073.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10078
            //
            ps10078.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // The content column stacks its thirteen children from top to bottom in the order
            // given to its constructor.
            ps10078.Font = new System.Drawing.Font("Arial", 7F);
            ps10078.FontKolor = System.Drawing.Color.Black;
            rps10078.Bottom = 0F;
            rps10078.Left = 0F;
            rps10078.Right = 0F;
            rps10078.Top = 0F;
            ps10078.Frame = rps10078;
            ps10078.FrameColor = System.Drawing.Color.Black;
            // The height auto-sizes. Its non-table children, at their set heights, add up to 40 +
            // 3 × (20 + 14 + 13) = 181 of the 489 set below, which leaves 308 for the three data
            // tables.
            ps10078.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10078.LineAligment = System.Drawing.StringAlignment.Near;
            ps10078.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // 489 for the content plus 25 for the footer gives the 514 page height.
            ps10078.Size = new System.Drawing.SizeF(385F, 489F);
            ps10078.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10078.Alignment = System.Drawing.StringAlignment.Near;
            tfps10078.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10078.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10078.Trimming = System.Drawing.StringTrimming.Character;
            ps10078.TextFormat = tfps10078;
            ps10078.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10079
            //
            ps10079.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // 7-point Arial for the page-number line, smaller than any text in the content column.
            ps10079.Font = new System.Drawing.Font("Arial", 7F);
            ps10079.FontKolor = System.Drawing.Color.Black;
            rps10079.Bottom = 0F;
            rps10079.Left = 0F;
            rps10079.Right = 0F;
            rps10079.Top = 0F;
            ps10079.Frame = rps10079;
            ps10079.FrameColor = System.Drawing.Color.Black;
            ps10079.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10079.LineAligment = System.Drawing.StringAlignment.Center;
            // Marked with the page-number print position, so the printing library fills in the
            // page number here. "Str. 1" is only the design-time text.
            ps10079.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.NumberOfPages;
            // 385 wide and 12.5 high, half of the 25-point footer.
            ps10079.Size = new System.Drawing.SizeF(385F, 12.5F);
            ps10079.Text = "Str. 1";
            ps10079.TextAligment = System.Drawing.StringAlignment.Center;
            tfps10079.Alignment = System.Drawing.StringAlignment.Center;
            tfps10079.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10079.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10079.Trimming = System.Drawing.StringTrimming.Character;
            ps10079.TextFormat = tfps10079;
            ps10079.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10080
            //
            ps10080.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The smallest font on the page, 5.25 points, used for the program info line.
            ps10080.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((238)));
            ps10080.FontKolor = System.Drawing.Color.Black;
            rps10080.Bottom = 0F;
            rps10080.Left = 0F;
            rps10080.Right = 0F;
            rps10080.Top = 0F;
            ps10080.Frame = rps10080;
            ps10080.FrameColor = System.Drawing.Color.Black;
            ps10080.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10080.LineAligment = System.Drawing.StringAlignment.Center;
            // This line carries the same print position as the page-number line above it.
            ps10080.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.NumberOfPages;
            // The second half of the 25-point footer: 12.5 points high.
            ps10080.Size = new System.Drawing.SizeF(385F, 12.5F);
            // The program version is read at runtime, so the footer shows the version that
            // produced the printout.
            ps10080.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + AKTVersion.ActualVersion;
            // The text starts at the left edge, while the page number above it is centred.
            ps10080.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10080.Alignment = System.Drawing.StringAlignment.Near;
            tfps10080.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10080.LineAlignment = System.Drawing.StringAlignment.Center;
            tfps10080.Trimming = System.Drawing.StringTrimming.Character;
            ps10080.TextFormat = tfps10080;
            ps10080.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10081
            //
            ps10081.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // The footer stacks its two lines with arrangement value 1, page number first.
            ps10081.Font = new System.Drawing.Font("Arial", 7F);
            ps10081.FontKolor = System.Drawing.Color.Black;
            rps10081.Bottom = 0F;
            rps10081.Left = 0F;
            rps10081.Right = 0F;
            rps10081.Top = 0F;
            ps10081.Frame = rps10081;
            ps10081.FrameColor = System.Drawing.Color.Black;
            ps10081.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10081.LineAligment = System.Drawing.StringAlignment.Near;
            ps10081.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            // The footer keeps a fixed height of 25, which holds its two 12.5-point lines.
            ps10081.Size = new System.Drawing.SizeF(385F, 25F);
            ps10081.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10081.Alignment = System.Drawing.StringAlignment.Near;
            tfps10081.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10081.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10081.Trimming = System.Drawing.StringTrimming.Character;
            ps10081.TextFormat = tfps10081;
            ps10081.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10082
            //
            ps10082.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(1));
            // The page cell stacks the content column above the footer.
            ps10082.Font = new System.Drawing.Font("Arial", 7F);
            ps10082.FontKolor = System.Drawing.Color.Black;
            rps10082.Bottom = 0F;
            rps10082.Left = 0F;
            rps10082.Right = 0F;
            rps10082.Top = 0F;
            ps10082.Frame = rps10082;
            ps10082.FrameColor = System.Drawing.Color.Black;
            // The page's height auto-sizes from the 514 set below.
            ps10082.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps10082.LineAligment = System.Drawing.StringAlignment.Near;
            // Margins are given as left, right, top, bottom. The 50 + 50 and 40 + 40 margins
            // account for the outer size being 485 by 594 around the 385 by 514 page.
            ps10082.PageMargins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
            ps10082.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10082.Size = new System.Drawing.SizeF(385F, 514F);
            ps10082.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10082.Alignment = System.Drawing.StringAlignment.Near;
            tfps10082.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10082.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10082.Trimming = System.Drawing.StringTrimming.Character;
            ps10082.TextFormat = tfps10082;
            ps10082.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            //
            // ps10085
            //
            ps10085.ChildrenArrange = ((ELNEDOR.PrintLib.ChildrenArrangeType)(0));
            // The outer frame uses arrangement value 0 and has a single child: the page.
            ps10085.Font = new System.Drawing.Font("Arial", 7F);
            ps10085.FontKolor = System.Drawing.Color.Black;
            rps10085.Bottom = 0F;
            rps10085.Left = 0F;
            rps10085.Right = 0F;
            rps10085.Top = 0F;
            ps10085.Frame = rps10085;
            // Red frame colour with zero frame widths, so no red border is drawn.
            ps10085.FrameColor = System.Drawing.Color.Red;
            // Fixed outer size of 485 by 594, which is the page plus the margins set on it.
            ps10085.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            ps10085.LineAligment = System.Drawing.StringAlignment.Near;
            ps10085.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.None;
            ps10085.Size = new System.Drawing.SizeF(485F, 594F);
            ps10085.TextAligment = System.Drawing.StringAlignment.Near;
            tfps10085.Alignment = System.Drawing.StringAlignment.Near;
            tfps10085.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            tfps10085.LineAlignment = System.Drawing.StringAlignment.Near;
            tfps10085.Trimming = System.Drawing.StringTrimming.Character;
            ps10085.TextFormat = tfps10085;
            ps10085.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
            // Returns the outer frame. Init keeps only its first child, the page.
            return ps10085;
        }

        /// <summary>
        /// Returns one row per activity type in the given section, with columns nazwa, numer and
        /// liczba (the number of matching activities). Types with no matching activity are absent
        /// because of the inner joins. bForAll true, or an id of 0, drops the per-notary filter.
        /// </summary>
        public static DataTable GetMsNot(DateTime start, DateTime end, long idUslugodawcy, bool bForAll, string dzial)
        {
            // The section filter is rodzaj.numer LIKE the prefix followed by two underscores, each
            // matching exactly one character. So "2" matches 200 to 299 and not 20 or 2000; a null
            // dzial becomes an empty prefix, which matches only two-character numbers. With
            // bForAll false and idUslugodawcy 42, only rows with id_uslugodawcy 42 count. An
            // exception raised while building or running the query reaches the caller through the
            // catch block below, so in Init a failed query stops the method before that section's
            // table is bound.
            try
            {
                // Sort key for the type rows, giving the printed order by statistical number.
                string orderBy = "numer";

                // Both bounds are converted with the ToStart mode, and the comparison on
                // czynnosc.data is inclusive at both ends. Only active types (status 1) are
                // counted.
                string query1 = "SELECT nazwa, numer, COUNT(rodzaj.id_rodzaju) AS liczba " +
                                "FROM rodzaj " +
                                "INNER JOIN powiazanie_czynnosc_rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju " +
                                "INNER JOIN czynnosc ON powiazanie_czynnosc_rodzaj.id_czynnosci=czynnosc.id_czynnosci " +
                                "WHERE czynnosc.data>='" + Convertions.DateRToM(start, Convertions.DateMode.ToStart) + "' AND czynnosc.data<='" + Convertions.DateRToM(end, Convertions.DateMode.ToStart) + "' AND rodzaj.status='1' AND rodzaj.numer != 101 " +
                                "AND rodzaj.numer LIKE('" + MySqlHelper.EscapeString(dzial ?? "") + "__')";
                // The notary filter is added only for a single, non-zero notary.
                if (!(bForAll) && (idUslugodawcy != 0))
                    query1 = query1 + "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                // Only today's and archived activities are counted, and only top-level ones
                // (czy_nadrzedny=1). Grouping by type id makes COUNT give one count per type.
                query1 = query1 +
                         "AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM')" +
                         "AND czy_nadrzedny=1 " +
                         "GROUP BY rodzaj.id_rodzaju ORDER BY rodzaj." + orderBy;

                // The count column comes back as a database numeric. Init reads it through
                // ToString and Convert.ToInt32 when summing section 1.
                DataTable dtCzynnosci = BD.SExQueryDT(query1);

                // The table is returned as the database helper produced it. Callers may add rows
                // to it, as Init does for section 1.
                return dtCzynnosci;

            }
            catch (Exception ex)
            { throw ex; }
        }


    }
}
