/*
 * Builds and edits a single invoice, either new, loaded for editing, or created as a correction of
 * an existing one, in a WinForms dialog backed by one XPO unit of work. The constructor picks the
 * invoice, assigns a number when it has no id yet, and sets the title, with the loading flag on so
 * that row rebuilding is skipped while the form is being set up. Invoice rows are rebuilt from the
 * imported notarial activities in czynnosciImport, laid out by the chosen grouping mode, while
 * rows that carry no activities are kept. After each rebuild the fee totals are copied into the
 * invoice. Buyer and recipient data can be filled from the imported activities' clients or from a
 * client dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

using FENLETEC.Classes;
using FENLETEC.Classes.XPO;
using FENLETEC.Controls;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Widoki.Faktura
{
    public partial class FakturaXForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source list for the generated rows. It is filled from an edited invoice's rows, parsed
        /// from the import text box, or extended from the selector, and pruned when a row is
        /// deleted.
        /// </summary>
        private List<XPCzynnosc> czynnosciImport = new List<XPCzynnosc>();
        /// <summary>
        /// Clients of the imported activities, with no two sharing an IdStringA. It is rebuilt on
        /// every row rebuild and feeds the context menu of addPlatnikFromCzyBT.
        /// </summary>
        private List<XPKlient_archiwum> czynnosciKlienci = new List<XPKlient_archiwum>();

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

        /// <param name="idFaktury">Id faktury</param>
        /// <param name="korekta">Faktura korekta dla faktury</param>
        public FakturaXForm(long idFaktury = 0, bool korekta = false)
        {
            Initialize();

            DisableEvents();

            InitWierszeGrid();

            loading = true;
            uow = XPDB.NotarisXDB.UnitOfWorkNew(false, false);

            XPFaktura faktura = null;
            // Correction path: a new invoice is linked both ways with the invoice it corrects and
            // initialised from it. A correction requested with id 0 falls through to the
            // blank-invoice branch.
            if (korekta && idFaktury > 0)
            {
                faktura = new XPFaktura(uow);
                faktura.InitDefault();
                faktura.FKorygowana = uow.GetObjectByKeyLong<XPFaktura>(idFaktury);
                faktura.FKorygowana.FKorygujaca = faktura;
                faktura.Init(faktura.FKorygowana);
            }
            else if(!korekta && idFaktury > 0)
            {
                faktura = uow.GetObjectByKeyLong<XPFaktura>(idFaktury);
                // Collects the activities behind an existing invoice's rows, so a later regrouping
                // or import starts from them instead of an empty list.
                foreach(XPFakturaWiersz wiersz in faktura.Oplaty)
                {
                    if(wiersz.Czynnosc != null)
                    {
                        czynnosciImport.Add(wiersz.Czynnosc);
                    }
                }
            }
            else
            {
                faktura = new XPFaktura(uow);
                faktura.InitDefault();
            }

            // Numbering and default service provider apply only to invoices without a stored id,
            // so reopening a saved invoice keeps its number.
            if (faktura.IdFaktury < 1)
            {
                if (faktura.Uslugodawca == null)
                {
                    if(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy > 0)
                    {
                        // The configured provider id is used first. If it is not set or not found,
                        // an empty provider object is created in the same session.
                        faktura.Uslugodawca = uow.GetObjectByKeyLong<XPUslugodawca>(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
                    }
                    if(faktura.Uslugodawca == null)
                    {
                        faktura.Uslugodawca = new XPUslugodawca(uow);
                    }
                }

                faktura.Notariusz = faktura.Uslugodawca;

                XPOstatnie_id osatnio = XPOstatnie_id.Load(uow);

                string rok = DateTime.Now.Year.ToString();
                string ostatniNumer = XPOstatnie_id.NumerFakturaLast(faktura.FKorygowana != null ? FakturaType.Korekta : FakturaType.Podstawowa);
                // The last four characters of the last number are taken as its year, e.g.
                // "15/2023" gives "2023". Substring throws if the stored number is shorter than
                // four characters.
                string ostatniNumerRok = ostatniNumer.Substring(ostatniNumer.Length - 4);

                // The last number's year differs from the current year, so the user chooses
                // between continuing the old year's sequence and restarting at 1 for the new year.
                if (rok != ostatniNumerRok)
                {
                    var zmianaNumeracjiDlg = new FakturaZmianaNumeracjiDialog();
                    zmianaNumeracjiDlg.NumerFaktury = ostatniNumer;
                    if(faktura.FKorygowana != null)
                    {
                        // The correction number is built from the last one by stripping the
                        // leading character and the trailing "/yyyy" (6 characters), then adding
                        // one. For example, "K12/2023" gives "K13/2023", using
                        // the old year.
                        zmianaNumeracjiDlg.NumerFakturyKolejnyTenSamRok = "K" + (Convert.ToInt32(ostatniNumer.Substring(1, ostatniNumer.Length - 6)) + 1).ToString() + "/" + ostatniNumerRok;
                    }
                    else
                    {
                        // The same-year option takes the next regular number and swaps the current
                        // year suffix for the old one. For example, in 2024 with last "15/2023", a
                        // next number ending "/2024" is changed to end "/2023".
                        zmianaNumeracjiDlg.NumerFakturyKolejnyTenSamRok = osatnio.NumerFakturaNext(true).Replace("/" + rok, "/" + ostatniNumerRok);
                        zmianaNumeracjiDlg.NumerFakturyKolejnyNowyRok = "1/" + rok;
                    }

                    if(zmianaNumeracjiDlg.ShowDialog() == DialogResult.OK)
                    {
                        faktura.Numer = zmianaNumeracjiDlg.NumerFaktury;
                        if (faktura.FKorygowana == null)
                        {
                            // Picking the "1/<year>" option resets the stored counter to 1 before
                            // saving, so following invoices continue from there. Corrections never
                            // touch this counter here.
                            if (zmianaNumeracjiDlg.NumerFaktury == zmianaNumeracjiDlg.NumerFakturyKolejnyNowyRok)
                            {
                                osatnio.NumerFaktura = 1;
                            }
                            osatnio.Save();
                        }
                    }
                    else
                    {
                        // On cancel the number is left unassigned, and the user is told to change
                        // the opening date and starting numbers in the application parameters.
                        MessageBox.Show("W związku ze zmianą daty należy w Ustawienia->Parametry aplikacji->Dane otwarcia,\r\n" +
                               "zmienić ustawienia daty i początkowych numerów :\r\n" +
                               " - aktów\r\n" +
                               " - numerów repertorium\r\n" +
                               " - numerów faktur VAT", "Uwaga !!!");

                    }
                }
                else
                {
                    if (faktura.FKorygowana != null)
                    {
                        // Same year: the next correction or regular number is taken and the
                        // counter record is saved at once.
                        faktura.Numer = osatnio.NumerFakturaKorektaNext(true);
                    }
                    else
                    {
                        faktura.Numer = osatnio.NumerFakturaNext(true);
                    }
                    osatnio.Save();
                }

                Text = "Nowa ";
            }
            else
            {
                Text = "";
            }

            Value = faktura;

            if (this.faktura.FKorygowana != null)
            {
                Text += ("Faktura Korekta, Korygowana " + this.faktura.FKorygowana.Numer + " z " + this.faktura.FKorygowana.DataFaktury.ToShortDateString()).ClearField();
            }
            else
            {
                Text += "Faktura ";
            }

            drukFvatBT.Visible = false;
            podglFvatBT.Visible = false;

            // A correction keeps the provider, payment form, dates and grouping of the corrected
            // invoice, so those editors are locked.
            if (this.faktura.FKorygowana != null)
            {
                notariusz.Enabled = false;
                formaPlatnosci.Enabled = false;
                dataFaktury.Enabled = false;
                dataPlatnosci.Enabled = false;
                grupowanieLCI.Enabled = false;
            }
            Validate();

            this.ValidateChildren();

            // Clearing the flag only now lets later grouping or import events rebuild rows, while
            // constructor-time changes do not.
            loading = false;
        }

        private void Initialize()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for importing activities from number text. It parses the text into
        /// activities through XPCzynnosc.Czynnosci, replaces the whole import list, and rebuilds
        /// the rows.
        /// </summary>
        public void init2(string numery)
        {
            importCzynnosciTB.Text = numery;
            czynnosciImport = XPCzynnosc.Czynnosci(importCzynnosciTB.Text, uow);
            UpdateWierszFromCzynnosci();
        }

        private void UpdateWierszFromCzynnosci()
        {
            // Skipped during construction, which keeps the rows of a loaded invoice as stored.
            if (loading) return;

            XPPodatekStawki stawkaVat = uow.GetObjectByKey<XPPodatekStawki>(RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat);

            czynnosciKlienci.Clear();
            foreach(XPCzynnosc czynnosc in czynnosciImport)
            {
                foreach (XPCzynnoscKlientArchiwum wk in czynnosc.Klienci)
                {
                    // Clients are matched by IdStringA, so the same client from several activities
                    // appears once in the menu.
                    if (!czynnosciKlienci.Exists(x => { return x.IdStringA == wk.Klient.IdStringA; }))
                    {
                        czynnosciKlienci.Add(wk.Klient);
                    }
                }
            }
            addPlatnikFromCzyBT.Enabled = czynnosciKlienci.Count > 0;

            // Rows with no activities are manual rows. They are saved aside, then re-added after
            // the generated ones, so regrouping never loses them.
            List<WierszFaktury> wierszeNieCzynnosci = new List<WierszFaktury>(faktura.WierszeEdit.Wiersze.FindAll(x => { return x.Czynnosci.Count < 1; }));

            faktura.WierszeEdit.Wiersze.Clear();
            // All rows and collected fees are cleared because each grouping mode rebuilds the full
            // set from czynnosciImport.
            faktura.OplatyPobraneClear();

            XPCzynnosc.RemoveWypisy(czynnosciImport);

            // Group numbers are handed out in creation order. Manual rows continue after the last
            // generated group, and they start at 1 when nothing was imported.
            int grupa = 1;
            if (czynnosciImport.Count > 0)
            {
                // No grouping: one row holds every activity with all its copies, and the totals
                // come from a single InitFromCzynnosci call.
                if (faktura.RodzajGrupowania == RodzajGrupowania.Brak)
                {
                    WierszFaktury wierszCzynnosci = new WierszFaktury();
                    wierszCzynnosci.StawkaPodatku = stawkaVat;
                    wierszCzynnosci.Grupa = grupa;
                    faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));

                        foreach (XPCzynnoscWypis wypis in czynnosc.Wypisy)
                        {
                            wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(wypis.Wypis));
                        }
                    }

                    wierszCzynnosci.InitFromCzynnosci(false);
                }
                else if (faktura.RodzajGrupowania == RodzajGrupowania.PoRepertorium) //grupuj po repertorium
                {
                    // One row per activity, holding the activity plus its copies, sorted by
                    // repertory number before the totals are computed.
                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        WierszFaktury wierszCzynnosci = new WierszFaktury();
                        wierszCzynnosci.StawkaPodatku = stawkaVat;
                        wierszCzynnosci.Grupa = grupa++;
                        faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));

                        foreach (XPCzynnoscWypis wypis in czynnosc.Wypisy)
                        {
                            wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(wypis.Wypis));
                        }

                        wierszCzynnosci.SortCzynnosciByNrRepertorium(DevExpress.Xpo.SortDirection.Ascending);
                        wierszCzynnosci.InitFromCzynnosci(false);
                    }
                }
                else if (faktura.RodzajGrupowania == RodzajGrupowania.PoCzynnosci) //grupuj po rodzaju czynnosci
                {
                    // Each activity gets its own row, and all its copies share one more row, so
                    // two activities with copies give four rows.
                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        WierszFaktury wierszCzynnosci = new WierszFaktury();
                        wierszCzynnosci.StawkaPodatku = stawkaVat;
                        wierszCzynnosci.Grupa = grupa++;
                        faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));
                        wierszCzynnosci.InitFromCzynnosci(false);

                        if (czynnosc.Wypisy.Count > 0)
                        {
                            wierszCzynnosci = new WierszFaktury();
                            wierszCzynnosci.StawkaPodatku = stawkaVat;
                            wierszCzynnosci.Grupa = grupa++;
                            faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                            foreach (XPCzynnoscWypis wypis in czynnosc.Wypisy)
                            {
                                wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(wypis.Wypis));
                            }

                            wierszCzynnosci.InitFromCzynnosci(false);
                        }
                    }
                }
                else if (faktura.RodzajGrupowania == RodzajGrupowania.OdpisWypisy)
                {
                    // Same layout as the per-activity mode, but the copies row shows a quantity
                    // and unit price. With 3 copies and a net of 90, Ilosc is 3 and
                    // NettoJednostkowo is 30. The division runs only when Count is above zero, so
                    // it never divides by zero.
                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        WierszFaktury wierszCzynnosci = new WierszFaktury();
                        wierszCzynnosci.StawkaPodatku = stawkaVat;
                        wierszCzynnosci.Grupa = grupa++;
                        faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));
                        wierszCzynnosci.InitFromCzynnosci(false);

                        if (czynnosc.Wypisy.Count > 0)
                        {
                            wierszCzynnosci = new WierszFaktury();
                            wierszCzynnosci.StawkaPodatku = stawkaVat;
                            wierszCzynnosci.Grupa = grupa++;
                            faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                            foreach (XPCzynnoscWypis wypis in czynnosc.Wypisy)
                            {
                                wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(wypis.Wypis));
                            }

                            wierszCzynnosci.InitFromCzynnosci(false);
                            wierszCzynnosci.Ilosc = czynnosc.Wypisy.Count;
                            wierszCzynnosci.NettoJednostkowo = wierszCzynnosci.Netto / czynnosc.Wypisy.Count;
                        }
                    }
                }
                else if (faktura.RodzajGrupowania == RodzajGrupowania.PoRepertoriumRodzajaCzynnosci)
                {
                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        WierszFaktury wierszCzynnosci = new WierszFaktury();
                        wierszCzynnosci.StawkaPodatku = stawkaVat;
                        wierszCzynnosci.Grupa = grupa++;
                        faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));
                        wierszCzynnosci.InitFromCzynnosci(false);

                        if (czynnosc.Wypisy.Count > 0)
                        {
                            // Copies are grouped by the text of their title after " na " together
                            // with their notarial fee, compared with the first entry already in a
                            // group. A copy with a new name or fee opens a new row and group
                            // number.
                            List<NameObjectMap<WierszFaktury>> wierszGrupy = new List<NameObjectMap<WierszFaktury>>(czynnosc.Wypisy.Count);
                            NameObjectMap<WierszFaktury> wierszGrupa = null;

                            for (int i = 0; i < czynnosc.Wypisy.Count; i++)
                            {
                                string nazwa = czynnosc.Wypisy[i].Wypis.Tytul.After(" na ");
                                wierszGrupa = wierszGrupy.Find(x => { return x.Object.Czynnosci.Count > 0 && x.Object.Czynnosci[0].Notarialna == czynnosc.Wypisy[i].Wypis.OplatySumNot && x.Name == nazwa; });
                                if (wierszGrupa == null)
                                {
                                    wierszGrupa = new NameObjectMap<WierszFaktury>(nazwa, new WierszFaktury());

                                    wierszGrupy.Add(wierszGrupa);

                                    wierszGrupa.Object.StawkaPodatku = stawkaVat;
                                    wierszGrupa.Object.Grupa = grupa++;
                                    faktura.WierszeEdit.Wiersze.Add(wierszGrupa.Object);
                                }

                                wierszGrupa.Object.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc.Wypisy[i].Wypis));
                            }

                            // Group totals are computed with InitFromCzynnosci(true) only after
                            // every copy has been placed, while the activity row itself uses
                            // false.
                            wierszGrupy.ForEach(x => {
                                x.Object.InitFromCzynnosci(true);
                            });
                        }
                    }
                }
                else if (faktura.RodzajGrupowania == RodzajGrupowania.Split)
                {
                    // Split: the activity row plus one separate row per copy, each with its own
                    // group number.
                    foreach (XPCzynnosc czynnosc in czynnosciImport)
                    {
                        WierszFaktury wierszCzynnosci = new WierszFaktury();
                        wierszCzynnosci.StawkaPodatku = stawkaVat;
                        wierszCzynnosci.Grupa = grupa++;
                        faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                        wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));
                        wierszCzynnosci.InitFromCzynnosci(false);

                        foreach (XPCzynnoscWypis wypis in czynnosc.Wypisy)
                        {
                            wierszCzynnosci = new WierszFaktury();
                            wierszCzynnosci.StawkaPodatku = stawkaVat;
                            wierszCzynnosci.Grupa = grupa++;
                            faktura.WierszeEdit.Wiersze.Add(wierszCzynnosci);

                            wierszCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(wypis.Wypis));

                            wierszCzynnosci.InitFromCzynnosci(false);
                        }
                    }
                }

                // Generated rows are sorted by repertory number before the manual rows are
                // appended, so the manual rows stay at the end.
                faktura.WierszeEdit.SortByNrRepertorium(DevExpress.Xpo.SortDirection.Ascending);
            }

            foreach (WierszFaktury wiersz in wierszeNieCzynnosci)
            {
                wiersz.Grupa = grupa++;
                faktura.WierszeEdit.Wiersze.Add(wiersz);
            }

            // The activity date shows the first imported activity's date, or today when none are
            // imported.
            dataCzynnosci.DateTime = czynnosciImport.Count > 0 ? czynnosciImport[0].Data : DateTime.Now;

            przeliczOplaty();

            GridHelper.Refresh(wierszeGrid);
        }

        /// <summary>
        /// Enter (character code 13) runs the import and is marked handled. Other keys pass through
        /// to the text box.
        /// </summary>
        private void importCzynnosciTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                wyswietl();
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void importCzynnosciTB_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            wyswietl();
        }

        /// <summary>
        /// Imports from the text box and then recalculates fees. init2 also recalculates via the
        /// rebuild unless the form is still loading.
        /// </summary>
        private void wyswietl()
        {
            init2(importCzynnosciTB.Text);
            przeliczOplaty();
        }

        /// <summary>
        /// Copies each fee category summed over the rows (tax on civil law transactions, court,
        /// land register and others) into the invoice's double fields. ReadBindings then refreshes
        /// the bound editors.
        /// </summary>
        private void przeliczOplaty()
        {
            faktura.Oplata_pcc = Convert.ToDouble(faktura.WierszeEdit.PccSum);
            faktura.Oplata_sd = Convert.ToDouble(faktura.WierszeEdit.SdSum);
            faktura.Oplata_za_ksiege = Convert.ToDouble(faktura.WierszeEdit.KsiegaWieczystaSum);
            faktura.Oplata_za_wpis_rs = Convert.ToDouble(faktura.WierszeEdit.RsSum);
            faktura.Oplata_za_wpis_crewan = Convert.ToDouble(faktura.WierszeEdit.CrewanSum);
            faktura.Oplata_sadowa = Convert.ToDouble(faktura.WierszeEdit.SadowaSum);
            faktura.Oplata_skarbowa = Convert.ToDouble(faktura.WierszeEdit.SkarbowaSum);
            ReadBindings();

            decimal lacznieBrutto = faktura.OplatySumNotNetto;
            decimal lacznieVat = faktura.OplatySumNotVat;
            decimal lacznie = faktura.OplatySum;

            if (faktura.FKorygowana != null && faktura.FKorygowana.IdFaktury > 0)
            {
                decimal odjetoBrutto = faktura.FKorygowana.OplatySumNotNetto;
                decimal odjetoVat = faktura.FKorygowana.OplatySumNotVat;
            }
        }

        /// <summary>
        /// Shows a context menu of the imported activities' clients just below the button. Each
        /// item carries its client in Tag for the click handler.
        /// </summary>
        private void addPlatnikFromCzyBT_Click(object sender, EventArgs e)
        {
            if (addPlatnikFromCzyBT.Enabled)
            {
                var cm = new ContextMenu();
                EventHandler ev = new EventHandler(addPlatnikFromCzyMI_Click);

                foreach (XPKlient_archiwum klient in czynnosciKlienci)
                {
                    MenuItem mi = new MenuItem(klient.IdString, ev);
                    mi.Tag = klient;
                    cm.MenuItems.Add(mi);
                }

                cm.Show(addPlatnikFromCzyBT, new System.Drawing.Point(0, addPlatnikFromCzyBT.Height));
            }
        }

        /// <summary>
        /// Fills whichever party belongs to the open tab from the chosen client: the buyer tab
        /// fills KlientArchiwum, the recipient tab fills Platnik. A missing party is created in the
        /// invoice's session and bound to its editor before the data is copied in.
        /// </summary>
        private void addPlatnikFromCzyMI_Click(object sender, EventArgs e)
        {
            if ((object)detailsTabGroup.SelectedTabPage == nabywcaLCG)
            {
                if (faktura.KlientArchiwum == null)
                {
                    faktura.KlientArchiwum = new XPKlient_archiwum(faktura.Session);
                    danePlatnika.Value = faktura.KlientArchiwum;
                }

                faktura.KlientArchiwum.FromKlient((sender as MenuItem).Tag as XPKlient_archiwum);
            }
            else if ((object)detailsTabGroup.SelectedTabPage == odbiorcaLCG)
            {
                if (faktura.Platnik == null)
                {
                    faktura.Platnik = new XPKlient_archiwum(faktura.Session);
                    daneOdbiorcy.Value = faktura.Platnik;
                }

                faktura.Platnik.FromKlient((sender as MenuItem).Tag as XPKlient_archiwum);
            }
        }

        private void addPlatnikFromDbBT_Click(object sender, EventArgs e)
        {
            // Opens the client dialog prefilled with the current party of the open tab, if one
            // exists.
            var klientDialog = new KlientForm26(true);

            if ((object)detailsTabGroup.SelectedTabPage == nabywcaLCG)
            {
                if (faktura.KlientArchiwum != null)
                {
                    klientDialog.Klient = faktura.KlientArchiwum.ToKlient();
                }  
            }
            else if ((object)detailsTabGroup.SelectedTabPage == odbiorcaLCG)
            {
                if (faktura.Platnik != null)
                {
                    klientDialog.Klient = faktura.Platnik.ToKlient();
                }
            }

            if (klientDialog.ShowDialog() == DialogResult.OK)
            {
                if ((object)detailsTabGroup.SelectedTabPage == nabywcaLCG)
                {
                    // A null client from the dialog leaves the current party unchanged, but the
                    // editor is rebound either way.
                    if (klientDialog.Klient != null)
                    {
                        if (faktura.KlientArchiwum == null)
                        {
                            faktura.KlientArchiwum = new XPKlient_archiwum(faktura.Session);
                        }

                        faktura.KlientArchiwum.FromKlient(klientDialog.Klient);
                    }

                    danePlatnika.Value = faktura.KlientArchiwum;
                }
                else if ((object)detailsTabGroup.SelectedTabPage == odbiorcaLCG)
                {
                    if (klientDialog.Klient != null)
                    {
                        if (faktura.Platnik == null)
                        {
                            faktura.Platnik = new XPKlient_archiwum(faktura.Session);
                        }

                        faktura.Platnik.FromKlient(klientDialog.Klient);
                    }

                    daneOdbiorcy.Value = faktura.Platnik;
                }
            }
        }

        private void grupowanieCB_SelectedValueChanged(object sender, EventArgs e)
        {
            // Pushes the combo value into the bound grouping property before the rebuild, which
            // reads faktura.RodzajGrupowania.
            grupowanieCB.DataBindings[0].WriteValue();

            UpdateWierszFromCzynnosci();
        }

        private void DodajPustyButton_Click(object sender, EventArgs e)
        {
            WierszFaktury wiersz = new WierszFaktury();
            // The row is added before Max is taken, so the list is never empty and Max cannot
            // throw. With existing groups 1, 2 and 3, the new row gets 4, provided its starting
            // Grupa is not above 3.
            faktura.WierszeEdit.Wiersze.Add(wiersz);

            wiersz.Grupa = faktura.WierszeEdit.Wiersze.Max(x => x.Grupa) + 1;
            // A new blank row uses the configured VAT rate, loaded through the invoice's session.
            wiersz.StawkaPodatku = faktura.Session.GetObjectByKey<XPPodatekStawki>(RepertoriumConfiguration2.Repertorium.Faktura.IdStawkiPodatkuVat);

            GridHelper.Refresh(wierszeGrid);
        }

        private void DodajZRepertorium_Click(object sender, EventArgs e)
        {
            var selector = new CzynnoscSelectDxForm("Wybierz czynność");

            if (selector.ShowDialog() == DialogResult.OK)
            {
                // A null activity makes the null-conditional comparison false, so the not-found
                // message is shown just as for a zero id.
                XPCzynnosc czynnosc = uow.GetObjectByKeyLong<XPCzynnosc>(selector.Selected.Id_czynnosci);
                if (czynnosc?.Id_czynnosci > 0)
                {
                    // Adding the activity and rebuilding regroups everything under the current
                    // mode, not just the new activity.
                    czynnosciImport.Add(czynnosc);
                    UpdateWierszFromCzynnosci();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Brak czunności.", "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void Usun_Click(object sender, EventArgs e)
        {
            if (faktura.WierszeEdit.Wiersze.Count > 0)
            {
                // Only the first selected grid row is removed.
                WierszFaktury wiersz = GridHelper.GetSelectedFirst<WierszFaktury>(wierszeGridV);
                if (wiersz != null)
                {
                    faktura.WierszeEdit.Wiersze.Remove(wiersz);

                    foreach (CzynnoscWierszaFaktury czn in wiersz.Czynnosci)
                    {
                        if (czn?.Czynnosc?.Id_czynnosci > 0)
                        {
                            // The row's activities are dropped from the import list, so a later
                            // regrouping or import does not bring the row back.
                            czynnosciImport.RemoveAll(x => { return x.Id_czynnosci == czn.Czynnosc.Id_czynnosci; });
                        }
                    }

                    GridHelper.Refresh(wierszeGrid);
                }

                // Re-reads the total and balance editors from their bindings after the row list
                // changed.
                lacznieTE.DataBindings[0].ReadValue();
                saldoTE.DataBindings[0].ReadValue();
            }
        }

        private void FakturaXForm_Load(object sender, EventArgs e)
        {
            // Events are switched back on once the form has loaded, which pairs with DisableEvents
            // in the constructor.
            EnableEvents();
        }

        private void wplataDoKasyPriceTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void FakturaPriceTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void drukFvatBT_Click(object sender, EventArgs e)
        {
        }
    }
}
