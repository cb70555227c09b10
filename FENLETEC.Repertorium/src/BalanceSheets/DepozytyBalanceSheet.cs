/*
 * Provides a printed deposits register as three types. One is a one-page landscape balance sheet
 * over caller-supplied contents. Another is a nine-column header, and the last is a row type
 * holding nine strings. Header column i and DepozytyContents.strings[i] are paired by index, so
 * adding, removing or reordering a column requires the same change in both. The page title comes
 * from the name of the default provider.
 */
using System;
using System.Drawing.Printing;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Repertorium.BalanceSheets {
   class DepozytyBalanceSheet : FENLETEC.Classes.BalanceSheet {
      /// <summary>
      /// The contents are used as given; rows are expected to be DepozytyContents built by the
      /// caller.
      /// </summary>
      public DepozytyBalanceSheet(Contents contents) {
         this.TwoPage = false;
         this.contents = contents;
         header = new DepozytyHeader();
         base.LandscapeW = true;
         InitializePageSettings();
         InitializePageSettingsEx();
      }

      private void InitializePageSettings() {
         page = new PageSettings();
         page.Landscape = true;
         page.Margins.Bottom = 0;
         page.Margins.Top = 50;
         page.Margins.Left = 75;
         page.Margins.Right = 110;
      }

      /// <summary>
      /// Uslugodawca.Create() is called without an id, and its Nazwa followed by " - Depozyty"
      /// becomes the running title.
      /// </summary>
      private void InitializePageSettingsEx() {
         try {
            Uslugodawca us = Uslugodawca.Create();
            pageex = new PageSettingsEx(20, 0, 20, 0, us.Nazwa + " - Depozyty", "str. #");
         }
         catch (Exception ex) {
            throw ex;
         }
      }

      /// <summary>
      /// As in DayBalanceSheet, only landscape is pushed to the printer; the printer's default
      /// margins then overwrite the ones set in InitializePageSettings.
      /// </summary>
      public override void SetPageSettings(PrintDocument print) {
         print.DefaultPageSettings.Landscape = page.Landscape;
         page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
         page.Margins.Top = print.DefaultPageSettings.Margins.Top;
         page.Margins.Left = print.DefaultPageSettings.Margins.Left;
         page.Margins.Right = print.DefaultPageSettings.Margins.Right;
      }
   }

   /// <summary>
   /// Indices 0 to 8 define the column order that DepozytyContents fills; the text of each column
   /// is its printed caption.
   /// </summary>
   public sealed class DepozytyHeader : Header {
      public DepozytyHeader() {
         this[0] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(3, 120),
             new System.Drawing.Size(3, 120),
             "Lp.", -1));
         this[1] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(4, 120),
             new System.Drawing.Size(4, 120),
             "Data złożenia dokumentu", -1));
         this[2] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(4, 120),
             new System.Drawing.Size(4, 120),
             "Numer repertorium", -1));
         this[3] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(8, 120),
             new System.Drawing.Size(8, 120),
             "Imię i nazwisko oraz miejsce zamieszkania osoby składającej dokument", -1));
         this[4] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(8, 120),
             new System.Drawing.Size(8, 120),
             "Krótkie oznaczenie dokumentu", -1));
         this[5] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(8, 120),
             new System.Drawing.Size(8, 120),
             "Imię i nazwisko oraz miejsce zamieszkania osoby, której dokument ma być wydany", -1));
         this[6] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(4, 120),
             new System.Drawing.Size(4, 120),
             "Data wydania dokumentu", -1));
         this[7] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(8, 120),
             new System.Drawing.Size(8, 120),
             "Pokwitowanie z odbioru dokumentu", -1));
         this[8] = new SingleHeaderColumn(
             new HeaderColumnData(new System.Drawing.Size(0, 0),
             new System.Drawing.Size(8, 120),
             new System.Drawing.Size(8, 120),
             "Uwagi", -1));
      }
   }

   /// <summary>
   /// The short fields (number, dates, repertory number) are centred, and the free-text fields
   /// (names, document description, receipt, notes) are left-aligned; parameter order equals header
   /// column order.
   /// </summary>
   public sealed class DepozytyContents : StringContent {
      public DepozytyContents(string numer, string od, string repertorium, string imieSkladajacej,
          string oznaczenie, string imieWydany, string DataWydania, string pokwitowanie, string uwagi) {
         strings[0] = new StringContentData(numer, GraphicObjects.TopCenter);
         strings[1] = new StringContentData(od, GraphicObjects.TopCenter);
         strings[2] = new StringContentData(repertorium, GraphicObjects.TopCenter);
         strings[3] = new StringContentData(imieSkladajacej, GraphicObjects.TopLeft);
         strings[4] = new StringContentData(oznaczenie, GraphicObjects.TopLeft);
         strings[5] = new StringContentData(imieWydany, GraphicObjects.TopLeft);
         strings[6] = new StringContentData(DataWydania, GraphicObjects.TopCenter);
         strings[7] = new StringContentData(pokwitowanie, GraphicObjects.TopLeft);
         strings[8] = new StringContentData(uwagi, GraphicObjects.TopLeft);
      }
   }
}
