/*
 * Builds, in one call, the print layout for part A and part B of the register as a tree of
 * IPL.PrintLib boxes, and returns the page root of part A. Configuration is read first to fill in
 * the tax-rate heading of column 12 and the provider name in the title. Two shared frame objects
 * and three fonts are then created and referenced by many boxes. Every box is configured in its
 * own block and then passed, in array order, to a container built after it: cells go into rows,
 * rows into header, body and footer, and those into a page with margins and an outer square.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Klasa drukowanego dokumentu repertorium A
    /// </summary>
    public class RepertoriumAPDoc : IPL.PrintLib.PrintDoc
    {
        /// <summary>
        /// Metoda zwracająca drukowany dokument repertorium A
        /// </summary>
        /// <param name="fontSizeA">rozmiar czcionki z wydruków repertorium</param>
        /// <param name="fontSizeB">rozmiar czcionki reszty raportu</param>
        public IPL.PrintLib.PrintSquare STRAB(float fontSizeA, float fontSizeB)
        {
            // Header and row text on both pages uses fontSizeA through this font; the 238 charset
            // argument selects the Central European (Polish) character set so letters such as ą, ę
            // and ś print correctly. Only the title boxes and the outer page groups use this font.
            Font _defaultFont = new Font("Arial", fontSizeA, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            // This font is built without a charset argument, unlike _defaultFont. It is the font
            // for every column box, number row, balance row and page-number line, so fontSizeB
            // sets the size of almost everything printed.
            Font _smallFont = new Font("Arial", fontSizeB);
            // skrócona nazwa obowiązującej dla danego repertorium stawki podatku VAT
            string textVAT = "Podatek VAT 22%";
            // The header of column 12 defaults to the fixed text above. It is rewritten only when
            // the register configuration points at a tax rate with an id above zero; an id of zero
            // or below leaves the default.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                // The rate record is read on every call, so a change in the configured rate shows
                // up on the next printout without a restart.
                FENLETEC.Classes.BasicData.PodatekStawkiDaneDB tmpPSDB = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
                // Read gets the same configuration id that the guard above tested, so the tax-rate
                // record is only looked up for an id above zero. The record it loads is inspected
                // through tmpPSDB.Dane on the next line, so this call has to come before the
                // short-name check and the Replace. For example, if the record's Stawka prints as
                // "8" and its short name is not empty, the default heading becomes "Podatek VAT
                // 8%", because only the "22" inside the default text is swapped.
                tmpPSDB.Read(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                // The guard tests the short name, but the value put in is Stawka. Replace works
                // only while the default text still contains "22". With a Stawka of 23 the header
                // becomes "Podatek VAT 23%". An empty short name keeps the default text even when
                // a rate is configured.
                if (tmpPSDB.Dane.NazwaSkrocona.Length > 0) textVAT = textVAT.Replace("22", tmpPSDB.Dane.Stawka.ToString());
            }

            //tytuł
            string tytul = "Repertorium A/";
            // With no provider configured the name stays empty, and the title still ends in the
            // space added below, e.g. "Repertorium A/2024 ".
            string imie = "";
            // Only a provider id above zero is looked up. Create is called with that id, and its
            // Nazwa becomes part of the title on both pages.
            if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0) //tytuł
            {
                // Create is called with the configured provider id, and only the Nazwa of the
                // result is kept, in imie; nothing else from the provider record is printed. The
                // name is not used until the title is assembled after the two frame objects, where
                // it follows the year and a space. With DataOd in 2024 and a provider named X,
                // both page titles read "Repertorium A/2024 X". The lookup runs on every call,
                // like the tax-rate read above.
                imie = FENLETEC.Classes.DataBase.Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).Nazwa;
            }
            // rant1 is one shared frame object: every box that is assigned it draws a 1-unit
            // border on all four sides. Because it is shared, changing a side here changes every
            // header cell on page B and several on page A at once.
            IPL.PrintLib.Rant rant1 = new IPL.PrintLib.Rant();
            // All four sides of rant1 get the same width of 1. Sides can be set separately: that
            // is how the page B entry cells of columns 13 and 14 leave their top and bottom open.
            // These uniform values therefore mean that every box holding rant1 is closed all
            // round. That covers each page A heading cell, most of the page B heading boxes and
            // every page B number cell. Setting one side of rant1 to 0 would open that side on all
            // of those boxes at once.
            rant1.Left = 1;
            rant1.Right = 1;
            rant1.Top = 1;
            rant1.Bottom = 1;
            // rant0 is the shared frame for borderless boxes. As with rant1, a change to it
            // reaches every box that holds it.
            IPL.PrintLib.Rant rant0 = new IPL.PrintLib.Rant();
            // A width of zero on every side is how this layout expresses a box with no border,
            // whatever its FrameColor says. Many containers further down build their own all-zero
            // frame instead of taking rant0. An edit to rant0 therefore reaches only the two boxes
            // that actually hold it: the page A title and the page A number row. It does not reach
            // the other borderless containers, nor the page B title.
            rant0.Left = 0;
            rant0.Right = 0;
            rant0.Top = 0;
            rant0.Bottom = 0;
            // The year comes from DataOd, the start of the printed period, so a period that
            // crosses a year boundary is titled with its starting year. The same string is reused
            // as the title of page B.
            tytul = tytul + this.DataOd.Year.ToString() + " " + imie;
            // Page A title strip: 976 wide and a fixed 15 high, the first of the three stacked
            // header parts (15 + 55 + 11 = 81).
            var Tytul = new IPL.PrintLib.PrintSquare("tytolPS");
            { 
			// This frame object is never assigned here; the title uses the shared rant0 instead.
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
            // Each block creates a fresh StringFormat, fills in alignment, hotkey handling and
            // trimming, and assigns it to TextFormat at the end. No two boxes share a format
            // object, so changing the format of one box never touches another, which is the
            // opposite of how rant1 and rant0 behave. The same create, fill and assign pattern
            // repeats in every block of the method, so a change to text formatting for a whole row
            // has to be made in each cell's block.
            var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
            // The title is a leaf box with no children, so the arrangement mode has nothing to
            // order here; it is set to None, as on the other leaf cells. Only containers whose
            // children must sit one under another use Vertical: the page header, the day blocks,
            // the body, the footer, the page and the two-level heading groups of page B.
            Tytul.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			// The title is drawn with _defaultFont, so its size follows fontSizeA while its strip
			// stays a fixed 15 units high. A fontSizeA whose line of Arial needs more than 15
			// units gets no extra room, because the height type set a few lines down locks the
			// strip. The heading row below is stacked under a box of fixed height, so the title
			// cannot push it down.
			Tytul.Font = _defaultFont;
			Tytul.FontKolor = System.Drawing.Color.Black;
			Tytul.Frame = rant0;
			// FrameColor is black, but rant0 holds zero on every side, so no border is drawn and
			// the colour has no visible effect. If rant0 is ever given a non-zero side, the border
			// appears in black here and in the page A number row, the other box holding rant0.
			Tytul.FrameColor = System.Drawing.Color.Black;
			// The height is fixed so the header block keeps its 81-unit total however long the
			// title gets; the text is not given more room.
			Tytul.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			// Near for the vertical line alignment puts the title at the top of its 15-high strip,
			// and the horizontal Near set further down starts it at the left edge. The
			// StringFormat below repeats both values in Alignment and LineAlignment. These are
			// separate settings from the box's own TextAligment and LineAligment, so a change of
			// alignment has to be made in both places to keep them consistent.
			Tytul.LineAligment = System.Drawing.StringAlignment.Near;
			Tytul.PercentHeight = 0F;
			Tytul.PercentWidth = 0F;
			Tytul.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			Tytul.Size = new System.Drawing.SizeF(976F, 15F);
			// The title text is taken from tytul as it stands at this point, and the same string
			// is later handed to TytulB, so the titles of both pages always match. Any change to
			// the wording of the title belongs in the assembly step further up, where prefix, year
			// and provider name are joined. Changing it only here would leave page B with the old
			// wording.
			Tytul.Text = tytul;
			Tytul.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
            // With HotkeyPrefix None an ampersand in the text is drawn as an ampersand. Under the
            // other prefix settings, GDI+ treats it as a mnemonic marker and either hides it or
            // underlines the next letter. The title includes a provider name read from the
            // database, so a name containing "&" prints exactly as stored.
            __TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            __TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
            // Character trimming cuts text that does not fit at a character boundary rather than
            // at a word.
            __TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			Tytul.TextFormat = __TAON__System_Drawing_StringFormat;
			// The width follows the parent, unlike the fixed 15 height.
			Tytul.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            }
			// Header cells of page A, columns 1 to 5. Each is 55 high to fill the 55-high table
			// header row below the title.
			var C1NagPS = new IPL.PrintLib.PrintSquare("Col1NagPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C1NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			// The headings use _smallFont, so fontSizeB decides whether they fit in the 55-high
			// heading row. Raising fontSizeB enlarges every heading, column number and entry at
			// once, while this row's height stays fixed. The five explicit lines of column 3 need
			// the most height of any page A heading, so that cell is the one to check after a font
			// change.
			C1NagPS.Font = _smallFont;
			C1NagPS.FontKolor = System.Drawing.Color.Black;
			C1NagPS.Frame = rant1;
			C1NagPS.FrameColor = System.Drawing.Color.Black;
			// The cell's height type is AutoSize and its Size height is 55, the same as the fixed
			// height of nagTabeliPS that holds it. Every heading cell in the row starts at that
			// 55. This keeps their bottom borders level with one another and with the top of the
			// number row stacked directly below in the page header.
			C1NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			// The text is centred both ways, so this short heading sits in the middle of its 70 by
			// 55 box. The StringFormat a few lines down repeats Center for Alignment and
			// LineAlignment. The two pairs are independent, so a change of alignment has to be
			// applied to both to keep box and format in agreement.
			C1NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C1NagPS.PercentHeight = 0F;
			C1NagPS.PercentWidth = 0F;
			C1NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Column 1 is 70 wide. The same 70 is used for its number cell and its entry cell, so
			// the three rows line up vertically; change all three together.
			C1NagPS.Size = new System.Drawing.SizeF(70F, 55F);
			// The heading of column 1 is a plain literal with no explicit line break. The headings
			// of columns 3 and 5 set their own breaks with \r\n, which decide where their lines
			// split regardless of the cell width.
			C1NagPS.Text = "Numer repertorium";
			C1NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C1NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// Fixed width, so this column does not grow with its text.
			C1NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Column 2, the date of the deed, is 65 wide. That width is repeated in the number row
			// and the entry row.
			var C2NagPS = new IPL.PrintLib.PrintSquare("Col2NagPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// Column 2 gets the same leaf setup as column 1: arrangement None, _smallFont, black
			// text and the shared rant1 border. Only the name, the 65 width and the heading text
			// differ between the five heading blocks. A change to the settings the heading cells
			// share, such as their colour or font, has to be repeated in each block, because no
			// common template is used.
			C2NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C2NagPS.Font = _smallFont;
			C2NagPS.FontKolor = System.Drawing.Color.Black;
			C2NagPS.Frame = rant1;
			C2NagPS.FrameColor = System.Drawing.Color.Black;
			C2NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C2NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C2NagPS.PercentHeight = 0F;
			C2NagPS.PercentWidth = 0F;
			C2NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C2NagPS.Size = new System.Drawing.SizeF(65F, 55F);
			C2NagPS.Text = "Data czynnosci";
			C2NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C2NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// Absolute keeps column 2 at exactly 65. Widening it by 10 to 75 without touching the
			// others would shrink the AutoSize column 3 from 581 to 571. The same 10 would then
			// have to be added to col2NPS and col2PS, or the number and entry rows would no longer
			// line up under this heading.
			C2NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Column 3, the parties, takes whatever width the fixed columns leave. The Size width
			// of 581 is only a starting value, because WidthSizeType is AutoSize.
			var C3NagPS = new IPL.PrintLib.PrintSquare("Col3NagPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C3NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C3NagPS.Font = _smallFont;
			C3NagPS.FontKolor = System.Drawing.Color.Black;
			C3NagPS.Frame = rant1;
			C3NagPS.FrameColor = System.Drawing.Color.Black;
			C3NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C3NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C3NagPS.PercentHeight = 0F;
			C3NagPS.PercentWidth = 0F;
			C3NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// With columns 1, 2, 4 and 5 fixed at 70 + 65 + 200 + 60 = 395, a 976-wide row leaves
			// 581 for this column.
			C3NagPS.Size = new System.Drawing.SizeF(581F, 55F);
            
				// The explicit line breaks make a five-line heading. Its height has to fit inside
				// the 55-high header row; adding lines or raising fontSizeB can push text past the
				// fixed row height.
				C3NagPS.Text = "Imiona i nazwiska oraz\r\nmiejsce zamieszkania stron,\r\nnazwa i siedziba osób prawnych lub\r\ninnych podmiotów biorących udział w akcie\r\nNumer identyfikacji podatkowej (NIP)";
			
			// Each of the five heading lines is centred on its own, so the lines of differing
			// length form a symmetric block over the parties column. The StringFormat below
			// repeats Center for both directions, so the box properties and the format agree on
			// how the block is placed inside the cell.
			C3NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C3NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// AutoSize here is what lets this column take up the remaining width of the row.
			C3NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Column 4, the content of the deed, is fixed at 200 in the header and in the number
			// row.
			var C4NagPS = new IPL.PrintLib.PrintSquare("Col4NagPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C4NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C4NagPS.Font = _smallFont;
			C4NagPS.FontKolor = System.Drawing.Color.Black;
			C4NagPS.Frame = rant1;
			C4NagPS.FrameColor = System.Drawing.Color.Black;
			C4NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C4NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C4NagPS.PercentHeight = 0F;
			C4NagPS.PercentWidth = 0F;
			C4NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 200 here has to match the 200 of col4NPS so the header and the column numbers line
			// up.
			C4NagPS.Size = new System.Drawing.SizeF(200F, 55F);
			C4NagPS.Text = "Treść czynnosci";
			C4NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C4NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// Absolute width fixes column 4 at 200. When the row width changes, column 3 gains or
			// loses the difference, not this one. Column 4 holds the content of the deed, and its
			// entry cell below is also 200 wide and left-aligned, so text there wraps inside the
			// same width as the heading above it.
			C4NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Column 5, the value of the subject, is 60 wide. The line break splits its two-word
			// heading so it fits that width.
			var C5NagPS = new IPL.PrintLib.PrintSquare("Col5NagPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C5NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C5NagPS.Font = _smallFont;
			C5NagPS.FontKolor = System.Drawing.Color.Black;
			C5NagPS.Frame = rant1;
			C5NagPS.FrameColor = System.Drawing.Color.Black;
			C5NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C5NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C5NagPS.PercentHeight = 0F;
			C5NagPS.PercentWidth = 0F;
			C5NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 60 is the last fixed width in the row. With it, the five starting widths add up to
			// the row exactly: 70 + 65 + 581 + 200 + 60 = 976. No gap is left at the right edge of
			// the heading row, even before the AutoSize column 3 is resolved.
			C5NagPS.Size = new System.Drawing.SizeF(60F, 55F);
			C5NagPS.Text = "Wartość\r\nprzedmiotu";
			C5NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C5NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C5NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Header row container for page A. The five cells are passed in left-to-right order,
			// and that order is the column order on paper.
			var nagTabeliPS = new IPL.PrintLib.PrintSquare("nagTabeliPS", new IPL.PrintLib.PrintSquare[] { C1NagPS, C2NagPS, C3NagPS, C4NagPS, C5NagPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// ChildrenArrange None leaves the cells to the library's default placement rather than
			// stacking them vertically.
			nagTabeliPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			// The container gets a Font and text alignments although it has no Text of its own.
			// Each child cell draws with the font assigned in its own block, which here is
			// _smallFont for all five.
			nagTabeliPS.Font = _smallFont;
			nagTabeliPS.FontKolor = System.Drawing.Color.Black;
			// This row has no border of its own; the lines come from the cells' rant1 frames.
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			// This row builds its own all-zero frame, while the number row below takes the shared
			// rant0. Both draw nothing, but only the number row would pick up a border if rant0
			// were edited.
			nagTabeliPS.Frame = __TAON__IP_PrintLib_Rant;
			nagTabeliPS.FrameColor = System.Drawing.Color.Black;
			// The height is fixed at 55 so the page header keeps its 81 total.
			nagTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			nagTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
			nagTabeliPS.PercentHeight = 0F;
			nagTabeliPS.PercentWidth = 0F;
			nagTabeliPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// The row's 976 is the bound that the AutoSize column 3 fills. If it were changed to
			// 1000, column 3 would grow by 24 to 605, while columns 1, 2, 4 and 5 kept 70, 65, 200
			// and 60. The number row, the entry row and the page header would need the same new
			// width for the grid to stay aligned.
			nagTabeliPS.Size = new System.Drawing.SizeF(976F, 55F);
			nagTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			nagTabeliPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// The row's width is AutoSize, like its parent naglowekPS and the other full-width
			// rows, while its height is Absolute at 55. Only the height is locked, which is what
			// the 81-unit header total relies on.
			nagTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Number row of page A, one small cell per column holding only its column number. Each
			// width repeats the width of the header cell above it (70, 65, auto, 200, 60).
			var col1NPS = new IPL.PrintLib.PrintSquare("col1NPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col1NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			// The digits are drawn with _smallFont in a cell only 11 high. The row holding these
			// cells is fixed at 11 and the header around it at 81, so the number row only fits a
			// fontSizeB whose line height stays within 11.
			col1NPS.Font = _smallFont;
			col1NPS.FontKolor = System.Drawing.Color.Black;
			// This cell builds its own all-sides 1-unit frame instead of using rant1. It looks the
			// same, but it is a separate object, so editing rant1 does not change it.
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col1NPS.Frame = __TAON__IP_PrintLib_Rant;
			col1NPS.FrameColor = System.Drawing.Color.Black;
			col1NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			// The text is centred both ways, so the single digit sits in the middle of the 70-wide
			// cell, directly under the centred heading of the same column.
			col1NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col1NPS.PercentHeight = 0F;
			col1NPS.PercentWidth = 0F;
			col1NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 11 high, the third part of the 81-unit header (15 + 55 + 11).
			col1NPS.Size = new System.Drawing.SizeF(70F, 11F);
			// The labels are literal strings, one per cell: "1" to "5" in the order the cells are
			// listed for nrColTabeliPS. Page B continues with "6" to "18" in its own number row.
			// If a column is inserted or moved, these literals do not renumber themselves; each
			// label has to be edited by hand.
			col1NPS.Text = "1";
			col1NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col1NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// The width is Absolute at 70, matching C1NagPS and col1PS. These three cells together
			// form column 1 across the heading, number and entry rows.
			col1NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 2. It is built like col1NPS, with its own full frame, centred
			// text and the 65 width shared with C2NagPS and col2PS.
			var col2NPS = new IPL.PrintLib.PrintSquare("col2NPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col2NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col2NPS.Font = _smallFont;
			col2NPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col2NPS.Frame = __TAON__IP_PrintLib_Rant;
			col2NPS.FrameColor = System.Drawing.Color.Black;
			col2NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col2NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col2NPS.PercentHeight = 0F;
			col2NPS.PercentWidth = 0F;
			col2NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col2NPS.Size = new System.Drawing.SizeF(65F, 11F);
			col2NPS.Text = "2";
			col2NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col2NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col2NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 3. The label "3" is centred across whatever width column 3
			// ends up with, so it stays under the middle of the parties heading when that column
			// stretches.
			var col3NPS = new IPL.PrintLib.PrintSquare("col3NPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col3NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col3NPS.Font = _smallFont;
			col3NPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col3NPS.Frame = __TAON__IP_PrintLib_Rant;
			col3NPS.FrameColor = System.Drawing.Color.Black;
			col3NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col3NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col3NPS.PercentHeight = 0F;
			col3NPS.PercentWidth = 0F;
			col3NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Like its header cell, the width is AutoSize, so it takes what remains after the
			// fixed cells.
			col3NPS.Size = new System.Drawing.SizeF(581F, 11F);
			col3NPS.Text = "3";
			col3NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col3NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col3NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Number cell for column 4, fixed at 200 and centred. Of the five number cells only
			// column 3 is AutoSize in width; this one and the other three are Absolute.
			var col4NPS = new IPL.PrintLib.PrintSquare("col4NPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col4NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col4NPS.Font = _smallFont;
			col4NPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col4NPS.Frame = __TAON__IP_PrintLib_Rant;
			col4NPS.FrameColor = System.Drawing.Color.Black;
			col4NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col4NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col4NPS.PercentHeight = 0F;
			col4NPS.PercentWidth = 0F;
			col4NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col4NPS.Size = new System.Drawing.SizeF(200F, 11F);
			col4NPS.Text = "4";
			col4NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col4NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col4NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 5, 60 wide and centred under the two-line heading of the same
			// column.
			var col5NPS = new IPL.PrintLib.PrintSquare("col5NPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col5NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col5NPS.Font = _smallFont;
			col5NPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col5NPS.Frame = __TAON__IP_PrintLib_Rant;
			col5NPS.FrameColor = System.Drawing.Color.Black;
			col5NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col5NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col5NPS.PercentHeight = 0F;
			col5NPS.PercentWidth = 0F;
			col5NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col5NPS.Size = new System.Drawing.SizeF(60F, 11F);
			col5NPS.Text = "5";
			col5NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col5NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col5NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Container for the column-number row: fixed at 976 × 11 and borderless. The cells
			// draw the grid lines.
			var nrColTabeliPS = new IPL.PrintLib.PrintSquare("nrColTabeliPS", new IPL.PrintLib.PrintSquare[] { col1NPS, col2NPS, col3NPS, col4NPS, col5NPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// Like nagTabeliPS, this number row uses arrangement None for its five cells. It is
			// the outer header naglowekPS, with Vertical, that places this row under the heading
			// row.
			nrColTabeliPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			nrColTabeliPS.Font = _smallFont;
			nrColTabeliPS.FontKolor = System.Drawing.Color.Black;
			// These zero sides are set on a local frame that is never used; the line that follows
			// assigns the shared rant0.
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			nrColTabeliPS.Frame = rant0;
			nrColTabeliPS.FrameColor = System.Drawing.Color.Black;
			// Absolute locks the row at 11. The number cells cannot make the header taller than
			// its 81, even though their own heights are AutoSize.
			nrColTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			nrColTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
			nrColTabeliPS.PercentHeight = 0F;
			nrColTabeliPS.PercentWidth = 0F;
			nrColTabeliPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			nrColTabeliPS.Size = new System.Drawing.SizeF(976F, 11F);
			nrColTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			nrColTabeliPS.TextFormat = __TAON__System_Drawing_StringFormat;
			nrColTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            }
			// Page header of page A. It stacks the title (15), the column headings (55) and the
			// column numbers (11) vertically: 15 + 55 + 11 = 81, which matches the fixed height
			// below.
			var naglowekPS = new IPL.PrintLib.PrintSquare("naglowekPS", new IPL.PrintLib.PrintSquare[] { Tytul, nagTabeliPS, nrColTabeliPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// Vertical arrangement is what puts the three parts one under another. With None they
			// would be placed by the library default instead.
			naglowekPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			naglowekPS.Font = _defaultFont;
			naglowekPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			naglowekPS.Frame = __TAON__IP_PrintLib_Rant;
			// The frame colour is red, but all four sides are 0, so no frame is drawn.
			naglowekPS.FrameColor = System.Drawing.Color.Red;
			// With Absolute, the 81 in Size is used as the header height rather than as a starting
			// value, unlike the AutoSize boxes elsewhere, whose Size is only where they start. All
			// three parts inside it are also Absolute in height: the title at 15, the heading row
			// at 55 and the number row at 11. Nothing inside the header can change its height.
			naglowekPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			naglowekPS.LineAligment = System.Drawing.StringAlignment.Near;
			naglowekPS.PercentHeight = 0F;
			naglowekPS.PercentWidth = 0F;
			naglowekPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Fixed height of 81. If any of the three parts changes height, this total has to be
			// changed to match.
			naglowekPS.Size = new System.Drawing.SizeF(976F, 81F);
			naglowekPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			naglowekPS.TextFormat = __TAON__System_Drawing_StringFormat;
			naglowekPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
}
			// Entry row cells of page A, one per column. They hold fixed sample texts, and their
			// widths have to follow the header widths for the grid to line up.
			var col1PS = new IPL.PrintLib.PrintSquare("col1PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			// Entry text uses _smallFont, like the headings. The entry cells and rows have
			// AutoSize heights, so unlike the fixed header they are free to become taller for a
			// larger fontSizeB.
			col1PS.Font = _smallFont;
			col1PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			// Each entry cell on page A builds its own full 1-unit frame, and none of them uses
			// rant1. Edits to the shared frames leave the entry grid unchanged.
			col1PS.Frame = __TAON__IP_PrintLib_Rant;
			col1PS.FrameColor = System.Drawing.Color.Black;
			// AutoSize height lets a cell grow when its text wraps; the 15 in Size is only the
			// starting height.
			col1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col1PS.LineAligment = System.Drawing.StringAlignment.Near;
			col1PS.PercentHeight = 0F;
			col1PS.PercentWidth = 0F;
			col1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 70 wide, the same as header column 1.
			col1PS.Size = new System.Drawing.SizeF(70F, 15F);
			col1PS.Text = "99999/2009";
			// Horizontally centred, but the text sits at the top (Near) instead of being
			// vertically centred as in the header cells.
			col1PS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			// The format's LineAlignment is Near, matching the box's LineAligment, so multi-line
			// entries start at the top of the cell. In a row where another cell wraps to three
			// lines, a one-line entry stays on the first line instead of moving to the middle.
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col1PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col1PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Entry cell for column 2, set up like col1PS: its own full frame, text centred
			// horizontally and placed at the top, 65 wide and Absolute.
			var col2PS = new IPL.PrintLib.PrintSquare("col2PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col2PS.Font = _smallFont;
			col2PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col2PS.Frame = __TAON__IP_PrintLib_Rant;
			col2PS.FrameColor = System.Drawing.Color.Black;
			col2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col2PS.LineAligment = System.Drawing.StringAlignment.Near;
			col2PS.PercentHeight = 0F;
			col2PS.PercentWidth = 0F;
			col2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 65 wide, the same as header column 2.
			col2PS.Size = new System.Drawing.SizeF(65F, 15F);
			col2PS.Text = "25-05-2009";
			col2PS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col2PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col2PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// The parties cell is left-aligned and AutoSize in width, like its header.
			var col3PS = new IPL.PrintLib.PrintSquare("col3PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col3PS.Font = _smallFont;
			col3PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col3PS.Frame = __TAON__IP_PrintLib_Rant;
			col3PS.FrameColor = System.Drawing.Color.Black;
			col3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col3PS.LineAligment = System.Drawing.StringAlignment.Near;
			col3PS.PercentHeight = 0F;
			col3PS.PercentWidth = 0F;
			col3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col3PS.Size = new System.Drawing.SizeF(581F, 15F);
			col3PS.Text = "fdfdgdfgdfg";
			// Left alignment suits the free text of the parties column. That text can run over
			// several lines, and the cell's AutoSize height, starting at 15, lets it become taller
			// to hold them.
			col3PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col3PS.TextFormat = __TAON__System_Drawing_StringFormat;
			// AutoSize width makes this cell fill the space left by the four fixed entry cells.
			// That is the same 581 that column 3 gets in the heading and number rows.
			col3PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Entry cell for column 4, left-aligned like column 3 and fixed at 200, so it lines up
			// with C4NagPS and col4NPS above it.
			var col4PS = new IPL.PrintLib.PrintSquare("col4PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col4PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col4PS.Font = _smallFont;
			col4PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col4PS.Frame = __TAON__IP_PrintLib_Rant;
			col4PS.FrameColor = System.Drawing.Color.Black;
			col4PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col4PS.LineAligment = System.Drawing.StringAlignment.Near;
			col4PS.PercentHeight = 0F;
			col4PS.PercentWidth = 0F;
			col4PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col4PS.Size = new System.Drawing.SizeF(200F, 15F);
			col4PS.Text = "dfgdgdfg";
			col4PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col4PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col4PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Entry cell for column 5. The heading and number cells of this column are centred,
			// but this one is left-aligned.
			var col5PS = new IPL.PrintLib.PrintSquare("col5PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col5PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col5PS.Font = _smallFont;
			col5PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col5PS.Frame = __TAON__IP_PrintLib_Rant;
			col5PS.FrameColor = System.Drawing.Color.Black;
			col5PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col5PS.LineAligment = System.Drawing.StringAlignment.Near;
			col5PS.PercentHeight = 0F;
			col5PS.PercentWidth = 0F;
			col5PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 60 wide, the same as header column 5.
			col5PS.Size = new System.Drawing.SizeF(60F, 15F);
			col5PS.Text = "dgddfg";
			col5PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col5PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col5PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// One entry row: the five cells side by side inside a 976-wide box with its own 1-unit
			// frame around them.
			var schCzynnoscPS = new IPL.PrintLib.PrintSquare("schCzynnoscPS", new IPL.PrintLib.PrintSquare[] { col1PS, col2PS, col3PS, col4PS, col5PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The five cells are placed with arrangement None, the same as in the heading and
			// number rows. Each column is therefore positioned by the same rule in all three rows,
			// and equal widths are enough to line them up.
			schCzynnoscPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			schCzynnoscPS.Font = _smallFont;
			schCzynnoscPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			// The containers of the heading and number rows draw nothing. This entry row instead
			// carries its own 1-unit frame on every side, in addition to the frames of its cells.
			schCzynnoscPS.Frame = __TAON__IP_PrintLib_Rant;
			schCzynnoscPS.FrameColor = System.Drawing.Color.Black;
			// AutoSize height: if a cell wraps, the row can become taller than its starting 15.
			// The header rows, with their Absolute heights, cannot do this.
			schCzynnoscPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			schCzynnoscPS.LineAligment = System.Drawing.StringAlignment.Near;
			schCzynnoscPS.PercentHeight = 0F;
			schCzynnoscPS.PercentWidth = 0F;
			schCzynnoscPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			schCzynnoscPS.Size = new System.Drawing.SizeF(976F, 15F);
			schCzynnoscPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			schCzynnoscPS.TextFormat = __TAON__System_Drawing_StringFormat;
			schCzynnoscPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Wrapper that stacks the entry rows of a day vertically. It is built here with a
			// single row.
			var schCzynnZWypPS = new IPL.PrintLib.PrintSquare("schCzynnZWypPS", new IPL.PrintLib.PrintSquare[] { schCzynnoscPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			schCzynnZWypPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			schCzynnZWypPS.Font = _smallFont;
			schCzynnZWypPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			// The wrapper adds another full 1-unit frame around the entry rows. A page A entry row
			// is therefore enclosed by its cells' frames, its own frame and this one.
			schCzynnZWypPS.Frame = __TAON__IP_PrintLib_Rant;
			schCzynnZWypPS.FrameColor = System.Drawing.Color.Black;
			schCzynnZWypPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			schCzynnZWypPS.LineAligment = System.Drawing.StringAlignment.Near;
			schCzynnZWypPS.PercentHeight = 0F;
			schCzynnZWypPS.PercentWidth = 0F;
			schCzynnZWypPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			schCzynnZWypPS.Size = new System.Drawing.SizeF(976F, 15F);
			schCzynnZWypPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			schCzynnZWypPS.TextFormat = __TAON__System_Drawing_StringFormat;
			schCzynnZWypPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Three right-aligned total lines follow the entries of a day. Each spans the full 976
			// width, so the label sits at the right edge of the row.
			var bilans1PS = new IPL.PrintLib.PrintSquare("bilans1PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			bilans1PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans1PS.Font = _smallFont;
			bilans1PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			bilans1PS.Frame = __TAON__IP_PrintLib_Rant;
			bilans1PS.FrameColor = System.Drawing.Color.Black;
			// AutoSize height starting at 15, so a larger fontSizeB can make a total line taller.
			// The three total lines are built identically apart from their name and text.
			bilans1PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans1PS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans1PS.PercentHeight = 0F;
			bilans1PS.PercentWidth = 0F;
			bilans1PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans1PS.Size = new System.Drawing.SizeF(976F, 15F);
			// Total for a single day.
			bilans1PS.Text = "Bilans za dzien";
			bilans1PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans1PS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans1PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Second total line, the same as the first in size, frame, font and alignment; only
			// its Text differs.
			var bilans2PS = new IPL.PrintLib.PrintSquare("bilans2PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			bilans2PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans2PS.Font = _smallFont;
			bilans2PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			bilans2PS.Frame = __TAON__IP_PrintLib_Rant;
			bilans2PS.FrameColor = System.Drawing.Color.Black;
			bilans2PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans2PS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans2PS.PercentHeight = 0F;
			bilans2PS.PercentWidth = 0F;
			bilans2PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans2PS.Size = new System.Drawing.SizeF(976F, 15F);
			// Total for a date range. The next line uses the same text.
			bilans2PS.Text = "Bilans za okres od do";
			bilans2PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans2PS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans2PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var bilans3PS = new IPL.PrintLib.PrintSquare("bilans3PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			bilans3PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans3PS.Font = _smallFont;
			bilans3PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			bilans3PS.Frame = __TAON__IP_PrintLib_Rant;
			bilans3PS.FrameColor = System.Drawing.Color.Black;
			bilans3PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans3PS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans3PS.PercentHeight = 0F;
			bilans3PS.PercentWidth = 0F;
			bilans3PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans3PS.Size = new System.Drawing.SizeF(976F, 15F);
			// Same label as the line above; it is a third total line with identical text.
			bilans3PS.Text = "Bilans za okres od do";
			bilans3PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans3PS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans3PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Block for one day: the entries first, then the three total lines, stacked
			// vertically. The order in this array is the printing order.
			var schDzienAPS = new IPL.PrintLib.PrintSquare("schDzienAPS", new IPL.PrintLib.PrintSquare[] { schCzynnZWypPS, bilans1PS, bilans2PS, bilans3PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			schDzienAPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			schDzienAPS.Font = _smallFont;
			schDzienAPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			schDzienAPS.Frame = __TAON__IP_PrintLib_Rant;
			// All four sides are 1 and the colour is Red, so this day block is the one box on page
			// A that prints a visible red outline, around its entries and totals. The other red
			// boxes on page A (header, body and outer square) have zero-width frames and show
			// nothing.
			schDzienAPS.FrameColor = System.Drawing.Color.Red;
			schDzienAPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			schDzienAPS.LineAligment = System.Drawing.StringAlignment.Near;
			schDzienAPS.PercentHeight = 0F;
			schDzienAPS.PercentWidth = 0F;
			schDzienAPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 60 = four 15-high rows (entries plus three totals) at their starting heights.
			// AutoSize lets it grow past that.
			schDzienAPS.Size = new System.Drawing.SizeF(976F, 60F);
			schDzienAPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			schDzienAPS.TextFormat = __TAON__System_Drawing_StringFormat;
			schDzienAPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// AutoYPS wraps the body of the page. It holds the day blocks and sits between the
			// fixed header and the fixed footer.
			var trescAutoYPS = new IPL.PrintLib.AutoYPS("trescAutoYPS", new IPL.PrintLib.PrintSquare[] { schDzienAPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The body stacks its day blocks vertically in array order; here the array holds the
			// single block schDzienAPS. AutoYPS is built with the same name-and-children
			// constructor as PrintSquare and is given the same set of properties.
			trescAutoYPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			trescAutoYPS.Font = _smallFont;
			trescAutoYPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			trescAutoYPS.Frame = __TAON__IP_PrintLib_Rant;
			// Red frame colour with all sides at 0, so no frame is drawn.
			trescAutoYPS.FrameColor = System.Drawing.Color.Red;
			trescAutoYPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			trescAutoYPS.LineAligment = System.Drawing.StringAlignment.Near;
			trescAutoYPS.PercentHeight = 0F;
			trescAutoYPS.PercentWidth = 0F;
			trescAutoYPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 144 is only a starting height; AutoSize height lets the body take up the space
			// between header and footer.
			trescAutoYPS.Size = new System.Drawing.SizeF(976F, 144F);
			trescAutoYPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			trescAutoYPS.TextFormat = __TAON__System_Drawing_StringFormat;
			trescAutoYPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Page number line in the footer: 12.5 high, the first half of the 25-high footer.
			var strPS = new IPL.PrintLib.PrintSquare("strPS");
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// The page number line is a leaf that uses _smallFont. Unlike the version line
				// below it, its size follows fontSizeB.
				strPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				strPS.Font = _smallFont;
				strPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				strPS.Frame = __TAON__IP_PrintLib_Rant;
				strPS.FrameColor = System.Drawing.Color.Black;
				strPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				// The text is centred both ways within the 12.5-high line. Horizontally, the page
				// number sits in the middle of the 976 width, while the version line below is
				// left-aligned.
				strPS.LineAligment = System.Drawing.StringAlignment.Center;
				strPS.PercentHeight = 0F;
				strPS.PercentWidth = 0F;
				// Footer is a value of a different enum, cast into PrintingPositionType. The cast
				// works only while both enums share this numeric value.
				strPS.PrintPosition = (IPL.PrintLib.PrintingPositionType)IPL.PrintLib.DocBasePrintingPositionsType.Footer;
                strPS.Size = new System.Drawing.SizeF(976F, 12.5F);
                // The placeholder in angle brackets is replaced when the page is printed. Which
                // token is used depends on the page numbering mode set in the register
                // configuration: the first token for StronyTabelaczki, the second for every other
                // mode.
                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.StronyTabelaczki)
                {
                    // Both branches use the same "Str. " prefix and differ only in the token name
                    // inside the angle brackets. An edit to the visible prefix has to be made in
                    // both lines here and in the matching branch on page B.
                    strPS.Text = "Str. <VarPageNumberA>";
                }
                else
                {
                    // Every value of NumeracjaStronType other than StronyTabelaczki lands here, so
                    // this token is the default for page numbers.
                    strPS.Text = "Str. <VarPageNumber>";
                }
				strPS.TextAligment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				strPS.TextFormat = __TAON__System_Drawing_StringFormat;
				strPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
        }
			// A fixed 5.25-point font for the version line, independent of both size parameters.
			// It uses the same Central European charset as _defaultFont.
			System.Drawing.Font _smallFonta = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			// Second footer line: library and program version, left-aligned and 12.5 high.
			var infoPS = new IPL.PrintLib.PrintSquare("infoPS");
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				infoPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				// Both version lines use _smallFonta. Its 5.25-point text takes up only part of
				// the 12.5-high line, and with LineAligment Center it sits in the middle of that
				// line.
				infoPS.Font = _smallFonta;
				infoPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				infoPS.Frame = __TAON__IP_PrintLib_Rant;
				infoPS.FrameColor = System.Drawing.Color.Black;
				infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				infoPS.LineAligment = System.Drawing.StringAlignment.Center;
				infoPS.PercentHeight = 0F;
				infoPS.PercentWidth = 0F;
				// Both footer lines carry the Footer position through the same cast. The stopkaPS
				// group that holds them stays at None, like every box other than these footer
				// lines on both pages.
				infoPS.PrintPosition = (IPL.PrintLib.PrintingPositionType)IPL.PrintLib.DocBasePrintingPositionsType.Footer;
				infoPS.Size = new System.Drawing.SizeF(976F, 12.5F);
				// The version is read when the layout is built, so the printout shows the version
				// of the running program.
				infoPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
				// The version text is left-aligned, so it starts at the left edge, below the
				// centred page number.
				infoPS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				infoPS.TextFormat = __TAON__System_Drawing_StringFormat;
				infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
				}
			// Footer of page A: page number above the version line, 12.5 + 12.5 = 25, which
			// matches its fixed height.
			var stopkaPS = new IPL.PrintLib.PrintSquare("stopkaPS", new IPL.PrintLib.PrintSquare[] { strPS, infoPS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				stopkaPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
				stopkaPS.Font = _smallFont;
				stopkaPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				stopkaPS.Frame = __TAON__IP_PrintLib_Rant;
				stopkaPS.FrameColor = System.Drawing.Color.Black;
				// The footer's height is Absolute, while its two lines have AutoSize heights.
				// Their starting heights of 12.5 each fill the fixed 25 exactly, so neither line
				// has spare room to grow inside the footer.
				stopkaPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
				stopkaPS.LineAligment = System.Drawing.StringAlignment.Near;
				stopkaPS.PercentHeight = 0F;
				stopkaPS.PercentWidth = 0F;
				stopkaPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				// Fixed at 25. If either footer line changes height, this has to change with it.
				stopkaPS.Size = new System.Drawing.SizeF(976F, 25F);
				stopkaPS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				stopkaPS.TextFormat = __TAON__System_Drawing_StringFormat;
				stopkaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// One printed page of kind A, stacked top to bottom: header, body, footer. The
			// returned page is this one.
			var OnePagePS = new IPL.PrintLib.OnePagePS("OnePagePS", new IPL.PrintLib.PrintSquare[] { naglowekPS, trescAutoYPS, stopkaPS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// Header, body and footer are stacked in array order. Of the three, only the body
				// trescAutoYPS has an AutoSize height; the header and footer are Absolute at 81
				// and 25.
				OnePagePS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
				OnePagePS.Font = _smallFont;
				OnePagePS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				OnePagePS.Frame = __TAON__IP_PrintLib_Rant;
				OnePagePS.FrameColor = System.Drawing.Color.Black;
				// The page's starting height of 250 is the header's 81, plus the body's starting
				// 144, plus the footer's 25: 81 + 144 + 25 = 250. A change to any of those three
				// starting heights is a reason to change this one too.
				OnePagePS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				OnePagePS.LineAligment = System.Drawing.StringAlignment.Near;
				// 50 on each side. With the 976-wide content that gives a total width of 1076 (976
				// + 50 + 50), the width used for the outer squares.
				OnePagePS.PageMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				OnePagePS.PercentHeight = 0F;
				OnePagePS.PercentWidth = 0F;
				OnePagePS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				// Starting height 250; AutoSize lets the page grow with its content.
				OnePagePS.Size = new System.Drawing.SizeF(976F, 250F);
				OnePagePS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				OnePagePS.TextFormat = __TAON__System_Drawing_StringFormat;
				OnePagePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Outer square of page A holding the page. It is 1076 wide, matching the 976 content
			// plus the two 50 margins.
			var PrintSquare = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { OnePagePS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// The outer square holds only OnePagePS, so arrangement None has a single child to
				// place.
				PrintSquare.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				PrintSquare.Font = _smallFont;
				PrintSquare.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				PrintSquare.Frame = __TAON__IP_PrintLib_Rant;
				// The colour is Red again, but all sides are 0, so the outer square draws no
				// border. The colour would only show if this local frame were given a non-zero
				// side.
				PrintSquare.FrameColor = System.Drawing.Color.Red;
				// Height and width are both Absolute here. This is the only box on page A with
				// both locked, so its 1076 by 330 is never treated as a starting size.
				PrintSquare.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
				PrintSquare.LineAligment = System.Drawing.StringAlignment.Near;
				PrintSquare.PercentHeight = 0F;
				PrintSquare.PercentWidth = 0F;
				PrintSquare.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				// Fixed size 1076 × 330.
				PrintSquare.Size = new System.Drawing.SizeF(1076F, 330F);
				PrintSquare.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				PrintSquare.TextFormat = __TAON__System_Drawing_StringFormat;
				PrintSquare.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// strona B
			var TytulB = new IPL.PrintLib.PrintSquare("tytolPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			TytulB.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			TytulB.Font = _defaultFont;
			TytulB.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			// The page A title takes the shared rant0, but this title gets its own all-zero frame.
			// An edit to rant0 therefore changes the page A title border and leaves page B's title
			// unchanged.
			TytulB.Frame = __TAON__IP_PrintLib_Rant;
			TytulB.FrameColor = System.Drawing.Color.Black;
			TytulB.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			TytulB.LineAligment = System.Drawing.StringAlignment.Near;
			TytulB.PercentHeight = 0F;
			TytulB.PercentWidth = 0F;
			TytulB.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 976 × 15, matching page A so both pages start with the same title strip.
			TytulB.Size = new System.Drawing.SizeF(976F, 15F);
			// This is the same tytul string as on page A, so both pages show an identical title
			// with the year of DataOd and the provider name.
			TytulB.Text = tytul;
			TytulB.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			TytulB.TextFormat = __TAON__System_Drawing_StringFormat;
			TytulB.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Top band "POBRANO" above columns 6 to 14. It is fixed at 11 high, and the
			// sub-headings below take the remaining 44 of the 55-high header cell.
			var C6_16NagUpPS = new IPL.PrintLib.PrintSquare("Col6_16NagUpPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C6_16NagUpPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C6_16NagUpPS.Font = _smallFont;
			C6_16NagUpPS.FontKolor = System.Drawing.Color.Black;
			// The band takes the shared rant1 and draws a full box around "POBRANO" across the
			// whole 500-wide block of columns 6 to 14.
			C6_16NagUpPS.Frame = rant1;
			C6_16NagUpPS.FrameColor = System.Drawing.Color.Black;
			C6_16NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			C6_16NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
			C6_16NagUpPS.PercentHeight = 0F;
			C6_16NagUpPS.PercentWidth = 0F;
			C6_16NagUpPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// The width follows the parent, which is 500 wide: the combined width of columns 6 to
			// 14.
			C6_16NagUpPS.Size = new System.Drawing.SizeF(500F, 11F);
			C6_16NagUpPS.Text = "POBRANO";
			C6_16NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_16NagUpPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6_16NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Two-line group heading over columns 6 and 7. It is 98 wide, while the group it sits
			// in is 95 wide.
			var C6_7NagUpPS = new IPL.PrintLib.PrintSquare("Col6_7NagUpPS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C6_7NagUpPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C6_7NagUpPS.Font = _smallFont;
			C6_7NagUpPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			// The group heading has no border of its own. The box around it comes from the rant1
			// frame of its parent C6_7NagPS, and the line beneath it from the top edges of the
			// rant1 frames of the column 6 and 7 headings.
			C6_7NagUpPS.Frame = __TAON__IP_PrintLib_Rant;
			C6_7NagUpPS.FrameColor = System.Drawing.Color.Black;
			C6_7NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6_7NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
			C6_7NagUpPS.PercentHeight = 0F;
			C6_7NagUpPS.PercentWidth = 0F;
			C6_7NagUpPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 22 high: half of the 44 below the top band. The other half is taken by the row with
			// columns 6 and 7.
			C6_7NagUpPS.Size = new System.Drawing.SizeF(98F, 22F);
			C6_7NagUpPS.Text = "Podatek od spadków i darowizn";
			C6_7NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_7NagUpPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6_7NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Columns 6 and 7 are 52 and 43 wide. 52 + 43 = 95 is the width of their group. The
			// same widths are used in the number row, the entry row and every balance row.
			var C6NagPS = new IPL.PrintLib.PrintSquare("Col6NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C6NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C6NagPS.Font = _smallFont;
			C6NagPS.FontKolor = System.Drawing.Color.Black;
			C6NagPS.Frame = rant1;
			C6NagPS.FrameColor = System.Drawing.Color.Black;
			C6NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C6NagPS.PercentHeight = 0F;
			C6NagPS.PercentWidth = 0F;
			C6NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 22 high, the lower of the two 22-high layers inside the 44-high group. It starts
			// level with its neighbour C7NagPS, which has the same 22.
			C6NagPS.Size = new System.Drawing.SizeF(52F, 22F);
			C6NagPS.Text = "Grupa podatkowa";
			C6NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// AutoSize width: it takes what is left in the 95-wide group after the fixed 52 of
			// column 6, which is 43.
			var C7NagPS = new IPL.PrintLib.PrintSquare("Col7NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C7NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C7NagPS.Font = _smallFont;
			C7NagPS.FontKolor = System.Drawing.Color.Black;
			C7NagPS.Frame = rant1;
			C7NagPS.FrameColor = System.Drawing.Color.Black;
			C7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C7NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C7NagPS.PercentHeight = 0F;
			C7NagPS.PercentWidth = 0F;
			C7NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C7NagPS.Size = new System.Drawing.SizeF(43F, 22F);
			C7NagPS.Text = "Kwota";
			C7NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C7NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C7NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Row holding the headings of columns 6 and 7, placed under the group heading.
			var C6_7NagTextPS = new IPL.PrintLib.PrintSquare("Col6_7NagTextPS", new IPL.PrintLib.PrintSquare[] { C6NagPS, C7NagPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The two column headings are placed with arrangement None, the same pattern the
			// full-width rows use for their cells. The group above them uses Vertical to put this
			// row under the group heading.
			C6_7NagTextPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C6_7NagTextPS.Font = _smallFont;
			C6_7NagTextPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			C6_7NagTextPS.Frame = __TAON__IP_PrintLib_Rant;
			C6_7NagTextPS.FrameColor = System.Drawing.Color.Black;
			C6_7NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6_7NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
			C6_7NagTextPS.PercentHeight = 0F;
			C6_7NagTextPS.PercentWidth = 0F;
			C6_7NagTextPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 95 = 52 + 43, the widths of the two headings. This row draws no border itself, so
			// the line between columns 6 and 7 comes from the cells' rant1 frames.
			C6_7NagTextPS.Size = new System.Drawing.SizeF(95F, 22F);
			C6_7NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_7NagTextPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6_7NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Group for columns 6 and 7: heading above, sub-headings below (22 + 22 = 44), stacked
			// vertically and fixed at 95 wide.
			var C6_7NagPS = new IPL.PrintLib.PrintSquare("Col6_7NagPS", new IPL.PrintLib.PrintSquare[] { C6_7NagUpPS, C6_7NagTextPS});
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C6_7NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			C6_7NagPS.Font = _smallFont;
			C6_7NagPS.FontKolor = System.Drawing.Color.Black;
			// The group takes the shared rant1 border. That draws the outer box that its
			// borderless heading C6_7NagUpPS does not draw for itself.
			C6_7NagPS.Frame = rant1;
			C6_7NagPS.FrameColor = System.Drawing.Color.Black;
			C6_7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6_7NagPS.LineAligment = System.Drawing.StringAlignment.Near;
			C6_7NagPS.PercentHeight = 0F;
			C6_7NagPS.PercentWidth = 0F;
			C6_7NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C6_7NagPS.Size = new System.Drawing.SizeF(95F, 44F);
			C6_7NagPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_7NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6_7NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Group heading for columns 8 and 9, 100 wide and 22 high.
			var C8_9NagUpPS = new IPL.PrintLib.PrintSquare("Col8_9NagUpPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C8_9NagUpPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C8_9NagUpPS.Font = _smallFont;
			C8_9NagUpPS.FontKolor = System.Drawing.Color.Black;
			// This group heading carries its own rant1 border, while the heading over columns 6
			// and 7 has none. The two groups get their outlines in different ways, but both end up
			// boxed because their parents hold rant1.
			C8_9NagUpPS.Frame = rant1;
			C8_9NagUpPS.FrameColor = System.Drawing.Color.Black;
			C8_9NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C8_9NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
			C8_9NagUpPS.PercentHeight = 0F;
			C8_9NagUpPS.PercentWidth = 0F;
			C8_9NagUpPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C8_9NagUpPS.Size = new System.Drawing.SizeF(100F, 22F);
			C8_9NagUpPS.Text = "Podatek od czynności cywilnoprawnych";
			C8_9NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C8_9NagUpPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// The width is AutoSize, so this heading takes its width from the 100-wide group
			// around it rather than from a fixed value of its own.
			C8_9NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Columns 8 and 9 are 55 and 45 wide; 55 + 45 = 100 is the width of their group.
			var C8NagPS = new IPL.PrintLib.PrintSquare("Col8NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C8NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C8NagPS.Font = _smallFont;
			C8NagPS.FontKolor = System.Drawing.Color.Black;
			C8NagPS.Frame = rant1;
			C8NagPS.FrameColor = System.Drawing.Color.Black;
			C8NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C8NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C8NagPS.PercentHeight = 0F;
			C8NagPS.PercentWidth = 0F;
			C8NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C8NagPS.Size = new System.Drawing.SizeF(55F, 22F);
			C8NagPS.Text = "Stawka podatku %";
			C8NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C8NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C8NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// AutoSize width: it takes the 45 left in the 100-wide group after column 8.
			var C9NagPS = new IPL.PrintLib.PrintSquare("Col9NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C9NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C9NagPS.Font = _smallFont;
			C9NagPS.FontKolor = System.Drawing.Color.Black;
			C9NagPS.Frame = rant1;
			C9NagPS.FrameColor = System.Drawing.Color.Black;
			C9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C9NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C9NagPS.PercentHeight = 0F;
			C9NagPS.PercentWidth = 0F;
			C9NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C9NagPS.Size = new System.Drawing.SizeF(45F, 22F);
			C9NagPS.Text = "Kwota";
			C9NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C9NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C9NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Row holding the headings of columns 8 and 9.
			var C8_9NagTextPS = new IPL.PrintLib.PrintSquare("Col8_9NagTextPS", new IPL.PrintLib.PrintSquare[] { C8NagPS, C9NagPS});
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C8_9NagTextPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C8_9NagTextPS.Font = _smallFont;
			C8_9NagTextPS.FontKolor = System.Drawing.Color.Black;
			// This sub-heading row carries rant1, whereas the matching row for columns 6 and 7
			// builds an all-zero frame of its own.
			C8_9NagTextPS.Frame = rant1;
			C8_9NagTextPS.FrameColor = System.Drawing.Color.Black;
			C8_9NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C8_9NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
			C8_9NagTextPS.PercentHeight = 0F;
			C8_9NagTextPS.PercentWidth = 0F;
			C8_9NagTextPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 100 = 55 + 45, the widths of the two headings this row holds side by side under the
			// group title.
			C8_9NagTextPS.Size = new System.Drawing.SizeF(100F, 22F);
			C8_9NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C8_9NagTextPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C8_9NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Group for columns 8 and 9: heading above, sub-headings below, 22 + 22 = 44 high,
			// fixed at 100 wide.
			var C8_9NagPS = new IPL.PrintLib.PrintSquare("Col8_9NagPS", new IPL.PrintLib.PrintSquare[] { C8_9NagUpPS, C8_9NagTextPS});
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C8_9NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			C8_9NagPS.Font = _smallFont;
			C8_9NagPS.FontKolor = System.Drawing.Color.Black;
			C8_9NagPS.Frame = rant1;
			C8_9NagPS.FrameColor = System.Drawing.Color.Black;
			C8_9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C8_9NagPS.LineAligment = System.Drawing.StringAlignment.Near;
			C8_9NagPS.PercentHeight = 0F;
			C8_9NagPS.PercentWidth = 0F;
			C8_9NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 100 wide and 44 high: the 22-high title over the 22-high row of headings. This is
			// the same two-level split as the 95-wide group for columns 6 and 7.
			C8_9NagPS.Size = new System.Drawing.SizeF(100F, 44F);
			C8_9NagPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C8_9NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// The width is Absolute at 100, so the seven parts under "POBRANO" add up to the fixed
			// 500 of the band: 95 + 100 + 50 + 80 + 50 + 60 + 65.
			C8_9NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Single headings for columns 10 to 14. They use the full 44 height, because they have
			// no group heading above them.
			var C10NagPS = new IPL.PrintLib.PrintSquare("Col10NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C10NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C10NagPS.Font = _smallFont;
			C10NagPS.FontKolor = System.Drawing.Color.Black;
			C10NagPS.Frame = rant1;
			C10NagPS.FrameColor = System.Drawing.Color.Black;
			C10NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C10NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C10NagPS.PercentHeight = 0F;
			C10NagPS.PercentWidth = 0F;
			C10NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// The 44 equals the two 22-high layers of the neighbouring groups. The bottoms of the
			// single headings therefore line up with the bottoms of the grouped sub-headings.
			C10NagPS.Size = new System.Drawing.SizeF(50F, 44F);
			C10NagPS.Text = "Opłata sądowa";
			C10NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C10NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C10NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Heading cell for column 11. It is set up like column 10, apart from its 80 width and
			// its text.
			var C11NagPS = new IPL.PrintLib.PrintSquare("Col11NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C11NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C11NagPS.Font = _smallFont;
			C11NagPS.FontKolor = System.Drawing.Color.Black;
			C11NagPS.Frame = rant1;
			C11NagPS.FrameColor = System.Drawing.Color.Black;
			C11NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C11NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C11NagPS.PercentHeight = 0F;
			C11NagPS.PercentWidth = 0F;
			C11NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Column 11 is 80 wide; its long heading wraps over several lines inside the 44
			// height.
			C11NagPS.Size = new System.Drawing.SizeF(80F, 44F);
			C11NagPS.Text = "Wynagrodzenie notariusza netto (podstawa opodatkownia)";
			C11NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C11NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C11NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Heading for column 12. Its text is the only column heading on either page that can
			// come from configuration; every other heading is a literal.
			var C12NagPS = new IPL.PrintLib.PrintSquare("Col12NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C12NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C12NagPS.Font = _smallFont;
			C12NagPS.FontKolor = System.Drawing.Color.Black;
			C12NagPS.Frame = rant1;
			C12NagPS.FrameColor = System.Drawing.Color.Black;
			C12NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C12NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C12NagPS.PercentHeight = 0F;
			C12NagPS.PercentWidth = 0F;
			C12NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 50 wide and 44 high. The width is Absolute, so a tax text longer than the default
			// has to fit inside these 50 by 44.
			C12NagPS.Size = new System.Drawing.SizeF(50F, 44F);
			// Column 12 prints the tax text worked out at the top of the method, e.g. "Podatek VAT
			// 23%" when a rate of 23 is configured.
			C12NagPS.Text = textVAT;
			C12NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C12NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C12NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Heading for column 13, 60 wide. The page B entry cell under it has frame lines on
			// its sides only, while the total cells under it are closed on all four sides.
			var C13NagPS = new IPL.PrintLib.PrintSquare("Col13NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C13NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C13NagPS.Font = _smallFont;
			C13NagPS.FontKolor = System.Drawing.Color.Black;
			C13NagPS.Frame = rant1;
			C13NagPS.FrameColor = System.Drawing.Color.Black;
			C13NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C13NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C13NagPS.PercentHeight = 0F;
			C13NagPS.PercentWidth = 0F;
			C13NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C13NagPS.Size = new System.Drawing.SizeF(60F, 44F);
			C13NagPS.Text = "Kwota brutto";
			C13NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C13NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C13NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var C14NagPS = new IPL.PrintLib.PrintSquare("Col14NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C14NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C14NagPS.Font = _smallFont;
			C14NagPS.FontKolor = System.Drawing.Color.Black;
			C14NagPS.Frame = rant1;
			C14NagPS.FrameColor = System.Drawing.Color.Black;
			C14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C14NagPS.PercentHeight = 0F;
			C14NagPS.PercentWidth = 0F;
			C14NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Column 14 is 65 wide. Its heading names the columns whose amounts it adds up: 7, 9,
			// 10 and 13.
			C14NagPS.Size = new System.Drawing.SizeF(65F, 44F);
			C14NagPS.Text = "Razem 7+9+10+13";
			C14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C14NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// The row under "POBRANO". Widths are 95 + 100 + 50 + 80 + 50 + 60 + 65 = 500, exactly
			// the width of the band above it.
			var C6_16NagTextPS = new IPL.PrintLib.PrintSquare("Col6_16NagTextPS", new IPL.PrintLib.PrintSquare[] { C6_7NagPS, C8_9NagPS, C10NagPS, C11NagPS, C12NagPS, C13NagPS, C14NagPS});
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The seven parts are placed with arrangement None: two two-level groups for columns 6
			// to 9, then five single headings for columns 10 to 14.
			C6_16NagTextPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C6_16NagTextPS.Font = _smallFont;
			C6_16NagTextPS.FontKolor = System.Drawing.Color.Black;
			C6_16NagTextPS.Frame = rant1;
			C6_16NagTextPS.FrameColor = System.Drawing.Color.Black;
			C6_16NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6_16NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
			C6_16NagTextPS.PercentHeight = 0F;
			C6_16NagTextPS.PercentWidth = 0F;
			C6_16NagTextPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 500 wide and 44 high; with the 11-high band above that makes the 55 of the header
			// row.
			C6_16NagTextPS.Size = new System.Drawing.SizeF(500F, 44F);
			C6_16NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_16NagTextPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C6_16NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Block for columns 6 to 14: the "POBRANO" band above its sub-columns, 11 + 44 = 55
			// high and fixed at 500 wide.
			var C6_14NagPS = new IPL.PrintLib.PrintSquare("Col6_14NagPS", new IPL.PrintLib.PrintSquare[] { C6_16NagUpPS, C6_16NagTextPS});
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C6_14NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			C6_14NagPS.Font = _smallFont;
			C6_14NagPS.FontKolor = System.Drawing.Color.Black;
			C6_14NagPS.Frame = rant1;
			C6_14NagPS.FrameColor = System.Drawing.Color.Black;
			C6_14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C6_14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C6_14NagPS.PercentHeight = 0F;
			C6_14NagPS.PercentWidth = 0F;
			C6_14NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 55 matches the fixed height of the page B heading row and the 55 of headings 15 to
			// 18 beside it, so tops and bottoms line up across the whole row.
			C6_14NagPS.Size = new System.Drawing.SizeF(500F, 55F);
			C6_14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C6_14NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// If a column inside this block is widened, this 500 and the 500 of the band above
			// have to be raised by the same amount. The four AutoSize columns 15 to 18 then lose
			// that width between them.
			C6_14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Columns 15 to 18 share the remaining 976 − 500 = 476 of the row: four columns of 119
			// each (4 × 119 = 476).
			var C15NagPS = new IPL.PrintLib.PrintSquare("Col15NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C15NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C15NagPS.Font = _smallFont;
			C15NagPS.FontKolor = System.Drawing.Color.Black;
			C15NagPS.Frame = rant1;
			C15NagPS.FrameColor = System.Drawing.Color.Black;
			C15NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C15NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C15NagPS.PercentHeight = 0F;
			C15NagPS.PercentWidth = 0F;
			C15NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C15NagPS.Size = new System.Drawing.SizeF(119F, 55F);
			C15NagPS.Text = "Numer i data faktury VAT";
			C15NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C15NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			// AutoSize width, so the 119 split depends on the library dividing what is left after
			// the 500-wide block.
			C15NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var C16NagPS = new IPL.PrintLib.PrintSquare("Col16NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C16NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C16NagPS.Font = _smallFont;
			C16NagPS.FontKolor = System.Drawing.Color.Black;
			C16NagPS.Frame = rant1;
			C16NagPS.FrameColor = System.Drawing.Color.Black;
			C16NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C16NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C16NagPS.PercentHeight = 0F;
			C16NagPS.PercentWidth = 0F;
			C16NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C16NagPS.Size = new System.Drawing.SizeF(119F, 55F);
			C16NagPS.Text = "Wpłaty na rachunki dysponentów";
			C16NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C16NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C16NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Column 17 has the longest heading on page B. It has to wrap inside the 119 width
			// within the fixed 55 of the heading row.
			var C17NagPS = new IPL.PrintLib.PrintSquare("Col17NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C17NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C17NagPS.Font = _smallFont;
			C17NagPS.FontKolor = System.Drawing.Color.Black;
			C17NagPS.Frame = rant1;
			C17NagPS.FrameColor = System.Drawing.Color.Black;
			C17NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C17NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C17NagPS.PercentHeight = 0F;
			C17NagPS.PercentWidth = 0F;
			C17NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C17NagPS.Size = new System.Drawing.SizeF(119F, 55F);
			C17NagPS.Text = "Potwierdzenie odbioru lub adnotacja o przesłaniu go stronie";
			C17NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C17NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C17NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var C18NagPS = new IPL.PrintLib.PrintSquare("Col18NagPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			C18NagPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			C18NagPS.Font = _smallFont;
			C18NagPS.FontKolor = System.Drawing.Color.Black;
			C18NagPS.Frame = rant1;
			C18NagPS.FrameColor = System.Drawing.Color.Black;
			C18NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			C18NagPS.LineAligment = System.Drawing.StringAlignment.Center;
			C18NagPS.PercentHeight = 0F;
			C18NagPS.PercentWidth = 0F;
			C18NagPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			C18NagPS.Size = new System.Drawing.SizeF(119F, 55F);
			C18NagPS.Text = "UWAGI";
			C18NagPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			C18NagPS.TextFormat = __TAON__System_Drawing_StringFormat;
			C18NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Header row of page B: the 500-wide block for columns 6 to 14, then columns 15 to 18,
			// filling 976 in total.
			var nagTabeliBPS = new IPL.PrintLib.PrintSquare("nagTabeliPS", new IPL.PrintLib.PrintSquare[] { C6_14NagPS, C15NagPS, C16NagPS, C17NagPS, C18NagPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// As in the page A heading row, the five parts are placed with arrangement None. The
			// first of them is itself the 500-wide two-level block.
			nagTabeliBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			nagTabeliBPS.Font = _smallFont;
			nagTabeliBPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			nagTabeliBPS.Frame = __TAON__IP_PrintLib_Rant;
			nagTabeliBPS.FrameColor = System.Drawing.Color.Black;
			// Fixed at 55, the same as the header row on page A, so the headers of both pages are
			// the same height.
			nagTabeliBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			nagTabeliBPS.LineAligment = System.Drawing.StringAlignment.Near;
			nagTabeliBPS.PercentHeight = 0F;
			nagTabeliBPS.PercentWidth = 0F;
			nagTabeliBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			nagTabeliBPS.Size = new System.Drawing.SizeF(976F, 55F);
			nagTabeliBPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			nagTabeliBPS.TextFormat = __TAON__System_Drawing_StringFormat;
			nagTabeliBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Number row of page B. Its widths repeat the header widths: 52, 43, 55, 45, 50, 80,
			// 50, 60 and 65 (sum 500), then 4 × 119 = 476, giving 976.
			var col6NPS = new IPL.PrintLib.PrintSquare("col6NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col6NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col6NPS.Font = _smallFont;
			col6NPS.FontKolor = System.Drawing.Color.Black;
			// These cells use the shared rant1 frame, unlike the number cells of page A, which
			// each build their own frame.
			col6NPS.Frame = rant1;
			col6NPS.FrameColor = System.Drawing.Color.Black;
			col6NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col6NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col6NPS.PercentHeight = 0F;
			col6NPS.PercentWidth = 0F;
			col6NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col6NPS.Size = new System.Drawing.SizeF(52F, 11F);
			col6NPS.Text = "6";
			col6NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col6NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col6NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 7 at 43, the width that C7NagPS resolves to. Here the width
			// is Absolute, while the heading above is AutoSize; if the 95-wide group changes, this
			// 43 has to be changed by hand.
			var col7NPS = new IPL.PrintLib.PrintSquare("col7NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col7NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col7NPS.Font = _smallFont;
			col7NPS.FontKolor = System.Drawing.Color.Black;
			col7NPS.Frame = rant1;
			col7NPS.FrameColor = System.Drawing.Color.Black;
			col7NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col7NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col7NPS.PercentHeight = 0F;
			col7NPS.PercentWidth = 0F;
			col7NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col7NPS.Size = new System.Drawing.SizeF(43F, 11F);
			col7NPS.Text = "7";
			col7NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col7NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col7NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 8, fixed at 55 like its heading.
			var col8NPS = new IPL.PrintLib.PrintSquare("col8NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col8NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col8NPS.Font = _smallFont;
			col8NPS.FontKolor = System.Drawing.Color.Black;
			col8NPS.Frame = rant1;
			col8NPS.FrameColor = System.Drawing.Color.Black;
			col8NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col8NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col8NPS.PercentHeight = 0F;
			col8NPS.PercentWidth = 0F;
			col8NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col8NPS.Size = new System.Drawing.SizeF(55F, 11F);
			col8NPS.Text = "8";
			col8NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col8NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col8NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Number cell for column 9 at 45, Absolute here although C9NagPS above is AutoSize. 45
			// is what that heading gets from its 100-wide group after column 8's 55.
			var col9NPS = new IPL.PrintLib.PrintSquare("col9NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col9NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col9NPS.Font = _smallFont;
			col9NPS.FontKolor = System.Drawing.Color.Black;
			col9NPS.Frame = rant1;
			col9NPS.FrameColor = System.Drawing.Color.Black;
			col9NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col9NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col9NPS.PercentHeight = 0F;
			col9NPS.PercentWidth = 0F;
			col9NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col9NPS.Size = new System.Drawing.SizeF(45F, 11F);
			col9NPS.Text = "9";
			col9NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col9NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col9NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// The number cells for columns 10 to 14 repeat the single-heading widths 50, 80, 50,
			// 60 and 65, each Absolute like the heading above it.
			var col10NPS = new IPL.PrintLib.PrintSquare("col10NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col10NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col10NPS.Font = _smallFont;
			col10NPS.FontKolor = System.Drawing.Color.Black;
			col10NPS.Frame = rant1;
			col10NPS.FrameColor = System.Drawing.Color.Black;
			col10NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col10NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col10NPS.PercentHeight = 0F;
			col10NPS.PercentWidth = 0F;
			col10NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col10NPS.Size = new System.Drawing.SizeF(50F, 11F);
			col10NPS.Text = "10";
			col10NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col10NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col10NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col11NPS = new IPL.PrintLib.PrintSquare("col11NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col11NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col11NPS.Font = _smallFont;
			col11NPS.FontKolor = System.Drawing.Color.Black;
			col11NPS.Frame = rant1;
			col11NPS.FrameColor = System.Drawing.Color.Black;
			col11NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col11NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col11NPS.PercentHeight = 0F;
			col11NPS.PercentWidth = 0F;
			col11NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col11NPS.Size = new System.Drawing.SizeF(80F, 11F);
			col11NPS.Text = "11";
			col11NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col11NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col11NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col12NPS = new IPL.PrintLib.PrintSquare("col12NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col12NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col12NPS.Font = _smallFont;
			col12NPS.FontKolor = System.Drawing.Color.Black;
			col12NPS.Frame = rant1;
			col12NPS.FrameColor = System.Drawing.Color.Black;
			col12NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col12NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col12NPS.PercentHeight = 0F;
			col12NPS.PercentWidth = 0F;
			col12NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col12NPS.Size = new System.Drawing.SizeF(50F, 11F);
			col12NPS.Text = "12";
			col12NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col12NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col12NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col13NPS = new IPL.PrintLib.PrintSquare("col13NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col13NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col13NPS.Font = _smallFont;
			col13NPS.FontKolor = System.Drawing.Color.Black;
			col13NPS.Frame = rant1;
			col13NPS.FrameColor = System.Drawing.Color.Black;
			col13NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col13NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col13NPS.PercentHeight = 0F;
			col13NPS.PercentWidth = 0F;
			col13NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col13NPS.Size = new System.Drawing.SizeF(60F, 11F);
			col13NPS.Text = "13";
			col13NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col13NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col13NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col14NPS = new IPL.PrintLib.PrintSquare("col14NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col14NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col14NPS.Font = _smallFont;
			col14NPS.FontKolor = System.Drawing.Color.Black;
			col14NPS.Frame = rant1;
			col14NPS.FrameColor = System.Drawing.Color.Black;
			col14NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col14NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col14NPS.PercentHeight = 0F;
			col14NPS.PercentWidth = 0F;
			col14NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col14NPS.Size = new System.Drawing.SizeF(65F, 11F);
			col14NPS.Text = "14";
			col14NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col14NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col14NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Numbers 15 to 18 are AutoSize in width, like their headings. They share the 476 left
			// after the nine Absolute number cells, which total 500.
			var col15NPS = new IPL.PrintLib.PrintSquare("col15NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col15NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col15NPS.Font = _smallFont;
			col15NPS.FontKolor = System.Drawing.Color.Black;
			col15NPS.Frame = rant1;
			col15NPS.FrameColor = System.Drawing.Color.Black;
			col15NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col15NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col15NPS.PercentHeight = 0F;
			col15NPS.PercentWidth = 0F;
			col15NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// The 119 width is AutoSize, as in the header of column 15.
			col15NPS.Size = new System.Drawing.SizeF(119F, 11F);
			col15NPS.Text = "15";
			col15NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col15NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col15NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col16NPS = new IPL.PrintLib.PrintSquare("col16NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col16NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col16NPS.Font = _smallFont;
			col16NPS.FontKolor = System.Drawing.Color.Black;
			col16NPS.Frame = rant1;
			col16NPS.FrameColor = System.Drawing.Color.Black;
			col16NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col16NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col16NPS.PercentHeight = 0F;
			col16NPS.PercentWidth = 0F;
			col16NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col16NPS.Size = new System.Drawing.SizeF(119F, 11F);
			col16NPS.Text = "16";
			col16NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col16NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col16NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col17NPS = new IPL.PrintLib.PrintSquare("col17NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col17NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col17NPS.Font = _smallFont;
			col17NPS.FontKolor = System.Drawing.Color.Black;
			col17NPS.Frame = rant1;
			col17NPS.FrameColor = System.Drawing.Color.Black;
			col17NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col17NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col17NPS.PercentHeight = 0F;
			col17NPS.PercentWidth = 0F;
			col17NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col17NPS.Size = new System.Drawing.SizeF(119F, 11F);
			col17NPS.Text = "17";
			col17NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col17NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col17NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col18NPS = new IPL.PrintLib.PrintSquare("col18NPS");
			{
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col18NPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col18NPS.Font = _smallFont;
			col18NPS.FontKolor = System.Drawing.Color.Black;
			col18NPS.Frame = rant1;
			col18NPS.FrameColor = System.Drawing.Color.Black;
			col18NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col18NPS.LineAligment = System.Drawing.StringAlignment.Center;
			col18NPS.PercentHeight = 0F;
			col18NPS.PercentWidth = 0F;
			col18NPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col18NPS.Size = new System.Drawing.SizeF(119F, 11F);
			col18NPS.Text = "18";
			col18NPS.TextAligment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col18NPS.TextFormat = __TAON__System_Drawing_StringFormat;
			col18NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Thirteen number cells, columns 6 to 18, in left-to-right order. The order of the
			// array is the printing order.
			var nrColTabeliBPS = new IPL.PrintLib.PrintSquare("nrColTabeliPS", new IPL.PrintLib.PrintSquare[] { col6NPS, col7NPS, col8NPS, col9NPS, col10NPS, col11NPS, col12NPS, col13NPS, col14NPS, col15NPS, col16NPS, col17NPS, col18NPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// Arrangement None places the thirteen number cells side by side, as the page A number
			// row does with its five.
			nrColTabeliBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			nrColTabeliBPS.Font = _smallFont;
			nrColTabeliBPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			// This number row gets its own all-zero frame, while the page A number row holds the
			// shared rant0.
			nrColTabeliBPS.Frame = __TAON__IP_PrintLib_Rant;
			nrColTabeliBPS.FrameColor = System.Drawing.Color.Black;
			// The height is Absolute at 11, as on page A, so the page B header keeps the same 81
			// total.
			nrColTabeliBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			nrColTabeliBPS.LineAligment = System.Drawing.StringAlignment.Near;
			nrColTabeliBPS.PercentHeight = 0F;
			nrColTabeliBPS.PercentWidth = 0F;
			nrColTabeliBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			nrColTabeliBPS.Size = new System.Drawing.SizeF(976F, 11F);
			nrColTabeliBPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			nrColTabeliBPS.TextFormat = __TAON__System_Drawing_StringFormat;
			nrColTabeliBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Page B header: title 15 + headings 55 + numbers 11 = 81, matching the fixed height
			// below.
			var naglowekBPS = new IPL.PrintLib.PrintSquare("naglowekPS", new IPL.PrintLib.PrintSquare[] { TytulB, nagTabeliBPS, nrColTabeliBPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// Vertical arrangement puts the title, the heading row and the number row one under
			// another, in array order.
			naglowekBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			naglowekBPS.Font = _defaultFont;
			naglowekBPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			naglowekBPS.Frame = __TAON__IP_PrintLib_Rant;
			// The colour is Red, but all sides are 0, so no border is drawn, as with the page A
			// header.
			naglowekBPS.FrameColor = System.Drawing.Color.Red;
			naglowekBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
			naglowekBPS.LineAligment = System.Drawing.StringAlignment.Near;
			naglowekBPS.PercentHeight = 0F;
			naglowekBPS.PercentWidth = 0F;
			naglowekBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Fixed height of 81; if any of the three parts changes height, this total must change
			// with it.
			naglowekBPS.Size = new System.Drawing.SizeF(976F, 81F);
			naglowekBPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			naglowekBPS.TextFormat = __TAON__System_Drawing_StringFormat;
			naglowekBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Entry cells of page B. The amounts are right-aligned (Far), so the decimal places
			// line up down each column.
			var col6PS = new IPL.PrintLib.PrintSquare("col6PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col6PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col6PS.Font = _smallFont;
			col6PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			// Each entry cell on page B builds its own frame. Most are closed on all four sides,
			// while columns 13 and 14 are open at top and bottom.
			col6PS.Frame = __TAON__IP_PrintLib_Rant;
			col6PS.FrameColor = System.Drawing.Color.Black;
			col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col6PS.LineAligment = System.Drawing.StringAlignment.Near;
			col6PS.PercentHeight = 0F;
			col6PS.PercentWidth = 0F;
			col6PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 52 wide, the same as header column 6.
			col6PS.Size = new System.Drawing.SizeF(52F, 15F);
			col6PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col6PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Entry cell for column 7, 43 wide, Absolute and right-aligned. Its width matches the
			// number cell col7NPS.
			var col7PS = new IPL.PrintLib.PrintSquare("col7PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col7PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col7PS.Font = _smallFont;
			col7PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col7PS.Frame = __TAON__IP_PrintLib_Rant;
			col7PS.FrameColor = System.Drawing.Color.Black;
			col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col7PS.LineAligment = System.Drawing.StringAlignment.Near;
			col7PS.PercentHeight = 0F;
			col7PS.PercentWidth = 0F;
			col7PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col7PS.Size = new System.Drawing.SizeF(43F, 15F);
			col7PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col7PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// The heading of column 8 names the tax rate rather than an amount, yet its entry cell
			// is right-aligned like the amount cells around it.
			var col8PS = new IPL.PrintLib.PrintSquare("col8PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col8PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col8PS.Font = _smallFont;
			col8PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col8PS.Frame = __TAON__IP_PrintLib_Rant;
			col8PS.FrameColor = System.Drawing.Color.Black;
			col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col8PS.LineAligment = System.Drawing.StringAlignment.Near;
			col8PS.PercentHeight = 0F;
			col8PS.PercentWidth = 0F;
			col8PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col8PS.Size = new System.Drawing.SizeF(55F, 15F);
			col8PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col8PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col9PS = new IPL.PrintLib.PrintSquare("col9PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col9PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col9PS.Font = _smallFont;
			col9PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col9PS.Frame = __TAON__IP_PrintLib_Rant;
			col9PS.FrameColor = System.Drawing.Color.Black;
			col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col9PS.LineAligment = System.Drawing.StringAlignment.Near;
			col9PS.PercentHeight = 0F;
			col9PS.PercentWidth = 0F;
			col9PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col9PS.Size = new System.Drawing.SizeF(45F, 15F);
			col9PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col9PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col10PS = new IPL.PrintLib.PrintSquare("col10PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col10PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col10PS.Font = _smallFont;
			col10PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col10PS.Frame = __TAON__IP_PrintLib_Rant;
			col10PS.FrameColor = System.Drawing.Color.Black;
			col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col10PS.LineAligment = System.Drawing.StringAlignment.Near;
			col10PS.PercentHeight = 0F;
			col10PS.PercentWidth = 0F;
			col10PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col10PS.Size = new System.Drawing.SizeF(50F, 15F);
			col10PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col10PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col11PS = new IPL.PrintLib.PrintSquare("col11PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col11PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col11PS.Font = _smallFont;
			col11PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col11PS.Frame = __TAON__IP_PrintLib_Rant;
			col11PS.FrameColor = System.Drawing.Color.Black;
			col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col11PS.LineAligment = System.Drawing.StringAlignment.Near;
			col11PS.PercentHeight = 0F;
			col11PS.PercentWidth = 0F;
			col11PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// Column 11's entry cell is 80 wide, the widest of the nine amount cells.
			col11PS.Size = new System.Drawing.SizeF(80F, 15F);
			col11PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col11PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col12PS = new IPL.PrintLib.PrintSquare("col12PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col12PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col12PS.Font = _smallFont;
			col12PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col12PS.Frame = __TAON__IP_PrintLib_Rant;
			col12PS.FrameColor = System.Drawing.Color.Black;
			col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col12PS.LineAligment = System.Drawing.StringAlignment.Near;
			col12PS.PercentHeight = 0F;
			col12PS.PercentWidth = 0F;
			col12PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col12PS.Size = new System.Drawing.SizeF(50F, 15F);
			col12PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col12PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col13PS = new IPL.PrintLib.PrintSquare("col13PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col13PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col13PS.Font = _smallFont;
			col13PS.FontKolor = System.Drawing.Color.Black;
			// Columns 13 and 14 have only left and right borders. With no top or bottom line, the
			// vertical lines of these columns run on through the rows.
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			col13PS.Frame = __TAON__IP_PrintLib_Rant;
			col13PS.FrameColor = System.Drawing.Color.Black;
			col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col13PS.LineAligment = System.Drawing.StringAlignment.Near;
			col13PS.PercentHeight = 0F;
			col13PS.PercentWidth = 0F;
			col13PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 60 wide, the same as header column 13.
			col13PS.Size = new System.Drawing.SizeF(60F, 15F);
			col13PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col13PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var col14PS = new IPL.PrintLib.PrintSquare("col14PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col14PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col14PS.Font = _smallFont;
			col14PS.FontKolor = System.Drawing.Color.Black;
			// Same open frame as column 13: the left and right sides are 1, and the top and bottom
			// are 0.
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			col14PS.Frame = __TAON__IP_PrintLib_Rant;
			col14PS.FrameColor = System.Drawing.Color.Black;
			col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col14PS.LineAligment = System.Drawing.StringAlignment.Near;
			col14PS.PercentHeight = 0F;
			col14PS.PercentWidth = 0F;
			col14PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 65 wide, the same as header column 14.
			col14PS.Size = new System.Drawing.SizeF(65F, 15F);
			col14PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col14PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Columns 15 to 18 hold text rather than amounts, so they are left-aligned.
			var col15PS = new IPL.PrintLib.PrintSquare("col15PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col15PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col15PS.Font = _smallFont;
			col15PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col15PS.Frame = __TAON__IP_PrintLib_Rant;
			col15PS.FrameColor = System.Drawing.Color.Black;
			col15PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col15PS.LineAligment = System.Drawing.StringAlignment.Near;
			col15PS.PercentHeight = 0F;
			col15PS.PercentWidth = 0F;
			col15PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col15PS.Size = new System.Drawing.SizeF(119F, 15F);
			col15PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col15PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col15PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col16PS = new IPL.PrintLib.PrintSquare("col16PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col16PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col16PS.Font = _smallFont;
			col16PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col16PS.Frame = __TAON__IP_PrintLib_Rant;
			col16PS.FrameColor = System.Drawing.Color.Black;
			col16PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col16PS.LineAligment = System.Drawing.StringAlignment.Near;
			col16PS.PercentHeight = 0F;
			col16PS.PercentWidth = 0F;
			col16PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col16PS.Size = new System.Drawing.SizeF(119F, 15F);
			col16PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col16PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col16PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col17PS = new IPL.PrintLib.PrintSquare("col17PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col17PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col17PS.Font = _smallFont;
			col17PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col17PS.Frame = __TAON__IP_PrintLib_Rant;
			col17PS.FrameColor = System.Drawing.Color.Black;
			col17PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col17PS.LineAligment = System.Drawing.StringAlignment.Near;
			col17PS.PercentHeight = 0F;
			col17PS.PercentWidth = 0F;
			col17PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col17PS.Size = new System.Drawing.SizeF(119F, 15F);
			col17PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col17PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col17PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			var col18PS = new IPL.PrintLib.PrintSquare("col18PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			col18PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			col18PS.Font = _smallFont;
			col18PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			col18PS.Frame = __TAON__IP_PrintLib_Rant;
			col18PS.FrameColor = System.Drawing.Color.Black;
			col18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			col18PS.LineAligment = System.Drawing.StringAlignment.Near;
			col18PS.PercentHeight = 0F;
			col18PS.PercentWidth = 0F;
			col18PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			col18PS.Size = new System.Drawing.SizeF(119F, 15F);
			col18PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			col18PS.TextFormat = __TAON__System_Drawing_StringFormat;
			col18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Entry row of page B: nine amount cells (500) and four text cells (476) across the
			// 976 width. The row has no border of its own.
			var schCzynnoscBPS = new IPL.PrintLib.PrintSquare("schCzynnoscBPS", new IPL.PrintLib.PrintSquare[] { col6PS, col7PS, col8PS, col9PS, col10PS, col11PS, col12PS, col13PS, col14PS, col15PS, col16PS, col17PS, col18PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The thirteen entry cells are placed with arrangement None, in the same order and
			// with the same widths as the number row.
			schCzynnoscBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			schCzynnoscBPS.Font = _smallFont;
			schCzynnoscBPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			schCzynnoscBPS.Frame = __TAON__IP_PrintLib_Rant;
			schCzynnoscBPS.FrameColor = System.Drawing.Color.Black;
			// AutoSize height starting at 15: a text cell in columns 15 to 18 that wraps can make
			// the row taller.
			schCzynnoscBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			schCzynnoscBPS.LineAligment = System.Drawing.StringAlignment.Near;
			schCzynnoscBPS.PercentHeight = 0F;
			schCzynnoscBPS.PercentWidth = 0F;
			schCzynnoscBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			schCzynnoscBPS.Size = new System.Drawing.SizeF(976F, 15F);
			schCzynnoscBPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			schCzynnoscBPS.TextFormat = __TAON__System_Drawing_StringFormat;
			schCzynnoscBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// First total line of page B. Each amount column repeats its entry-cell width, so the
			// totals sit under their columns.
			var b1Col6PS = new IPL.PrintLib.PrintSquare("bilCol6PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col6PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col6PS.Font = _smallFont;
			b1Col6PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col6PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col6PS.FrameColor = System.Drawing.Color.Black;
			b1Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col6PS.PercentHeight = 0F;
			b1Col6PS.PercentWidth = 0F;
			b1Col6PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
			b1Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col6PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col7PS = new IPL.PrintLib.PrintSquare("bilCol7PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col7PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col7PS.Font = _smallFont;
			b1Col7PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col7PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col7PS.FrameColor = System.Drawing.Color.Black;
			b1Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col7PS.PercentHeight = 0F;
			b1Col7PS.PercentWidth = 0F;
			b1Col7PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
			b1Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col7PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col8PS = new IPL.PrintLib.PrintSquare("bilCol8PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col8PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col8PS.Font = _smallFont;
			b1Col8PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col8PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col8PS.FrameColor = System.Drawing.Color.Black;
			b1Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col8PS.PercentHeight = 0F;
			b1Col8PS.PercentWidth = 0F;
			b1Col8PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
			b1Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col8PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col9PS = new IPL.PrintLib.PrintSquare("bilCol9PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col9PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col9PS.Font = _smallFont;
			b1Col9PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col9PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col9PS.FrameColor = System.Drawing.Color.Black;
			b1Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col9PS.PercentHeight = 0F;
			b1Col9PS.PercentWidth = 0F;
			b1Col9PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
			b1Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col9PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col10PS = new IPL.PrintLib.PrintSquare("bilCol10PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col10PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col10PS.Font = _smallFont;
			b1Col10PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col10PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col10PS.FrameColor = System.Drawing.Color.Black;
			b1Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col10PS.PercentHeight = 0F;
			b1Col10PS.PercentWidth = 0F;
			b1Col10PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
			b1Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col10PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col11PS = new IPL.PrintLib.PrintSquare("bilCol11PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col11PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col11PS.Font = _smallFont;
			b1Col11PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col11PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col11PS.FrameColor = System.Drawing.Color.Black;
			b1Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col11PS.PercentHeight = 0F;
			b1Col11PS.PercentWidth = 0F;
			b1Col11PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
			b1Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col11PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b1Col12PS = new IPL.PrintLib.PrintSquare("bilCol12PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col12PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col12PS.Font = _smallFont;
			b1Col12PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col12PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col12PS.FrameColor = System.Drawing.Color.Black;
			b1Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col12PS.PercentHeight = 0F;
			b1Col12PS.PercentWidth = 0F;
			b1Col12PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
			b1Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col12PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// In the total rows, column 13 has a frame on all four sides. The entry cell col13PS
			// above it has only its side lines.
			var b1Col13PS = new IPL.PrintLib.PrintSquare("bilCol13PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col13PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col13PS.Font = _smallFont;
			b1Col13PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col13PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col13PS.FrameColor = System.Drawing.Color.Black;
			b1Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col13PS.PercentHeight = 0F;
			b1Col13PS.PercentWidth = 0F;
			b1Col13PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
			b1Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col13PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Column 14's total cell is likewise closed on all four sides, unlike its side-only
			// entry cell.
			var b1Col14PS = new IPL.PrintLib.PrintSquare("bilCol14PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col14PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col14PS.Font = _smallFont;
			b1Col14PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col14PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col14PS.FrameColor = System.Drawing.Color.Black;
			b1Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col14PS.PercentHeight = 0F;
			b1Col14PS.PercentWidth = 0F;
			b1Col14PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
			b1Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col14PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b1Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Columns 15 to 18 are merged into one 476-wide cell (4 × 119) in the total lines,
			// because there is nothing to add up in them.
			var b1Col15_18PS = new IPL.PrintLib.PrintSquare("bilCol15_18PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b1Col15_18PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b1Col15_18PS.Font = _smallFont;
			b1Col15_18PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b1Col15_18PS.Frame = __TAON__IP_PrintLib_Rant;
			b1Col15_18PS.FrameColor = System.Drawing.Color.Black;
			b1Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b1Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
			b1Col15_18PS.PercentHeight = 0F;
			b1Col15_18PS.PercentWidth = 0F;
			b1Col15_18PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b1Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
			// Right-aligned text puts anything written into this merged cell against the right
			// edge of the row.
			b1Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b1Col15_18PS.TextFormat = __TAON__System_Drawing_StringFormat;
			// The width is AutoSize, so the merged cell takes what remains after the nine Absolute
			// amount cells. That is 476 when the row is 976 wide.
			b1Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Ten cells: nine amounts of total width 500 and the 476-wide merged cell, 976 in all.
			var bilans1BPS = new IPL.PrintLib.PrintSquare("bilans1BPS", new IPL.PrintLib.PrintSquare[] { b1Col6PS, b1Col7PS, b1Col8PS, b1Col9PS, b1Col10PS, b1Col11PS, b1Col12PS, b1Col13PS, b1Col14PS, b1Col15_18PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The ten cells are placed with arrangement None, the same way the entry row lays out
			// its thirteen.
			bilans1BPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans1BPS.Font = _smallFont;
			bilans1BPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			// The total row has no border of its own; its lines come from the frames of its ten
			// cells.
			bilans1BPS.Frame = __TAON__IP_PrintLib_Rant;
			bilans1BPS.FrameColor = System.Drawing.Color.Black;
			bilans1BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans1BPS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans1BPS.PercentHeight = 0F;
			bilans1BPS.PercentWidth = 0F;
			bilans1BPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans1BPS.Size = new System.Drawing.SizeF(976F, 15F);
			bilans1BPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans1BPS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans1BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Second total line of page B, built the same way as the first, with the same widths.
			var b2Col6PS = new IPL.PrintLib.PrintSquare("bilCol6PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col6PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col6PS.Font = _smallFont;
			b2Col6PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col6PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col6PS.FrameColor = System.Drawing.Color.Black;
			b2Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col6PS.PercentHeight = 0F;
			b2Col6PS.PercentWidth = 0F;
			b2Col6PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
			b2Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col6PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col7PS = new IPL.PrintLib.PrintSquare("bilCol7PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col7PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col7PS.Font = _smallFont;
			b2Col7PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col7PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col7PS.FrameColor = System.Drawing.Color.Black;
			b2Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col7PS.PercentHeight = 0F;
			b2Col7PS.PercentWidth = 0F;
			b2Col7PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
			b2Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col7PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col8PS = new IPL.PrintLib.PrintSquare("bilCol8PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col8PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col8PS.Font = _smallFont;
			b2Col8PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col8PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col8PS.FrameColor = System.Drawing.Color.Black;
			b2Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col8PS.PercentHeight = 0F;
			b2Col8PS.PercentWidth = 0F;
			b2Col8PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
			b2Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col8PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col9PS = new IPL.PrintLib.PrintSquare("bilCol9PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col9PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col9PS.Font = _smallFont;
			b2Col9PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col9PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col9PS.FrameColor = System.Drawing.Color.Black;
			b2Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col9PS.PercentHeight = 0F;
			b2Col9PS.PercentWidth = 0F;
			b2Col9PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
			b2Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col9PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col10PS = new IPL.PrintLib.PrintSquare("bilCol10PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col10PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col10PS.Font = _smallFont;
			b2Col10PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col10PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col10PS.FrameColor = System.Drawing.Color.Black;
			b2Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col10PS.PercentHeight = 0F;
			b2Col10PS.PercentWidth = 0F;
			b2Col10PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
			b2Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col10PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col11PS = new IPL.PrintLib.PrintSquare("bilCol11PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col11PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col11PS.Font = _smallFont;
			b2Col11PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col11PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col11PS.FrameColor = System.Drawing.Color.Black;
			b2Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col11PS.PercentHeight = 0F;
			b2Col11PS.PercentWidth = 0F;
			b2Col11PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
			b2Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col11PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col12PS = new IPL.PrintLib.PrintSquare("bilCol12PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col12PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col12PS.Font = _smallFont;
			b2Col12PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col12PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col12PS.FrameColor = System.Drawing.Color.Black;
			b2Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col12PS.PercentHeight = 0F;
			b2Col12PS.PercentWidth = 0F;
			b2Col12PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
			b2Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col12PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col13PS = new IPL.PrintLib.PrintSquare("bilCol13PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col13PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col13PS.Font = _smallFont;
			b2Col13PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col13PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col13PS.FrameColor = System.Drawing.Color.Black;
			b2Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col13PS.PercentHeight = 0F;
			b2Col13PS.PercentWidth = 0F;
			b2Col13PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
			b2Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col13PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b2Col14PS = new IPL.PrintLib.PrintSquare("bilCol14PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col14PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col14PS.Font = _smallFont;
			b2Col14PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col14PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col14PS.FrameColor = System.Drawing.Color.Black;
			b2Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col14PS.PercentHeight = 0F;
			b2Col14PS.PercentWidth = 0F;
			b2Col14PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
			b2Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col14PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			// Merged text cell of the second total line, right-aligned and AutoSize like the one
			// in the first line.
			var b2Col15_18PS = new IPL.PrintLib.PrintSquare("bilCol15_18PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b2Col15_18PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b2Col15_18PS.Font = _smallFont;
			b2Col15_18PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b2Col15_18PS.Frame = __TAON__IP_PrintLib_Rant;
			b2Col15_18PS.FrameColor = System.Drawing.Color.Black;
			b2Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b2Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
			b2Col15_18PS.PercentHeight = 0F;
			b2Col15_18PS.PercentWidth = 0F;
			b2Col15_18PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b2Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
			b2Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b2Col15_18PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b2Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// The second total row: the nine amount columns plus the merged text cell.
			var bilans2BPS = new IPL.PrintLib.PrintSquare("bilans2BPS", new IPL.PrintLib.PrintSquare[] { b2Col6PS, b2Col7PS, b2Col8PS, b2Col9PS, b2Col10PS, b2Col11PS, b2Col12PS, b2Col13PS, b2Col14PS, b2Col15_18PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			bilans2BPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans2BPS.Font = _smallFont;
			bilans2BPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			bilans2BPS.Frame = __TAON__IP_PrintLib_Rant;
			bilans2BPS.FrameColor = System.Drawing.Color.Black;
			bilans2BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans2BPS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans2BPS.PercentHeight = 0F;
			bilans2BPS.PercentWidth = 0F;
			bilans2BPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans2BPS.Size = new System.Drawing.SizeF(976F, 15F);
			bilans2BPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans2BPS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans2BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Third total line of page B, again with the same widths.
			var b3Col6PS = new IPL.PrintLib.PrintSquare("bilCol6PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col6PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col6PS.Font = _smallFont;
			b3Col6PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col6PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col6PS.FrameColor = System.Drawing.Color.Black;
			b3Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col6PS.PercentHeight = 0F;
			b3Col6PS.PercentWidth = 0F;
			b3Col6PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col6PS.Size = new System.Drawing.SizeF(52F, 15F);
			b3Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col6PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col7PS = new IPL.PrintLib.PrintSquare("bilCol7PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col7PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col7PS.Font = _smallFont;
			b3Col7PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col7PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col7PS.FrameColor = System.Drawing.Color.Black;
			b3Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col7PS.PercentHeight = 0F;
			b3Col7PS.PercentWidth = 0F;
			b3Col7PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col7PS.Size = new System.Drawing.SizeF(43F, 15F);
			b3Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col7PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col8PS = new IPL.PrintLib.PrintSquare("bilCol8PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col8PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col8PS.Font = _smallFont;
			b3Col8PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col8PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col8PS.FrameColor = System.Drawing.Color.Black;
			b3Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col8PS.PercentHeight = 0F;
			b3Col8PS.PercentWidth = 0F;
			b3Col8PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col8PS.Size = new System.Drawing.SizeF(55F, 15F);
			b3Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col8PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col9PS = new IPL.PrintLib.PrintSquare("bilCol9PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col9PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col9PS.Font = _smallFont;
			b3Col9PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col9PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col9PS.FrameColor = System.Drawing.Color.Black;
			b3Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col9PS.PercentHeight = 0F;
			b3Col9PS.PercentWidth = 0F;
			b3Col9PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col9PS.Size = new System.Drawing.SizeF(45F, 15F);
			b3Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col9PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col10PS = new IPL.PrintLib.PrintSquare("bilCol10PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col10PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col10PS.Font = _smallFont;
			b3Col10PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col10PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col10PS.FrameColor = System.Drawing.Color.Black;
			b3Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col10PS.PercentHeight = 0F;
			b3Col10PS.PercentWidth = 0F;
			b3Col10PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col10PS.Size = new System.Drawing.SizeF(50F, 15F);
			b3Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col10PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col11PS = new IPL.PrintLib.PrintSquare("bilCol11PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col11PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col11PS.Font = _smallFont;
			b3Col11PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col11PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col11PS.FrameColor = System.Drawing.Color.Black;
			b3Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col11PS.PercentHeight = 0F;
			b3Col11PS.PercentWidth = 0F;
			b3Col11PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col11PS.Size = new System.Drawing.SizeF(80F, 15F);
			b3Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col11PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col12PS = new IPL.PrintLib.PrintSquare("bilCol12PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col12PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col12PS.Font = _smallFont;
			b3Col12PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col12PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col12PS.FrameColor = System.Drawing.Color.Black;
			b3Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col12PS.PercentHeight = 0F;
			b3Col12PS.PercentWidth = 0F;
			b3Col12PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col12PS.Size = new System.Drawing.SizeF(50F, 15F);
			b3Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col12PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col13PS = new IPL.PrintLib.PrintSquare("bilCol13PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col13PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col13PS.Font = _smallFont;
			b3Col13PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col13PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col13PS.FrameColor = System.Drawing.Color.Black;
			b3Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col13PS.PercentHeight = 0F;
			b3Col13PS.PercentWidth = 0F;
			b3Col13PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col13PS.Size = new System.Drawing.SizeF(60F, 15F);
			b3Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col13PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col14PS = new IPL.PrintLib.PrintSquare("bilCol14PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col14PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col14PS.Font = _smallFont;
			b3Col14PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col14PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col14PS.FrameColor = System.Drawing.Color.Black;
			b3Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col14PS.PercentHeight = 0F;
			b3Col14PS.PercentWidth = 0F;
			b3Col14PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col14PS.Size = new System.Drawing.SizeF(65F, 15F);
			b3Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Far;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col14PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
			var b3Col15_18PS = new IPL.PrintLib.PrintSquare("bilCol15_18PS");
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			b3Col15_18PS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			b3Col15_18PS.Font = _smallFont;
			b3Col15_18PS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			b3Col15_18PS.Frame = __TAON__IP_PrintLib_Rant;
			b3Col15_18PS.FrameColor = System.Drawing.Color.Black;
			b3Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			b3Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
			b3Col15_18PS.PercentHeight = 0F;
			b3Col15_18PS.PercentWidth = 0F;
			b3Col15_18PS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			b3Col15_18PS.Size = new System.Drawing.SizeF(476F, 15F);
			// In this third total row the merged cell is left-aligned, while the same cell in the
			// first two total rows is right-aligned.
			b3Col15_18PS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			b3Col15_18PS.TextFormat = __TAON__System_Drawing_StringFormat;
			b3Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// The third total row, laid out like the other two.
			var bilans3BPS = new IPL.PrintLib.PrintSquare("bilans3BPS", new IPL.PrintLib.PrintSquare[] { b3Col6PS, b3Col7PS, b3Col8PS, b3Col9PS, b3Col10PS, b3Col11PS, b3Col12PS, b3Col13PS, b3Col14PS, b3Col15_18PS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			bilans3BPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
			bilans3BPS.Font = _smallFont;
			bilans3BPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			bilans3BPS.Frame = __TAON__IP_PrintLib_Rant;
			bilans3BPS.FrameColor = System.Drawing.Color.Black;
			bilans3BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			bilans3BPS.LineAligment = System.Drawing.StringAlignment.Near;
			bilans3BPS.PercentHeight = 0F;
			bilans3BPS.PercentWidth = 0F;
			bilans3BPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			bilans3BPS.Size = new System.Drawing.SizeF(976F, 15F);
			bilans3BPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			bilans3BPS.TextFormat = __TAON__System_Drawing_StringFormat;
			bilans3BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Day block of page B: entries, then three total lines, stacked vertically in the same
			// order as on page A, so both pages show the same rows.
			var schDzienPS = new IPL.PrintLib.PrintSquare("schDzienPS", new IPL.PrintLib.PrintSquare[] { schCzynnoscBPS, bilans1BPS, bilans2BPS, bilans3BPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			schDzienPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			schDzienPS.Font = _smallFont;
			schDzienPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 1F;
			__TAON__IP_PrintLib_Rant.Left = 1F;
			__TAON__IP_PrintLib_Rant.Right = 1F;
			__TAON__IP_PrintLib_Rant.Top = 1F;
			schDzienPS.Frame = __TAON__IP_PrintLib_Rant;
			// All four sides are 1 and the colour is Red, so this block prints a visible red
			// outline, just as schDzienAPS does on page A.
			schDzienPS.FrameColor = System.Drawing.Color.Red;
			schDzienPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			schDzienPS.LineAligment = System.Drawing.StringAlignment.Near;
			schDzienPS.PercentHeight = 0F;
			schDzienPS.PercentWidth = 0F;
			schDzienPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 60 = four 15-high rows at their starting heights. AutoSize lets the block grow.
			schDzienPS.Size = new System.Drawing.SizeF(976F, 60F);
			schDzienPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			schDzienPS.TextFormat = __TAON__System_Drawing_StringFormat;
			schDzienPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Body of page B. It holds the day blocks between the fixed header and the fixed
			// footer.
			var trescAutoYBPS = new IPL.PrintLib.AutoYPS("trescAutoYPS", new IPL.PrintLib.PrintSquare[] { schDzienPS});
			{
			var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
			var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
			// The day blocks are stacked vertically, as on page A; the array again holds one
			// block.
			trescAutoYBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
			trescAutoYBPS.Font = _smallFont;
			trescAutoYBPS.FontKolor = System.Drawing.Color.Black;
			__TAON__IP_PrintLib_Rant.Bottom = 0F;
			__TAON__IP_PrintLib_Rant.Left = 0F;
			__TAON__IP_PrintLib_Rant.Right = 0F;
			__TAON__IP_PrintLib_Rant.Top = 0F;
			trescAutoYBPS.Frame = __TAON__IP_PrintLib_Rant;
			// The frame colour is Black, where page A's body uses Red, but all sides are 0, so
			// neither body draws a border.
			trescAutoYBPS.FrameColor = System.Drawing.Color.Black;
			trescAutoYBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
			trescAutoYBPS.LineAligment = System.Drawing.StringAlignment.Near;
			trescAutoYBPS.PercentHeight = 0F;
			trescAutoYBPS.PercentWidth = 0F;
			trescAutoYBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
			// 174 is only a starting height; the height is AutoSize.
			trescAutoYBPS.Size = new System.Drawing.SizeF(976F, 174F);
			trescAutoYBPS.TextAligment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
			__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
			__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
			trescAutoYBPS.TextFormat = __TAON__System_Drawing_StringFormat;
			trescAutoYBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Page number line of page B. It uses the same numbering mode switch as page A, so
			// both pages number their pages the same way.
			var strBPS = new IPL.PrintLib.PrintSquare("strPS");
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				strBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				strBPS.Font = _smallFont;
				strBPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				strBPS.Frame = __TAON__IP_PrintLib_Rant;
				strBPS.FrameColor = System.Drawing.Color.Black;
				strBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				strBPS.LineAligment = System.Drawing.StringAlignment.Center;
				strBPS.PercentHeight = 0F;
				strBPS.PercentWidth = 0F;
				// The same cast from the document-level enum as on page A; it relies on both enums
				// sharing the Footer value.
				strBPS.PrintPosition = (IPL.PrintLib.PrintingPositionType)IPL.PrintLib.DocBasePrintingPositionsType.Footer;
				strBPS.Size = new System.Drawing.SizeF(976F, 12.5F);
				// This is the same branch as on page A. Each page reads NumeracjaStron on its own,
				// so a change to how the page number token is chosen has to be made the same way
				// in both places to keep the two pages numbered alike.
				if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.StronyTabelaczki)
				{
					strBPS.Text = "Str. <VarPageNumberA>";
				}
				else
				{
					strBPS.Text = "Str. <VarPageNumber>";
				}
				strBPS.TextAligment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				strBPS.TextFormat = __TAON__System_Drawing_StringFormat;
				strBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Version line of page B, in the same fixed 5.25-point font as page A.
			var infoBPS = new IPL.PrintLib.PrintSquare("infoPS");
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				infoBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				infoBPS.Font = _smallFonta;
				infoBPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				infoBPS.Frame = __TAON__IP_PrintLib_Rant;
				infoBPS.FrameColor = System.Drawing.Color.Black;
				infoBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				infoBPS.LineAligment = System.Drawing.StringAlignment.Center;
				infoBPS.PercentHeight = 0F;
				infoBPS.PercentWidth = 0F;
				infoBPS.PrintPosition = (IPL.PrintLib.PrintingPositionType)IPL.PrintLib.DocBasePrintingPositionsType.Footer;
				infoBPS.Size = new System.Drawing.SizeF(976F, 12.5F);
				// ActualVersion is read a second time for this line; both reads happen within the
				// same call of this method.
				infoBPS.Text = "vendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
				infoBPS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Center;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				infoBPS.TextFormat = __TAON__System_Drawing_StringFormat;
				infoBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Footer of page B: 12.5 + 12.5 = 25, matching its fixed height.
			var stopkaBPS = new IPL.PrintLib.PrintSquare("stopkaPS", new IPL.PrintLib.PrintSquare[] { strBPS, infoBPS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// The page number line is stacked above the version line, as on page A.
				stopkaBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
				stopkaBPS.Font = _smallFont;
				stopkaBPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				stopkaBPS.Frame = __TAON__IP_PrintLib_Rant;
				stopkaBPS.FrameColor = System.Drawing.Color.Black;
				stopkaBPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
				stopkaBPS.LineAligment = System.Drawing.StringAlignment.Near;
				stopkaBPS.PercentHeight = 0F;
				stopkaBPS.PercentWidth = 0F;
				stopkaBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				stopkaBPS.Size = new System.Drawing.SizeF(976F, 25F);
				stopkaBPS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				stopkaBPS.TextFormat = __TAON__System_Drawing_StringFormat;
				stopkaBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Page of kind B, stacked top to bottom: header, body, footer.
			var OnePageBPS = new IPL.PrintLib.OnePagePS("OnePagePS", new IPL.PrintLib.PrintSquare[] { naglowekBPS, trescAutoYBPS, stopkaBPS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// Header, body and footer are stacked in array order. As on page A, only the body
				// has an AutoSize height.
				OnePageBPS.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.Vertical;
				OnePageBPS.Font = _smallFont;
				OnePageBPS.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				OnePageBPS.Frame = __TAON__IP_PrintLib_Rant;
				OnePageBPS.FrameColor = System.Drawing.Color.Black;
				// The starting height of 280 is the header's 81, plus the body's starting 174,
				// plus the footer's 25: 81 + 174 + 25 = 280. This is the same rule that gives page
				// A its 250.
				OnePageBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
				OnePageBPS.LineAligment = System.Drawing.StringAlignment.Near;
				// Left and right margins of 100 and top and bottom margins of 40, while page A
				// uses 50 on every side.
				OnePageBPS.PageMargins = new System.Drawing.Printing.Margins(100, 100, 40, 40);
				OnePageBPS.PercentHeight = 0F;
				OnePageBPS.PercentWidth = 0F;
				OnePageBPS.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				OnePageBPS.Size = new System.Drawing.SizeF(976F, 280F);
				OnePageBPS.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				OnePageBPS.TextFormat = __TAON__System_Drawing_StringFormat;
				OnePageBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
			}
			// Outer square of page B, 1076 × 360.
			var PrintSquareB = new IPL.PrintLib.PrintSquare("PrintSquare", new IPL.PrintLib.PrintSquare[] { OnePageBPS});
			{
				var __TAON__IP_PrintLib_Rant = new IPL.PrintLib.Rant();
				var __TAON__System_Drawing_StringFormat = new System.Drawing.StringFormat();
				// The outer square again has a single child, so arrangement None has only
				// OnePageBPS to place.
				PrintSquareB.ChildrenArrange = IPL.PrintLib.ChildrenArrangeType.None;
				PrintSquareB.Font = _smallFont;
				PrintSquareB.FontKolor = System.Drawing.Color.Black;
				__TAON__IP_PrintLib_Rant.Bottom = 0F;
				__TAON__IP_PrintLib_Rant.Left = 0F;
				__TAON__IP_PrintLib_Rant.Right = 0F;
				__TAON__IP_PrintLib_Rant.Top = 0F;
				PrintSquareB.Frame = __TAON__IP_PrintLib_Rant;
				PrintSquareB.FrameColor = System.Drawing.Color.Red;
				PrintSquareB.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
				PrintSquareB.LineAligment = System.Drawing.StringAlignment.Near;
				PrintSquareB.PercentHeight = 0F;
				PrintSquareB.PercentWidth = 0F;
				PrintSquareB.PrintPosition = IPL.PrintLib.PrintingPositionType.None;
				// The height of 360 equals the page's starting 280 plus its top and bottom margins
				// of 40 each: 280 + 40 + 40 = 360.
				PrintSquareB.Size = new System.Drawing.SizeF(1076F, 360F);
				PrintSquareB.TextAligment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Alignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
				__TAON__System_Drawing_StringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
				__TAON__System_Drawing_StringFormat.Trimming = System.Drawing.StringTrimming.Character;
				PrintSquareB.TextFormat = __TAON__System_Drawing_StringFormat;
				PrintSquareB.WidthSizeType = System.Windows.Forms.SizeType.Absolute;
			}
            // Only the page A layout is returned; none of the page B objects built above are part
            // of the return value.
            return (OnePagePS);
        }
    }
}
