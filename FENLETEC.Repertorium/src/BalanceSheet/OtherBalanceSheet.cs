/*
 * Defines a landscape print layout for a balance statement on top of the shared BalanceSheet base.
 * OtherBalanceSheet sets up its header, page margins and page header and footer text in its
 * constructor, and OtherHeader supplies ten fee and tax columns. Both constructors run the same
 * three setup steps and differ only in whether a new or a given Contents is used.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.BalanceSheet
{
  public sealed class OtherBalanceSheet
    : FENLETEC.Classes.BalanceSheet
  {
    #region Public methods

    public OtherBalanceSheet()
    {
      // TwoPage is always false here, and this constructor starts from an empty Contents.
      TwoPage = false;
      contents = new Contents();
      Initialize();
      InitializePageSettings();
      InitializePageSettingsEx();
    }

    public OtherBalanceSheet(Contents contents)
    {
      TwoPage = false;
      this.contents = contents;
      Initialize();
      InitializePageSettings();
      InitializePageSettingsEx();
    }

    private void Initialize()
    {
      header = new OtherHeader();
    }

    private void InitializePageSettings()
    {
      // PageSettings margins are in hundredths of an inch. SetPageSettings later overwrites them
      // with the print document's defaults.
      page = new PageSettings();
      page.Landscape = true;
      page.Margins.Bottom = 0;
      page.Margins.Top = 50;
      page.Margins.Left = 75;
      page.Margins.Right = 110;
    }
    
    private void InitializePageSettingsEx()
    {
      try
      {
        Uslugodawca uslugodawca = Uslugodawca.Create();
        // The page text uses the provider name from Uslugodawca.Create(); any exception raised
        // there propagates out of the constructor.
        pageex = new PageSettingsEx(20, 20, 20, 70, uslugodawca.Nazwa + " - Bilans ", "str. #");
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
		
    /// <summary>
    /// Passes only the landscape flag to the print document, then copies its default margins back
    /// into page, so the margins set above do not reach the printer.
    /// </summary>
    public override void SetPageSettings(PrintDocument print)
		{
      print.DefaultPageSettings.Landscape = page.Landscape;
	    page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
	    page.Margins.Top = print.DefaultPageSettings.Margins.Top;
	    page.Margins.Left = print.DefaultPageSettings.Margins.Left;
	    page.Margins.Right = print.DefaultPageSettings.Margins.Right;
	  }

	  #endregion
  }

  public sealed class OtherHeader
    : Header
  {
    #region Public methods

    public OtherHeader()
    {
      // Ten columns at indexes 0 to 9, each with a caption and a number from 1 to 10 as the fifth
      // argument.
      this[0] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));
      this[1] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Data\nczynności", 2, false, true));
      this[2] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(420, 120), new Size(310, 120), "Opis", 3, false, true));
      this[3] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Podatek od\nspadków i darowizn", 4, false, true));
      this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(100, 120), "Podatek od czynności\ncywilnoprawnych", 5, false, true));
      this[5] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata skarbowa", 6, false, true));
      this[6] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata sądowa", 7, false, true));
      this[7] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Opłata za druk\nksięgi wieczystej", 8, false, true));
      this[8] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Wynagrodzenie\nnotariusza", 9, false, true));
      this[9] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(80, 120), "Podatek\nVAT", 10, false, true));
    }

    #endregion
  }
}
