/*
 * Builds the print tree for one register page in the A layout: a title, a three-tier header over
 * columns 6 to 18, a row of column numbers, one sample entry row, three balance rows and a
 * two-line footer. Leaf squares are created first and then passed into their containers'
 * constructors, so every child must exist before its parent. All widths are fixed numbers that
 * have to add up the same way in every row, to the content width of 976. While building, the
 * method reads the configured VAT rate, the invoicing provider's name, the page-numbering mode and
 * the program version.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;


namespace FENLETEC.Repertorium.Wydruki
{
	/// <summary>
	/// Page layout for the second printed page of the register: a title line, a multi-level header,
	/// a sample row, three balance rows and a footer. Every block is a PrintSquare tree, and the
	/// method returns the page node.
	/// </summary>
	public partial class RepertoriumAPDoc : ELNEDOR.PrintLib.PrintDoc
  {
    /// <summary>
    /// fontSizeA sets the title font and fontSizeB sets every other cell. Both are converted to
    /// float, so any double outside the float range fails in the Font constructor.
    /// </summary>
    public ELNEDOR.PrintLib.PrintSquare StrB(double fontSizeA, double fontSizeB)
    {
      // Character set 238 is passed explicitly so the title renders Polish diacritics. mainFont1
      // below uses the default character set.
      System.Drawing.Font mainFont = new Font("Arial",Convert.ToSingle(fontSizeA),FontStyle.Regular,GraphicsUnit.Point,238);
      // mainFont1 is the font of every square except the title, the header container and the
      // version line. It uses the default character set, unlike mainFont. The Font constructor
      // also throws for a size of zero or below, so a fontSizeB of 0 stops StrB here, before any
      // square exists. Both fonts are only referenced by the squares, and this method never
      // disposes either of them.
      System.Drawing.Font mainFont1 = new Font("Arial",Convert.ToSingle(fontSizeB));

      // The "22" in this literal is the placeholder the rate substitution below looks for. If the
      // wording changes and "22" is dropped, the configured rate is silently ignored.
      string vat = "Podatek VAT 22%";

      // The stored rate only replaces the default when a rate id is configured (greater than
      // zero). Otherwise the header keeps the literal 22%.
      if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
      {
        // Read is called with the configured id widened to long, and Dane then carries the rate
        // record whose short name and rate are used next. The lookup runs on every StrB call, so
        // the column 12 caption reflects whatever rate record is stored when the page is built.
        FENLETEC.Classes.BasicData.PodatekStawkiDaneDB p = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
        p.Read((long)FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
        // The replacement only happens when the rate record has a non-empty short name. A record
        // with an empty short name leaves the default text unchanged. Replace swaps every "22" in
        // the string, so a stored rate of 23 gives "Podatek VAT 23%".
        if (p.Dane.NazwaSkrocona.Length > 0)
          vat = vat.Replace("22",p.Dane.Stawka.ToString());
      }

      // Title prefix. It ends up as the whole text of tytolPS, with the year of DataOd and the
      // provider name appended below. No other square in the layout uses this variable.
      string stawkaNotarialnaLit = "Repertorium A/";

      string uslNazwa = "";
      // With no service provider configured, the name stays empty and the title ends with a
      // trailing space after the year.
      if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0)
        uslNazwa = FENLETEC.Classes.DataBase.Uslugodawca.Create(FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy).Nazwa;

      // Example: a DataOd in 2012 and a provider named X gives the title "Repertorium A/2012 X".
      stawkaNotarialnaLit = stawkaNotarialnaLit  + this.DataOd.Year.ToString()+ " " + uslNazwa;

      // The title is a leaf with no children, so its ColumnArrange has nothing to place; its
      // content is only the title string built above. It and naglowekPS are the only squares given
      // mainFont. All four frame edges are 0, so the title prints without a border, and its
      // Absolute height type keeps it at 15.
      ELNEDOR.PrintLib.PrintSquare tytolPS = new ELNEDOR.PrintLib.PrintSquare("tytolPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      tytolPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      tytolPS.Font = mainFont;
      tytolPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant tytolRant = new ELNEDOR.PrintLib.Rant();
      tytolRant.Bottom = 0f;
      tytolRant.Left = 0f;
      tytolRant.Right = 0f;
      tytolRant.Top = 0f;
      tytolPS.Frame = tytolRant;
      tytolPS.FrameColor = System.Drawing.Color.Black;
      tytolPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      tytolPS.LineAligment = System.Drawing.StringAlignment.Near;
      tytolPS.PercentHeight = 0f;
      tytolPS.PercentWidth = 0f;
      tytolPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      // 976 wide, the full content width, and 15 high. The 15 is the first of the three heights
      // that naglowekPS stacks, above the 55 of the table header and the 11 of the number row.
      tytolPS.Size = new System.Drawing.SizeF(976f, 15f);
      tytolPS.Text = stawkaNotarialnaLit;
      tytolPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat tytolFormat = new System.Drawing.StringFormat();
      tytolFormat.Alignment = System.Drawing.StringAlignment.Near;
      // HotkeyPrefix.None makes an ampersand in the provider name print as itself rather than
      // being read as a hotkey marker. Every StringFormat in this method sets it the same way, so
      // the same holds for all captions.
      tytolFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      tytolFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      // Character trimming cuts text that does not fit at the last whole character, not at a word
      // boundary. For the title, a very long provider name loses its end.
      tytolFormat.Trimming = System.Drawing.StringTrimming.Character;
      tytolPS.TextFormat = tytolFormat;
      tytolPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //---------------------------------
      ELNEDOR.PrintLib.PrintSquare Col6_16NagUpPS = new ELNEDOR.PrintLib.PrintSquare("Col6_16NagUpPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // The "POBRANO" band sits over columns 6 to 14 only, while columns 15 to 18 have no band and
      // use the full header height. It is the only square in the header group with an Absolute
      // height type, so its 11 stays fixed while the captions under it are AutoSize. That 11
      // equals the height of the column-number row further down.
      Col6_16NagUpPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col6_16NagUpPS.Font = mainFont1;
      Col6_16NagUpPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_16NagUpRant = new ELNEDOR.PrintLib.Rant();
      col6_16NagUpRant.Bottom = 1f;
      col6_16NagUpRant.Left = 1f;
      col6_16NagUpRant.Right = 1f;
      col6_16NagUpRant.Top = 1f;
      Col6_16NagUpPS.Frame = col6_16NagUpRant;
      Col6_16NagUpPS.FrameColor = System.Drawing.Color.Black;
      Col6_16NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      Col6_16NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col6_16NagUpPS.PercentHeight = 0f;
      Col6_16NagUpPS.PercentWidth = 0f;
      Col6_16NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_16NagUpPS.Size = new System.Drawing.SizeF(500f, 11f);
      Col6_16NagUpPS.Text = "POBRANO";
      Col6_16NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
      // Each square carries its alignment twice: TextAligment and LineAligment on the square, and
      // Alignment and LineAlignment on its own StringFormat. Every block here keeps both pairs
      // equal. Each block also creates its own StringFormat, so a change to one cell's format
      // affects no other cell.
      System.Drawing.StringFormat col6_16NagUpFormat = new System.Drawing.StringFormat();
      col6_16NagUpFormat.Alignment = System.Drawing.StringAlignment.Center;
      col6_16NagUpFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_16NagUpFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col6_16NagUpFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_16NagUpPS.TextFormat = col6_16NagUpFormat;
      Col6_16NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Group caption over columns 6 and 7. Its absolute width of 98 is wider than the 95 of its
      // parent Col6_7NagPS; keep the two in step when resizing.
      ELNEDOR.PrintLib.PrintSquare Col6_7NagUpPS = new ELNEDOR.PrintLib.PrintSquare("Col6_7NagUpPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col6_7NagUpPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col6_7NagUpPS.Font = mainFont1;
      Col6_7NagUpPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_7NagUpRant = new ELNEDOR.PrintLib.Rant();
      col6_7NagUpRant.Bottom = 0f;
      col6_7NagUpRant.Left = 0f;
      col6_7NagUpRant.Right = 0f;
      col6_7NagUpRant.Top = 0f;
      Col6_7NagUpPS.Frame = col6_7NagUpRant;
      Col6_7NagUpPS.FrameColor = System.Drawing.Color.Black;
      // The 6–7 caption has all four frame edges at 0, so it has no box of its own. The line under
      // it comes from the framed sub-headers and the outer line from Col6_7NagPS. Its height type
      // is AutoSize, starting from 22.
      Col6_7NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6_7NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col6_7NagUpPS.PercentHeight = 0f;
      Col6_7NagUpPS.PercentWidth = 0f;
      Col6_7NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_7NagUpPS.Size = new System.Drawing.SizeF(98f, 22f);
      // The caption is long for its width, and it is centred both ways, so wrapped lines sit in
      // the middle of the box. Anything that still does not fit is cut at a character by the
      // Character trimming set below.
      Col6_7NagUpPS.Text = "Podatek od spadków i darowizn";
      Col6_7NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col6_7NagUpFormat = new System.Drawing.StringFormat();
      col6_7NagUpFormat.Alignment = System.Drawing.StringAlignment.Center;
      col6_7NagUpFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_7NagUpFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col6_7NagUpFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_7NagUpPS.TextFormat = col6_7NagUpFormat;
      Col6_7NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 6 header. Its width of 52 must match col6NPS, col6PS and every bilNCol6PS, or the
      // vertical rules stop lining up.
      ELNEDOR.PrintLib.PrintSquare Col6NagPS = new ELNEDOR.PrintLib.PrintSquare("Col6NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col6NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col6NagPS.Font = mainFont1;
      Col6NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6NagRant = new ELNEDOR.PrintLib.Rant();
      col6NagRant.Bottom = 1f;
      col6NagRant.Left = 1f;
      col6NagRant.Right = 1f;
      col6NagRant.Top = 1f;
      Col6NagPS.Frame = col6NagRant;
      Col6NagPS.FrameColor = System.Drawing.Color.Black;
      Col6NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col6NagPS.PercentHeight = 0f;
      Col6NagPS.PercentWidth = 0f;
      Col6NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6NagPS.Size = new System.Drawing.SizeF(52f, 22f);
      // Width is Absolute and height AutoSize, so the 52 is fixed while the 22 is only a starting
      // height. The caption "Grupa podatkowa" is centred both ways inside it.
      Col6NagPS.Text = "Grupa podatkowa";
      Col6NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col6NagFormat = new System.Drawing.StringFormat();
      col6NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col6NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col6NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6NagPS.TextFormat = col6NagFormat;
      Col6NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 7 header, 43 wide. 52 + 43 = 95 fills the parent group.
      ELNEDOR.PrintLib.PrintSquare Col7NagPS = new ELNEDOR.PrintLib.PrintSquare("Col7NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col7NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col7NagPS.Font = mainFont1;
      Col7NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col7NagRant = new ELNEDOR.PrintLib.Rant();
      col7NagRant.Bottom = 1f;
      col7NagRant.Left = 1f;
      col7NagRant.Right = 1f;
      col7NagRant.Top = 1f;
      Col7NagPS.Frame = col7NagRant;
      Col7NagPS.FrameColor = System.Drawing.Color.Black;
      Col7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col7NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col7NagPS.PercentHeight = 0f;
      Col7NagPS.PercentWidth = 0f;
      Col7NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col7NagPS.Size = new System.Drawing.SizeF(43f, 22f);
      Col7NagPS.Text = "Kwota";
      Col7NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col7NagFormat = new System.Drawing.StringFormat();
      col7NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col7NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col7NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col7NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col7NagPS.TextFormat = col7NagFormat;
      // The width type here is AutoSize, while the headers for columns 6 and 8 use Absolute. The
      // number cell col7NPS is Absolute at 43, and col7PS and the three balance cells for column 7
      // are 43 too. A new width for column 7 therefore has to be written in six places: this
      // header, col7NPS, col7PS and bil1Col7PS, bil2Col7PS and bil3Col7PS.
      Col7NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Sub-row under the group caption. It holds the column 6 and 7 headers side by side.
      ELNEDOR.PrintLib.PrintSquare Col6_7NagTextPS = new ELNEDOR.PrintLib.PrintSquare("Col6_7NagTextPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col6NagPS,
        Col7NagPS
        });
      Col6_7NagTextPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col6_7NagTextPS.Font = mainFont1;
      Col6_7NagTextPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_7NagTextRant = new ELNEDOR.PrintLib.Rant();
      // This sub-row has no frame of its own, so the two framed headers inside it draw all of its
      // lines. It holds no text, which is why its alignment is simply Near in both directions.
      col6_7NagTextRant.Bottom = 0f;
      col6_7NagTextRant.Left = 0f;
      col6_7NagTextRant.Right = 0f;
      col6_7NagTextRant.Top = 0f;
      Col6_7NagTextPS.Frame = col6_7NagTextRant;
      Col6_7NagTextPS.FrameColor = System.Drawing.Color.Black;
      Col6_7NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6_7NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
      Col6_7NagTextPS.PercentHeight = 0f;
      Col6_7NagTextPS.PercentWidth = 0f;
      Col6_7NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_7NagTextPS.Size = new System.Drawing.SizeF(95f, 22f);
      Col6_7NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col6_7NagTextFormat = new System.Drawing.StringFormat();
      col6_7NagTextFormat.Alignment = System.Drawing.StringAlignment.Near;
      col6_7NagTextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_7NagTextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      col6_7NagTextFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_7NagTextPS.TextFormat = col6_7NagTextFormat;
      Col6_7NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Stacks the caption over the two sub-headers. The height of 44 is 22 + 22.
      ELNEDOR.PrintLib.PrintSquare Col6_7NagPS = new ELNEDOR.PrintLib.PrintSquare("Col6_7NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col6_7NagUpPS,
        Col6_7NagTextPS
        });
      // The children are stacked in array order, caption first and the two sub-headers under it.
      // The block is framed on all four sides, and that frame gives the whole 6–7 group its outer
      // line.
      Col6_7NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      Col6_7NagPS.Font = mainFont1;
      Col6_7NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_7NagRant = new ELNEDOR.PrintLib.Rant();
      col6_7NagRant.Bottom = 1f;
      col6_7NagRant.Left = 1f;
      col6_7NagRant.Right = 1f;
      col6_7NagRant.Top = 1f;
      Col6_7NagPS.Frame = col6_7NagRant;
      Col6_7NagPS.FrameColor = System.Drawing.Color.Black;
      Col6_7NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6_7NagPS.LineAligment = System.Drawing.StringAlignment.Near;
      Col6_7NagPS.PercentHeight = 0f;
      Col6_7NagPS.PercentWidth = 0f;
      Col6_7NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_7NagPS.Size = new System.Drawing.SizeF(95f, 44f);
      Col6_7NagPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col6_7NagFormat = new System.Drawing.StringFormat();
      col6_7NagFormat.Alignment = System.Drawing.StringAlignment.Near;
      col6_7NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_7NagFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      col6_7NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_7NagPS.TextFormat = col6_7NagFormat;
      // This is the first of the seven header blocks inside Col6_16NagTextPS. Its fixed 95 starts
      // the running right-edge sum of 95, 195, 245, 325, 375, 435 and 500 across those blocks, and
      // the last value is the width of the POBRANO band.
      Col6_7NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Group caption over columns 8 and 9. It is 100 wide, which equals 55 + 45 below.
      ELNEDOR.PrintLib.PrintSquare Col8_9NagUpPS = new ELNEDOR.PrintLib.PrintSquare("Col8_9NagUpPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col8_9NagUpPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col8_9NagUpPS.Font = mainFont1;
      Col8_9NagUpPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8_9NagUpRant = new ELNEDOR.PrintLib.Rant();
      // Unlike the 6–7 caption, this one has all four edges at 1, so it prints boxed. Its width
      // type is AutoSize, where Col6_7NagUpPS is Absolute, so the two group captions are not built
      // the same way; take that into account when copying one to make the other.
      col8_9NagUpRant.Bottom = 1f;
      col8_9NagUpRant.Left = 1f;
      col8_9NagUpRant.Right = 1f;
      col8_9NagUpRant.Top = 1f;
      Col8_9NagUpPS.Frame = col8_9NagUpRant;
      Col8_9NagUpPS.FrameColor = System.Drawing.Color.Black;
      Col8_9NagUpPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col8_9NagUpPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col8_9NagUpPS.PercentHeight = 0f;
      Col8_9NagUpPS.PercentWidth = 0f;
      Col8_9NagUpPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col8_9NagUpPS.Size = new System.Drawing.SizeF(100f, 22f);
      // The caption is long for a 100-wide, 22-high box. It is centred both ways, and text that
      // still does not fit is cut at a character.
      Col8_9NagUpPS.Text = "Podatek od czynności cywilnoprawnych";
      Col8_9NagUpPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col8_9NagUpFormat = new System.Drawing.StringFormat();
      col8_9NagUpFormat.Alignment = System.Drawing.StringAlignment.Center;
      col8_9NagUpFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8_9NagUpFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col8_9NagUpFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col8_9NagUpPS.TextFormat = col8_9NagUpFormat;
      Col8_9NagUpPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Column 8 header. Its width of 55 must match col8NPS, col8PS and the balance cells.
      ELNEDOR.PrintLib.PrintSquare Col8NagPS = new ELNEDOR.PrintLib.PrintSquare("Col8NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col8NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col8NagPS.Font = mainFont1;
      Col8NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8NagRant = new ELNEDOR.PrintLib.Rant();
      col8NagRant.Bottom = 1f;
      col8NagRant.Left = 1f;
      col8NagRant.Right = 1f;
      col8NagRant.Top = 1f;
      Col8NagPS.Frame = col8NagRant;
      Col8NagPS.FrameColor = System.Drawing.Color.Black;
      Col8NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col8NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col8NagPS.PercentHeight = 0f;
      Col8NagPS.PercentWidth = 0f;
      Col8NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col8NagPS.Size = new System.Drawing.SizeF(55f, 22f);
      // Rate column caption. This method sets no text on col8PS or on any bil*Col8PS cell, so none
      // of the values under this caption come from StrB.
      Col8NagPS.Text = "Stawka podatku %";
      Col8NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col8NagFormat = new System.Drawing.StringFormat();
      col8NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col8NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col8NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col8NagPS.TextFormat = col8NagFormat;
      // Absolute width of 55, which col8NPS, col8PS and the three balance cells for column 8
      // repeat exactly.
      Col8NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 9 header, 45 wide.
      ELNEDOR.PrintLib.PrintSquare Col9NagPS = new ELNEDOR.PrintLib.PrintSquare("Col9NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col9NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col9NagPS.Font = mainFont1;
      Col9NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col9NagRant = new ELNEDOR.PrintLib.Rant();
      col9NagRant.Bottom = 1f;
      col9NagRant.Left = 1f;
      col9NagRant.Right = 1f;
      col9NagRant.Top = 1f;
      Col9NagPS.Frame = col9NagRant;
      Col9NagPS.FrameColor = System.Drawing.Color.Black;
      Col9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col9NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col9NagPS.PercentHeight = 0f;
      Col9NagPS.PercentWidth = 0f;
      Col9NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col9NagPS.Size = new System.Drawing.SizeF(45f, 22f);
      Col9NagPS.Text = "Kwota";
      Col9NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col9NagFormat = new System.Drawing.StringFormat();
      col9NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col9NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col9NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col9NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col9NagPS.TextFormat = col9NagFormat;
      // AutoSize width, as with the column 7 header. Its partner number cell col9NPS is Absolute
      // at 45, and col9PS and the three balance cells for column 9 are also 45.
      Col9NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Sub-row under the PCC caption, holding the rate and amount headers in 55 + 45 = 100.
      // Unlike Col6_7NagTextPS, it has all four frame edges at 1, so the pair gets an outer box on
      // top of each header's own frame.
      ELNEDOR.PrintLib.PrintSquare Col8_9NagTextPS = new ELNEDOR.PrintLib.PrintSquare("Col8_9NagTextPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col8NagPS,
        Col9NagPS
        });
      Col8_9NagTextPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col8_9NagTextPS.Font = mainFont1;
      Col8_9NagTextPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8_9NagTextRant = new ELNEDOR.PrintLib.Rant();
      col8_9NagTextRant.Bottom = 1f;
      col8_9NagTextRant.Left = 1f;
      col8_9NagTextRant.Right = 1f;
      col8_9NagTextRant.Top = 1f;
      Col8_9NagTextPS.Frame = col8_9NagTextRant;
      Col8_9NagTextPS.FrameColor = System.Drawing.Color.Black;
      Col8_9NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col8_9NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
      Col8_9NagTextPS.PercentHeight = 0f;
      Col8_9NagTextPS.PercentWidth = 0f;
      Col8_9NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col8_9NagTextPS.Size = new System.Drawing.SizeF(100f, 22f);
      Col8_9NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col8_9NagTextFormat = new System.Drawing.StringFormat();
      col8_9NagTextFormat.Alignment = System.Drawing.StringAlignment.Near;
      col8_9NagTextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8_9NagTextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      col8_9NagTextFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col8_9NagTextPS.TextFormat = col8_9NagTextFormat;
      Col8_9NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Stacks the PCC caption over its sub-row, 22 + 22 = 44 high, at a fixed width of 100. It is
      // the second of the seven header blocks, right after the 95-wide group, so column 8 starts
      // 95 in from the left of the row, and the number and data rows must start it there too.
      ELNEDOR.PrintLib.PrintSquare Col8_9NagPS = new ELNEDOR.PrintLib.PrintSquare("Col8_9NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col8_9NagUpPS,
        Col8_9NagTextPS
        });
      Col8_9NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      Col8_9NagPS.Font = mainFont1;
      Col8_9NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8_9NagRant = new ELNEDOR.PrintLib.Rant();
      col8_9NagRant.Bottom = 1f;
      col8_9NagRant.Left = 1f;
      col8_9NagRant.Right = 1f;
      col8_9NagRant.Top = 1f;
      Col8_9NagPS.Frame = col8_9NagRant;
      Col8_9NagPS.FrameColor = System.Drawing.Color.Black;
      Col8_9NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col8_9NagPS.LineAligment = System.Drawing.StringAlignment.Near;
      Col8_9NagPS.PercentHeight = 0f;
      Col8_9NagPS.PercentWidth = 0f;
      Col8_9NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col8_9NagPS.Size = new System.Drawing.SizeF(100f, 44f);
      Col8_9NagPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col8_9NagFormat = new System.Drawing.StringFormat();
      col8_9NagFormat.Alignment = System.Drawing.StringAlignment.Near;
      col8_9NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8_9NagFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      col8_9NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col8_9NagPS.TextFormat = col8_9NagFormat;
      Col8_9NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 10 has no sub-split, so it takes the full two-row height of 44.
      ELNEDOR.PrintLib.PrintSquare Col10NagPS = new ELNEDOR.PrintLib.PrintSquare("Col10NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col10NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col10NagPS.Font = mainFont1;
      Col10NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col10NagRant = new ELNEDOR.PrintLib.Rant();
      col10NagRant.Bottom = 1f;
      col10NagRant.Left = 1f;
      col10NagRant.Right = 1f;
      col10NagRant.Top = 1f;
      Col10NagPS.Frame = col10NagRant;
      Col10NagPS.FrameColor = System.Drawing.Color.Black;
      Col10NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col10NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col10NagPS.PercentHeight = 0f;
      Col10NagPS.PercentWidth = 0f;
      Col10NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col10NagPS.Size = new System.Drawing.SizeF(50f, 44f);
      // The 50 of the court-fee header is repeated in col10NPS, col10PS and the three balance
      // cells for column 10. Its right edge lies at 95 + 100 + 50 = 245 from the left of the row.
      Col10NagPS.Text = "Opłata sądowa";
      Col10NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col10NagFormat = new System.Drawing.StringFormat();
      col10NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col10NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col10NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col10NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col10NagPS.TextFormat = col10NagFormat;
      Col10NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 11 header, 80 wide. It uses the full two-row height so the long caption can wrap.
      ELNEDOR.PrintLib.PrintSquare Col11NagPS = new ELNEDOR.PrintLib.PrintSquare("Col11NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col11NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col11NagPS.Font = mainFont1;
      Col11NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col11NagRant = new ELNEDOR.PrintLib.Rant();
      col11NagRant.Bottom = 1f;
      col11NagRant.Left = 1f;
      col11NagRant.Right = 1f;
      col11NagRant.Top = 1f;
      Col11NagPS.Frame = col11NagRant;
      Col11NagPS.FrameColor = System.Drawing.Color.Black;
      Col11NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col11NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col11NagPS.PercentHeight = 0f;
      Col11NagPS.PercentWidth = 0f;
      Col11NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col11NagPS.Size = new System.Drawing.SizeF(80f, 44f);
      // The caption is long for an 80-wide cell. It is centred both ways in the 44-high box, and
      // Character trimming cuts what still does not fit. col11NPS, col11PS and the balance cells
      // for column 11 all share the width of 80, so this column ends at 245 + 80 = 325.
      Col11NagPS.Text = "Wynagrodzenie notariusza netto (podstawa opodatkownia)";
      Col11NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col11NagFormat = new System.Drawing.StringFormat();
      col11NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col11NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col11NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col11NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col11NagPS.TextFormat = col11NagFormat;
      Col11NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // The column 12 caption is the VAT text built above, so it shows the configured rate.
      ELNEDOR.PrintLib.PrintSquare Col12NagPS = new ELNEDOR.PrintLib.PrintSquare("Col12NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col12NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col12NagPS.Font = mainFont1;
      Col12NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col12NagRant = new ELNEDOR.PrintLib.Rant();
      col12NagRant.Bottom = 1f;
      col12NagRant.Left = 1f;
      col12NagRant.Right = 1f;
      col12NagRant.Top = 1f;
      Col12NagPS.Frame = col12NagRant;
      Col12NagPS.FrameColor = System.Drawing.Color.Black;
      Col12NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col12NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col12NagPS.PercentHeight = 0f;
      Col12NagPS.PercentWidth = 0f;
      Col12NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      // 50 wide by 44 high, with its right edge at 375. A rate that prints with more characters,
      // for example with decimals, lengthens the caption beyond the default text, and only
      // wrapping and character trimming can fit it into this fixed width.
      Col12NagPS.Size = new System.Drawing.SizeF(50f, 44f);
      Col12NagPS.Text = vat;
      Col12NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col12NagFormat = new System.Drawing.StringFormat();
      col12NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col12NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col12NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col12NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col12NagPS.TextFormat = col12NagFormat;
      Col12NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Column 13 header, 60 wide.
      ELNEDOR.PrintLib.PrintSquare Col13NagPS = new ELNEDOR.PrintLib.PrintSquare("Col13NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col13NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col13NagPS.Font = mainFont1;
      Col13NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col13NagRant = new ELNEDOR.PrintLib.Rant();
      col13NagRant.Bottom = 1f;
      col13NagRant.Left = 1f;
      col13NagRant.Right = 1f;
      col13NagRant.Top = 1f;
      Col13NagPS.Frame = col13NagRant;
      Col13NagPS.FrameColor = System.Drawing.Color.Black;
      Col13NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col13NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col13NagPS.PercentHeight = 0f;
      Col13NagPS.PercentWidth = 0f;
      Col13NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col13NagPS.Size = new System.Drawing.SizeF(60f, 44f);
      // 60 wide, ending at 435. col13NPS and the three balance cells for column 13 are also 60 and
      // fully framed. col13PS in the sample row is 60 as well, but it draws only its side edges.
      Col13NagPS.Text = "Kwota brutto";
      Col13NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col13NagFormat = new System.Drawing.StringFormat();
      col13NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col13NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col13NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col13NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col13NagPS.TextFormat = col13NagFormat;
      Col13NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // The caption lists columns 7, 9, 10 and 13 as summed into column 14. The layout only prints
      // this text; it does not compute the sum.
      ELNEDOR.PrintLib.PrintSquare Col14NagPS = new ELNEDOR.PrintLib.PrintSquare("Col14NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col14NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col14NagPS.Font = mainFont1;
      Col14NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col14NagRant = new ELNEDOR.PrintLib.Rant();
      col14NagRant.Bottom = 1f;
      col14NagRant.Left = 1f;
      col14NagRant.Right = 1f;
      col14NagRant.Top = 1f;
      Col14NagPS.Frame = col14NagRant;
      Col14NagPS.FrameColor = System.Drawing.Color.Black;
      Col14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col14NagPS.PercentHeight = 0f;
      Col14NagPS.PercentWidth = 0f;
      Col14NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      // The last of the seven blocks under POBRANO, 65 wide. Its right edge falls at 435 + 65 =
      // 500, which is exactly where column 15 begins.
      Col14NagPS.Size = new System.Drawing.SizeF(65f, 44f);
      Col14NagPS.Text = "Razem 7+9+10+13";
      Col14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col14NagFormat = new System.Drawing.StringFormat();
      col14NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col14NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col14NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col14NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col14NagPS.TextFormat = col14NagFormat;
      Col14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Widths of the seven header blocks: 95 + 100 + 50 + 80 + 50 + 60 + 65 = 500, matching this
      // container and the "POBRANO" band above it.
      ELNEDOR.PrintLib.PrintSquare Col6_16NagTextPS = new ELNEDOR.PrintLib.PrintSquare("Col6_16NagTextPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col6_7NagPS,
        Col8_9NagPS,
        Col10NagPS,
        Col11NagPS,
        Col12NagPS,
        Col13NagPS,
        Col14NagPS
        });
      // ColumnArrange places the seven blocks left to right in array order. The array order is
      // therefore the printed order of the columns: 6–7, 8–9, 10, 11, 12, 13, 14.
      Col6_16NagTextPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col6_16NagTextPS.Font = mainFont1;
      Col6_16NagTextPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_16NagTextRant = new ELNEDOR.PrintLib.Rant();
      col6_16NagTextRant.Bottom = 1f;
      col6_16NagTextRant.Left = 1f;
      col6_16NagTextRant.Right = 1f;
      col6_16NagTextRant.Top = 1f;
      Col6_16NagTextPS.Frame = col6_16NagTextRant;
      Col6_16NagTextPS.FrameColor = System.Drawing.Color.Black;
      // Height is AutoSize from 44, the height of every block inside. The full frame outlines the
      // whole caption area under the POBRANO band.
      Col6_16NagTextPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6_16NagTextPS.LineAligment = System.Drawing.StringAlignment.Near;
      Col6_16NagTextPS.PercentHeight = 0f;
      Col6_16NagTextPS.PercentWidth = 0f;
      Col6_16NagTextPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_16NagTextPS.Size = new System.Drawing.SizeF(500f, 44f);
      Col6_16NagTextPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col6_16NagTextFormat = new System.Drawing.StringFormat();
      col6_16NagTextFormat.Alignment = System.Drawing.StringAlignment.Near;
      col6_16NagTextFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_16NagTextFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      col6_16NagTextFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_16NagTextPS.TextFormat = col6_16NagTextFormat;
      Col6_16NagTextPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Stacks "POBRANO" (11) over the column captions (44), giving the height of 55.
      ELNEDOR.PrintLib.PrintSquare Col6_14NagPS = new ELNEDOR.PrintLib.PrintSquare("Col6_14NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col6_16NagUpPS,
        Col6_16NagTextPS
        });
      Col6_14NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      Col6_14NagPS.Font = mainFont1;
      Col6_14NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6_14NagRant = new ELNEDOR.PrintLib.Rant();
      col6_14NagRant.Bottom = 1f;
      col6_14NagRant.Left = 1f;
      col6_14NagRant.Right = 1f;
      col6_14NagRant.Top = 1f;
      Col6_14NagPS.Frame = col6_14NagRant;
      Col6_14NagPS.FrameColor = System.Drawing.Color.Black;
      Col6_14NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col6_14NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col6_14NagPS.PercentHeight = 0f;
      Col6_14NagPS.PercentWidth = 0f;
      Col6_14NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col6_14NagPS.Size = new System.Drawing.SizeF(500f, 55f);
      Col6_14NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col6_14NagFormat = new System.Drawing.StringFormat();
      col6_14NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col6_14NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6_14NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col6_14NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col6_14NagPS.TextFormat = col6_14NagFormat;
      // An Absolute width of 500 fixes the POBRANO part of the header row. That leaves 976 − 500 =
      // 476 for the four headers of columns 15 to 18, which take 119 each.
      Col6_14NagPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Columns 15 to 18 are each 119 wide. 500 + 4 × 119 = 976, which is the page content width
      // used by every full row.
      ELNEDOR.PrintLib.PrintSquare Col15NagPS = new ELNEDOR.PrintLib.PrintSquare("Col15NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col15NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col15NagPS.Font = mainFont1;
      Col15NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col15NagRant = new ELNEDOR.PrintLib.Rant();
      col15NagRant.Bottom = 1f;
      col15NagRant.Left = 1f;
      col15NagRant.Right = 1f;
      col15NagRant.Top = 1f;
      Col15NagPS.Frame = col15NagRant;
      Col15NagPS.FrameColor = System.Drawing.Color.Black;
      Col15NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col15NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col15NagPS.PercentHeight = 0f;
      Col15NagPS.PercentWidth = 0f;
      Col15NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col15NagPS.Size = new System.Drawing.SizeF(119f, 55f);
      // Column 15 starts at 500. With no band above it, this header fills the full 55-high row.
      // Its width type is AutoSize, as it is for all four headers from 15 to 18.
      Col15NagPS.Text = "Numer i data faktury VAT";
      Col15NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col15NagFormat = new System.Drawing.StringFormat();
      col15NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col15NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col15NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col15NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col15NagPS.TextFormat = col15NagFormat;
      Col15NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Column 16 header, 119 wide and 55 high like the other three columns to the right of the
      // POBRANO group. It starts at 500 + 119 = 619, and col16NPS and col16PS use the same 119.
      ELNEDOR.PrintLib.PrintSquare Col16NagPS = new ELNEDOR.PrintLib.PrintSquare("Col16NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col16NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col16NagPS.Font = mainFont1;
      Col16NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col16NagRant = new ELNEDOR.PrintLib.Rant();
      col16NagRant.Bottom = 1f;
      col16NagRant.Left = 1f;
      col16NagRant.Right = 1f;
      col16NagRant.Top = 1f;
      Col16NagPS.Frame = col16NagRant;
      Col16NagPS.FrameColor = System.Drawing.Color.Black;
      Col16NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col16NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col16NagPS.PercentHeight = 0f;
      Col16NagPS.PercentWidth = 0f;
      Col16NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col16NagPS.Size = new System.Drawing.SizeF(119f, 55f);
      Col16NagPS.Text = "Wpłaty na rachunki dysponentów";
      Col16NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col16NagFormat = new System.Drawing.StringFormat();
      col16NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col16NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col16NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col16NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col16NagPS.TextFormat = col16NagFormat;
      Col16NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Column 17 header, starting at 619 + 119 = 738. Its caption is the longest of the four tall
      // headers, and it relies on centred wrapping and character trimming to fit within 119 by 55.
      ELNEDOR.PrintLib.PrintSquare Col17NagPS = new ELNEDOR.PrintLib.PrintSquare("Col17NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col17NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col17NagPS.Font = mainFont1;
      Col17NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col17NagRant = new ELNEDOR.PrintLib.Rant();
      col17NagRant.Bottom = 1f;
      col17NagRant.Left = 1f;
      col17NagRant.Right = 1f;
      col17NagRant.Top = 1f;
      Col17NagPS.Frame = col17NagRant;
      Col17NagPS.FrameColor = System.Drawing.Color.Black;
      Col17NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col17NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col17NagPS.PercentHeight = 0f;
      Col17NagPS.PercentWidth = 0f;
      Col17NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col17NagPS.Size = new System.Drawing.SizeF(119f, 55f);
      Col17NagPS.Text = "Potwierdzenie odbioru lub adnotacja o przesłaniu go stronie";
      Col17NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col17NagFormat = new System.Drawing.StringFormat();
      col17NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col17NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col17NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col17NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col17NagPS.TextFormat = col17NagFormat;
      Col17NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Column 18 header and the last cell of the header row. It spans from 738 + 119 = 857 to 857
      // + 119 = 976, the right edge of the content width.
      ELNEDOR.PrintLib.PrintSquare Col18NagPS = new ELNEDOR.PrintLib.PrintSquare("Col18NagPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      Col18NagPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      Col18NagPS.Font = mainFont1;
      Col18NagPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col18NagRant = new ELNEDOR.PrintLib.Rant();
      col18NagRant.Bottom = 1f;
      col18NagRant.Left = 1f;
      col18NagRant.Right = 1f;
      col18NagRant.Top = 1f;
      Col18NagPS.Frame = col18NagRant;
      Col18NagPS.FrameColor = System.Drawing.Color.Black;
      Col18NagPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      Col18NagPS.LineAligment = System.Drawing.StringAlignment.Center;
      Col18NagPS.PercentHeight = 0f;
      Col18NagPS.PercentWidth = 0f;
      Col18NagPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      Col18NagPS.Size = new System.Drawing.SizeF(119f, 55f);
      Col18NagPS.Text = "UWAGI";
      Col18NagPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col18NagFormat = new System.Drawing.StringFormat();
      col18NagFormat.Alignment = System.Drawing.StringAlignment.Center;
      col18NagFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col18NagFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col18NagFormat.Trimming = System.Drawing.StringTrimming.Character;
      Col18NagPS.TextFormat = col18NagFormat;
      Col18NagPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // The full header row. Its children must add up to 976 wide, the width of the row itself.
      ELNEDOR.PrintLib.PrintSquare nagTabeliPS = new ELNEDOR.PrintLib.PrintSquare("nagTabeliPS", new ELNEDOR.PrintLib.PrintSquare[]{
        Col6_14NagPS,
        Col15NagPS,
        Col16NagPS,
        Col17NagPS,
        Col18NagPS
        });
      nagTabeliPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      nagTabeliPS.Font = mainFont1;
      nagTabeliPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant nagTabeliRant = new ELNEDOR.PrintLib.Rant();
      // The header row has no frame of its own, and each child draws its own lines. Its Absolute
      // height type fixes it at 55, the height of the POBRANO group and of the four tall headers
      // beside it.
      nagTabeliRant.Bottom = 0f;
      nagTabeliRant.Left = 0f;
      nagTabeliRant.Right = 0f;
      nagTabeliRant.Top = 0f;
      nagTabeliPS.Frame = nagTabeliRant;
      nagTabeliPS.FrameColor = System.Drawing.Color.Black;
      nagTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      nagTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
      nagTabeliPS.PercentHeight = 0f;
      nagTabeliPS.PercentWidth = 0f;
      nagTabeliPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      nagTabeliPS.Size = new System.Drawing.SizeF(976f, 55f);
      nagTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat nagTabeliFormat = new System.Drawing.StringFormat();
      nagTabeliFormat.Alignment = System.Drawing.StringAlignment.Near;
      nagTabeliFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      nagTabeliFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      nagTabeliFormat.Trimming = System.Drawing.StringTrimming.Character;
      nagTabeliPS.TextFormat = nagTabeliFormat;
      nagTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //----nrColumn---
      ELNEDOR.PrintLib.PrintSquare col6NPS = new ELNEDOR.PrintLib.PrintSquare("col6NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // Column-number row: each cell prints its column's number in the width of the header above
      // it. There are 13 cells, for columns 6 to 18, all 11 high and fully framed. This first cell
      // prints "6" in 52, the width of Col6NagPS, and its Absolute width keeps it there.
      col6NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col6NPS.Font = mainFont1;
      col6NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6NRant = new ELNEDOR.PrintLib.Rant();
      col6NRant.Bottom = 1f;
      col6NRant.Left = 1f;
      col6NRant.Right = 1f;
      col6NRant.Top = 1f;
      col6NPS.Frame = col6NRant;
      col6NPS.FrameColor = System.Drawing.Color.Black;
      col6NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col6NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col6NPS.PercentHeight = 0f;
      col6NPS.PercentWidth = 0f;
      col6NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col6NPS.Size = new System.Drawing.SizeF(52f, 11f);
      col6NPS.Text = "6";
      col6NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col6NFormat = new System.Drawing.StringFormat();
      col6NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col6NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col6NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col6NPS.TextFormat = col6NFormat;
      col6NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "7" in 43, the width of Col7NagPS. Cells 6 and 7 together take 52 + 43 = 95, the
      // width of the 6–7 header group, so the rule after column 7 lines up with the group's edge.
      ELNEDOR.PrintLib.PrintSquare col7NPS = new ELNEDOR.PrintLib.PrintSquare("col7NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col7NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col7NPS.Font = mainFont1;
      col7NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col7NRant = new ELNEDOR.PrintLib.Rant();
      col7NRant.Bottom = 1f;
      col7NRant.Left = 1f;
      col7NRant.Right = 1f;
      col7NRant.Top = 1f;
      col7NPS.Frame = col7NRant;
      col7NPS.FrameColor = System.Drawing.Color.Black;
      col7NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col7NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col7NPS.PercentHeight = 0f;
      col7NPS.PercentWidth = 0f;
      col7NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col7NPS.Size = new System.Drawing.SizeF(43f, 11f);
      col7NPS.Text = "7";
      col7NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col7NFormat = new System.Drawing.StringFormat();
      col7NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col7NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col7NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col7NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col7NPS.TextFormat = col7NFormat;
      col7NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "8" in 55. With cells 6 and 7 before it, this cell starts at 95, the same offset
      // that column 8 has in the header row.
      ELNEDOR.PrintLib.PrintSquare col8NPS = new ELNEDOR.PrintLib.PrintSquare("col8NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col8NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col8NPS.Font = mainFont1;
      col8NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8NRant = new ELNEDOR.PrintLib.Rant();
      col8NRant.Bottom = 1f;
      col8NRant.Left = 1f;
      col8NRant.Right = 1f;
      col8NRant.Top = 1f;
      col8NPS.Frame = col8NRant;
      col8NPS.FrameColor = System.Drawing.Color.Black;
      col8NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col8NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col8NPS.PercentHeight = 0f;
      col8NPS.PercentWidth = 0f;
      col8NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col8NPS.Size = new System.Drawing.SizeF(55f, 11f);
      col8NPS.Text = "8";
      col8NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col8NFormat = new System.Drawing.StringFormat();
      col8NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col8NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col8NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col8NPS.TextFormat = col8NFormat;
      col8NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "9" in 45. Since 55 + 45 = 100 matches the PCC header group, the boundary after
      // column 9 falls at 195 in both rows.
      ELNEDOR.PrintLib.PrintSquare col9NPS = new ELNEDOR.PrintLib.PrintSquare("col9NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col9NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col9NPS.Font = mainFont1;
      col9NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col9NRant = new ELNEDOR.PrintLib.Rant();
      col9NRant.Bottom = 1f;
      col9NRant.Left = 1f;
      col9NRant.Right = 1f;
      col9NRant.Top = 1f;
      col9NPS.Frame = col9NRant;
      col9NPS.FrameColor = System.Drawing.Color.Black;
      col9NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col9NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col9NPS.PercentHeight = 0f;
      col9NPS.PercentWidth = 0f;
      col9NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col9NPS.Size = new System.Drawing.SizeF(45f, 11f);
      col9NPS.Text = "9";
      col9NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col9NFormat = new System.Drawing.StringFormat();
      col9NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col9NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col9NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col9NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col9NPS.TextFormat = col9NFormat;
      col9NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "10" in 50, so this cell ends at 245, the same edge as the court-fee header above
      // it.
      ELNEDOR.PrintLib.PrintSquare col10NPS = new ELNEDOR.PrintLib.PrintSquare("col10NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col10NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col10NPS.Font = mainFont1;
      col10NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col10NRant = new ELNEDOR.PrintLib.Rant();
      col10NRant.Bottom = 1f;
      col10NRant.Left = 1f;
      col10NRant.Right = 1f;
      col10NRant.Top = 1f;
      col10NPS.Frame = col10NRant;
      col10NPS.FrameColor = System.Drawing.Color.Black;
      col10NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col10NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col10NPS.PercentHeight = 0f;
      col10NPS.PercentWidth = 0f;
      col10NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col10NPS.Size = new System.Drawing.SizeF(50f, 11f);
      col10NPS.Text = "10";
      col10NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col10NFormat = new System.Drawing.StringFormat();
      col10NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col10NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col10NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col10NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col10NPS.TextFormat = col10NFormat;
      col10NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "11" in 80, ending at 325 under the right edge of the 80-wide header for the
      // notary's net fee.
      ELNEDOR.PrintLib.PrintSquare col11NPS = new ELNEDOR.PrintLib.PrintSquare("col11NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col11NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col11NPS.Font = mainFont1;
      col11NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col11NRant = new ELNEDOR.PrintLib.Rant();
      col11NRant.Bottom = 1f;
      col11NRant.Left = 1f;
      col11NRant.Right = 1f;
      col11NRant.Top = 1f;
      col11NPS.Frame = col11NRant;
      col11NPS.FrameColor = System.Drawing.Color.Black;
      col11NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col11NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col11NPS.PercentHeight = 0f;
      col11NPS.PercentWidth = 0f;
      col11NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col11NPS.Size = new System.Drawing.SizeF(80f, 11f);
      col11NPS.Text = "11";
      col11NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col11NFormat = new System.Drawing.StringFormat();
      col11NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col11NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col11NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col11NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col11NPS.TextFormat = col11NFormat;
      col11NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "12" in 50, ending at 375. It sits under the VAT header, whose text depends on the
      // configured rate; the number printed here stays "12" whatever that rate is.
      ELNEDOR.PrintLib.PrintSquare col12NPS = new ELNEDOR.PrintLib.PrintSquare("col12NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col12NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col12NPS.Font = mainFont1;
      col12NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col12NRant = new ELNEDOR.PrintLib.Rant();
      col12NRant.Bottom = 1f;
      col12NRant.Left = 1f;
      col12NRant.Right = 1f;
      col12NRant.Top = 1f;
      col12NPS.Frame = col12NRant;
      col12NPS.FrameColor = System.Drawing.Color.Black;
      col12NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col12NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col12NPS.PercentHeight = 0f;
      col12NPS.PercentWidth = 0f;
      col12NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col12NPS.Size = new System.Drawing.SizeF(50f, 11f);
      col12NPS.Text = "12";
      col12NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col12NFormat = new System.Drawing.StringFormat();
      col12NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col12NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col12NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col12NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col12NPS.TextFormat = col12NFormat;
      col12NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "13" in 60, ending at 435 under the gross-amount header.
      ELNEDOR.PrintLib.PrintSquare col13NPS = new ELNEDOR.PrintLib.PrintSquare("col13NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col13NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col13NPS.Font = mainFont1;
      col13NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col13NRant = new ELNEDOR.PrintLib.Rant();
      col13NRant.Bottom = 1f;
      col13NRant.Left = 1f;
      col13NRant.Right = 1f;
      col13NRant.Top = 1f;
      col13NPS.Frame = col13NRant;
      col13NPS.FrameColor = System.Drawing.Color.Black;
      col13NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col13NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col13NPS.PercentHeight = 0f;
      col13NPS.PercentWidth = 0f;
      col13NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col13NPS.Size = new System.Drawing.SizeF(60f, 11f);
      col13NPS.Text = "13";
      col13NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col13NFormat = new System.Drawing.StringFormat();
      col13NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col13NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col13NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col13NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col13NPS.TextFormat = col13NFormat;
      col13NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Prints "14" in 65. Its right edge at 500 closes the part of the row whose cells have
      // Absolute widths.
      ELNEDOR.PrintLib.PrintSquare col14NPS = new ELNEDOR.PrintLib.PrintSquare("col14NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col14NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col14NPS.Font = mainFont1;
      col14NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col14NRant = new ELNEDOR.PrintLib.Rant();
      col14NRant.Bottom = 1f;
      col14NRant.Left = 1f;
      col14NRant.Right = 1f;
      col14NRant.Top = 1f;
      col14NPS.Frame = col14NRant;
      col14NPS.FrameColor = System.Drawing.Color.Black;
      col14NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col14NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col14NPS.PercentHeight = 0f;
      col14NPS.PercentWidth = 0f;
      col14NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col14NPS.Size = new System.Drawing.SizeF(65f, 11f);
      col14NPS.Text = "14";
      col14NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col14NFormat = new System.Drawing.StringFormat();
      col14NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col14NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col14NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col14NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col14NPS.TextFormat = col14NFormat;
      col14NPS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col15NPS = new ELNEDOR.PrintLib.PrintSquare("col15NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col15NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col15NPS.Font = mainFont1;
      col15NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col15NRant = new ELNEDOR.PrintLib.Rant();
      col15NRant.Bottom = 1f;
      col15NRant.Left = 1f;
      col15NRant.Right = 1f;
      col15NRant.Top = 1f;
      col15NPS.Frame = col15NRant;
      col15NPS.FrameColor = System.Drawing.Color.Black;
      col15NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col15NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col15NPS.PercentHeight = 0f;
      col15NPS.PercentWidth = 0f;
      col15NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col15NPS.Size = new System.Drawing.SizeF(119f, 11f);
      col15NPS.Text = "15";
      col15NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col15NFormat = new System.Drawing.StringFormat();
      col15NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col15NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col15NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col15NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col15NPS.TextFormat = col15NFormat;
      // From column 15 on, the number cells are 119 wide with an AutoSize width type, like the
      // headers above them. This cell covers 500 to 619.
      col15NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col16NPS = new ELNEDOR.PrintLib.PrintSquare("col16NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col16NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col16NPS.Font = mainFont1;
      col16NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col16NRant = new ELNEDOR.PrintLib.Rant();
      col16NRant.Bottom = 1f;
      col16NRant.Left = 1f;
      col16NRant.Right = 1f;
      col16NRant.Top = 1f;
      col16NPS.Frame = col16NRant;
      col16NPS.FrameColor = System.Drawing.Color.Black;
      col16NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col16NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col16NPS.PercentHeight = 0f;
      col16NPS.PercentWidth = 0f;
      col16NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col16NPS.Size = new System.Drawing.SizeF(119f, 11f);
      col16NPS.Text = "16";
      col16NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col16NFormat = new System.Drawing.StringFormat();
      col16NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col16NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col16NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col16NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col16NPS.TextFormat = col16NFormat;
      // Covers 619 to 738, under the column 16 header.
      col16NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col17NPS = new ELNEDOR.PrintLib.PrintSquare("col17NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col17NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col17NPS.Font = mainFont1;
      col17NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col17NRant = new ELNEDOR.PrintLib.Rant();
      col17NRant.Bottom = 1f;
      col17NRant.Left = 1f;
      col17NRant.Right = 1f;
      col17NRant.Top = 1f;
      col17NPS.Frame = col17NRant;
      col17NPS.FrameColor = System.Drawing.Color.Black;
      col17NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col17NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col17NPS.PercentHeight = 0f;
      col17NPS.PercentWidth = 0f;
      col17NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col17NPS.Size = new System.Drawing.SizeF(119f, 11f);
      col17NPS.Text = "17";
      col17NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col17NFormat = new System.Drawing.StringFormat();
      col17NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col17NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col17NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col17NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col17NPS.TextFormat = col17NFormat;
      // Covers 738 to 857, under the column 17 header.
      col17NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col18NPS = new ELNEDOR.PrintLib.PrintSquare("col18NPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col18NPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col18NPS.Font = mainFont1;
      col18NPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col18NRant = new ELNEDOR.PrintLib.Rant();
      col18NRant.Bottom = 1f;
      col18NRant.Left = 1f;
      col18NRant.Right = 1f;
      col18NRant.Top = 1f;
      col18NPS.Frame = col18NRant;
      col18NPS.FrameColor = System.Drawing.Color.Black;
      col18NPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col18NPS.LineAligment = System.Drawing.StringAlignment.Center;
      col18NPS.PercentHeight = 0f;
      col18NPS.PercentWidth = 0f;
      col18NPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col18NPS.Size = new System.Drawing.SizeF(119f, 11f);
      col18NPS.Text = "18";
      col18NPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat col18NFormat = new System.Drawing.StringFormat();
      col18NFormat.Alignment = System.Drawing.StringAlignment.Center;
      col18NFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col18NFormat.LineAlignment = System.Drawing.StringAlignment.Center;
      col18NFormat.Trimming = System.Drawing.StringTrimming.Character;
      col18NPS.TextFormat = col18NFormat;
      // Covers 857 to 976 and ends the row at the content width.
      col18NPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Thirteen cells in array order, one per column. The header row has only five children,
      // because it groups columns 6 to 14 under POBRANO, while here every column has its own cell.
      // Their widths still add up to 500 + 476 = 976.
      ELNEDOR.PrintLib.PrintSquare nrColTabeliPS = new ELNEDOR.PrintLib.PrintSquare("nrColTabeliPS", new ELNEDOR.PrintLib.PrintSquare[]{
         col6NPS,
         col7NPS,
         col8NPS,
         col9NPS,
         col10NPS,
         col11NPS,
         col12NPS,
         col13NPS,
         col14NPS,
         col15NPS,
         col16NPS,
         col17NPS,
         col18NPS
         });
      nrColTabeliPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      nrColTabeliPS.Font = mainFont1;
      nrColTabeliPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant nrColTabeliRant = new ELNEDOR.PrintLib.Rant();
      nrColTabeliRant.Bottom = 0f;
      nrColTabeliRant.Left = 0f;
      nrColTabeliRant.Right = 0f;
      nrColTabeliRant.Top = 0f;
      nrColTabeliPS.Frame = nrColTabeliRant;
      nrColTabeliPS.FrameColor = System.Drawing.Color.Black;
      // Height type Absolute at 11, the same fixed height as the POBRANO band. The row itself is
      // unframed, and all lines come from its 13 cells.
      nrColTabeliPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      nrColTabeliPS.LineAligment = System.Drawing.StringAlignment.Near;
      nrColTabeliPS.PercentHeight = 0f;
      nrColTabeliPS.PercentWidth = 0f;
      nrColTabeliPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      nrColTabeliPS.Size = new System.Drawing.SizeF(976f, 11f);
      nrColTabeliPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat nrColTabeliFormat = new System.Drawing.StringFormat();
      nrColTabeliFormat.Alignment = System.Drawing.StringAlignment.Near;
      nrColTabeliFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      nrColTabeliFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      nrColTabeliFormat.Trimming = System.Drawing.StringTrimming.Character;
      nrColTabeliPS.TextFormat = nrColTabeliFormat;
      nrColTabeliPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //---------------------------------
      ELNEDOR.PrintLib.PrintSquare naglowekPS = new ELNEDOR.PrintLib.PrintSquare("naglowekPS", new ELNEDOR.PrintLib.PrintSquare[] {
        tytolPS,
        nagTabeliPS,
        nrColTabeliPS
        });
      // Stacks the title (15), the header row (55) and the column-number row (11) into the 81-high
      // page header, from top to bottom in array order. This container is also given mainFont,
      // although each child sets its own font.
      naglowekPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      naglowekPS.Font = mainFont;
      naglowekPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant naglowekRant = new ELNEDOR.PrintLib.Rant();
      naglowekRant.Bottom = 0f;
      naglowekRant.Left = 0f;
      naglowekRant.Right = 0f;
      naglowekRant.Top = 0f;
      naglowekPS.Frame = naglowekRant;
      // FrameColor is Red, but all four edges are 0, so with the widths as set no red border is
      // drawn around the header.
      naglowekPS.FrameColor = System.Drawing.Color.Red;
      naglowekPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      naglowekPS.LineAligment = System.Drawing.StringAlignment.Near;
      naglowekPS.PercentHeight = 0f;
      naglowekPS.PercentWidth = 0f;
      naglowekPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      naglowekPS.Size = new System.Drawing.SizeF(976f, 81f);
      naglowekPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat naglowekFormat = new System.Drawing.StringFormat();
      naglowekFormat.Alignment = System.Drawing.StringAlignment.Near;
      naglowekFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      naglowekFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      naglowekFormat.Trimming = System.Drawing.StringTrimming.Character;
      naglowekPS.TextFormat = naglowekFormat;
      naglowekPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
      //--------------------------------------------------------------------------------------------------------------
      //-----------------Czynnosc----------------------------
      ELNEDOR.PrintLib.PrintSquare col6PS = new ELNEDOR.PrintLib.PrintSquare("col6PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // Sample entry row: one 15-high cell per column, in the widths of the number row. The cells
      // get font, frame and alignment, but this method gives them no Text, so the row sets the
      // look of an entry rather than its content. Cells 6 to 14 use Far alignment, including
      // column 6, whose header is the tax group and not an amount.
      col6PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col6PS.Font = mainFont1;
      col6PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col6Rant = new ELNEDOR.PrintLib.Rant();
      col6Rant.Bottom = 1f;
      col6Rant.Left = 1f;
      col6Rant.Right = 1f;
      col6Rant.Top = 1f;
      col6PS.Frame = col6Rant;
      col6PS.FrameColor = System.Drawing.Color.Black;
      col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col6PS.LineAligment = System.Drawing.StringAlignment.Near;
      col6PS.PercentHeight = 0f;
      col6PS.PercentWidth = 0f;
      col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col6PS.Size = new System.Drawing.SizeF(52f, 15f);
      col6PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col6Format = new System.Drawing.StringFormat();
      col6Format.Alignment = System.Drawing.StringAlignment.Far;
      col6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col6Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col6Format.Trimming = System.Drawing.StringTrimming.Character;
      col6PS.TextFormat = col6Format;
      col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col7PS = new ELNEDOR.PrintLib.PrintSquare("col7PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 43 wide, as in col7NPS above it, with right-aligned text and a full frame.
      col7PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col7PS.Font = mainFont1;
      col7PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col7Rant = new ELNEDOR.PrintLib.Rant();
      col7Rant.Bottom = 1f;
      col7Rant.Left = 1f;
      col7Rant.Right = 1f;
      col7Rant.Top = 1f;
      col7PS.Frame = col7Rant;
      col7PS.FrameColor = System.Drawing.Color.Black;
      col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col7PS.LineAligment = System.Drawing.StringAlignment.Near;
      col7PS.PercentHeight = 0f;
      col7PS.PercentWidth = 0f;
      col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col7PS.Size = new System.Drawing.SizeF(43f, 15f);
      col7PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col7Format = new System.Drawing.StringFormat();
      col7Format.Alignment = System.Drawing.StringAlignment.Far;
      col7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col7Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col7Format.Trimming = System.Drawing.StringTrimming.Character;
      col7PS.TextFormat = col7Format;
      col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col8PS = new ELNEDOR.PrintLib.PrintSquare("col8PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 55 wide for the rate column, starting at 95. Like the other cells of this row, it has no
      // text of its own.
      col8PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col8PS.Font = mainFont1;
      col8PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col8Rant = new ELNEDOR.PrintLib.Rant();
      col8Rant.Bottom = 1f;
      col8Rant.Left = 1f;
      col8Rant.Right = 1f;
      col8Rant.Top = 1f;
      col8PS.Frame = col8Rant;
      col8PS.FrameColor = System.Drawing.Color.Black;
      col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col8PS.LineAligment = System.Drawing.StringAlignment.Near;
      col8PS.PercentHeight = 0f;
      col8PS.PercentWidth = 0f;
      col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col8PS.Size = new System.Drawing.SizeF(55f, 15f);
      col8PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col8Format = new System.Drawing.StringFormat();
      col8Format.Alignment = System.Drawing.StringAlignment.Far;
      col8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col8Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col8Format.Trimming = System.Drawing.StringTrimming.Character;
      col8PS.TextFormat = col8Format;
      col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col9PS = new ELNEDOR.PrintLib.PrintSquare("col9PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 45 wide, ending at 195, the edge of the PCC group in the header.
      col9PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col9PS.Font = mainFont1;
      col9PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col9Rant = new ELNEDOR.PrintLib.Rant();
      col9Rant.Bottom = 1f;
      col9Rant.Left = 1f;
      col9Rant.Right = 1f;
      col9Rant.Top = 1f;
      col9PS.Frame = col9Rant;
      col9PS.FrameColor = System.Drawing.Color.Black;
      col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col9PS.LineAligment = System.Drawing.StringAlignment.Near;
      col9PS.PercentHeight = 0f;
      col9PS.PercentWidth = 0f;
      col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col9PS.Size = new System.Drawing.SizeF(45f, 15f);
      col9PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col9Format = new System.Drawing.StringFormat();
      col9Format.Alignment = System.Drawing.StringAlignment.Far;
      col9Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col9Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col9Format.Trimming = System.Drawing.StringTrimming.Character;
      col9PS.TextFormat = col9Format;
      col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col10PS = new ELNEDOR.PrintLib.PrintSquare("col10PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide for the court fee, ending at 245.
      col10PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col10PS.Font = mainFont1;
      col10PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col10Rant = new ELNEDOR.PrintLib.Rant();
      col10Rant.Bottom = 1f;
      col10Rant.Left = 1f;
      col10Rant.Right = 1f;
      col10Rant.Top = 1f;
      col10PS.Frame = col10Rant;
      col10PS.FrameColor = System.Drawing.Color.Black;
      col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col10PS.LineAligment = System.Drawing.StringAlignment.Near;
      col10PS.PercentHeight = 0f;
      col10PS.PercentWidth = 0f;
      col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col10PS.Size = new System.Drawing.SizeF(50f, 15f);
      col10PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col10Format = new System.Drawing.StringFormat();
      col10Format.Alignment = System.Drawing.StringAlignment.Far;
      col10Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col10Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col10Format.Trimming = System.Drawing.StringTrimming.Character;
      col10PS.TextFormat = col10Format;
      col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col11PS = new ELNEDOR.PrintLib.PrintSquare("col11PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 80 wide for the net fee, ending at 325.
      col11PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col11PS.Font = mainFont1;
      col11PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col11Rant = new ELNEDOR.PrintLib.Rant();
      col11Rant.Bottom = 1f;
      col11Rant.Left = 1f;
      col11Rant.Right = 1f;
      col11Rant.Top = 1f;
      col11PS.Frame = col11Rant;
      col11PS.FrameColor = System.Drawing.Color.Black;
      col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col11PS.LineAligment = System.Drawing.StringAlignment.Near;
      col11PS.PercentHeight = 0f;
      col11PS.PercentWidth = 0f;
      col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col11PS.Size = new System.Drawing.SizeF(80f, 15f);
      col11PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col11Format = new System.Drawing.StringFormat();
      col11Format.Alignment = System.Drawing.StringAlignment.Far;
      col11Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col11Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col11Format.Trimming = System.Drawing.StringTrimming.Character;
      col11PS.TextFormat = col11Format;
      col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col12PS = new ELNEDOR.PrintLib.PrintSquare("col12PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide under the VAT header, ending at 375.
      col12PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col12PS.Font = mainFont1;
      col12PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col12Rant = new ELNEDOR.PrintLib.Rant();
      col12Rant.Bottom = 1f;
      col12Rant.Left = 1f;
      col12Rant.Right = 1f;
      col12Rant.Top = 1f;
      col12PS.Frame = col12Rant;
      col12PS.FrameColor = System.Drawing.Color.Black;
      col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col12PS.LineAligment = System.Drawing.StringAlignment.Near;
      col12PS.PercentHeight = 0f;
      col12PS.PercentWidth = 0f;
      col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col12PS.Size = new System.Drawing.SizeF(50f, 15f);
      col12PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col12Format = new System.Drawing.StringFormat();
      col12Format.Alignment = System.Drawing.StringAlignment.Far;
      col12Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col12Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col12Format.Trimming = System.Drawing.StringTrimming.Character;
      col12PS.TextFormat = col12Format;
      col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Columns 13 and 14 draw only their left and right edges in this row, unlike the other
      // cells, which are fully framed.
      ELNEDOR.PrintLib.PrintSquare col13PS = new ELNEDOR.PrintLib.PrintSquare("col13PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col13PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col13PS.Font = mainFont1;
      col13PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col13Rant = new ELNEDOR.PrintLib.Rant();
      col13Rant.Bottom = 0f;
      col13Rant.Left = 1f;
      col13Rant.Right = 1f;
      // Top and Bottom are 0 here, while every bil*Col13PS cell below is framed on all four sides.
      // If a frame edge changes here, the balance rows are not affected.
      col13Rant.Top = 0f;
      col13PS.Frame = col13Rant;
      col13PS.FrameColor = System.Drawing.Color.Black;
      col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col13PS.LineAligment = System.Drawing.StringAlignment.Near;
      col13PS.PercentHeight = 0f;
      col13PS.PercentWidth = 0f;
      col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col13PS.Size = new System.Drawing.SizeF(60f, 15f);
      col13PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col13Format = new System.Drawing.StringFormat();
      col13Format.Alignment = System.Drawing.StringAlignment.Far;
      col13Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col13Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col13Format.Trimming = System.Drawing.StringTrimming.Character;
      col13PS.TextFormat = col13Format;
      col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare col14PS = new ELNEDOR.PrintLib.PrintSquare("col14PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col14PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col14PS.Font = mainFont1;
      col14PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col14Rant = new ELNEDOR.PrintLib.Rant();
      col14Rant.Bottom = 0f;
      col14Rant.Left = 1f;
      col14Rant.Right = 1f;
      // Same side-only frame as column 13, ending at 500. The three balance cells for column 14
      // keep full frames.
      col14Rant.Top = 0f;
      col14PS.Frame = col14Rant;
      col14PS.FrameColor = System.Drawing.Color.Black;
      col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col14PS.LineAligment = System.Drawing.StringAlignment.Near;
      col14PS.PercentHeight = 0f;
      col14PS.PercentWidth = 0f;
      col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col14PS.Size = new System.Drawing.SizeF(65f, 15f);
      col14PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat col14Format = new System.Drawing.StringFormat();
      col14Format.Alignment = System.Drawing.StringAlignment.Far;
      col14Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col14Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col14Format.Trimming = System.Drawing.StringTrimming.Character;
      col14PS.TextFormat = col14Format;
      col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Text columns 15 to 18 are left-aligned, while the amount columns are right-aligned.
      ELNEDOR.PrintLib.PrintSquare col15PS = new ELNEDOR.PrintLib.PrintSquare("col15PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col15PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col15PS.Font = mainFont1;
      col15PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col15Rant = new ELNEDOR.PrintLib.Rant();
      col15Rant.Bottom = 1f;
      col15Rant.Left = 1f;
      col15Rant.Right = 1f;
      col15Rant.Top = 1f;
      col15PS.Frame = col15Rant;
      col15PS.FrameColor = System.Drawing.Color.Black;
      col15PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col15PS.LineAligment = System.Drawing.StringAlignment.Near;
      col15PS.PercentHeight = 0f;
      col15PS.PercentWidth = 0f;
      col15PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col15PS.Size = new System.Drawing.SizeF(119f, 15f);
      // 119 wide with an AutoSize width type, starting at 500, the first of the four left-aligned
      // text cells.
      col15PS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col15Format = new System.Drawing.StringFormat();
      col15Format.Alignment = System.Drawing.StringAlignment.Near;
      col15Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col15Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col15Format.Trimming = System.Drawing.StringTrimming.Character;
      col15PS.TextFormat = col15Format;
      col15PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col16PS = new ELNEDOR.PrintLib.PrintSquare("col16PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col16PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col16PS.Font = mainFont1;
      col16PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col16Rant = new ELNEDOR.PrintLib.Rant();
      col16Rant.Bottom = 1f;
      col16Rant.Left = 1f;
      col16Rant.Right = 1f;
      col16Rant.Top = 1f;
      col16PS.Frame = col16Rant;
      col16PS.FrameColor = System.Drawing.Color.Black;
      col16PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col16PS.LineAligment = System.Drawing.StringAlignment.Near;
      col16PS.PercentHeight = 0f;
      col16PS.PercentWidth = 0f;
      col16PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col16PS.Size = new System.Drawing.SizeF(119f, 15f);
      // 119 wide, covering 619 to 738.
      col16PS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col16Format = new System.Drawing.StringFormat();
      col16Format.Alignment = System.Drawing.StringAlignment.Near;
      col16Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col16Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col16Format.Trimming = System.Drawing.StringTrimming.Character;
      col16PS.TextFormat = col16Format;
      col16PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col17PS = new ELNEDOR.PrintLib.PrintSquare("col17PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col17PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col17PS.Font = mainFont1;
      col17PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col17Rant = new ELNEDOR.PrintLib.Rant();
      col17Rant.Bottom = 1f;
      col17Rant.Left = 1f;
      col17Rant.Right = 1f;
      col17Rant.Top = 1f;
      col17PS.Frame = col17Rant;
      col17PS.FrameColor = System.Drawing.Color.Black;
      col17PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col17PS.LineAligment = System.Drawing.StringAlignment.Near;
      col17PS.PercentHeight = 0f;
      col17PS.PercentWidth = 0f;
      col17PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col17PS.Size = new System.Drawing.SizeF(119f, 15f);
      // 119 wide, covering 738 to 857.
      col17PS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col17Format = new System.Drawing.StringFormat();
      col17Format.Alignment = System.Drawing.StringAlignment.Near;
      col17Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col17Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col17Format.Trimming = System.Drawing.StringTrimming.Character;
      col17PS.TextFormat = col17Format;
      col17PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare col18PS = new ELNEDOR.PrintLib.PrintSquare("col18PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      col18PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      col18PS.Font = mainFont1;
      col18PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant col18Rant = new ELNEDOR.PrintLib.Rant();
      col18Rant.Bottom = 1f;
      col18Rant.Left = 1f;
      col18Rant.Right = 1f;
      col18Rant.Top = 1f;
      col18PS.Frame = col18Rant;
      col18PS.FrameColor = System.Drawing.Color.Black;
      col18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      col18PS.LineAligment = System.Drawing.StringAlignment.Near;
      col18PS.PercentHeight = 0f;
      col18PS.PercentWidth = 0f;
      col18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      col18PS.Size = new System.Drawing.SizeF(119f, 15f);
      // 119 wide and the last cell of the sample row, covering 857 to 976.
      col18PS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat col18Format = new System.Drawing.StringFormat();
      col18Format.Alignment = System.Drawing.StringAlignment.Near;
      col18Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      col18Format.LineAlignment = System.Drawing.StringAlignment.Near;
      col18Format.Trimming = System.Drawing.StringTrimming.Character;
      col18PS.TextFormat = col18Format;
      col18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare schCzynnoscBPS = new ELNEDOR.PrintLib.PrintSquare("schCzynnoscBPS", new ELNEDOR.PrintLib.PrintSquare[]{
        col6PS,
        col7PS,
        col8PS,
        col9PS,
        col10PS,
        col11PS,
        col12PS,
        col13PS,
        col14PS,
        col15PS,
        col16PS,
        col17PS,
        col18PS
        });
      // Thirteen sample cells in column order, 500 + 476 = 976 wide. The row itself is unframed,
      // its height is AutoSize from 15, and it is the first child of the body block.
      schCzynnoscBPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      schCzynnoscBPS.Font = mainFont1;
      schCzynnoscBPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant schCzynnoscBRant = new ELNEDOR.PrintLib.Rant();
      schCzynnoscBRant.Bottom = 0f;
      schCzynnoscBRant.Left = 0f;
      schCzynnoscBRant.Right = 0f;
      schCzynnoscBRant.Top = 0f;
      schCzynnoscBPS.Frame = schCzynnoscBRant;
      schCzynnoscBPS.FrameColor = System.Drawing.Color.Black;
      schCzynnoscBPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      schCzynnoscBPS.LineAligment = System.Drawing.StringAlignment.Near;
      schCzynnoscBPS.PercentHeight = 0f;
      schCzynnoscBPS.PercentWidth = 0f;
      schCzynnoscBPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      schCzynnoscBPS.Size = new System.Drawing.SizeF(976f, 15f);
      schCzynnoscBPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat schCzynnoscBFormat = new System.Drawing.StringFormat();
      schCzynnoscBFormat.Alignment = System.Drawing.StringAlignment.Near;
      schCzynnoscBFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      schCzynnoscBFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      schCzynnoscBFormat.Trimming = System.Drawing.StringTrimming.Character;
      schCzynnoscBPS.TextFormat = schCzynnoscBFormat;
      schCzynnoscBPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //------bilans 1
      ELNEDOR.PrintLib.PrintSquare bil1Col6PS = new ELNEDOR.PrintLib.PrintSquare("bilCol6PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // First balance row: columns 6 to 14 keep their own cells with the widths used above, and
      // columns 15 to 18 are merged into one cell. The name passed here is "bilCol6PS", and the
      // other two balance rows pass the same name, so the names alone do not tell the three rows
      // apart.
      bil1Col6PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col6PS.Font = mainFont1;
      bil1Col6PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col6Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col6Rant.Bottom = 1f;
      bil1Col6Rant.Left = 1f;
      bil1Col6Rant.Right = 1f;
      bil1Col6Rant.Top = 1f;
      bil1Col6PS.Frame = bil1Col6Rant;
      bil1Col6PS.FrameColor = System.Drawing.Color.Black;
      bil1Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col6PS.PercentHeight = 0f;
      bil1Col6PS.PercentWidth = 0f;
      bil1Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col6PS.Size = new System.Drawing.SizeF(52f, 15f);
      bil1Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col6Format = new System.Drawing.StringFormat();
      bil1Col6Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col6Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col6Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col6PS.TextFormat = bil1Col6Format;
      bil1Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col7PS = new ELNEDOR.PrintLib.PrintSquare("bilCol7PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 43 wide, fully framed and right-aligned. Its name "bilCol7PS" is shared with the matching
      // cells in rows 2 and 3.
      bil1Col7PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col7PS.Font = mainFont1;
      bil1Col7PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col7Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col7Rant.Bottom = 1f;
      bil1Col7Rant.Left = 1f;
      bil1Col7Rant.Right = 1f;
      bil1Col7Rant.Top = 1f;
      bil1Col7PS.Frame = bil1Col7Rant;
      bil1Col7PS.FrameColor = System.Drawing.Color.Black;
      bil1Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col7PS.PercentHeight = 0f;
      bil1Col7PS.PercentWidth = 0f;
      bil1Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col7PS.Size = new System.Drawing.SizeF(43f, 15f);
      bil1Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col7Format = new System.Drawing.StringFormat();
      bil1Col7Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col7Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col7Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col7PS.TextFormat = bil1Col7Format;
      bil1Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col8PS = new ELNEDOR.PrintLib.PrintSquare("bilCol8PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 55 wide for the rate column, starting at 95, as in every other row of the page.
      bil1Col8PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col8PS.Font = mainFont1;
      bil1Col8PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col8Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col8Rant.Bottom = 1f;
      bil1Col8Rant.Left = 1f;
      bil1Col8Rant.Right = 1f;
      bil1Col8Rant.Top = 1f;
      bil1Col8PS.Frame = bil1Col8Rant;
      bil1Col8PS.FrameColor = System.Drawing.Color.Black;
      bil1Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col8PS.PercentHeight = 0f;
      bil1Col8PS.PercentWidth = 0f;
      bil1Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col8PS.Size = new System.Drawing.SizeF(55f, 15f);
      bil1Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col8Format = new System.Drawing.StringFormat();
      bil1Col8Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col8Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col8Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col8PS.TextFormat = bil1Col8Format;
      bil1Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col9PS = new ELNEDOR.PrintLib.PrintSquare("bilCol9PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 45 wide, ending at 195.
      bil1Col9PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col9PS.Font = mainFont1;
      bil1Col9PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col9Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col9Rant.Bottom = 1f;
      bil1Col9Rant.Left = 1f;
      bil1Col9Rant.Right = 1f;
      bil1Col9Rant.Top = 1f;
      bil1Col9PS.Frame = bil1Col9Rant;
      bil1Col9PS.FrameColor = System.Drawing.Color.Black;
      bil1Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col9PS.PercentHeight = 0f;
      bil1Col9PS.PercentWidth = 0f;
      bil1Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col9PS.Size = new System.Drawing.SizeF(45f, 15f);
      bil1Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col9Format = new System.Drawing.StringFormat();
      bil1Col9Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col9Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col9Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col9Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col9PS.TextFormat = bil1Col9Format;
      bil1Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col10PS = new ELNEDOR.PrintLib.PrintSquare("bilCol10PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 245.
      bil1Col10PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col10PS.Font = mainFont1;
      bil1Col10PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col10Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col10Rant.Bottom = 1f;
      bil1Col10Rant.Left = 1f;
      bil1Col10Rant.Right = 1f;
      bil1Col10Rant.Top = 1f;
      bil1Col10PS.Frame = bil1Col10Rant;
      bil1Col10PS.FrameColor = System.Drawing.Color.Black;
      bil1Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col10PS.PercentHeight = 0f;
      bil1Col10PS.PercentWidth = 0f;
      bil1Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col10PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil1Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col10Format = new System.Drawing.StringFormat();
      bil1Col10Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col10Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col10Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col10Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col10PS.TextFormat = bil1Col10Format;
      bil1Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col11PS = new ELNEDOR.PrintLib.PrintSquare("bilCol11PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 80 wide, ending at 325.
      bil1Col11PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col11PS.Font = mainFont1;
      bil1Col11PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col11Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col11Rant.Bottom = 1f;
      bil1Col11Rant.Left = 1f;
      bil1Col11Rant.Right = 1f;
      bil1Col11Rant.Top = 1f;
      bil1Col11PS.Frame = bil1Col11Rant;
      bil1Col11PS.FrameColor = System.Drawing.Color.Black;
      bil1Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col11PS.PercentHeight = 0f;
      bil1Col11PS.PercentWidth = 0f;
      bil1Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col11PS.Size = new System.Drawing.SizeF(80f, 15f);
      bil1Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col11Format = new System.Drawing.StringFormat();
      bil1Col11Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col11Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col11Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col11Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col11PS.TextFormat = bil1Col11Format;
      bil1Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col12PS = new ELNEDOR.PrintLib.PrintSquare("bilCol12PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 375.
      bil1Col12PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col12PS.Font = mainFont1;
      bil1Col12PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col12Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col12Rant.Bottom = 1f;
      bil1Col12Rant.Left = 1f;
      bil1Col12Rant.Right = 1f;
      bil1Col12Rant.Top = 1f;
      bil1Col12PS.Frame = bil1Col12Rant;
      bil1Col12PS.FrameColor = System.Drawing.Color.Black;
      bil1Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col12PS.PercentHeight = 0f;
      bil1Col12PS.PercentWidth = 0f;
      bil1Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col12PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil1Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col12Format = new System.Drawing.StringFormat();
      bil1Col12Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col12Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col12Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col12Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col12PS.TextFormat = bil1Col12Format;
      bil1Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col13PS = new ELNEDOR.PrintLib.PrintSquare("bilCol13PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 60 wide and framed on all four sides, unlike col13PS in the sample row.
      bil1Col13PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col13PS.Font = mainFont1;
      bil1Col13PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col13Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col13Rant.Bottom = 1f;
      bil1Col13Rant.Left = 1f;
      bil1Col13Rant.Right = 1f;
      bil1Col13Rant.Top = 1f;
      bil1Col13PS.Frame = bil1Col13Rant;
      bil1Col13PS.FrameColor = System.Drawing.Color.Black;
      bil1Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col13PS.PercentHeight = 0f;
      bil1Col13PS.PercentWidth = 0f;
      bil1Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col13PS.Size = new System.Drawing.SizeF(60f, 15f);
      bil1Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col13Format = new System.Drawing.StringFormat();
      bil1Col13Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col13Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col13Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col13Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col13PS.TextFormat = bil1Col13Format;
      bil1Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil1Col14PS = new ELNEDOR.PrintLib.PrintSquare("bilCol14PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 65 wide and fully framed, ending at 500, where the merged cell starts.
      bil1Col14PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col14PS.Font = mainFont1;
      bil1Col14PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col14Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col14Rant.Bottom = 1f;
      bil1Col14Rant.Left = 1f;
      bil1Col14Rant.Right = 1f;
      bil1Col14Rant.Top = 1f;
      bil1Col14PS.Frame = bil1Col14Rant;
      bil1Col14PS.FrameColor = System.Drawing.Color.Black;
      bil1Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col14PS.PercentHeight = 0f;
      bil1Col14PS.PercentWidth = 0f;
      bil1Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col14PS.Size = new System.Drawing.SizeF(65f, 15f);
      bil1Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col14Format = new System.Drawing.StringFormat();
      bil1Col14Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col14Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col14Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col14Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col14PS.TextFormat = bil1Col14Format;
      bil1Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // One merged cell over columns 15 to 18, 476 = 4 × 119 wide, so this row has no rules
      // between those columns. Its text is right-aligned (Far), which puts the content against the
      // right edge at 976.
      ELNEDOR.PrintLib.PrintSquare bil1Col15_18PS = new ELNEDOR.PrintLib.PrintSquare("bilCol15_18PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      bil1Col15_18PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil1Col15_18PS.Font = mainFont1;
      bil1Col15_18PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil1Col15_18Rant = new ELNEDOR.PrintLib.Rant();
      bil1Col15_18Rant.Bottom = 1f;
      bil1Col15_18Rant.Left = 1f;
      bil1Col15_18Rant.Right = 1f;
      bil1Col15_18Rant.Top = 1f;
      bil1Col15_18PS.Frame = bil1Col15_18Rant;
      bil1Col15_18PS.FrameColor = System.Drawing.Color.Black;
      bil1Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil1Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil1Col15_18PS.PercentHeight = 0f;
      bil1Col15_18PS.PercentWidth = 0f;
      bil1Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil1Col15_18PS.Size = new System.Drawing.SizeF(476f, 15f);
      bil1Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil1Col15_18Format = new System.Drawing.StringFormat();
      bil1Col15_18Format.Alignment = System.Drawing.StringAlignment.Far;
      bil1Col15_18Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil1Col15_18Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil1Col15_18Format.Trimming = System.Drawing.StringTrimming.Character;
      bil1Col15_18PS.TextFormat = bil1Col15_18Format;
      bil1Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare bilans1BPS = new ELNEDOR.PrintLib.PrintSquare("bilans1BPS", new ELNEDOR.PrintLib.PrintSquare[]{
        bil1Col6PS,
        bil1Col7PS,
        bil1Col8PS,
        bil1Col9PS,
        bil1Col10PS,
        bil1Col11PS,
        bil1Col12PS,
        bil1Col13PS,
        bil1Col14PS,
        bil1Col15_18PS
        });
      // Ten children: nine cells for columns 6 to 14, which add up to 500, and the merged 476-wide
      // cell, for 976 in total. The row is unframed like the sample row, and every child carries
      // its own full frame.
      bilans1BPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bilans1BPS.Font = mainFont1;
      bilans1BPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bilans1BRant = new ELNEDOR.PrintLib.Rant();
      bilans1BRant.Bottom = 0f;
      bilans1BRant.Left = 0f;
      bilans1BRant.Right = 0f;
      bilans1BRant.Top = 0f;
      bilans1BPS.Frame = bilans1BRant;
      bilans1BPS.FrameColor = System.Drawing.Color.Black;
      bilans1BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bilans1BPS.LineAligment = System.Drawing.StringAlignment.Near;
      bilans1BPS.PercentHeight = 0f;
      bilans1BPS.PercentWidth = 0f;
      bilans1BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bilans1BPS.Size = new System.Drawing.SizeF(976f, 15f);
      bilans1BPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat bilans1BFormat = new System.Drawing.StringFormat();
      bilans1BFormat.Alignment = System.Drawing.StringAlignment.Near;
      bilans1BFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bilans1BFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      bilans1BFormat.Trimming = System.Drawing.StringTrimming.Character;
      bilans1BPS.TextFormat = bilans1BFormat;
      bilans1BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //------bilans 2
      ELNEDOR.PrintLib.PrintSquare bil2Col6PS = new ELNEDOR.PrintLib.PrintSquare("bilCol6PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // Second balance row, built exactly like the first, with the same widths, frames, Far
      // alignment and node names. A width changed in one balance row has to be changed in all
      // three, and in the rows above, or the column rules no longer meet.
      bil2Col6PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col6PS.Font = mainFont1;
      bil2Col6PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col6Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col6Rant.Bottom = 1f;
      bil2Col6Rant.Left = 1f;
      bil2Col6Rant.Right = 1f;
      bil2Col6Rant.Top = 1f;
      bil2Col6PS.Frame = bil2Col6Rant;
      bil2Col6PS.FrameColor = System.Drawing.Color.Black;
      bil2Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col6PS.PercentHeight = 0f;
      bil2Col6PS.PercentWidth = 0f;
      bil2Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col6PS.Size = new System.Drawing.SizeF(52f, 15f);
      bil2Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col6Format = new System.Drawing.StringFormat();
      bil2Col6Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col6Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col6Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col6PS.TextFormat = bil2Col6Format;
      bil2Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col7PS = new ELNEDOR.PrintLib.PrintSquare("bilCol7PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 43 wide and fully framed, matching bil1Col7PS above it.
      bil2Col7PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col7PS.Font = mainFont1;
      bil2Col7PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col7Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col7Rant.Bottom = 1f;
      bil2Col7Rant.Left = 1f;
      bil2Col7Rant.Right = 1f;
      bil2Col7Rant.Top = 1f;
      bil2Col7PS.Frame = bil2Col7Rant;
      bil2Col7PS.FrameColor = System.Drawing.Color.Black;
      bil2Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col7PS.PercentHeight = 0f;
      bil2Col7PS.PercentWidth = 0f;
      bil2Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col7PS.Size = new System.Drawing.SizeF(43f, 15f);
      bil2Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col7Format = new System.Drawing.StringFormat();
      bil2Col7Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col7Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col7Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col7PS.TextFormat = bil2Col7Format;
      bil2Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col8PS = new ELNEDOR.PrintLib.PrintSquare("bilCol8PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 55 wide, matching the rate column in every other row.
      bil2Col8PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col8PS.Font = mainFont1;
      bil2Col8PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col8Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col8Rant.Bottom = 1f;
      bil2Col8Rant.Left = 1f;
      bil2Col8Rant.Right = 1f;
      bil2Col8Rant.Top = 1f;
      bil2Col8PS.Frame = bil2Col8Rant;
      bil2Col8PS.FrameColor = System.Drawing.Color.Black;
      bil2Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col8PS.PercentHeight = 0f;
      bil2Col8PS.PercentWidth = 0f;
      bil2Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col8PS.Size = new System.Drawing.SizeF(55f, 15f);
      bil2Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col8Format = new System.Drawing.StringFormat();
      bil2Col8Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col8Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col8Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col8PS.TextFormat = bil2Col8Format;
      bil2Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col9PS = new ELNEDOR.PrintLib.PrintSquare("bilCol9PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 45 wide, ending at 195.
      bil2Col9PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col9PS.Font = mainFont1;
      bil2Col9PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col9Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col9Rant.Bottom = 1f;
      bil2Col9Rant.Left = 1f;
      bil2Col9Rant.Right = 1f;
      bil2Col9Rant.Top = 1f;
      bil2Col9PS.Frame = bil2Col9Rant;
      bil2Col9PS.FrameColor = System.Drawing.Color.Black;
      bil2Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col9PS.PercentHeight = 0f;
      bil2Col9PS.PercentWidth = 0f;
      bil2Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col9PS.Size = new System.Drawing.SizeF(45f, 15f);
      bil2Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col9Format = new System.Drawing.StringFormat();
      bil2Col9Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col9Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col9Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col9Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col9PS.TextFormat = bil2Col9Format;
      bil2Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col10PS = new ELNEDOR.PrintLib.PrintSquare("bilCol10PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 245.
      bil2Col10PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col10PS.Font = mainFont1;
      bil2Col10PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col10Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col10Rant.Bottom = 1f;
      bil2Col10Rant.Left = 1f;
      bil2Col10Rant.Right = 1f;
      bil2Col10Rant.Top = 1f;
      bil2Col10PS.Frame = bil2Col10Rant;
      bil2Col10PS.FrameColor = System.Drawing.Color.Black;
      bil2Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col10PS.PercentHeight = 0f;
      bil2Col10PS.PercentWidth = 0f;
      bil2Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col10PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil2Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col10Format = new System.Drawing.StringFormat();
      bil2Col10Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col10Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col10Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col10Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col10PS.TextFormat = bil2Col10Format;
      bil2Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col11PS = new ELNEDOR.PrintLib.PrintSquare("bilCol11PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 80 wide, ending at 325.
      bil2Col11PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col11PS.Font = mainFont1;
      bil2Col11PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col11Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col11Rant.Bottom = 1f;
      bil2Col11Rant.Left = 1f;
      bil2Col11Rant.Right = 1f;
      bil2Col11Rant.Top = 1f;
      bil2Col11PS.Frame = bil2Col11Rant;
      bil2Col11PS.FrameColor = System.Drawing.Color.Black;
      bil2Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col11PS.PercentHeight = 0f;
      bil2Col11PS.PercentWidth = 0f;
      bil2Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col11PS.Size = new System.Drawing.SizeF(80f, 15f);
      bil2Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col11Format = new System.Drawing.StringFormat();
      bil2Col11Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col11Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col11Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col11Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col11PS.TextFormat = bil2Col11Format;
      bil2Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col12PS = new ELNEDOR.PrintLib.PrintSquare("bilCol12PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 375.
      bil2Col12PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col12PS.Font = mainFont1;
      bil2Col12PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col12Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col12Rant.Bottom = 1f;
      bil2Col12Rant.Left = 1f;
      bil2Col12Rant.Right = 1f;
      bil2Col12Rant.Top = 1f;
      bil2Col12PS.Frame = bil2Col12Rant;
      bil2Col12PS.FrameColor = System.Drawing.Color.Black;
      bil2Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col12PS.PercentHeight = 0f;
      bil2Col12PS.PercentWidth = 0f;
      bil2Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col12PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil2Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col12Format = new System.Drawing.StringFormat();
      bil2Col12Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col12Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col12Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col12Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col12PS.TextFormat = bil2Col12Format;
      bil2Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col13PS = new ELNEDOR.PrintLib.PrintSquare("bilCol13PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 60 wide and fully framed, as in the first balance row.
      bil2Col13PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col13PS.Font = mainFont1;
      bil2Col13PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col13Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col13Rant.Bottom = 1f;
      bil2Col13Rant.Left = 1f;
      bil2Col13Rant.Right = 1f;
      bil2Col13Rant.Top = 1f;
      bil2Col13PS.Frame = bil2Col13Rant;
      bil2Col13PS.FrameColor = System.Drawing.Color.Black;
      bil2Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col13PS.PercentHeight = 0f;
      bil2Col13PS.PercentWidth = 0f;
      bil2Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col13PS.Size = new System.Drawing.SizeF(60f, 15f);
      bil2Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col13Format = new System.Drawing.StringFormat();
      bil2Col13Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col13Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col13Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col13Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col13PS.TextFormat = bil2Col13Format;
      bil2Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil2Col14PS = new ELNEDOR.PrintLib.PrintSquare("bilCol14PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 65 wide, ending at 500.
      bil2Col14PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col14PS.Font = mainFont1;
      bil2Col14PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col14Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col14Rant.Bottom = 1f;
      bil2Col14Rant.Left = 1f;
      bil2Col14Rant.Right = 1f;
      bil2Col14Rant.Top = 1f;
      bil2Col14PS.Frame = bil2Col14Rant;
      bil2Col14PS.FrameColor = System.Drawing.Color.Black;
      bil2Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col14PS.PercentHeight = 0f;
      bil2Col14PS.PercentWidth = 0f;
      bil2Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col14PS.Size = new System.Drawing.SizeF(65f, 15f);
      bil2Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col14Format = new System.Drawing.StringFormat();
      bil2Col14Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col14Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col14Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col14Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col14PS.TextFormat = bil2Col14Format;
      bil2Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      // Merged 476-wide cell for columns 15 to 18. It is right-aligned, like the merged cell in
      // the first balance row.
      ELNEDOR.PrintLib.PrintSquare bil2Col15_18PS = new ELNEDOR.PrintLib.PrintSquare("bilCol15_18PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      bil2Col15_18PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil2Col15_18PS.Font = mainFont1;
      bil2Col15_18PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil2Col15_18Rant = new ELNEDOR.PrintLib.Rant();
      bil2Col15_18Rant.Bottom = 1f;
      bil2Col15_18Rant.Left = 1f;
      bil2Col15_18Rant.Right = 1f;
      bil2Col15_18Rant.Top = 1f;
      bil2Col15_18PS.Frame = bil2Col15_18Rant;
      bil2Col15_18PS.FrameColor = System.Drawing.Color.Black;
      bil2Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil2Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil2Col15_18PS.PercentHeight = 0f;
      bil2Col15_18PS.PercentWidth = 0f;
      bil2Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil2Col15_18PS.Size = new System.Drawing.SizeF(476f, 15f);
      bil2Col15_18PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil2Col15_18Format = new System.Drawing.StringFormat();
      bil2Col15_18Format.Alignment = System.Drawing.StringAlignment.Far;
      bil2Col15_18Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil2Col15_18Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil2Col15_18Format.Trimming = System.Drawing.StringTrimming.Character;
      bil2Col15_18PS.TextFormat = bil2Col15_18Format;
      bil2Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare bilans2BPS = new ELNEDOR.PrintLib.PrintSquare("bilans2BPS", new ELNEDOR.PrintLib.PrintSquare[]{
        bil2Col6PS,
        bil2Col7PS,
        bil2Col8PS,
        bil2Col9PS,
        bil2Col10PS,
        bil2Col11PS,
        bil2Col12PS,
        bil2Col13PS,
        bil2Col14PS,
        bil2Col15_18PS
        });
      // Ten children totalling 976, identical in layout to bilans1BPS. It is the third child of
      // the body block.
      bilans2BPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bilans2BPS.Font = mainFont1;
      bilans2BPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bilans2BRant = new ELNEDOR.PrintLib.Rant();
      bilans2BRant.Bottom = 0f;
      bilans2BRant.Left = 0f;
      bilans2BRant.Right = 0f;
      bilans2BRant.Top = 0f;
      bilans2BPS.Frame = bilans2BRant;
      bilans2BPS.FrameColor = System.Drawing.Color.Black;
      bilans2BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bilans2BPS.LineAligment = System.Drawing.StringAlignment.Near;
      bilans2BPS.PercentHeight = 0f;
      bilans2BPS.PercentWidth = 0f;
      bilans2BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bilans2BPS.Size = new System.Drawing.SizeF(976f, 15f);
      bilans2BPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat bilans2BFormat = new System.Drawing.StringFormat();
      bilans2BFormat.Alignment = System.Drawing.StringAlignment.Near;
      bilans2BFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bilans2BFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      bilans2BFormat.Trimming = System.Drawing.StringTrimming.Character;
      bilans2BPS.TextFormat = bilans2BFormat;
      bilans2BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      //------bilans 3
      ELNEDOR.PrintLib.PrintSquare bil3Col6PS = new ELNEDOR.PrintLib.PrintSquare("bilCol6PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // Third balance row. It matches the other two in every cell except the merged 15–18 cell,
      // whose alignment differs.
      bil3Col6PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col6PS.Font = mainFont1;
      bil3Col6PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col6Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col6Rant.Bottom = 1f;
      bil3Col6Rant.Left = 1f;
      bil3Col6Rant.Right = 1f;
      bil3Col6Rant.Top = 1f;
      bil3Col6PS.Frame = bil3Col6Rant;
      bil3Col6PS.FrameColor = System.Drawing.Color.Black;
      bil3Col6PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col6PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col6PS.PercentHeight = 0f;
      bil3Col6PS.PercentWidth = 0f;
      bil3Col6PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col6PS.Size = new System.Drawing.SizeF(52f, 15f);
      bil3Col6PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col6Format = new System.Drawing.StringFormat();
      bil3Col6Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col6Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col6Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col6Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col6PS.TextFormat = bil3Col6Format;
      bil3Col6PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col7PS = new ELNEDOR.PrintLib.PrintSquare("bilCol7PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 43 wide, matching the column 7 cells of every other row.
      bil3Col7PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col7PS.Font = mainFont1;
      bil3Col7PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col7Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col7Rant.Bottom = 1f;
      bil3Col7Rant.Left = 1f;
      bil3Col7Rant.Right = 1f;
      bil3Col7Rant.Top = 1f;
      bil3Col7PS.Frame = bil3Col7Rant;
      bil3Col7PS.FrameColor = System.Drawing.Color.Black;
      bil3Col7PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col7PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col7PS.PercentHeight = 0f;
      bil3Col7PS.PercentWidth = 0f;
      bil3Col7PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col7PS.Size = new System.Drawing.SizeF(43f, 15f);
      bil3Col7PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col7Format = new System.Drawing.StringFormat();
      bil3Col7Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col7Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col7Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col7Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col7PS.TextFormat = bil3Col7Format;
      bil3Col7PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col8PS = new ELNEDOR.PrintLib.PrintSquare("bilCol8PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 55 wide, starting at 95.
      bil3Col8PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col8PS.Font = mainFont1;
      bil3Col8PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col8Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col8Rant.Bottom = 1f;
      bil3Col8Rant.Left = 1f;
      bil3Col8Rant.Right = 1f;
      bil3Col8Rant.Top = 1f;
      bil3Col8PS.Frame = bil3Col8Rant;
      bil3Col8PS.FrameColor = System.Drawing.Color.Black;
      bil3Col8PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col8PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col8PS.PercentHeight = 0f;
      bil3Col8PS.PercentWidth = 0f;
      bil3Col8PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col8PS.Size = new System.Drawing.SizeF(55f, 15f);
      bil3Col8PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col8Format = new System.Drawing.StringFormat();
      bil3Col8Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col8Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col8Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col8Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col8PS.TextFormat = bil3Col8Format;
      bil3Col8PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col9PS = new ELNEDOR.PrintLib.PrintSquare("bilCol9PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 45 wide, ending at 195.
      bil3Col9PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col9PS.Font = mainFont1;
      bil3Col9PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col9Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col9Rant.Bottom = 1f;
      bil3Col9Rant.Left = 1f;
      bil3Col9Rant.Right = 1f;
      bil3Col9Rant.Top = 1f;
      bil3Col9PS.Frame = bil3Col9Rant;
      bil3Col9PS.FrameColor = System.Drawing.Color.Black;
      bil3Col9PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col9PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col9PS.PercentHeight = 0f;
      bil3Col9PS.PercentWidth = 0f;
      bil3Col9PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col9PS.Size = new System.Drawing.SizeF(45f, 15f);
      bil3Col9PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col9Format = new System.Drawing.StringFormat();
      bil3Col9Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col9Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col9Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col9Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col9PS.TextFormat = bil3Col9Format;
      bil3Col9PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col10PS = new ELNEDOR.PrintLib.PrintSquare("bilCol10PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 245.
      bil3Col10PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col10PS.Font = mainFont1;
      bil3Col10PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col10Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col10Rant.Bottom = 1f;
      bil3Col10Rant.Left = 1f;
      bil3Col10Rant.Right = 1f;
      bil3Col10Rant.Top = 1f;
      bil3Col10PS.Frame = bil3Col10Rant;
      bil3Col10PS.FrameColor = System.Drawing.Color.Black;
      bil3Col10PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col10PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col10PS.PercentHeight = 0f;
      bil3Col10PS.PercentWidth = 0f;
      bil3Col10PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col10PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil3Col10PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col10Format = new System.Drawing.StringFormat();
      bil3Col10Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col10Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col10Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col10Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col10PS.TextFormat = bil3Col10Format;
      bil3Col10PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col11PS = new ELNEDOR.PrintLib.PrintSquare("bilCol11PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 80 wide, ending at 325.
      bil3Col11PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col11PS.Font = mainFont1;
      bil3Col11PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col11Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col11Rant.Bottom = 1f;
      bil3Col11Rant.Left = 1f;
      bil3Col11Rant.Right = 1f;
      bil3Col11Rant.Top = 1f;
      bil3Col11PS.Frame = bil3Col11Rant;
      bil3Col11PS.FrameColor = System.Drawing.Color.Black;
      bil3Col11PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col11PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col11PS.PercentHeight = 0f;
      bil3Col11PS.PercentWidth = 0f;
      bil3Col11PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col11PS.Size = new System.Drawing.SizeF(80f, 15f);
      bil3Col11PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col11Format = new System.Drawing.StringFormat();
      bil3Col11Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col11Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col11Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col11Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col11PS.TextFormat = bil3Col11Format;
      bil3Col11PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col12PS = new ELNEDOR.PrintLib.PrintSquare("bilCol12PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 50 wide, ending at 375.
      bil3Col12PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col12PS.Font = mainFont1;
      bil3Col12PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col12Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col12Rant.Bottom = 1f;
      bil3Col12Rant.Left = 1f;
      bil3Col12Rant.Right = 1f;
      bil3Col12Rant.Top = 1f;
      bil3Col12PS.Frame = bil3Col12Rant;
      bil3Col12PS.FrameColor = System.Drawing.Color.Black;
      bil3Col12PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col12PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col12PS.PercentHeight = 0f;
      bil3Col12PS.PercentWidth = 0f;
      bil3Col12PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col12PS.Size = new System.Drawing.SizeF(50f, 15f);
      bil3Col12PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col12Format = new System.Drawing.StringFormat();
      bil3Col12Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col12Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col12Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col12Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col12PS.TextFormat = bil3Col12Format;
      bil3Col12PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col13PS = new ELNEDOR.PrintLib.PrintSquare("bilCol13PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 60 wide and fully framed.
      bil3Col13PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col13PS.Font = mainFont1;
      bil3Col13PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col13Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col13Rant.Bottom = 1f;
      bil3Col13Rant.Left = 1f;
      bil3Col13Rant.Right = 1f;
      bil3Col13Rant.Top = 1f;
      bil3Col13PS.Frame = bil3Col13Rant;
      bil3Col13PS.FrameColor = System.Drawing.Color.Black;
      bil3Col13PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col13PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col13PS.PercentHeight = 0f;
      bil3Col13PS.PercentWidth = 0f;
      bil3Col13PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col13PS.Size = new System.Drawing.SizeF(60f, 15f);
      bil3Col13PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col13Format = new System.Drawing.StringFormat();
      bil3Col13Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col13Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col13Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col13Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col13PS.TextFormat = bil3Col13Format;
      bil3Col13PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col14PS = new ELNEDOR.PrintLib.PrintSquare("bilCol14PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      // 65 wide, ending at 500.
      bil3Col14PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col14PS.Font = mainFont1;
      bil3Col14PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col14Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col14Rant.Bottom = 1f;
      bil3Col14Rant.Left = 1f;
      bil3Col14Rant.Right = 1f;
      bil3Col14Rant.Top = 1f;
      bil3Col14PS.Frame = bil3Col14Rant;
      bil3Col14PS.FrameColor = System.Drawing.Color.Black;
      bil3Col14PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col14PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col14PS.PercentHeight = 0f;
      bil3Col14PS.PercentWidth = 0f;
      bil3Col14PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col14PS.Size = new System.Drawing.SizeF(65f, 15f);
      bil3Col14PS.TextAligment = System.Drawing.StringAlignment.Far;
      System.Drawing.StringFormat bil3Col14Format = new System.Drawing.StringFormat();
      bil3Col14Format.Alignment = System.Drawing.StringAlignment.Far;
      bil3Col14Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col14Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col14Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col14PS.TextFormat = bil3Col14Format;
      bil3Col14PS.WidthSizeType = System.Windows.Forms.SizeType.Absolute;

      ELNEDOR.PrintLib.PrintSquare bil3Col15_18PS = new ELNEDOR.PrintLib.PrintSquare("bilCol15_18PS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      bil3Col15_18PS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bil3Col15_18PS.Font = mainFont1;
      bil3Col15_18PS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bil3Col15_18Rant = new ELNEDOR.PrintLib.Rant();
      bil3Col15_18Rant.Bottom = 1f;
      bil3Col15_18Rant.Left = 1f;
      bil3Col15_18Rant.Right = 1f;
      bil3Col15_18Rant.Top = 1f;
      bil3Col15_18PS.Frame = bil3Col15_18Rant;
      bil3Col15_18PS.FrameColor = System.Drawing.Color.Black;
      bil3Col15_18PS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bil3Col15_18PS.LineAligment = System.Drawing.StringAlignment.Near;
      bil3Col15_18PS.PercentHeight = 0f;
      bil3Col15_18PS.PercentWidth = 0f;
      bil3Col15_18PS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bil3Col15_18PS.Size = new System.Drawing.SizeF(476f, 15f);
      // Near (left) alignment on both the square and its StringFormat, the only difference from
      // the merged cells in rows 1 and 2. Text placed here starts at the left edge of column 15
      // instead of ending at the right edge of column 18.
      bil3Col15_18PS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat bil3Col15_18Format = new System.Drawing.StringFormat();
      bil3Col15_18Format.Alignment = System.Drawing.StringAlignment.Near;
      bil3Col15_18Format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bil3Col15_18Format.LineAlignment = System.Drawing.StringAlignment.Near;
      bil3Col15_18Format.Trimming = System.Drawing.StringTrimming.Character;
      bil3Col15_18PS.TextFormat = bil3Col15_18Format;
      bil3Col15_18PS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare bilans3BPS = new ELNEDOR.PrintLib.PrintSquare("bilans3BPS", new ELNEDOR.PrintLib.PrintSquare[]{
        bil3Col6PS,
        bil3Col7PS,
        bil3Col8PS,
        bil3Col9PS,
        bil3Col10PS,
        bil3Col11PS,
        bil3Col12PS,
        bil3Col13PS,
        bil3Col14PS,
        bil3Col15_18PS
        });
      // The last of the four body rows, 976 wide, with the same ten-child layout as the other
      // balance rows.
      bilans3BPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      bilans3BPS.Font = mainFont1;
      bilans3BPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant bilans3BRant = new ELNEDOR.PrintLib.Rant();
      bilans3BRant.Bottom = 0f;
      bilans3BRant.Left = 0f;
      bilans3BRant.Right = 0f;
      bilans3BRant.Top = 0f;
      bilans3BPS.Frame = bilans3BRant;
      bilans3BPS.FrameColor = System.Drawing.Color.Black;
      bilans3BPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      bilans3BPS.LineAligment = System.Drawing.StringAlignment.Near;
      bilans3BPS.PercentHeight = 0f;
      bilans3BPS.PercentWidth = 0f;
      bilans3BPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      bilans3BPS.Size = new System.Drawing.SizeF(976f, 15f);
      bilans3BPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat bilans3BFormat = new System.Drawing.StringFormat();
      bilans3BFormat.Alignment = System.Drawing.StringAlignment.Near;
      bilans3BFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      bilans3BFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      bilans3BFormat.Trimming = System.Drawing.StringTrimming.Character;
      bilans3BPS.TextFormat = bilans3BFormat;
      bilans3BPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Body block: the sample row and three balance rows stack to 4 × 15 = 60.
      ELNEDOR.PrintLib.PrintSquare schDzienPS = new ELNEDOR.PrintLib.PrintSquare("schDzienPS", new ELNEDOR.PrintLib.PrintSquare[]{
        schCzynnoscBPS,
        bilans1BPS,
        bilans2BPS,
        bilans3BPS
        });
      // The rows are stacked in array order: the sample row, then balance rows 1, 2 and 3.
      schDzienPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      schDzienPS.Font = mainFont1;
      schDzienPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant schDzienRant = new ELNEDOR.PrintLib.Rant();
      schDzienRant.Bottom = 1f;
      schDzienRant.Left = 1f;
      schDzienRant.Right = 1f;
      schDzienRant.Top = 1f;
      schDzienPS.Frame = schDzienRant;
      // FrameColor is Red and all four edges are 1. That makes the body block the only framed
      // square whose outline is red rather than black.
      schDzienPS.FrameColor = System.Drawing.Color.Red;
      schDzienPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      schDzienPS.LineAligment = System.Drawing.StringAlignment.Near;
      schDzienPS.PercentHeight = 0f;
      schDzienPS.PercentWidth = 0f;
      schDzienPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      schDzienPS.Size = new System.Drawing.SizeF(976f, 60f);
      schDzienPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat schDzienFormat = new System.Drawing.StringFormat();
      schDzienFormat.Alignment = System.Drawing.StringAlignment.Near;
      schDzienFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      schDzienFormat.LineAlignment = System.Drawing.StringAlignment.Near;
      schDzienFormat.Trimming = System.Drawing.StringTrimming.Character;
      schDzienPS.TextFormat = schDzienFormat;
      schDzienPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // An AutoYPS holds the body. Keep this node type rather than swapping in a plain
      // PrintSquare.
      ELNEDOR.PrintLib.AutoYPS trescAutoYPS = new ELNEDOR.PrintLib.AutoYPS("trescAutoYPS", new ELNEDOR.PrintLib.PrintSquare[]{
       schDzienPS
        });
      trescAutoYPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      trescAutoYPS.Font = mainFont1;
      trescAutoYPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frame2Rant = new ELNEDOR.PrintLib.Rant();
      frame2Rant.Bottom = 0f;
      frame2Rant.Left = 0f;
      frame2Rant.Right = 0f;
      frame2Rant.Top = 0f;
      trescAutoYPS.Frame = frame2Rant;
      trescAutoYPS.FrameColor = System.Drawing.Color.Black;
      trescAutoYPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      trescAutoYPS.LineAligment = System.Drawing.StringAlignment.Near;
      trescAutoYPS.PercentHeight = 0f;
      trescAutoYPS.PercentWidth = 0f;
      trescAutoYPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      // 174 is what remains of the 280-high page after the 81 header and the 25 footer. The
      // 60-high body block fills part of it, leaving 114.
      trescAutoYPS.Size = new System.Drawing.SizeF(976f, 174f);
      trescAutoYPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat alignmentliterka3z = new System.Drawing.StringFormat();
      alignmentliterka3z.Alignment = System.Drawing.StringAlignment.Near;
      alignmentliterka3z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka3z.LineAlignment = System.Drawing.StringAlignment.Near;
      alignmentliterka3z.Trimming = System.Drawing.StringTrimming.Character;
      trescAutoYPS.TextFormat = alignmentliterka3z;
      trescAutoYPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Page-number line. PSDown is the footer position, unlike the PSOriginal used by the other
      // blocks.
      ELNEDOR.PrintLib.PrintSquare strPS = new ELNEDOR.PrintLib.PrintSquare("strPS", new ELNEDOR.PrintLib.PrintSquare[]{
          });
      strPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      strPS.Font = mainFont1;
      strPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frame3Rant = new ELNEDOR.PrintLib.Rant();
      frame3Rant.Bottom = 0f;
      frame3Rant.Left = 0f;
      frame3Rant.Right = 0f;
      frame3Rant.Top = 0f;
      strPS.Frame = frame3Rant;
      strPS.FrameColor = System.Drawing.Color.Black;
      strPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      strPS.LineAligment = System.Drawing.StringAlignment.Center;
      strPS.PercentHeight = 0f;
      strPS.PercentWidth = 0f;
      strPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSDown;
      // 12.5 high, half of the 25-high footer; the version line takes the other half.
      strPS.Size = new System.Drawing.SizeF(976f, 12.5f);
      // Register-position numbering uses the <VarPageNumberB> placeholder, and any other setting
      // uses <VarPageNumber>. The print engine replaces these tokens, so their spelling must stay
      // exact.
      if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.NumeracjaStron == FENLETEC.Classes.Configuration.Repertorium.NumeracjaStronType.RepertoriumPozycja)
        strPS.Text = "Str. <VarPageNumberB>";
      else
        strPS.Text = "Str. <VarPageNumber>";
      // The page number is centred, both on the square and through the centred StringFormat set
      // below.
      strPS.TextAligment = System.Drawing.StringAlignment.Center;
      System.Drawing.StringFormat alignmentliterka4z = new System.Drawing.StringFormat();
      alignmentliterka4z.Alignment = System.Drawing.StringAlignment.Center;
      alignmentliterka4z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka4z.LineAlignment = System.Drawing.StringAlignment.Center;
      alignmentliterka4z.Trimming = System.Drawing.StringTrimming.Character;
      strPS.TextFormat = alignmentliterka4z;
      strPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      ELNEDOR.PrintLib.PrintSquare infoPS = new ELNEDOR.PrintLib.PrintSquare("infoPS", new ELNEDOR.PrintLib.PrintSquare[]{
        });
      infoPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      // The version line gets its own smaller font, independent of both size parameters.
      infoPS.Font = new Font("Arial",5.25f,FontStyle.Regular,GraphicsUnit.Point,238);
      infoPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frame4Rant1 = new ELNEDOR.PrintLib.Rant();
      frame4Rant1.Bottom = 0f;
      frame4Rant1.Left = 0f;
      frame4Rant1.Right = 0f;
      frame4Rant1.Top = 0f;
      infoPS.Frame = frame4Rant1;
      infoPS.FrameColor = System.Drawing.Color.Black;
      infoPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      infoPS.LineAligment = System.Drawing.StringAlignment.Center;
      infoPS.PercentHeight = 0f;
      infoPS.PercentWidth = 0f;
      // Also PSDown, like the page-number line above it.
      infoPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSDown;
      infoPS.Size = new System.Drawing.SizeF(976f, 12.5f);
      // The version text is built on every call from AKTVersion.ActualVersion, so each printout
      // shows the version that built its layout.
      infoPS.Text = "printvendor.example PrintLib v. 0.3 Notaris v. " + FENLETEC.Classes.AKTVersion.ActualVersion;
      // Left-aligned, unlike the centred page number above it.
      infoPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat alignmentliterka5z = new System.Drawing.StringFormat();
      alignmentliterka5z.Alignment = System.Drawing.StringAlignment.Near;
      alignmentliterka5z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka5z.LineAlignment = System.Drawing.StringAlignment.Center;
      alignmentliterka5z.Trimming = System.Drawing.StringTrimming.Character;
      infoPS.TextFormat = alignmentliterka5z;
      infoPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Footer: the page number (12.5) and the version line (12.5) stack to 25.
      ELNEDOR.PrintLib.PrintSquare stopkaPS = new ELNEDOR.PrintLib.PrintSquare("stopkaPS", new ELNEDOR.PrintLib.PrintSquare[] {
         strPS,
         infoPS
        });
      stopkaPS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      stopkaPS.Font = mainFont1;
      stopkaPS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frame5Rant = new ELNEDOR.PrintLib.Rant();
      frame5Rant.Bottom = 0f;
      frame5Rant.Left = 0f;
      frame5Rant.Right = 0f;
      frame5Rant.Top = 0f;
      stopkaPS.Frame = frame5Rant;
      stopkaPS.FrameColor = System.Drawing.Color.Black;
      // The footer container is Absolute at 25 and keeps PSOriginal, while both of its children
      // are PSDown.
      stopkaPS.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      stopkaPS.LineAligment = System.Drawing.StringAlignment.Near;
      stopkaPS.PercentHeight = 0f;
      stopkaPS.PercentWidth = 0f;
      stopkaPS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      stopkaPS.Size = new System.Drawing.SizeF(976f, 25f);
      stopkaPS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat alignmentliterka6z = new System.Drawing.StringFormat();
      alignmentliterka6z.Alignment = System.Drawing.StringAlignment.Near;
      alignmentliterka6z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka6z.LineAlignment = System.Drawing.StringAlignment.Near;
      alignmentliterka6z.Trimming = System.Drawing.StringTrimming.Character;
      stopkaPS.TextFormat = alignmentliterka6z;
      stopkaPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // Page root: the header (81), body (174) and footer (25) stack to 280. The margins add 100
      // on the left and right and 40 on the top and bottom.
      ELNEDOR.PrintLib.OnePagePS OnePagePS = new ELNEDOR.PrintLib.OnePagePS("OnePagePS", new ELNEDOR.PrintLib.PrintSquare[]{
      naglowekPS,
      trescAutoYPS,
      stopkaPS
        });
      // OnePagePS is its own node type, and it is the only square here that receives PageMargins.
      // Its children are the header, the body and the footer, stacked in that order.
      OnePagePS.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.VerticalArrange;
      OnePagePS.Font = mainFont1;
      OnePagePS.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frama1Rant = new ELNEDOR.PrintLib.Rant();
      frama1Rant.Bottom = 0f;
      frama1Rant.Left = 0f;
      frama1Rant.Right = 0f;
      frama1Rant.Top = 0f;
      OnePagePS.Frame = frama1Rant;
      OnePagePS.FrameColor = System.Drawing.Color.Black;
      OnePagePS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
      OnePagePS.LineAligment = System.Drawing.StringAlignment.Near;
      OnePagePS.PageMargins = new System.Drawing.Printing.Margins(100, 100, 40, 40);
      OnePagePS.PercentHeight = 0f;
      OnePagePS.PercentWidth = 0f;
      OnePagePS.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      OnePagePS.Size = new System.Drawing.SizeF(976f, 280f);
      OnePagePS.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat alignmentliterka7z = new System.Drawing.StringFormat();
     alignmentliterka7z.Alignment = System.Drawing.StringAlignment.Near;
      alignmentliterka7z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka7z.LineAlignment = System.Drawing.StringAlignment.Near;
      alignmentliterka7z.Trimming = System.Drawing.StringTrimming.Character;
      OnePagePS.TextFormat = alignmentliterka7z;
      OnePagePS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;

      // This outer square is sized as the page plus its margins: 976 + 2 × 100 = 1076 wide and 280
      // + 2 × 40 = 360 high. It is not returned; only OnePagePS is.
      ELNEDOR.PrintLib.PrintSquare PrintSquare = new ELNEDOR.PrintLib.PrintSquare("PrintSquare", new ELNEDOR.PrintLib.PrintSquare[] {
         OnePagePS
        });
      PrintSquare.ChildrenArrange = ELNEDOR.PrintLib.ChildrenArrangeType.ColumnArrange;
      PrintSquare.Font = mainFont1;
      PrintSquare.FontKolor = System.Drawing.Color.Black;
      ELNEDOR.PrintLib.Rant frama7Rant = new ELNEDOR.PrintLib.Rant();
      frama7Rant.Bottom = 0f;
      frama7Rant.Left = 0f;
      frama7Rant.Right = 0f;
      frama7Rant.Top = 0f;
      PrintSquare.Frame = frama7Rant;
      // FrameColor is Red, but all edges are 0, as with naglowekPS, so no border is drawn.
      PrintSquare.FrameColor = System.Drawing.Color.Red;
      PrintSquare.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
      PrintSquare.LineAligment = System.Drawing.StringAlignment.Near;
      PrintSquare.PercentHeight = 0f;
      PrintSquare.PercentWidth = 0f;
      PrintSquare.PrintPosition = ELNEDOR.PrintLib.PrintingPositionType.PSOriginal;
      PrintSquare.Size = new System.Drawing.SizeF(1076f, 360f);
      PrintSquare.TextAligment = System.Drawing.StringAlignment.Near;
      System.Drawing.StringFormat alignmentliterka8z = new System.Drawing.StringFormat();
      alignmentliterka8z.Alignment = System.Drawing.StringAlignment.Near;
      alignmentliterka8z.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
      alignmentliterka8z.LineAlignment = System.Drawing.StringAlignment.Near;
      alignmentliterka8z.Trimming = System.Drawing.StringTrimming.Character;
      PrintSquare.TextFormat = alignmentliterka8z;
      // Absolute in both directions, unlike OnePagePS, whose width and height types are both
      // AutoSize.
      PrintSquare.WidthSizeType = System.Windows.Forms.SizeType.Absolute;



      // Every call builds a new tree from scratch and reads the configuration again, so two calls
      // never share squares, fonts or formats.
      return OnePagePS;
    }
  }
}
