/*
 * Event handlers for a panel that builds, lists and previews three kinds of tax filings: SD2
 * declarations, JPK VAT CSV statements and JPK VAT XML files. Each "new" handler follows the same
 * path. It shows a dialog, loads the service provider and tax office, fills a declaration object,
 * and serializes it. It stores the text as a Plik, then saves a Zest record that points to that
 * file by IdPliku. The tab refresh handlers rebind a grid to the records for the year picked in
 * the year box and keep the earlier row selected. The Update*Buttons methods run on every
 * selection change and enable or show toolbar items from the state of the selected record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Extensions;


namespace FENLETEC.Repertorium.Widoki
{
    public partial class ZestawieniaPanel : WindowPanel
    {

        //////////// SD2 //////////////////////
        #region metody do obsługi e-deklaracji SD2 
        private void UpdateSD2Buttons()
        {
            // Only the first selected row drives the toolbar, and its bound item is used as a
            // ZestSD2 with no null check. Each button follows the matching Can* rule on that
            // record, so the record alone decides which steps are available.
            if (zestSD2DGV.SelectedRows.Count > 0)
            {
                nowaSd2TSButton.Enabled = true;
                Classes.FluNH.Entities.ZestSD2 selectedItem = zestSD2DGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
                deleteSd2TSButton.Enabled = selectedItem.CanDelete();
                zapiszXMLSd2TSButton.Enabled = selectedItem.CanSaveXml();
                // The edit button uses the same rule as saving the XML, so it is available exactly
                // when the XML can be saved.
                edytujSd2TSButton.Enabled = selectedItem.CanSaveXml(); ;
                wszytajXMLSigSd2TSButton.Enabled = selectedItem.CanLoadXmlSig();
                // The items in the edit drop-down depend on which stored files exist, where an id
                // above zero means a file is stored. The signed XML item and the PDF preview item
                // both need the signed file.
                bool showSignDocuments = (selectedItem.PlikXmlSig > 0);
                bool showPlainDocument = (selectedItem.PlikXml > 0);
                edytujSd2XMLTSButton.Visible = showPlainDocument;
                edytujSd2XMLSigTSButton.Visible = showSignDocuments;
                edytujSd2XMLSigPdfTSButton.Visible = showSignDocuments;

                wyslijXMLSigSd2TSButton.Enabled = selectedItem.CanSendXmlSig();
                sprawdzStatusSd2TSButton.Enabled = selectedItem.CanCheckStatus();
                zapiszUPOSd2TSButton.Enabled = selectedItem.CanSaveUpo();
                zapiszUPOPdfSd2TSButton.Enabled = selectedItem.CanSaveUpoPdf();
            }
            else
            {
                // With no selection only "new" stays usable, and every item in the drop-down is
                // hidden.
                nowaSd2TSButton.Enabled = true;
                deleteSd2TSButton.Enabled = false;
                zapiszXMLSd2TSButton.Enabled = false;
                edytujSd2TSButton.Enabled = false;
                wszytajXMLSigSd2TSButton.Enabled = false;
                wyslijXMLSigSd2TSButton.Enabled = false;
                sprawdzStatusSd2TSButton.Enabled = false;
                zapiszUPOSd2TSButton.Enabled = false;
                zapiszUPOPdfSd2TSButton.Enabled = false;
                edytujSd2XMLTSButton.Visible = false;
                edytujSd2XMLSigTSButton.Visible = false;
                edytujSd2XMLSigPdfTSButton.Visible = false;
            }
        }
        #endregion
        #region  Nowa deklaracja
        /// <summary>
        /// Builds a new SD2 declaration for the month picked in SDNewDialog. It copies in the
        /// office and home address data of the provider, groups the period's entries by gmina,
        /// validates the result, and stores it as a Plik plus a ZestSD2 record. If the dialog is
        /// cancelled, or no schema exists for the period, it returns before the wait cursor is set,
        /// so there is no cursor to restore.
        /// </summary>
        private void nowaSd2TSButton_Click(object sender, EventArgs e)
        {
            Classes.eDeklaracje.IeDeklaracjaSD2 sd2 = null;
            Classes.XPO.Database.XPKodus urzad = null;

            Repertorium.eDeklaracje.SDNewDialog sdd = new Repertorium.eDeklaracje.SDNewDialog();
            Classes.DataBase.Uslugodawca uslugodawca = new Classes.DataBase.Uslugodawca();

            if (sdd.ShowDialog() == DialogResult.OK)
            {
                // The tax office picked in the dialog is written back to the provider when it
                // differs, so the provider keeps the last office used. The write is skipped when
                // the provider or office did not load (id not above zero, or office null).
                urzad = Classes.XPO.XPDB.NotarisXDB.Session.GetObjectByKeyLong<Classes.XPO.Database.XPKodus>(sdd.IdUS);
                // zapamietanie parametrów 
                uslugodawca = Classes.DataBase.Uslugodawca.Create(sdd.IdUslugodawcy);
                if (uslugodawca.IdUslugodawcy > 0 && urzad != null && urzad.Oid > 0 && uslugodawca.UrzadSkarbowy != urzad.Oid)
                {
                    uslugodawca.UrzadSkarbowy = urzad.Oid;
                    uslugodawca.Save();
                }
                // The factory picks the SD2 variant from the period date. A null result means no
                // schema covers that date, and the user is told before anything is built.
                sd2 = Classes.eDeklaracje.edeklaracjaFactory.SD2(sdd.Okres, null);
                if (sd2 == null)
                {
                    MessageBox.Show("Brak scheamatu xsd SD2 dla daty " + sdd.Okres.ToStringPL());
                    return;
                }
            }
            else return;

            Cursor = Cursors.WaitCursor;

            sd2.CelZlozenia = sdd.CelZlorzenia;
            sd2.KodUS = urzad.Kod;
            // "F0" formats with no decimal places, rounding to a whole number. For example, 1234.4
            // gives "1234" and 1234.6 gives "1235".
            sd2.LacznaKwotaPodatku = sdd.KwotaPodatku.ToString("F0");
            sd2.KwotaDoWplaty = sdd.KwotaDoWplaty.ToString("F0");
            sd2.KwotaPotraconegoWynagrodzenia = sdd.KwotaPotracona.ToString("F0");
            sd2.Kancelaria_Adres_Gmina = uslugodawca.Gmina;
            sd2.Kancelaria_Adres_KodPocztowy = uslugodawca.KodPocztowy;
            sd2.Kancelaria_Adres_Miejscowosc = uslugodawca.Miejscowosc;
            sd2.Kancelaria_Adres_NrDomu = uslugodawca.NumerDomu;
            sd2.Kancelaria_Adres_NrLokalu = uslugodawca.NumerLokalu;
            sd2.Kancelaria_Adres_Poczta = uslugodawca.poczta;
            sd2.Kancelaria_Adres_Powiat = uslugodawca.Powiat;
            sd2.Kancelaria_Adres_Ulica = uslugodawca.Ulica;
            sd2.Kancelaria_Adres_Wojewodztwo = uslugodawca.Wojewodztwo;

            sd2.Notariusz_Adres_Gmina = uslugodawca.GminaZamieszkania;
            sd2.Notariusz_Adres_KodKraju = uslugodawca.Kraj;
            sd2.Notariusz_Adres_KodPocztowy = uslugodawca.KodPocztowyZamieszkania;
            sd2.Notariusz_Adres_Miejscowosc = uslugodawca.MiejscowoscZamieszkania;
            sd2.Notariusz_Adres_NrDomu = uslugodawca.NrDomuZamieszkania;
            sd2.Notariusz_Adres_NrLokalu = uslugodawca.NrLokaluZamieszkania;
            sd2.Notariusz_Adres_Poczta = uslugodawca.PocztaZamieszkania;
            sd2.Notariusz_Adres_Powiat = uslugodawca.PowiatZamieszkania;
            sd2.Notariusz_Adres_Ulica = uslugodawca.UlicaZamieszkania;
            sd2.Notariusz_Adres_Wojewodztwo = uslugodawca.WojewodztwoZamieszkania;
            sd2.Notariusz_DataUrodzenia = uslugodawca.dataUrodzeniaNotariusza;
            sd2.Notariusz_Imie = uslugodawca.Imie;
            sd2.Notariusz_Nazwisko = uslugodawca.Nazwisko;
            sd2.Notariusz_NIP = uslugodawca.NIP;

            // The period covers the whole month of sdd.Okres, whatever day was picked. OkresDo is
            // the first of the next month minus one day, so any day in April gives April 1 through
            // April 30, and February gets the 28th or 29th.
            sd2.OkresOd = new DateTime(sdd.Okres.Year, sdd.Okres.Month, 1);
            sd2.OkresDo = new DateTime(sdd.Okres.Year, sdd.Okres.Month, 1).AddMonths(1).AddDays(-1);

            // In the rows of GetSD, column 1 is the amount, column 2 is the key of the XPTerc
            // gmina and column 3 is the repertory number. Only these three columns are read below.
            DataTable sdRepList = GetSD(sdd.Okres, sdd.IdUslugodawcy);

            Classes.eDeklaracje.GminaPodatekBase SD2G = null;

            Classes.XPO.Database.XPTerc terc = new Classes.XPO.Database.XPTerc(Classes.XPO.XPDB.NotarisXDB.Session);
            // A new unsaved XPTerc is the starting "last" value, so the first row is compared
            // against it and normally opens the first group.
            Classes.XPO.Database.XPTerc last = new Classes.XPO.Database.XPTerc(Classes.XPO.XPDB.NotarisXDB.Session);

            // Consecutive rows with the same gmina are merged into one GminaPodatek: amounts are
            // added to KwotaD and repertory numbers are collected. A finished group is added only
            // when the gmina changes. So the rows must arrive with equal gminas next to each
            // other, or one gmina would appear as several entries.
            sd2.Gminy.Clear();
            for (int i = 0; i < sdRepList.Rows.Count; i++)
            {
                terc = Classes.XPO.XPDB.NotarisXDB.Session.GetObjectByKeyLong<Classes.XPO.Database.XPTerc>(System.Convert.ToInt64(sdRepList.Rows[i][2].ToString()));

                if (terc.Oid != last.Oid)
                {
                    if (SD2G != null)
                        sd2.Gminy.Add(SD2G);

                    SD2G = sd2.NewGminaPodatek();
                    SD2G.InitFrom(terc);
                    SD2G.KwotaD += Classes.Convertions.DoubleMToR(sdRepList.Rows[i][1].ToString());
                    SD2G.NrRepList.Add(sdRepList.Rows[i][3].ToString());
                }
                else
                {
                    SD2G.KwotaD += Classes.Convertions.DoubleMToR(sdRepList.Rows[i][1].ToString());
                    SD2G.NrRepList.Add(sdRepList.Rows[i][3].ToString());
                }

                last = terc;

            }
            // The last group has no following row to trigger its add, so it is added after the
            // loop. With no rows, SD2G stays null and Gminy stays empty.
            if (SD2G != null)
                sd2.Gminy.Add(SD2G);

            if (sd2.Validate())
            {
                // The file is saved before the record is filled, because PlikXml takes pl.IdPliku
                // from the saved file. "K" marks a correction and a single space marks a first
                // filing.
                string docx = sd2.ToXmlString();
                Classes.FluNH.Entities.Plik pl = new Classes.FluNH.Entities.Plik();
                pl.LoadFile(docx, sd2.GetXMLFileName(), ".xml");
                Classes.FluNH.Entities.ZestSD2 zes = new Classes.FluNH.Entities.ZestSD2();
                pl.Save(true);

                zes.PlikXml = pl.IdPliku;
                zes.DataOd = sd2.OkresOd;
                zes.DataDo = sd2.OkresDo;
                zes.IdUslugodawcy = sdd.IdUslugodawcy;
                zes.KodUS = urzad.Kod;
                zes.NazwaUS = urzad.Nazwa;
                zes.Podatek = Convert.ToDecimal(sdd.KwotaPodatku);
                zes.TypZakresu = NPkDAL.Sistem.SpecjalneTypy.TylkoWskazanyOkres;
                zes.Korekta = sd2.CelZlozenia == Classes.eDeklaracje.CelZlozeniaFormularza.Korekta_deklaracji ? "K" : " ";
                zes.Save();

                // After the record is saved, eSD2_Enter is called with null event args, and then
                // the cursor is restored.
                eSD2_Enter(this, null);

                Cursor = Cursors.Default;
            }
            else
            {
                // When validation fails, no file or record is saved. The validator's text is shown
                // so the user can pass it on.
                Cursor = Cursors.Default;
                MessageBox.Show("Deklaracja podatkowa w formie xml nie została wygenerowana.\r\nskopiuj ten ekran i skontaktuj się z serwisem.\r\n\r\n" + sd2.ValidationErr, "Uwaga błąd w danych deklaracji !!!");
            }
        }
        #endregion

        /// <summary>
        /// Fills the lp column with 1-based row numbers on request, so row 0 shows "1". Other
        /// columns are left untouched.
        /// </summary>
        private void zestSD2DGV_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == sd2Collp.Index)
            {
                e.Value = (e.RowIndex + 1).ToString();
            }
        }

        /// <summary>
        /// The state icon's tooltip lists the NazwaID of each status of the record, one per line.
        /// The trailing line break is trimmed, so a record with no statuses gets an empty tooltip.
        /// </summary>
        private void zestSD2DGV_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.ColumnIndex == sd2ColStanIco.Index && e.RowIndex >= 0)
            {
                Classes.FluNH.Entities.ZestSD2 si = zestSD2DGV.Rows[e.RowIndex].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
                e.ToolTipText = "";
                foreach (var s in si.Statusy)
                {
                    e.ToolTipText += s.NazwaID + "\r\n";
                }
                e.ToolTipText = e.ToolTipText.TrimEnd('\r', '\n');
            }
        }

        private void zestSD2DGV_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSD2Buttons();
        }
        #region podgląd plików xml oraz pdf dla aktywnej deklaracji SD2
        /// <summary>
        /// When a signed file exists, the button opens its drop-down so the user can pick the plain
        /// XML, the signed XML or the PDF. Otherwise it opens the plain XML at once. Errors raised
        /// while opening the viewer are swallowed and nothing is shown.
        /// </summary>
        private void edytujSd2TSButton_Click(object sender, EventArgs e)
        {
            if (zestSD2DGV.SelectedRows.Count > 0)
            {
                Classes.FluNH.Entities.ZestSD2 si = zestSD2DGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
                if (si.PlikXmlSig > 0)
                {
                    edytujSd2TSButton.ShowDropDown();
                }
                else if (si.PlikXml > 0)
                {
                    Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(si.PlikXml);
                    if (pl != null && pl.IdPliku > 0)
                    {
                        try
                        {
                            // The viewer title marks a correction or a first filing from Korekta.
                            // The SaveXml handler lets the user save the shown text to disk.
                            FENLETEC.Controls.XmlViewer xv = new FENLETEC.Controls.XmlViewer(pl.GetFileString(), "eDeklaracja SD-2 " + (si.Korekta == "K" ? "korekta" : "złożenie") + ".XML");
                            xv.SaveXml += new FENLETEC.Controls.SaveEventHandler(XmlViewer_SaveXml);
                            xv.ShowDialog();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the text passed by the viewer to the chosen path as UTF-8. Nothing happens when
        /// the dialog is cancelled.
        /// </summary>
        private void XmlViewer_SaveXml(string xml)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "Pliki xml (*.xml)|*.xml";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(saveFile.FileName, xml, Encoding.UTF8);
            }
        }
        /// <summary>
        /// Shows the unsigned declaration XML from PlikXml in the viewer. It does nothing when no
        /// plain file is stored or the file cannot be loaded.
        /// </summary>
        private void edytujSd2XMLTSButton_Click(object sender, EventArgs e)
        {
            Classes.FluNH.Entities.ZestSD2 si = zestSD2DGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
            if (zestSD2DGV.SelectedRows.Count > 0 && si.PlikXml > 0)
            {
                Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(si.PlikXml);
                if (pl != null && pl.IdPliku > 0)
                {
                    try
                    {
                        FENLETEC.Controls.XmlViewer xv = new FENLETEC.Controls.XmlViewer(pl.GetFileString(), "eDeklaracja SD-2 " + (si.Korekta == "K" ? "korekta" : "złożenie") + ".XML");
                        xv.SaveXml += new FENLETEC.Controls.SaveEventHandler(XmlViewer_SaveXml);
                        xv.ShowDialog();
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Shows the signed XML stored under PlikXmlSig. Its default file name gets the
        /// "_Podpisany" suffix so it differs from the plain copy.
        /// </summary>
        private void edytujSd2XMLSigTSButton_Click(object sender, EventArgs e)
        {
            Classes.FluNH.Entities.ZestSD2 si = zestSD2DGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
            if (zestSD2DGV.SelectedRows.Count > 0 && si.PlikXmlSig > 0)
            {
                Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(si.PlikXmlSig);
                if (pl != null && pl.IdPliku > 0)
                {
                    try
                    {
                        FENLETEC.Controls.XmlViewer xv = new FENLETEC.Controls.XmlViewer(pl.GetFileString(), "eDeklaracja SD-2 " + (si.Korekta == "K" ? "korekta" : "złożenie") + "_Podpisany.XML");
                        xv.SaveXml += new FENLETEC.Controls.SaveEventHandler(XmlViewer_SaveXml);
                        xv.ShowDialog();
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Builds a PDF of the signed declaration. The signed XML text is parsed by the SD2 factory
        /// and merged into a DOCX template, and the result is shown in a PDF viewer. Both the
        /// signed and the plain file must load, although only the signed text is used in the
        /// output.
        /// </summary>
        private void edytujSd2XMLSigPdfTSButton_Click(object sender, EventArgs e)
        {
            Classes.FluNH.Entities.ZestSD2 si = zestSD2DGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestSD2;
            if (zestSD2DGV.SelectedRows.Count > 0 && si.PlikXmlSig > 0)
            {
                Classes.FluNH.Entities.Plik plPdf = Classes.FluNH.Entities.Plik.GetById(si.PlikXmlSig);
                Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(si.PlikXml);
                if (pl != null && pl.IdPliku > 0 && plPdf != null && plPdf.IdPliku > 0)
                {
                    string s = plPdf.GetFileString();
                    try
                    {
                        string template = System.Windows.Forms.Application.StartupPath + "\\szablony_wydruku\\notaris-E-SD-deklaracja.docx";
                        // The parse runs before the template check, so a parse failure reaches the
                        // catch block and is reported as a template problem.
                        Classes.eDeklaracje.IeDeklaracjaSD2 edekD = Classes.eDeklaracje.edeklaracjaFactory.SD2(s, true);

                        if (!System.IO.File.Exists(template)) { MessageBox.Show("Brak pliku szablonu !!!"); return; }

                        // The generator gets both the raw XML text and the parsed declaration as
                        // data sources. ReplaceVariables must run before GetBytes so the output
                        // holds the filled-in template.
                        Classes.Pdf.DexDocGenerator basia = new Classes.Pdf.DexDocGenerator(template)
                        {
                            Data = { s, edekD }
                        };
                        basia.ReplaceVariables();
                        FENLETEC.Controls.PdfViewerForm pdfView = new FENLETEC.Controls.PdfViewerForm(basia.GetBytes(Classes.Pdf.DexDocxGenerationMode.ToPDF));
                        pdfView.ShowDialog();
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Problem z plikiem szablonu !!!");
                    }
                }
            }
        }

        #endregion



        //////////////// JPK_VAT CSV /////////////

        #region Metody obsługi Pliki JPK_VAT CSV
        private void nowaJpkTSButton_Click(object sender, EventArgs e)
        {
            // Builds a JPK VAT CSV statement for the month picked in the dialog. The steps are:
            // remember the tax office on the provider, feed provider, office and sales data to
            // JpkFileCsv, report errors, then store the CSV as a Plik and save a ZestJpk record.
            Classes.JPK.JpkFileCsv jpk = new Classes.JPK.JpkFileCsv();
            Classes.XPO.Database.XPKodus urzad = null;

            Repertorium.eDeklaracje.JpkNewDialog sdd = new Repertorium.eDeklaracje.JpkNewDialog();
            Classes.DataBase.Uslugodawca uslugodawca = new Classes.DataBase.Uslugodawca();

            if (sdd.ShowDialog() == DialogResult.OK)
            {
                urzad = Classes.XPO.XPDB.NotarisXDB.Session.GetObjectByKeyLong<Classes.XPO.Database.XPKodus>(sdd.IdUS);
                // zapamietanie parametrów 
                uslugodawca = Classes.DataBase.Uslugodawca.Create(sdd.IdUslugodawcy);
                // This is the same write-back as for SD2: the chosen office becomes the provider's
                // office when it differs and both loaded.
                if (uslugodawca.IdUslugodawcy > 0 && urzad != null && urzad.Oid > 0 && uslugodawca.UrzadSkarbowy != urzad.Oid)
                {
                    uslugodawca.UrzadSkarbowy = urzad.Oid;
                    uslugodawca.Save();
                }
            }
            else return;
            Cursor = Cursors.WaitCursor;

            // SetSellData comes after SetUslugodawca and SetUS and uses the provider id loaded
            // above. Errors from all three calls are collected in jpk.Errors.
            jpk.SetUslugodawca(uslugodawca);
            jpk.SetUS(urzad);
            jpk.SetSellData(sdd.Okres, uslugodawca.IdUslugodawcy);

            if (jpk.Errors.Length > 0)
            {
                FENLETEC.Controls.Dex.Helpers.PreviewHelper.ShowMessage(jpk.Errors, "UWAGA !!! - Błędy w danych JPK VAT");
            }

            // If there are errors, they are shown first. The user can still confirm and create the
            // statement, and the file is built only when there are no errors or the user answers
            // Yes.
            if (jpk.Errors.Length == 0 || MessageBox.Show("Są błędy w danych JPK VAT, czy utworzyć zestawienie JPK VAT?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string jpc = jpk.ToStringFile();
                Classes.FluNH.Entities.Plik pl = new Classes.FluNH.Entities.Plik();
                pl.LoadFile(jpc, jpk.GetXMLFileName(sdd.Okres), ".csv");
                Classes.FluNH.Entities.ZestJpk zes = new Classes.FluNH.Entities.ZestJpk();
                pl.Save(true);

                zes.PlikCsv = pl.IdPliku;
                // The range runs from the first day of the month to the first day of the next
                // month. This differs from SD2, which stores the month's last day as DataDo.
                zes.DataOd = new DateTime(sdd.Okres.Year, sdd.Okres.Month, 1);
                zes.DataDo = new DateTime(sdd.Okres.Year, sdd.Okres.Month, 1).AddMonths(1);
                zes.IdUslugodawcy = sdd.IdUslugodawcy;
                zes.KodUS = urzad.Kod;
                zes.NazwaUS = urzad.Nazwa;
                zes.TypZakresu = NPkDAL.Sistem.SpecjalneTypy.TylkoWskazanyOkres;
                // The stored tax amount comes from the generator's SumVat. The CSV statement is
                // always saved as a first filing (a space, not "K").
                zes.PodatekNalezny = System.Convert.ToDecimal(jpk.SumVat);
                zes.Korekta = " ";
                zes.Save();

                jpkTab_Enter(this, null);

                Cursor = Cursors.Default;
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Deklaracja podatkowa w formie xml nie została wygenerowana.\r\nskopiuj ten ekran i skontaktuj się z serwisem.\r\n\r\n", "Uwaga błąd w danych deklaracji !!!");
            }
        }

        /// <summary>
        /// Rebuilds the JPK CSV list for the year shown in zestJpkRokDB. It keeps the earlier
        /// selection by row index, so after an insert or delete the same position is selected, not
        /// always the same record.
        /// </summary>
        private void jpkTab_Enter(object sender, EventArgs e)
        {
            int it = -1;

            try
            {
                if (zestJpkDGV.SelectedRows.Count > 0)
                    it = zestJpkDGV.SelectedRows[0].Index;

                System.Collections.Generic.List<Classes.FluNH.Entities.ZestJpk> zebArch = Classes.FluNH.Entities.ZestJpk.GetByYear(zestJpkRokDB.Data.Year);

                // The binding is cleared before the new list is bound. AutoGenerateColumns is off
                // so the designer's columns are kept and no columns are added from the properties
                // of ZestJpk.
                zestJpkDGV.DataSource = null;
                zestJpkDGV.AutoGenerateColumns = false;
                zestJpkDGV.DataSource = zebArch;
                // Column 0 gets 1-based row numbers written straight into the cells after binding.
                for (int i = 0; i < zestJpkDGV.Rows.Count; i++)
                    zestJpkDGV.Rows[i].Cells[0].Value = (i + 1).ToString();

            }
            catch (Exception)
            { }
            // The old index is restored only if it still fits the new row count. For example,
            // index 4 with only 3 rows leaves the grid's default selection.
            if (it > -1 && zestJpkDGV.Rows.Count > 0 && it < zestJpkDGV.Rows.Count)
                zestJpkDGV.Rows[it].Selected = true;

            UpdateJpkButtons();
        }

        /// <summary>
        /// Any change in the year box reloads the list, so typing a year filters at once.
        /// </summary>
        private void zestJpkRokDB_TextChanged(object sender, EventArgs e)
        {
            jpkTab_Enter(this, null);
        }

        private void zestJpkDGV_SelectionChanged(object sender, EventArgs e)
        {
            UpdateJpkButtons();
        }
        /// <summary>
        /// "New" is always enabled. Delete follows the record's CanDelete rule, and preview and
        /// download only need some row to be selected.
        /// </summary>
        private void UpdateJpkButtons()
        {
            nowaJpkTSButton.Enabled = true;
            if (zestJpkDGV.SelectedRows.Count > 0)
            {
                Classes.FluNH.Entities.ZestJpk selectedItem = zestJpkDGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestJpk;
                deleteJpkTSButton.Enabled = selectedItem.CanDelete();
                edytojJpkTSButton.Enabled = true;
                pobierzCsvTSButton.Enabled = true;
            }
            else
            {
                deleteJpkTSButton.Enabled = false;
                edytojJpkTSButton.Enabled = false;
                pobierzCsvTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the stored CSV text in a preview window titled as a correction or a first filing.
        /// It does nothing if the record has no file or the file does not load.
        /// </summary>
        private void edytojJpkTSButton_Click(object sender, EventArgs e)
        {
            Classes.FluNH.Entities.ZestJpk si = zestJpkDGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestJpk;
            if (zestJpkDGV.SelectedRows.Count > 0 && si.PlikCsv > 0)
            {
                Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(si.PlikCsv);
                if (pl != null && pl.IdPliku > 0)
                {
                    FENLETEC.Controls.Dex.Helpers.PreviewHelper.ShowMessage(pl.GetFileString(), "Zestawienie JPK " + (si.Korekta == "K" ? "korekta" : "złożenie") + ".csv");
                }
            }
        }

        /// <summary>
        /// Every selected row is tried, and rows whose record refuses CanDelete are skipped. The
        /// list is reloaded only when at least one record was actually deleted.
        /// </summary>
        private void deleteJpkTSButton_Click(object sender, EventArgs e)
        {
            bool del = false;
            foreach (DataGridViewRow r in zestJpkDGV.SelectedRows)
            {
                Classes.FluNH.Entities.ZestJpk zes = r.DataBoundItem as Classes.FluNH.Entities.ZestJpk;
                if (zes.CanDelete())
                {
                    zes.Delete();
                    del = true;
                }
            }

            if (del)
                jpkTab_Enter(this, null);
        }
        /// <summary>
        /// Opens the CSV of the first selected row. Any other selected rows are ignored.
        /// </summary>
        private void pobierzCsvTSButton_Click(object sender, EventArgs e)
        {
            if (zestJpkDGV.SelectedRows.Count > 0)
            {
                Classes.FluNH.Entities.ZestJpk si = zestJpkDGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestJpk;
                zapiszPlikCsv(si.PlikCsv);
            }
        }
        /// <summary>
        /// Writes the stored file to the temp folder under its stored name, replacing any earlier
        /// copy, and passes that path to Process.Start to open it. The bytes are decoded as UTF-8
        /// and written back as UTF-8, so the content is written out again as text, not copied byte
        /// for byte. Ids of zero or below, and files that do not load, are ignored.
        /// </summary>
        private void zapiszPlikCsv(long idPliku)
        {
            if (idPliku > 0)
            {
                Classes.FluNH.Entities.Plik pl = Classes.FluNH.Entities.Plik.GetById(idPliku);
                if (pl != null && pl.IdPliku > 0)
                {
                    System.String sFileName = System.IO.Path.GetTempPath() + "\\" + pl.Nazwa;
                    if (System.IO.File.Exists(sFileName)) System.IO.File.Delete(sFileName);
                    System.IO.File.WriteAllText(sFileName, System.Text.Encoding.UTF8.GetString(pl.GetBytes()), System.Text.Encoding.UTF8);
                    System.Diagnostics.Process.Start(sFileName);
                }
            }
        }
        #endregion


        //////////////// JPK_VAT XML //////////////
        #region Obsługa pliku JPK_VAT XML (SHEMA 020)

        private void nowaJpkVatXmlTSButton_Click(object sender, EventArgs e)
        {

            Classes.Xml.IXmlBase v7 = null;
            string nameForFile = "";
            decimal vat = 0.0m;
            decimal fvat = 0.0m;
            // _7 is never set in this method, so Korekta below is always a single space.
            bool _7 = false;


            Repertorium.eDeklaracje.JpkVatXmlNewDialog sdd = new Repertorium.eDeklaracje.JpkVatXmlNewDialog();
            Classes.DataBase.Uslugodawca uslugodawca = new Classes.DataBase.Uslugodawca();

            if (sdd.ShowDialog() == DialogResult.OK)
            {
                uslugodawca = Classes.DataBase.Uslugodawca.GetById(sdd.IdUslugodawcy, null);
            }
            else return;
            Cursor = Cursors.WaitCursor;

            // The period decides the generator. Months up to September 2020 use JpkVatXml, months
            // from October 2020 through the end of 2021 use JpkVatXml1, and any later month uses
            // JpkVatXml2. For example, 2020-10 goes to JpkVatXml1 and 2022-01 to JpkVatXml2.
            if (sdd.Okres.Year < 2020 || (sdd.Okres.Year == 2020 && sdd.Okres.Month <= 9))
            {
                Classes.JPK.JpkVatXml jpk = new Classes.JPK.JpkVatXml();
                v7 = jpk;
                jpk.SetUslugodawca(uslugodawca);
                jpk.SetSellData(sdd.Okres, uslugodawca.IdUslugodawcy);
                nameForFile = jpk.GetXMLFileName(sdd.Okres);
                vat = jpk.Podatek;
                fvat = jpk.Netto;
            }
            else if (sdd.Okres.Year < 2022)
            {
                Classes.JPK.JpkVatXml1 jpk = new Classes.JPK.JpkVatXml1();
                v7 = jpk;
                jpk.SetUslugodawca(uslugodawca);
                jpk.SetSellData(sdd.Okres, uslugodawca.IdUslugodawcy);
                // Sales outside invoices are added through AddWEW only when their gross total is
                // nonzero, and only for the two newer generators.
                if (sdd.SumPozaFVat.Brutto != 0)
                    jpk.AddWEW(sdd.SumPozaFVat);
                nameForFile = jpk.GetXMLFileName(sdd.Okres);
                vat = jpk.Podatek;
                fvat = jpk.Netto;
            }
            else
            {
                Classes.JPK.JpkVatXml2 jpk = new Classes.JPK.JpkVatXml2();
                v7 = jpk;
                jpk.SetUslugodawca(uslugodawca);
                jpk.SetSellData(sdd.Okres, uslugodawca.IdUslugodawcy);
                if (sdd.SumPozaFVat.Brutto != 0)
                    jpk.AddWEW(sdd.SumPozaFVat);
                nameForFile = jpk.GetXMLFileName(sdd.Okres);
                vat = jpk.Podatek;
                fvat = jpk.Netto;
            }

            // The preview opens when there are data errors or schema validation errors, but it
            // shows only the Err text.
            if (v7.Err.Length > 0 || v7.ValidationErr.Length > 0)
            {
                FENLETEC.Controls.Dex.Helpers.PreviewHelper.ShowMessage(v7.Err, "UWAGA !!! - Błędy w danych JPK VAT/V7 XML");
            }

            // && binds tighter than ||, so the file is built when both error texts are empty or
            // when the user answers Yes.
            if (v7.Err.Length == 0 && v7.ValidationErr.Length == 0 || MessageBox.Show("Są błędy w danych JPK VAT, czy utworzyć zestawienie JPK VAT?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string jpc = v7.Serialize();
                Classes.FluNH.Entities.Plik pl = new Classes.FluNH.Entities.Plik();
                pl.LoadFile(jpc, nameForFile, ".xml");
                Classes.FluNH.Entities.ZestJpkVatXml zes = new Classes.FluNH.Entities.ZestJpkVatXml();
                pl.Save(true);

                zes.IdPlik = pl.IdPliku;
                // The stored range runs from the first day of the month to one day after the date
                // MonthLastDayDate gives. The tax and net amounts are the values the generator
                // reported before serialization.
                zes.DataOd = sdd.Okres.MonthFirstDayDate();
                zes.DataDo = sdd.Okres.MonthLastDayDate().AddDays(1);
                zes.IdUslugodawcy = sdd.IdUslugodawcy;
                zes.TypZakresu = NPkDAL.Sistem.SpecjalneTypy.TylkoWskazanyOkres;
                zes.Podatek = vat;
                zes.Netto = fvat;
                zes.Korekta = _7 ? "K" : " ";
                zes.Save();

                jpkVatXmlTab_Enter(this, null);

                Cursor = Cursors.Default;
            }
            else
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Deklaracja podatkowa w formie xml nie została wygenerowana.\r\nskopiuj ten ekran i skontaktuj się z serwisem.\r\n\r\n", "Uwaga błąd w danych deklaracji !!!");
            }
        }
        /// <summary>
        /// Same reload pattern as jpkTab_Enter: keep the selected index, rebind to the records of
        /// the chosen year, number the rows in column 0, and restore the selection if the index
        /// still fits.
        /// </summary>
        private void jpkVatXmlTab_Enter(object sender, EventArgs e)
        {
            int it = -1;
            try
            {
                if (zestJpkVatXmlDGV.SelectedRows.Count > 0)
                    it = zestJpkVatXmlDGV.SelectedRows[0].Index;

                System.Collections.Generic.List<Classes.FluNH.Entities.ZestJpkVatXml> zebArch = Classes.FluNH.Entities.ZestJpkVatXml.GetByYear(zestJpkVatXmlRokDB.Data.Year);

                zestJpkVatXmlDGV.DataSource = null;
                zestJpkVatXmlDGV.AutoGenerateColumns = false;
                zestJpkVatXmlDGV.DataSource = zebArch;
                for (int i = 0; i < zestJpkVatXmlDGV.Rows.Count; i++)
                    zestJpkVatXmlDGV.Rows[i].Cells[0].Value = (i + 1).ToString();

            }
            catch (Exception)
            { }
            if (it > -1 && zestJpkVatXmlDGV.Rows.Count > 0 && it < zestJpkVatXmlDGV.Rows.Count)
                zestJpkVatXmlDGV.Rows[it].Selected = true;

            UpdateJpkVatXmlButtons();
        }

        /// <summary>
        /// Changing the year reloads the JPK VAT XML list.
        /// </summary>
        private void zestJpkVatXmlRokDB_TextChanged(object sender, EventArgs e)
        {
            jpkVatXmlTab_Enter(this, null);
        }

        private void zestJpkVatXmlDGV_SelectionChanged(object sender, EventArgs e)
        {
            UpdateJpkVatXmlButtons();
        }
        /// <summary>
        /// The selected row enables preview and download. Delete depends on CanDelete of the
        /// ZestJpkVatXml record, and the three items are disabled when nothing is selected.
        /// </summary>
        private void UpdateJpkVatXmlButtons()
        {
            nowaJpkTSButton.Enabled = true;
            if (zestJpkVatXmlDGV.SelectedRows.Count > 0)
            {
                Classes.FluNH.Entities.ZestJpkVatXml selectedItem = zestJpkVatXmlDGV.SelectedRows[0].DataBoundItem as Classes.FluNH.Entities.ZestJpkVatXml;
                deleteJpkVatXmlTSButton.Enabled = selectedItem.CanDelete();
                edytojJpkVatXmlTSButton.Enabled = true;
                pobierzJpkVatXmlTSButton.Enabled = true;
            }
            else
            {
                deleteJpkVatXmlTSButton.Enabled = false;
                edytojJpkVatXmlTSButton.Enabled = false;
                pobierzJpkVatXmlTSButton.Enabled = false;
            }
        }

        #endregion
    }
}
