/*
 * Builds a one-page landscape day balance sheet for printing. A constructor sums the fee and tax
 * columns of the activities dated on the given day, optionally narrowed to a notary, deputy or
 * referent, and adds one DayBalance row to the contents. It then sets the header, the page margins
 * and a page title made of the provider names and the date. The order matters: contents must be
 * set before AddBalance appends to it. SetPageSettings later replaces the margins chosen here with
 * the printer's defaults.
 */
using System;
using System.Drawing.Printing;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Repertorium.BalanceSheet;

namespace FENLETEC.Repertorium.BalanceSheet {
   public sealed class DayBalanceSheet : FENLETEC.Classes.BalanceSheet {
      /// <summary>
      /// Passing zero for all three ids turns off every filter, so the sums cover all activities of
      /// the date and the title names only the configured provider; a fresh Contents holds the
      /// single row.
      /// </summary>
      public DayBalanceSheet(DateTime date) {
         this.TwoPage = false;

         contents = new Contents();
         // contents is assigned just above because AddBalance appends to it and would fail on a
         // null collection.
         AddBalance(date, 0, 0, 0);

         this.Initialize();
         this.InitializePageSettings();
         this.InitializePageSettingsEx(date, 0, 0, 0);
      }

      /// <summary>
      /// Uses the caller's Contents, so the day row is appended after whatever it already holds.
      /// Each id greater than zero narrows the sums to activities of that notary, deputy or
      /// referent.
      /// </summary>
      public DayBalanceSheet(DateTime date, Contents contents, long idNotariusza, long idZastepcy, long idReferenta) {
         this.TwoPage = false;

         this.contents = contents;
         this.AddBalance(date, idNotariusza, idZastepcy, idReferenta);

         this.Initialize();
         this.InitializePageSettings();
         this.InitializePageSettingsEx(date, idNotariusza, idZastepcy, idReferenta);
      }

      private void Initialize() {
         header = new DayHeader();
      }

      /// <summary>
      /// Margins of System.Drawing.Printing are in hundredths of an inch; the bottom margin is
      /// zero, and SetPageSettings overwrites all four later.
      /// </summary>
      private void InitializePageSettings() {
         page = new PageSettings();
         page.Landscape = true;
         page.Margins.Bottom = 0;
         page.Margins.Top = 50;
         page.Margins.Left = 75;
         page.Margins.Right = 110;
      }

      /// <summary>
      /// Title example: the configured provider's name leads. A notary id that differs from the
      /// configured one adds " (Notariusz: …)", a positive deputy id adds " (Zastępca: …)", and a
      /// positive referent id adds " (Referent: …)". The date follows in dd-MM-yyyy form.
      /// </summary>
      private void InitializePageSettingsEx(DateTime date, long idNotariusza, long idZastepcy, long idReferenta) {
         try {
            string str = "";

            Uslugodawca temUslugodawca0 = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
            if (temUslugodawca0 != null && temUslugodawca0.IdUslugodawcy > 0) {
               str += temUslugodawca0.Nazwa;
            }

            // The notary is named only when it differs from the configured provider, whose name
            // already leads the title; a negative id also passes this test.
            if (idNotariusza != 0) {
               Uslugodawca temUslugodawca = Uslugodawca.Create(idNotariusza);
               // Uslugodawca.Create gives an empty provider (id 0) when none is set, so
               // temUslugodawca0 is never null here.
               if (idNotariusza != temUslugodawca0.IdUslugodawcy) {
                  str = str + " (Notariusz: " + temUslugodawca.NazwaId + ")";
               }
            }
            if (idZastepcy > 0) {
               Uslugodawca temUslugodawca1 = Uslugodawca.Create(idZastepcy);
               str = str + " (Zastępca: " + temUslugodawca1.NazwaId + ")";
            }
            if (idReferenta > 0) {
               Uslugodawca temUslugodawca2 = Uslugodawca.Create(idReferenta);
               str = str + " (Referent: " + temUslugodawca2.NazwaId + ")";
            }
            pageex = new PageSettingsEx(20, 20, 20, 70, (str + " - Bilans za dzień " + date.ToString("dd-MM-yyyy")), "str. #");
         }
         catch (Exception ex) {
            throw ex;
         }
      }

      /// <summary>
      /// Sums seven fee and tax columns over Czynnosc joined with Oplata, for status DZISIEJSZY or
      /// ARCHIWUM on the date converted by Convertions.DateRToM. Each id greater than zero adds one
      /// AND clause; zero or a negative id leaves that filter out.
      /// </summary>
      private void AddBalance(DateTime date, long idNotariusza, long idZastepcy, long idReferenta) {
         string query = "SELECT SUM(podatek_od_spadkow_i_darowizn) AS spadek, SUM(podatek_od_czynnosci_cywilnoprawnych) AS cywilny, " +
             "SUM(oplata_skarbowa) AS skarbowa, SUM(oplata_sadowa) AS sadowa, SUM(oplata_za_druk_ksiegi_wieczystej) AS ksiegi, " +
             "SUM(wynagrodzenie_notariusza) AS wynagrodzenie, SUM(podatek_vat) AS podatek " +
             "FROM Czynnosc " +
             "INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
             "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') " +
             "AND Czynnosc.data='" + Convertions.DateRToM(date, Convertions.DateMode.RtoMy) + "' ";
         if (idNotariusza > 0) {
            query += "AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString() + " ";
         }
         if (idZastepcy > 0) {
            query += "AND Czynnosc.id_zast_not = " + idZastepcy.ToString() + " ";
         }
         if (idReferenta > 0) {
            query += "AND Czynnosc.id_ref_czy = " + idReferenta.ToString() + " ";
         }
         try {
            System.Data.DataTable dt = BD.SExQueryDT(query);
            // An aggregate query without GROUP BY returns one row even when no activity matches.
            // In that case SUM yields NULL, and DBNull.ToString() gives an empty string, so an
            // empty day still adds a row of blank fields.
            if (dt.Rows.Count > 0) {
               contents.Add(new DayBalance(
                   dt.Rows[0]["spadek"].ToString(),
                   dt.Rows[0]["cywilny"].ToString(),
                   dt.Rows[0]["sadowa"].ToString(),
                   dt.Rows[0]["wynagrodzenie"].ToString(),
                   dt.Rows[0]["podatek"].ToString())
               );
            }
         }
         catch (Exception ex) {
            // A database error is shown and swallowed, so the sheet is still built, just without
            // the day row.
            System.Windows.Forms.MessageBox.Show(ex.ToString());
         }
      }

      /// <summary>
      /// Landscape flows from this sheet to the printer, while the margins flow the other way: the
      /// printer's defaults replace those set in InitializePageSettings.
      /// </summary>
      public override void SetPageSettings(PrintDocument print) {
         print.DefaultPageSettings.Landscape = page.Landscape;
         page.Margins.Bottom = print.DefaultPageSettings.Margins.Bottom;
         page.Margins.Top = print.DefaultPageSettings.Margins.Top;
         page.Margins.Left = print.DefaultPageSettings.Margins.Left;
         page.Margins.Right = print.DefaultPageSettings.Margins.Right;
      }
   }

}
