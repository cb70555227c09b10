/*
 * Manages a notarial act's attachments and parties inside the form: it adds files, saves them to
 * disk, deletes them, and builds or reopens a land-register (eKW) application. eKW collects
 * configuration, a signing certificate and the act's clients into an application object. It then
 * hands that object to a separate application window, whose save and cancel events call back into
 * this form. Saving serializes the application into one attachment named Dokument.ekw on the act.
 * The party handlers keep the strony list view in step with czynnosc.Klienci by rebuilding the
 * list after every change.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.eKW;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DravoliaEKW;
using DravoliaEKWLIB;
using DravoliaEKWLIB.WnioskiStorage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        /// <summary>
        /// Builds an application prefilled from the act and opens it in a non-modal window. When
        /// zalEdit is given, the prefilled application is replaced by the one deserialized from
        /// that attachment, so only the certificate, endpoint, office and party data still come
        /// from this method. Returns true once the window is shown, or when the user agrees to
        /// create a new application after any exception. The clear argument is not read here.
        /// </summary>
        public bool eKW(bool clear = false, XPZalacznik zalEdit = null)
        {
            // Stored in a form field before anything below can throw, so the edited attachment is
            // recorded even if building the application fails.
            zalEditTmp = zalEdit;
            var result = false;
            try
            {
                var ekwcfg = new EkwConfiguration();
                // Every later read of configuration values is guarded by ekwcfg.OK, so a failed
                // load falls back to defaults instead of stopping.
                ekwcfg.Load("");
                // A missing dictionary only shows a warning; building the application still
                // continues.
                if (!SlowDict.InitPath(""))
                    MessageBox.Show("Brak słowników");
                X509Certificate2 cert = new X509Certificate2();
                cert = null;
                // The certificate is chosen by file extension. A .pfx file is read with the
                // configured password and a .cer or .crt file with an empty one. Any other
                // extension leaves cert null after a message. The comparison is case sensitive, so
                // ".PFX" counts as unsupported.
                if (ekwcfg.OK && ekwcfg.AppCfg.Konfig.CertPath.Length > 0)
                {
                    if (System.IO.Path.GetExtension(ekwcfg.AppCfg.Konfig.CertPath) == ".pfx")
                        cert = Crypto.ReadCertFromFile(ekwcfg.AppCfg.Konfig.CertPath, ekwcfg.AppCfg.Konfig.CertPaswd); //Certyfikat podpisu publicznego
                    else
                    {
                        if (Array.Exists<string>(new string[] { ".cer", ".crt" }, x => x == System.IO.Path.GetExtension(ekwcfg.AppCfg.Konfig.CertPath)))
                            cert = Crypto.ReadCertFromFile(ekwcfg.AppCfg.Konfig.CertPath, "");
                        else
                            MessageBox.Show("Format pliku " + ekwcfg.AppCfg.Konfig.CertPath + " podpisu publicznego nie jest wspierany.");
                    }
                }
                // The built-in default endpoint is used unless the configuration lists at least
                // one web service, in which case the first entry's address replaces it.
                string endpointWeb = "https://branzowa-ekw.ms.gov.pl/eukw_branz/services/importWnioskuEPW?wsdl";
                if (ekwcfg.OK && ekwcfg.AppCfg.AdresyWebservices != null && ekwcfg.AppCfg.AdresyWebservices.Length > 0)
                {
                    endpointWeb = ekwcfg.AppCfg.AdresyWebservices[0].Adres;
                    string EndPointSssl = ekwcfg.AppCfg.AdresyWebservices[0].Nazwa;
                }
                // Without valid configuration, an empty office object is passed on; otherwise the
                // configured office is used and its Wersja is set from the configuration version.
                SiedzibaNotariusza ss = new SiedzibaNotariusza();
                if (ekwcfg.OK)
                {
                    ss = ekwcfg.AppCfg.Konfig.siedziba;
                    ss.Wersja = ekwcfg.AppCfg.Wersja;
                }
                // zalol is never filled here, so the premises data set handed to the window is
                // always empty.
                var zaloz = new List<DaneOsobowe>();
                var zalol = new List<DaneLokalu>();
                var kp = new KodyPanstw();
                // Each client is converted to a session entity and its description is parsed,
                // which yields the fields copied into DaneOsobowe below.
                foreach (KlientArchiwum i in czynnosc.Klienci)
                {
                    var d = new DaneOsobowe();
                    var k = i.ToKlientXP(DravoliaXDB.Session);
                    k.ParseOpisEKW();

                    // First names are split on spaces, space-like characters and hyphens, and only
                    // the first two tokens are kept: "Anna-Maria" becomes Imie1 "Anna" and Imie2
                    // "Maria", and "Jan Piotr Adam" drops "Adam". A single token keeps the
                    // original, untrimmed value.
                    string[] imie = k.Imie.Trim(new char[] { ' ', '-', ' ', '\r', '\n' }).Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (imie.Length > 1)
                    {
                        d.Imie1 = imie[0];
                        d.Imie2 = imie[1];
                    }
                    else
                    {
                        d.Imie1 = k.Imie;
                        d.Imie2 = "";
                    }
                    // The parents' names and the post office are not separate client fields; they
                    // are taken from the description text that follows configured phrases.
                    var tat = new TATokens(k.Opis);
                    if (String.IsNullOrEmpty(d.ImieMatki))
                        d.ImieMatki = tat.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieMatki);
                    if (String.IsNullOrEmpty(d.ImieOjca))
                        d.ImieOjca = tat.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieOjca);
                    d.InnyIdId = "";
                    d.InnyIdRodzaj = "";
                    if (String.IsNullOrEmpty(d.Kod))
                        d.Kod = k.Kod_pocztowy;
                    d.Kraj = "Polska";
                    // A two-letter country code is replaced by the first entry returned for it,
                    // minus its first two characters and any surrounding parentheses. With no
                    // match, or a code of any other length, the country stays "Polska".
                    if (k.Kraj.Length == 2)
                    { //Bierz dluzsza nazwe
                        var aa = kp.GetKody(k.Kraj);
                        if (aa.Length > 0)
                            d.Kraj = aa[0].Substring(2).Trim('(', ')');
                    }
                    if (String.IsNullOrEmpty(d.Krs))
                        d.Krs = k.Krs;
                    if (String.IsNullOrEmpty(d.Miasto))
                        d.Miasto = k.Miejscowosc;
                    // Siedziba defaults to the city and is replaced by the company seat further
                    // down when that seat is not empty.
                    d.Siedziba = d.Miasto;
                    if (String.IsNullOrEmpty(d.Nazwa))
                        d.Nazwa = k.Nazwa;
                    string[] nazwisko = k.Nazwisko.Trim(new char[] { ' ', '-', ' ', '\r', '\n' }).Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (nazwisko.Length > 1)
                    {
                        d.Nazwisko1 = nazwisko[0];
                        d.Nazwisko2 = nazwisko[1];
                    }
                    else
                    {
                        d.Nazwisko1 = k.Nazwisko;
                        d.Nazwisko2 = "";
                    }
                    if (String.IsNullOrEmpty(d.Nip))
                        d.Nip = k.Nip;
                    if (String.IsNullOrEmpty(d.NrDomu))
                        d.NrDomu = k.Numer_domu;
                    if (String.IsNullOrEmpty(d.NrLokalu))
                        d.NrLokalu = k.Numer_lokalu;
                    if (String.IsNullOrEmpty(d.Pesel))
                        d.Pesel = k.Pesel;
                    if (String.IsNullOrEmpty(d.Poczta))
                        d.Poczta = tat.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta);
                    if (String.IsNullOrEmpty(d.Regon))
                        d.Regon = k.Regon;
                    // "F" marks a natural person and "O" any other kind of person.
                    d.Rodzaj = k.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna ? "F" : "O";
                    if (!String.IsNullOrEmpty(k.Siedziba_firmy))
                    {
                        d.Siedziba = k.Siedziba_firmy;
                    }
                    d.Typ = "";
                    if (String.IsNullOrEmpty(d.Ulica))
                        d.Ulica = k.Ulica;

                    zaloz.Add(d);
                }
                var frm = new DodajWniosekFRM();
                wniosekFRM = frm;
                // The lambdas capture frm, so cancel and save-and-close act on the window they
                // were attached to even if wniosekFRM is later reassigned.
                wniosekFRM.anulujWniosekEV += new DravoliaEKWLIB.AnulujEdycje(() => wniosekFRM_anulujWniosekEV(frm));
                wniosekFRM.zapiszWniosekEV += new DravoliaEKWLIB.ZapiszWniosek(wniosekFRM_zapiszWniosekEV);
                wniosekFRM.zapiszWniosekiZamknijEV += new DravoliaEKWLIB.ZapiszWniosekIZamknij(w => wniosekFRM_zapiszWniosekiZamknijEV(w, frm));
                WniosekStorage wn = new WniosekStorage();
                wn.Wniosek = new Wniosek();
                wn.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza aa2 = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();
                wn.Wniosek.trescWniosku.Item = aa2;
                aa2.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp();
                // The name is the last client's trimmed surname joined to the reference number,
                // for example "Nowak" and "A 15" give "Nowak-A 15", or the act title when either
                // is missing. It is overwritten with a truncated copy further down.
                if (czynnosc.Dane.NumerRepRef.Length > 0 && czynnosc.Klienci.Count > 0)
                    aa2.naglowekWniosku.nazwaWniosku = czynnosc.Klienci[czynnosc.Klienci.Count - 1].Nazwisko.Trim("\r\n\t ".ToCharArray()) + "-" + czynnosc.Dane.NumerRepRef;
                else
                    aa2.naglowekWniosku.nazwaWniosku = czynnosc.Dane.Tytul;
                aa2.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
                aa2.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;
                aa2.naglowekWniosku.daneAktuNotarialnego.tytulAktu = czynnosc.Dane.Tytul;
                // Removes the first "EKW DO - " prefix, matched without regard to case through
                // ToUpper, so "eKW do - Sprzedaż" becomes "Sprzedaż".
                int hh = aa2.naglowekWniosku.daneAktuNotarialnego.tytulAktu.ToUpper().IndexOf("EKW DO - ");
                if (hh >= 0)
                    aa2.naglowekWniosku.daneAktuNotarialnego.tytulAktu = aa2.naglowekWniosku.daneAktuNotarialnego.tytulAktu.Remove(hh, 9);

                bool addDoWniosku = true;
                ZestawDanychOsobowych o = new ZestawDanychOsobowych(zaloz.ToArray());
                ZestawDanychLokali p = new ZestawDanychLokali(zalol.ToArray());
                if (addDoWniosku && wn.Wniosek != null && wn.Wniosek.trescWniosku != null && wn.Wniosek.trescWniosku.Item != null && wn.Wniosek.trescWniosku.Item is WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)
                {
                    var ns = (wn.Wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza);

                    if (ns.naglowekWniosku != null)
                    {
                        string nazwaWniosku = "";
                        if (czynnosc.Dane.NumerRepRef.Length > 0 && czynnosc.Klienci.Count > 0)
                            nazwaWniosku = czynnosc.Klienci[czynnosc.Klienci.Count - 1].Nazwisko.Trim("\r\n\t ".ToCharArray()) + "-" + czynnosc.Dane.NumerRepRef;
                        else
                            nazwaWniosku = czynnosc.Dane.Tytul;
                        // The application name is cut to 30 characters. The title is then rebuilt
                        // from the act title, stripped of the same prefix, and cut to 50
                        // characters.
                        if (nazwaWniosku.Length > 30)
                            nazwaWniosku = nazwaWniosku.Substring(0, 30);
                        ns.naglowekWniosku.nazwaWniosku = nazwaWniosku;

                        nazwaWniosku = czynnosc.Dane.Tytul;
                        int i = nazwaWniosku.ToUpper().IndexOf("EKW DO - ");
                        if (i >= 0)
                            nazwaWniosku = nazwaWniosku.Remove(i, 9);
                        if (nazwaWniosku.Length > 50)
                            nazwaWniosku = nazwaWniosku.Substring(0, 50);
                        ns.naglowekWniosku.daneAktuNotarialnego.tytulAktu = nazwaWniosku;
                    }
                    #region Tryb zapisu
                    // Court fees are summed. A positive total sets Items to {total, true} and
                    // Items1 to {false}. A zero total sets Items to {false} and Items1 to {"",
                    // true}. An act with no fee entries leaves the fee block unset.
                    if (czynnosc.Oplaty.Count > 0)
                    {
                        decimal oplaty = 0;
                        string tr = "";
                        foreach (Oplata q2 in czynnosc.Oplaty)
                        {
                            oplaty += Convert.ToDecimal(q2.OplataSadowa);
                            tr = (tr ?? "");
                        }
                        if (oplaty > 0.0m)
                        {
                            tr = DravoliaEKWLIB.Helpers.RemoveBadChars(tr, "#");
                            if (ns.naglowekWniosku.daneOOplacieNotariusz == null)
                                ns.naglowekWniosku.daneOOplacieNotariusz = new InformacjeOOplacieTyp();
                            ns.naglowekWniosku.daneOOplacieNotariusz.Items = new object[] { oplaty, true };
                            ns.naglowekWniosku.daneOOplacieNotariusz.Items1 = new object[] { false };
                        }
                        else
                        {
                            if (ns.naglowekWniosku.daneOOplacieNotariusz == null)
                                ns.naglowekWniosku.daneOOplacieNotariusz = new InformacjeOOplacieTyp();
                            ns.naglowekWniosku.daneOOplacieNotariusz.Items = new object[] { false };
                            ns.naglowekWniosku.daneOOplacieNotariusz.Items1 = new object[] { "", true };
                        }
                    }
                    #endregion Tryb zapisu
                    #region Dane
                    if (ns.naglowekWniosku.daneAktuNotarialnego == null)
                        ns.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
                    DateTime data = czynnosc.Dane.Data;
                    // An act date in 2010 or earlier is replaced by the current time.
                    if (czynnosc.Dane.Data.Year > 2010 && ns.naglowekWniosku.daneAktuNotarialnego != null)
                        ns.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = czynnosc.Dane.Data;
                    else
                        ns.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = System.DateTime.Now;

                    // Replaces the full repertory number set earlier with the reference number.
                    string num = czynnosc.Dane.NumerRepRef;
                    ns.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = num;

                    // A new notary block always gets an address object, so the assignments below
                    // never hit a null address.
                    if (ns.naglowekWniosku.daneNotariusza == null)
                    {
                        ns.naglowekWniosku.daneNotariusza = new DaneNotariuszaTyp();
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii = new SkroconeDaneAdresoweTyp();
                    }
                    if (ekwcfg.OK)
                    {
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii.kodPocztowy = ekwcfg.AppCfg.Konfig.siedziba.Kod;
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii.miejscowosc = ekwcfg.AppCfg.Konfig.siedziba.Miasto;
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii.ulica = ekwcfg.AppCfg.Konfig.siedziba.Ulica;
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrDomu = ekwcfg.AppCfg.Konfig.siedziba.NrDomu;
                        ns.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrLokalu = ekwcfg.AppCfg.Konfig.siedziba.NrLokalu;
                    }
                    #endregion Dane
                }
                // A corrupt attachment throws here and lands in the catch, which offers to create
                // a new application.
                if (zalEdit != null)
                    wn = EKWTool.DeSerializeWniosek(zalEdit.GetString());
                // The final argument is passed as null; everything else comes from the values
                // built above.
                wniosekFRM.UstawDane(wn, cert, endpointWeb, ss, o, p, null);
                wniosekFRM.Show();
                result = true;
            }
            catch (Exception)
            {
                // Every exception raised while building the application, including certificate or
                // configuration errors, shows this same message. Answering Yes only sets the
                // result to true and creates nothing.
                if (MessageBox.Show("Plik wniosku eKW uszkodzony.\r\n\r\nCzy utworzyć nowy wniosek?", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    result = true;
                else
                    result = false;
            }
            return result;
        }


        /// <summary>
        /// Adds any chosen file as an attachment if it loads and is smaller than 16,000 × 1000 =
        /// 16,000,000 bytes. The grid is refreshed by assigning it a fresh list.
        /// </summary>
        private void zalaczniki_NewBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ofd = new OpenFileDialog
            {
                Filter = "Wszystkie pliki|*.*",
                Title = "Wybierz plik załącznika"
            };
            if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName != "")
            {
                XPZalacznik zal = new XPZalacznik(xPczynnosc.Session);
                if (!zal.LoadFile(ofd.FileName))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nie można wczytać pliku.", "Błąd",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (zal.Rozmiar < (16000 * 1000))
                {
                    xPczynnosc.Zalaczniki.Add(zal);
                    documentCE.Values = xPczynnosc.Zalaczniki.ToList();
                }
                else
                {
                    MessageBox.Show("Rozmiar załącznika nie może przekraczać 16 000 kB", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The window opens non-modally, so this grid refresh runs before the user saves anything;
        /// a later save adds the attachment to the collection without refreshing the grid.
        /// </summary>
        private void zalaczniki_NewEkwBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            eKW(true);
            documentCE.Values = xPczynnosc.Zalaczniki.ToList();
        }

        private void zalaczniki_OpenBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected attachment is used, and only a name with the .ekw extension
            // (any case) opens; other files are ignored.
            var zalaczniki = GridHelper.GetSelected<XPZalacznik>(zalacznikiGridView);
            if (zalaczniki.Count < 1)
                return;
            var zal = zalaczniki.First();
            if (System.IO.Path.GetExtension(zal.Nazwa).ToLower() == ".ekw")
            {
                eKW(false, zal);
            }
        }

        private void zalaczniki_SaveLocalBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var zalaczniki = GridHelper.GetSelected<XPZalacznik>(zalacznikiGridView);
            if (zalaczniki.Count < 1)
                return;
            // The dialog suggests the attachment's stored name; a failed write only shows an error
            // message.
            SaveFileDialog sfdp = new SaveFileDialog();
            var zal = zalaczniki.First();

            sfdp.Filter = "Wszystkie pliki|*.*";
            sfdp.RestoreDirectory = true;
            sfdp.FileName = zal.Nazwa;
            if (sfdp.ShowDialog() == DialogResult.OK && sfdp.FileName != "")
                if (!zal.SaveFile(sfdp.FileName, false))
                {
                    MessageBox.Show("Nie można zapisać pliku.", "Błąd",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
        }

        private void zalaczniki_DeleteBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var zalaczniki = GridHelper.GetSelected<XPZalacznik>(zalacznikiGridView);
            if (zalaczniki.Count > 0)
            {
                foreach (XPZalacznik zal in zalaczniki)
                {
                    // The grid list is rebuilt after each removal, so it matches the collection at
                    // every step.
                    xPczynnosc.Zalaczniki.Remove(zal);
                    documentCE.Values = xPczynnosc.Zalaczniki.ToList();
                }
            }
        }
        /// <summary>
        /// Saves first and then closes, so the attachment is stored before the window goes away.
        /// </summary>
        private void wniosekFRM_zapiszWniosekiZamknijEV(WniosekStorage wniosek, DodajWniosekFRM frm)
        {
            this.zapiszeKWWCzynnosci(wniosek);
            wniosekFRM_anulujWniosekEV(frm);
        }

        private void wniosekFRM_zapiszWniosekEV(WniosekStorage wniosek)
        {
            this.zapiszeKWWCzynnosci(wniosek);
        }
        private void zapiszeKWWCzynnosci(WniosekStorage wniosek)
        {
            // An empty serialization result is skipped silently and leaves the attachments
            // unchanged.
            string ss = EKWTool.SerializeWniosek(wniosek);
            if (ss.Length > 0)
            {
                var nazwaEkw = "Dokument.ekw";
                // An existing attachment named Dokument.ekw is reused, so repeated saves overwrite
                // its content instead of adding copies.
                XPZalacznik zalEKW = xPczynnosc.Zalaczniki.FirstOrDefault(X => X.Nazwa == nazwaEkw) ?? new XPZalacznik(xPczynnosc.Session);
                // Content is loaded into the attachment before the size check; the check only
                // decides whether a new attachment is added to the collection.
                zalEKW.LoadString(ss, nazwaEkw);
                try
                {
                    // The application name becomes the attachment comment; if the content is not a
                    // notary application, the cast fails and the comment is left as it was.
                    var schemaName = ((WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)wniosek.Wniosek.trescWniosku.Item).naglowekWniosku.nazwaWniosku;
                    zalEKW.Komentarz = schemaName;
                }
                catch (Exception) { }

                if (zalEKW.Rozmiar < (16000 * 1000))
                {
                    if (!xPczynnosc.Zalaczniki.Contains(zalEKW))
                        xPczynnosc.Zalaczniki.Add(zalEKW);
                }
                else
                    MessageBox.Show("Rozmiar załącznika nie może przekraczać 16 000 kB", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Closes the window and clears the field only when it still points to this window, so a
        /// newer window is not lost.
        /// </summary>
        void wniosekFRM_anulujWniosekEV(DodajWniosekFRM frm)
        {
            frm.Close();
            if (this.wniosekFRM == frm)
                this.wniosekFRM = null;
        }
        /// <summary>
        /// Delete, open and save are enabled only while at least one row is selected.
        /// </summary>
        private void zalacznikiGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool z = zalacznikiGridView.SelectedRowsCount > 0;
            zalaczniki_DeleteBT.Enabled = z;
            zalaczniki_OpenBT.Enabled = z;
            zalaczniki_SaveLocalBT.Enabled = z;
        }


        /// <summary>
        /// Clears the list and rebuilds it from czynnosc.Klienci, numbering rows from 1. A null act
        /// also clears the text box.
        /// </summary>
        private void FromKlienci()
        {
            strony.Items.Clear();
            if (czynnosc != null)
            {
                tresc.Text = czynnosc.Dane.Tresc;
                for (int i = 0; i < czynnosc.Klienci.Count; i++)
                {
                    var kl = czynnosc.Klienci[i];
                    strony.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), kl.Imie, kl.Nazwisko, kl.Nazwa, kl.Opis }));

                }
            }
            else
                tresc.Text = "";
        }

        /// <summary>
        /// The new client is converted to an archive record and appended; the list is then rebuilt
        /// so the new row appears.
        /// </summary>
        private void strony_NewBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var kf = new KlientForm26(true))
                if (kf.ShowDialog() == DialogResult.OK && kf.Klient != null)
                {
                    czynnosc.Klienci.Add(kf.Klient.ToKlientArchiwum());
                    FromKlienci();
                }
        }

        /// <summary>
        /// Needs a selected row, since SelectedIndices[0] is read directly. The index is saved
        /// first because FromKlienci clears the list, and it is used afterwards to select the same
        /// row again.
        /// </summary>
        private void strony_EditBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var kf = new KlientForm26(true))
            {
                kf.Klient = czynnosc.Klienci[strony.SelectedIndices[0]].ToKlient();
                int i = strony.SelectedIndices[0];
                if (kf.ShowDialog() == DialogResult.OK && kf.Klient != null)
                {
                    czynnosc.Klienci[strony.SelectedIndices[0]] = kf.Klient.ToKlientArchiwum();
                    FromKlienci();
                }


                strony.Items[i].Selected = true;
                strony.Focus();
            }
        }

        /// <summary>
        /// Saves the selected clients to the database. The id tracker is loaded before the save and
        /// saved after it succeeds; on failure its changes are aborted and the error is shown.
        /// </summary>
        private void strony_NewDbBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var kls = new ListaKlientow();
            foreach (int j in strony.SelectedIndices)
                kls.Add(czynnosc.Klienci[j].ToKlient());
            if (kls.Count > 0)
            {
                var os = new OstatnieId();
                try
                {
                    os.Load();
                    DB.BD.SExNonQuery(kls.Save(os), 15);
                    os.Save();
                    MessageBox.Show("Dane osób zostały zapisane", "Zapis danych", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    os.Abort();
                    MessageBox.Show("Wystąpił błąd podczas zapisywania danych:\n\n" + ex.Message, "Błąd zapisu danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    os.Abort();
                }
            }
        }
    }

}
