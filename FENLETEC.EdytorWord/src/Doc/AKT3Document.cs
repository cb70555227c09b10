using System;
using System.Collections.Generic;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Edytor;
using FENLETEC.Controls;
using FENLETEC.Controls.Internet;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using FENLETEC.EdytorWord.Tools;
using DevExpress.Xpo;
using FENLETEC.Classes.Configuration.eKW;
using DravoliaEKW;
using DravoliaEKWLIB;
using Office = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Security.Cryptography.X509Certificates;
using FENLETEC.Controls.CC2;
using FENLETEC.EdytorWord.Oplaty;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices.ComTypes;
using FENLETEC.Classes.CCApi;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Classes.FluNH.Entities;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

namespace FENLETEC.EdytorWord.Doc
{
    /// <summary>
    /// Holds the Word document and one object per kind of deed element. ReadAllElements_Task
    /// rebuilds the collections from bookmarks and variables, and the command methods change them
    /// in place and then write the affected element back with Zapisz.
    /// </summary>
    public class AKT3Document
    {
        /// <summary>
        /// The eKW form currently open for this document, or null. eKW assigns a new form on every
        /// call. The cancel handler and the save-and-close handler close the form and set this back
        /// to null, while the plain save handler leaves it open.
        /// </summary>
        DravoliaEKW.DodajWniosekFRM wniosekFRM;
        /// <summary>
        /// CallOfficeControl passes these values to FindControls as command-bar control ids. When
        /// that lookup finds nothing, it passes the member names to ExecuteMso, so each name must
        /// match the Office control name exactly.
        /// </summary>
        public enum OfficeWordControlNameID
        {
            BookmarkInsert = 758,
            FileAddDigitalSignature = 13035,
        }
        /// <summary>
        /// This one name serves two roles. It names the custom document property that stores the
        /// part id, and it is the key that SaveCustomXmlPart, LoadCustomXmlPart, DelCustomXmlPart
        /// and HasCustomXmlPart look up. If it changes, applications saved under the old name can
        /// no longer be found.
        /// </summary>
        private const string wniosekEKWPName = "WniosekEKW";
        /// <summary>
        /// IsWord2007DocX shows this text only when its messages argument is true and the check
        /// fails.
        /// </summary>
        private const string msgEKW_wymaganiaOfice = "Ten element aplikacji wymaga co najmniej wersji MS Office 2007 i zapisanego pliku *.docx";
        /// <summary>
        /// Because the lock object is static, full reads of different AKT3Document instances never
        /// run at the same time. ReadAllElements holds it for both the read and the pause that
        /// follows.
        /// </summary>
        private static readonly object SyncObject = new object();
        private System.Threading.Tasks.Task redAllTask;
        private static TaskFactory tf;
        /// <summary>
        /// The document every command acts on. SetDocument assigns it together with
        /// Element.dokument, and most public commands return at once while it is null.
        /// </summary>
        public Office.Document dokument;
        /// <summary>
        /// The element objects below are created once in the constructor and are never replaced,
        /// except Data, which SelectDate swaps for a newly parsed ElData. ReadAllElements_Task
        /// clears and refills them in place, so references held elsewhere see the refilled
        /// contents.
        /// </summary>
        public ElTytul Tytul;
        public ElStatystyka Statystyki;
        public ElNotariusz Notariusz;
        public ElZastepca Zastepca;
        public ElReferent Referent;
        public ElData Data;
        public ElOsoby Osoby;
        public ElParagrafy Paragrafy;
        public ElOplaty Oplaty;
        public ElLokale Lokale;

        /// <summary>
        /// Raised after an eKW application is written into the document. A save-and-close raises it
        /// twice: once inside zapiszeKWWdokumencie and once after the form is closed.
        /// </summary>
        public event UpdateREquestHandler UpdateRequest;
        /// <summary>
        /// Creates an instance with no document. SetDocument(null) also clears the shared
        /// Element.dokument, and the element objects are still created, so a later read finds them
        /// ready.
        /// </summary>
        public AKT3Document() : this(null)
        {
        }

        /// <summary>
        /// The login entered in the last CCDravoliaLogin dialog. It is empty after a cancelled
        /// dialog.
        /// </summary>
        public string LastLogin = "";

        /// <summary>
        /// Snapshot taken at the start of the last full read: the file name plus the character,
        /// variable and bookmark counts. ReadAllElementsRequired compares the live document with
        /// these four values to decide whether a new read is due.
        /// </summary>
        private string lastDocRead = "";
        private int lastCharCount = 0;
        private int lastVariableCount = 0;
        private int lastBookmarkCount = 0;
        /// <summary>
        /// True only while ReadAllElements_Task is rebuilding the collections. Its finally block
        /// resets the flag even when the read throws.
        /// </summary>
        private bool readingAllElements = false;


        /// <summary>
        /// SetDocument runs first, because elements reach the document through the shared static
        /// Element.dokument.
        /// </summary>
        public AKT3Document(Office.Document document)
        {
            SetDocument(document);
            Tytul = new ElTytul();
            Statystyki = new ElStatystyka();
            Notariusz = new ElNotariusz();
            Zastepca = new ElZastepca();
            Referent = new ElReferent();
            Data = new ElData();
            Osoby = new ElOsoby();
            Paragrafy = new ElParagrafy();
            Oplaty = new ElOplaty();
            Lokale = new ElLokale();
        }

        /// <summary>
        /// Marks the selected text as the deed title and stores it in the document.
        /// </summary>
        public void SelectTytul()
        {
            if (dokument == null) return;
            // A collapsed selection, where the start equals the end, marks nothing.
            if (dokument.Application.Selection.Range.Start == dokument.Application.Selection.Range.End) return;
            // The elements are refreshed first, so the title object reflects the document before
            // Create replaces its range.
            this.ReadAllElements();
            Tytul.Create(dokument.Application.Selection.Range);
            Tytul.Zapisz();
        }

        /// <summary>
        /// Removes the deed title marking after a refresh, so Usun acts on the title currently in
        /// the document.
        /// </summary>
        public void DeleteTytul()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            Tytul.Usun();


        }

        /// <summary>
        /// Builds the land-registry application from the marked elements and opens it in a modeless
        /// form. The certificate, service address and notary seat come from the eKW configuration,
        /// and persons and premises become library records. The stored application is loaded unless
        /// clear is set, and its header is refreshed from the document when the user agrees.
        /// Returns true once the form is shown, or after an error when the user chooses to create a
        /// new application.
        /// </summary>
        public bool eKW(bool clear = false)
        {

            bool bRet = false;
            try
            {
                // Persons, premises, fees, title and date are all read below, so the collections
                // must match the document first.
                this.ReadAllElements();

                // confEKW.OK guards every later use of AppCfg. After a failed load, the
                // certificate stays null, the built-in service address is used and the notary seat
                // stays empty.
                EkwConfiguration confEKW = new EkwConfiguration();
                confEKW.Load("");
                // A dictionary failure is only reported, and the application is still built.
                if (!DravoliaEKWLIB.SlowDict.InitPath(""))
                {
                    MessageBox.Show("Brak słowników");
                }
                X509Certificate2 cert = new X509Certificate2();
                // The certificate stays null unless the configuration points to a .pfx, .cer or
                // .crt file. Only .pfx uses the stored password.
                cert = null;
                // An empty certificate path skips certificate loading entirely.
                if (confEKW.OK && confEKW.AppCfg.Konfig.CertPath.Length > 0)
                {
                    if (Path.GetExtension(confEKW.AppCfg.Konfig.CertPath) == ".pfx")
                    {
                        cert = Crypto.ReadCertFromFile(confEKW.AppCfg.Konfig.CertPath, confEKW.AppCfg.Konfig.CertPaswd);
                    }
                    else
                    if (Array.Exists(new[] { ".cer", ".crt" }, x => x == Path.GetExtension(confEKW.AppCfg.Konfig.CertPath)))
                    {
                        cert = Crypto.ReadCertFromFile(confEKW.AppCfg.Konfig.CertPath, "");
                    }
                    else
                    {

                        // An unsupported format is only reported. cert stays null and the form
                        // still opens without a certificate.
                        MessageBox.Show("Format pliku " + confEKW.AppCfg.Konfig.CertPath + " podpisu publicznego nie jest wspierany.");
                    }

                }



                string urlEKW = "https://branzowa-ekw.ms.gov.pl/eukw_branz/services/importWnioskuEPW?wsdl";
                // The first configured web service address replaces the built-in default.
                if (confEKW.OK && confEKW.AppCfg.AdresyWebservices != null && confEKW.AppCfg.AdresyWebservices.Length > 0)
                {
                    urlEKW = confEKW.AppCfg.AdresyWebservices[0].Adres;
                    string nazwaUrlEKW = confEKW.AppCfg.AdresyWebservices[0].Nazwa;
                }

                // Starts as an empty seat. With a loaded configuration it becomes the configured
                // seat, stamped with the configuration's Wersja, and it is passed to the form as
                // is.
                DravoliaEKWLIB.WnioskiStorage.SiedzibaNotariusza siedzibaNotariusza = new DravoliaEKWLIB.WnioskiStorage.SiedzibaNotariusza();
                if (confEKW.OK)
                {
                    siedzibaNotariusza = confEKW.AppCfg.Konfig.siedziba;
                    siedzibaNotariusza.Wersja = confEKW.AppCfg.Wersja;
                }
                long idNot;
                if (Notariusz != null)
                    idNot = Notariusz.Id;
                // Holds one DaneOsobowe per person element, in the order of the Osoby collection.
                List<DravoliaEKWLIB.WnioskiStorage.DaneOsobowe> daneOsobowe = new List<DravoliaEKWLIB.WnioskiStorage.DaneOsobowe>();
                KodyPanstw kody = new KodyPanstw();

                // Besides filling db, the loop writes the cleaned names and the description into
                // osoba.Klient. The person's client object is therefore changed as a side effect
                // before ParseOpisEKW runs on it.
                foreach (ElOsoba osoba in this.Osoby)
                {
                    DravoliaEKWLIB.WnioskiStorage.DaneOsobowe db = new DravoliaEKWLIB.WnioskiStorage.DaneOsobowe();
                    osoba.Klient.Opis = osoba.Opis;
                    osoba.Klient.Imie = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Imie);
                    osoba.Klient.Nazwisko = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Nazwisko);
                    osoba.Klient.Nazwa = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Nazwa);
                    // ParseOpisEKW runs after the cleaned names and description are stored, so it
                    // works on those values. The name split below also reads Klient.Imie after
                    // this call.
                    osoba.Klient.ParseOpisEKW();
                    // Names are split on spaces and hyphens. "Anna Maria" gives Imie1 "Anna" and
                    // Imie2 "Maria". A third part, as in "Anna Maria Ewa", is dropped. A single
                    // name goes whole into Imie1.
                    string[] tmpImie = osoba.Klient.Imie.Trim(' ', '-', ' ', '\r', '\n').Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (tmpImie.Length > 1)
                    {
                        db.Imie1 = DravoliaEKWLIB.Helpers.RemoveBadChars(tmpImie[0]);
                        db.Imie2 = DravoliaEKWLIB.Helpers.RemoveBadChars(tmpImie[1]);
                    }
                    else
                    {
                        db.Imie1 = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Imie);
                        db.Imie2 = "";
                    }
                    // The mother's name, father's name and post office are taken from the person
                    // description. Each is the text after its configured phrase, up to the next
                    // comma or line break.
                    TATokens tml = new TATokens(osoba.Opis);
                    db.ImieMatki = DravoliaEKWLIB.Helpers.RemoveBadChars(tml.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieMatki, ",\r\n"));
                    db.ImieOjca = DravoliaEKWLIB.Helpers.RemoveBadChars(tml.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.imieOjca, ",\r\n"));
                    // The other-id fields, like Typ further down, are sent empty for every person.
                    db.InnyIdId = "";
                    db.InnyIdRodzaj = "";
                    db.Kod = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Kod_pocztowy);
                    // The default country name. It is kept unless a two-letter code resolves
                    // below.
                    db.Kraj = DravoliaEKWLIB.Helpers.RemoveBadChars("Polska");
                    // Only a two-letter country code is looked up. The first match supplies the
                    // country name after its first two characters and surrounding parentheses are
                    // cut. Otherwise the default set just above is kept.
                    if (osoba.Klient?.Kraj?.Length == 2)
                    {
                        string[] kraje = kody.GetKody(osoba.Klient.Kraj);
                        if (kraje.Length > 0)
                        {
                            db.Kraj = kraje[0].Substring(2).Trim('(', ')');
                        }
                    }
                    db.Krs = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Krs);
                    db.Miasto = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Miejscowosc);
                    db.Nazwa = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Nazwa);
                    // Surnames follow the same rule: "Nowak-Kowalska" gives Nazwisko1 "Nowak" and
                    // Nazwisko2 "Kowalska".
                    tmpImie = osoba.Klient.Nazwisko.Trim(' ', '-', ' ', '\r', '\n').Split(new char[] { ' ', '-', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (tmpImie.Length > 1)
                    {
                        db.Nazwisko1 = DravoliaEKWLIB.Helpers.RemoveBadChars(tmpImie[0]);
                        db.Nazwisko2 = DravoliaEKWLIB.Helpers.RemoveBadChars(tmpImie[1]);
                    }
                    else
                    {
                        db.Nazwisko1 = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Nazwisko);
                        db.Nazwisko2 = "";
                    }
                    db.Nip = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Nip);
                    db.NrDomu = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Numer_domu);
                    db.NrLokalu = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Numer_lokalu);
                    db.Pesel = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Pesel);
                    db.Poczta = DravoliaEKWLIB.Helpers.RemoveBadChars(tml.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta, ",\r\n"));
                    db.Regon = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Regon);

                    // F marks a natural person. Any other RodzajOsoby, including a legal person,
                    // is sent as O.
                    db.Rodzaj = DravoliaEKWLIB.Helpers.RemoveBadChars((osoba.Klient.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna) ? "F" : "O");
                    db.Siedziba = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Siedziba_firmy);
                    db.Typ = "";
                    db.Ulica = DravoliaEKWLIB.Helpers.RemoveBadChars(osoba.Klient.Ulica);

                    daneOsobowe.Add(db);
                }


                // Filled from tdl after the loop, with one record per group number.
                List<DravoliaEKWLIB.WnioskiStorage.DaneLokalu> daneLokalu = new List<DravoliaEKWLIB.WnioskiStorage.DaneLokalu>();
                // Maps a premises group number to the record being assembled for that group. All
                // fields with the same Gr value end up in the same DaneLokalu.
                Dictionary<int, DravoliaEKWLIB.WnioskiStorage.DaneLokalu> tdl = new Dictionary<int, DravoliaEKWLIB.WnioskiStorage.DaneLokalu>();
                foreach (ElLokal lk in this.Lokale)
                {
                    // The field's text is trimmed of line breaks, tabs and spaces before cleaning.
                    // An inserted two-space placeholder therefore becomes an empty string.
                    string val = DravoliaEKWLIB.Helpers.RemoveBadChars(lk.Value.Trim("\r\n\t ".ToCharArray()));
                    DravoliaEKWLIB.WnioskiStorage.DaneLokalu le = new DravoliaEKWLIB.WnioskiStorage.DaneLokalu();
                    // A new group starts a fresh record. An existing group reuses its stored
                    // record by reference, so every field marked with the same group number fills
                    // one DaneLokalu.
                    if (!tdl.ContainsKey(lk.Gr) || (tdl.TryGetValue(lk.Gr, out le)))
                    {
                        // Field kinds without a case here still register their group but change
                        // nothing. One example is polozenie, which InsertLokal also inserts. A
                        // group made only of such fields yields an empty record.
                        switch (lk.Pole)
                        {
                            case ElLokalType.id: le.Id = val; break;
                            case ElLokalType.ulica: le.Ulica = val; break;
                            case ElLokalType.nrBudynku: le.NrBudynku = val; break;
                            case ElLokalType.nrLokalu: le.NrLokalu = val; break;
                            case ElLokalType.kondygnacja:
                                {
                                    // A floor is recorded only if the value holds at least one
                                    // digit. Otherwise JestKondygnacja marks it as absent.
                                    if (StringUtils.RemNonNumberChars(val, false).Length > 0)
                                    {
                                        le.Kondygnacja = Convertions.ToDecimalZPL(val);
                                        le.JestKondygnacja = true;
                                    }
                                    else
                                    {
                                        le.JestKondygnacja = false;
                                    }
                                }
                                break;
                            case ElLokalType.przeznaczenie: le.Przeznaczenie = val; break;
                            case ElLokalType.opisyIzby:
                                {

                                    // Each room field appends one entry, growing the array by one.
                                    if (le.RodzajIzby == null)
                                        le.RodzajIzby = new DravoliaEKWLIB.WnioskiStorage.ElementIlosc[1];
                                    else
                                    {
                                        var tabElementIlosc = le.RodzajIzby;
                                        Array.Resize<DravoliaEKWLIB.WnioskiStorage.ElementIlosc>(ref tabElementIlosc, le.RodzajIzby.Length + 1);
                                        le.RodzajIzby = tabElementIlosc;
                                    }
                                    // The digits, spaces and commas around the text are trimmed
                                    // off for the description, and the count is parsed from the
                                    // whole value. For example "2 pokoje" gives Opis "pokoje".
                                    le.RodzajIzby[le.RodzajIzby.Length - 1] = new DravoliaEKWLIB.WnioskiStorage.ElementIlosc()
                                    {
                                        Opis = val.Trim("0123456789 ,\t\n\r".ToCharArray()),
                                        Ilosc = Convertions.ToInt(val)
                                    };
                                }
                                break;
                            case ElLokalType.opisyPomPrzy:
                                {
                                    // Ancillary rooms grow their array by one entry per field,
                                    // exactly like the rooms above.
                                    if (le.PomieszczeniePrzynalezne == null)
                                        le.PomieszczeniePrzynalezne = new DravoliaEKWLIB.WnioskiStorage.ElementIlosc[1];
                                    else
                                    {
                                        var tabElementIlosc = le.PomieszczeniePrzynalezne;
                                        Array.Resize<DravoliaEKWLIB.WnioskiStorage.ElementIlosc>(ref tabElementIlosc, le.PomieszczeniePrzynalezne.Length + 1);
                                        le.PomieszczeniePrzynalezne = tabElementIlosc;
                                    }
                                    // As for rooms, Opis is the value with digits, spaces and
                                    // commas trimmed from both ends, and Ilosc is the number
                                    // parsed from the whole value.
                                    le.PomieszczeniePrzynalezne[le.PomieszczeniePrzynalezne.Length - 1] = new DravoliaEKWLIB.WnioskiStorage.ElementIlosc()
                                    {
                                        Opis = val.Trim("0123456789 ,\r\t\n".ToCharArray()),
                                        Ilosc = Convertions.ToInt(val)
                                    };
                                }
                                break;
                            case ElLokalType.powierzchnia:
                                {
                                    TATokens tml = new TATokens(val);
                                    // Only a leading number token counts as the area. For example
                                    // "45,5 m2" gives 45,5, while "około 45" is marked as having
                                    // no area.
                                    if (tml.Count > 0 && (tml[0].Rodzaj == TERodzajEnum.Number || tml[0].Rodzaj == TERodzajEnum.Real))
                                    {
                                        le.Powierzchnia = Convertions.ToDecimalZPL(tml[0].Text);
                                        le.JestPowierzchnia = true;
                                    }
                                    else
                                    {
                                        le.JestPowierzchnia = false;
                                    }
                                }
                                break;
                            // Location fields are copied as trimmed and cleaned. A later field of
                            // the same kind in the same group overwrites an earlier one, as with
                            // every plain assignment in this switch.
                            case ElLokalType.wojewodztwo: le.PolozenieWojewodztwo = val; break;
                            case ElLokalType.powiat: le.PolozeniePowiat = val; break;
                            case ElLokalType.gmina: le.PolozenieGmina = val; break;
                            case ElLokalType.miejscowosc: le.PolozenieMiejscowosc = val; break;
                            case ElLokalType.dzielnica: le.PolozenieDzielnica = val; break;
                        }
                        // The record is stored once per group. Later fields of that group change
                        // the same object.
                        if (!tdl.ContainsKey(lk.Gr))
                            tdl.Add(lk.Gr, le);
                    }
                }
                // The assembled records are handed to the form as an array through
                // ZestawDanychLokali below.
                foreach (KeyValuePair<int, DravoliaEKWLIB.WnioskiStorage.DaneLokalu> kv in tdl)
                {
                    daneLokalu.Add(kv.Value);
                }





                // A new form is created on every call and replaces any earlier reference held in
                // wniosekFRM. Its three events are wired to this instance's handlers.
                wniosekFRM = new DravoliaEKW.DodajWniosekFRM();
                wniosekFRM.anulujWniosekEV += new DravoliaEKWLIB.AnulujEdycje(wniosekFRM_anulujWniosekEV);
                wniosekFRM.zapiszWniosekEV += new DravoliaEKWLIB.ZapiszWniosek(wniosekFRM_zapiszWniosekEV);
                wniosekFRM.zapiszWniosekiZamknijEV += new DravoliaEKWLIB.ZapiszWniosekIZamknij(wniosekFRM_zapiszWniosekiZamknijEV);

                // The empty application holds a notary request with a blank name, repertory number
                // and title. It is used as is when the document stores no application or when
                // clear is set.
                DravoliaEKWLIB.WniosekStorage wniosek = new DravoliaEKWLIB.WniosekStorage();
                wniosek.Wniosek = new Wniosek();
                wniosek.Wniosek.trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp();
                WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza wniosekNotariusza = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza();
                wniosekNotariusza.naglowekWniosku = new NaglowekWnioskuNotariuszaTyp();
                // The header refresh further down runs only when Item holds this notary-request
                // type, whether it was set here or came from deserialization.
                wniosek.Wniosek.trescWniosku.Item = wniosekNotariusza;

                wniosekNotariusza.naglowekWniosku.nazwaWniosku = "";
                wniosekNotariusza.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();
                wniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = "";
                wniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.tytulAktu = "";

                bool bDaneZDokumentu = false;
                // When the document already holds an application, the user decides whether its
                // header is refreshed from the marked elements. With no stored application, the
                // header is always built from the document.
                if (this.HasCustomXmlPart(wniosekEKWPName).Length > 0)
                {
                    // Yes refreshes the stored header from the document. No keeps the stored
                    // header untouched.
                    bDaneZDokumentu = MessageBox.Show("Czy wczytać ponownie dane z dokumentu ?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes;
                }
                else
                {
                    bDaneZDokumentu = true;
                }
                // With clear set, the stored part is removed and the empty application created
                // above is used instead.
                if (!clear)
                {

                    if (this.HasCustomXmlPart(wniosekEKWPName).Length > 0)
                    {
                        string sBad = "";
                        // An empty string comes back when no part id is stored, the document is
                        // not a .docx or the part cannot be read. DeSerializeWniosek then receives
                        // that empty text.
                        string _xml = this.LoadCustomXmlPart(wniosekEKWPName);
                        if (_xml.Length > 0)
                        {
                            // Characters the library rejects are removed. When any are found, they
                            // are shown to the user and loading continues with the cleaned XML.
                            _xml = DravoliaEKWLIB.Helpers.RemoveBadCharFromXML(_xml, ref sBad);
                            if (sBad.Length > 0)
                            {
                                FENLETEC.Controls.Dex.Helpers.PreviewHelper.ShowMessage(sBad, "Błędy w wartościach pliku XML");
                            }
                        }
                        // Deserialization replaces the empty application built above. Callers rely
                        // on the header fields being filled below.
                        wniosek = EKWTool.DeSerializeWniosek(_xml);
                    }
                }
                else
                if (this.HasCustomXmlPart(wniosekEKWPName).Length > 0)
                {
                    // Only the part is deleted here. The property keeps the old id until a later
                    // save writes a new one.
                    this.DelCustomXmlPart(wniosekEKWPName);
                }

                DravoliaEKWLIB.WnioskiStorage.ZestawDanychOsobowych dane;
                DravoliaEKWLIB.WnioskiStorage.ZestawDanychLokali dd;

                // Persons and premises are passed to the form as separate sets built from the
                // element collections.
                dane = new DravoliaEKWLIB.WnioskiStorage.ZestawDanychOsobowych(daneOsobowe.ToArray());
                dd = new DravoliaEKWLIB.WnioskiStorage.ZestawDanychLokali(daneLokalu.ToArray());

                //// czytanie danych z aktu:
                if (bDaneZDokumentu && wniosek.Wniosek != null && wniosek.Wniosek.trescWniosku != null && wniosek.Wniosek.trescWniosku.Item != null && wniosek.Wniosek.trescWniosku.Item is WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza)
                {
                    // The notary request whose header is filled below. Its type was checked in the
                    // condition above.
                    WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza tmpWniosekNotariusza = (wniosek.Wniosek.trescWniosku.Item as WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza);
                    // Without a header, nothing from the document is copied, but the form still
                    // opens.
                    if (tmpWniosekNotariusza.naglowekWniosku != null)
                    {


                        // nazwa wniosku
                        if (dokument != null && dokument.Name.Length > 0)
                        {
                            // Replace removes ".docx" wherever it occurs in the name, so "Akt
                            // 12.docx" gives "Akt 12". A 40-character result keeps only its first
                            // 30 characters.
                            string tmp = dokument.Name.Replace(".docx", "");
                            // The application name is the file name without ".docx", cut to 30
                            // characters.
                            if (tmp.Length > 30) tmp = tmp.Substring(0, 30);
                            tmpWniosekNotariusza.naglowekWniosku.nazwaWniosku = DravoliaEKWLIB.Helpers.RemoveBadChars(tmp);
                        }

                        // An empty title element leaves the stored title as it was.
                        if (this.Tytul.Text.Length > 0)
                        {
                            tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.tytulAktu = DravoliaEKWLIB.Helpers.RemoveBadChars(this.Tytul.Text);
                        }

                        // Only court fees are summed, and their texts are joined in document
                        // order. Other fee kinds are ignored here.
                        if (this.Oplaty.Count > 0)
                        {
                            // Example: court fees of 200 and 300 with texts "a" and "b" give
                            // OplataSadowa 500 and TrescOplaty "ab", with no separator between the
                            // texts.
                            decimal OplataSadowa = 0;
                            string TrescOplaty = "";

                            foreach (ElOplata op in this.Oplaty)
                            {
                                if (op.Rodzaj == RodzajOplaty.oplata_sadowa)
                                {
                                    OplataSadowa += op.Kwota;
                                    TrescOplaty += op.Text;
                                }

                            }
                            if (OplataSadowa > 0)
                            {
                                TrescOplaty = DravoliaEKWLIB.Helpers.RemoveBadChars(TrescOplaty);
                                // The fee block is created on demand, so a deserialized header
                                // without one still gets filled.
                                if (tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz == null)
                                    tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz = new InformacjeOOplacieTyp();

                                // A positive sum is stored as the amount with a true flag. With no
                                // court fee, the false flag is stored and the text is left empty.
                                tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz.Items = new object[] { OplataSadowa, true };
                                tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz.Items1 = new object[] { TrescOplaty, true };

                            }
                            else
                            {
                                // This branch is reached only when fee elements exist but none is
                                // a court fee, or their sum is zero. With no fee elements at all,
                                // the stored fee block stays as it was.
                                if (tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz == null)
                                    tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz = new InformacjeOOplacieTyp();

                                tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz.Items = new object[] { false };
                                tmpWniosekNotariusza.naglowekWniosku.daneOOplacieNotariusz.Items1 = new object[] { "" , true };
                            }
                        }
                        // Creates the deed block if the header lacks it, before the date and the
                        // repertory number are written into it.
                        if (tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego == null)
                            tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego = new DaneAktuNotarialnegoTyp();

                        if (this.Data != null)
                        {
                            // A deed date with a year of 2010 or earlier, including an unset date,
                            // is replaced by the current date.
                            if (this.Data.Value.Year > 2010 && tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego != null)
                            {
                                // A date element with a year after 2010 is used as the deed date.
                                tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = this.Data.Value;
                            }
                            else
                                tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = DateTime.Now;
                        }
                        else
                            tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.dataSporzadzenia = DateTime.Now;

                        // Stays empty when no paragraph holds a repertory number, which leaves the
                        // previously stored number in place.
                        string RepAkt = "";

                        // Word paragraph indexes start at 1, hence i + 1. The first repertory
                        // number found wins.
                        for (int i = 0; i < this.dokument.Paragraphs.Count; i++)
                        {
                            // Find returns the repertory number found in the paragraph text, or an
                            // empty string. The scan walks the paragraphs in order until the first
                            // hit.
                            RepAkt = FENLETEC.Classes.BasicData.NumerRepertorium.Find(dokument.Paragraphs[i + 1].Range.Text);
                            if (RepAkt.Length > 0)
                            {
                                tmpWniosekNotariusza.naglowekWniosku.daneAktuNotarialnego.numerRepertorium = DravoliaEKWLIB.Helpers.RemoveBadChars(RepAkt);
                                break;
                            }
                        }
                        // When the header lacks notary data, it is created with an empty seat
                        // address. Both seat branches below write into that address.
                        if (tmpWniosekNotariusza.naglowekWniosku.daneNotariusza == null)
                        {
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza = new DaneNotariuszaTyp();
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii = new SkroconeDaneAdresoweTyp();
                        }
                        // The configuration flag chooses where the seat comes from: the document's
                        // opening lines, or the seat stored in the eKW configuration when that
                        // configuration loaded.
                        if (EdytorConfiguration.Edytor.EKWCzytajSiedzibeZDkumentu)
                        {
                            // Holds the non-empty trimmed lines seen so far. The scan covers at
                            // most the first ten paragraphs and stops at the first one holding a
                            // postal code.
                            List<string> tmpStrings = new List<string>();
                            string tmpString = "";
                            // ograniczenia poszukiwań 
                            // 4 ostatnie linie dokumentu lub liczba moźliwych linii 
                            for (int i = 0; i < this.dokument.Paragraphs.Count && i < 10; i++)
                            {
                                // Line breaks, tabs, spaces and commas are trimmed from both ends.
                                // Blank paragraphs are skipped and do not count as lines.
                                tmpString = dokument.Paragraphs[i + 1].Range.Text.Trim('\r', '\n', '\t', ' ', ',');
                                if (tmpString.Length != 0)
                                {
                                    tmpStrings.Add(tmpString);
                                    // A postal code is two digits, a hyphen and three digits, for
                                    // example "00-950". The text after it on that line becomes the
                                    // town.
                                    Match m = Regex.Match(tmpString, @"(\d){2}[-](\d){3}");
                                    if (m.Success)
                                    {
                                        // informacja o notariuszu i Kancelari 
                                        if (tmpWniosekNotariusza.naglowekWniosku.daneNotariusza == null)
                                        {
                                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza = new DaneNotariuszaTyp();
                                        }
                                        tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.kodPocztowy = m.Value;
                                        // Example: the line "00-950 Warszawa," gives postal code
                                        // "00-950" and town "Warszawa".
                                        tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.miejscowosc = tmpString.Substring(m.Index + m.Length).Trim(new[] { '\r', '\n', '\t', ' ', ',' });
                                        // Only the last four non-empty lines are kept. The street
                                        // line is assumed to be the one just before the
                                        // postal-code line.
                                        if (tmpStrings.Count > 4)
                                        {
                                            // Example: when six lines have been collected, the
                                            // last four are kept, with the postal-code line last.
                                            tmpStrings.RemoveRange(0, tmpStrings.Count - 4);
                                        }
                                        // Index of the line just before the postal-code line.
                                        int il = tmpStrings.Count - 2;
                                        // If the postal code is on the first non-empty line, there
                                        // is no earlier line to read a street from, and the scan
                                        // ends.
                                        if (il <= -1) break;
                                        tmpString = tmpStrings[il];
                                        // jak jest linia z adresem kancelari to pobiera adres z tej linii
                                        if (tmpString.Length > 0)
                                        {
                                            // The configuration is reloaded before its address
                                            // phrases are read.
                                            EdytorConfiguration.ReadConfiguration();
                                            // The street runs from the token after the street
                                            // keyword's end index to the start of the house-number
                                            // keyword. Each number begins one token after the end
                                            // index of its own keyword.
                                            TATokens tatAdres = new TATokens(tmpString);
                                            int iidxUlica = tatAdres.IndexOfFrazeEnd(EdytorConfiguration.Edytor.AutoOpisEKW.ulica, true);
                                            int iidxNrDomupocz = tatAdres.IndexOfFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDomu, true);
                                            int iidxNrDomu = tatAdres.IndexOfFrazeEnd(EdytorConfiguration.Edytor.AutoOpisEKW.nrDomu, true);
                                            int iidxNrLokalupocz = tatAdres.IndexOfFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrLokalu, true);
                                            int iidxNrLokalu = tatAdres.IndexOfFrazeEnd(EdytorConfiguration.Edytor.AutoOpisEKW.nrLokalu, true);
                                            // The street is the text between the street keyword
                                            // and the house-number keyword. The flat number is
                                            // read only when its keyword comes after the house
                                            // number.
                                            if (iidxUlica > -1 && iidxNrDomupocz > iidxUlica)
                                            {
                                                // Example, if the configured keywords were "ul." for
                                                // the street and "nr" for the house: the line "ul.
                                                // Długa nr 5 lok. 3" gives a street running from
                                                // "Długa" up to the start of "nr".
                                                tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.ulica = DravoliaEKWLIB.Helpers.RemoveBadChars((tatAdres.Text.Substring(tatAdres[iidxUlica + 1].Start, tatAdres[iidxNrDomupocz].Start - tatAdres[iidxUlica + 1].Start)));
                                                if (iidxNrLokalupocz > iidxNrDomu)
                                                {
                                                    tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrDomu = DravoliaEKWLIB.Helpers.RemoveBadChars((tatAdres.Text.Substring(tatAdres[iidxNrDomupocz + 1].Start, tatAdres[iidxNrLokalupocz].Start - tatAdres[iidxNrDomupocz + 1].Start)));
                                                    // The flat number is the single token after the flat
                                                    // keyword. The house number is the text between the
                                                    // house keyword and the flat keyword. Continuing the
                                                    // example, these are "5 " and "3" before cleaning.
                                                    tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrLokalu = DravoliaEKWLIB.Helpers.RemoveBadChars(tatAdres[iidxNrLokalu + 1].Text);
                                                }
                                                else
                                                {
                                                    // With no flat keyword after the house number, the
                                                    // house number is the rest of the line, starting at
                                                    // the token after the house keyword.
                                                    tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrDomu = DravoliaEKWLIB.Helpers.RemoveBadChars(tatAdres.Text.Substring(tatAdres[iidxNrDomu + 1].Start));
                                                }
                                            }
                                            // The scan ends at the first postal code, whether or
                                            // not a street was found.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (confEKW.OK)
                        {
                            // informacja o notariuszu i Kancelari
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.kodPocztowy = DravoliaEKWLIB.Helpers.RemoveBadChars(confEKW.AppCfg.Konfig.siedziba.Kod);
                            // The configured seat fills every address field, and each value is
                            // cleaned of characters the library rejects.
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.miejscowosc = DravoliaEKWLIB.Helpers.RemoveBadChars(confEKW.AppCfg.Konfig.siedziba.Miasto);
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.ulica = DravoliaEKWLIB.Helpers.RemoveBadChars(confEKW.AppCfg.Konfig.siedziba.Ulica);
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrDomu = DravoliaEKWLIB.Helpers.RemoveBadChars(confEKW.AppCfg.Konfig.siedziba.NrDomu);
                            tmpWniosekNotariusza.naglowekWniosku.daneNotariusza.siedzibaKancelarii.nrLokalu = DravoliaEKWLIB.Helpers.RemoveBadChars(confEKW.AppCfg.Konfig.siedziba.NrLokalu);
                        }
                    }
                }




                // The form is shown modeless. Saving and closing arrive later through the three
                // event handlers wired above.
                wniosekFRM.UstawDane(wniosek, cert, urlEKW, siedzibaNotariusza, dane, dd, null);
                // Show with a null owner returns at once, so bRet becomes true before the user has
                // done anything in the form.
                wniosekFRM.Show(null);
                bRet = true;
            }
            catch (Exception exc)
            {
                // Any failure while building the application, including unreadable stored XML,
                // ends here. The return value reflects only the user's answer.
                if (System.Windows.Forms.MessageBox.Show("Plik wniosku eKW uszkodzony.\r\n\r\nCzy utworzyć nowy wniosek?", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Yes only sets the return value. No new application or form is created on
                    // this path.
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Edits the stored eKW settings in a modal form. The settings are saved only when the form
        /// was not cancelled.
        /// </summary>
        public void eKWConfigDialog()
        {

            EkwConfiguration konfig = new EkwConfiguration();
            konfig.Load();
            bool bOK =  DravoliaEKWLIB.SlowDict.InitPath("");
            if (!konfig.OK)
            {
                // LastFullFileName names the settings file that failed to load.
                System.Windows.Forms.MessageBox.Show("Nie udało się wczytać ustawień z " + konfig.LastFullFileName);
            }
            else
            {
                // The seat is stamped with the configuration's Wersja before the form sees it.
                konfig.AppCfg.Konfig.siedziba.Wersja = konfig.AppCfg.Wersja;


                DravoliaEKW.Dialogs.KonfiguracjaFRM frm = new DravoliaEKW.Dialogs.KonfiguracjaFRM();
                frm.UstawDane(konfig.AppCfg.Konfig);
                frm.ShowDialog();
                if (!frm.Anuluj)
                {

                    // The settings returned by the form replace Konfig as a whole before Save
                    // writes the configuration.
                    konfig.AppCfg.Konfig = frm.DajZaktualizowaneDane();
                    konfig.Save();

                }
            }
        }

        /// <summary>
        /// Shows the stored application XML in a modal viewer. Saving from the viewer writes the
        /// edited text back through xmlV_SaveXml.
        /// </summary>
        public void eKWViewXML()
        {

            if (HasCustomXmlPart(wniosekEKWPName).Length > 0)
            {

                // The viewer receives the decoded XML, or an empty string when the part cannot be
                // read.
                XmlViewer xmlV = new XmlViewer(LoadCustomXmlPart(wniosekEKWPName));
                xmlV.SaveXml += xmlV_SaveXml;
                xmlV.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Brak wniosku");
            }
        }

        /// <summary>
        /// After the user confirms, deletes the stored application part and the property holding
        /// its id. Once the property is gone, HasEnyEKwElements and HasCustomXmlPart no longer
        /// report an application.
        /// </summary>
        public void eKWDeleteXml()
        {
            bool bDaneZDokumentu = false;
            bDaneZDokumentu = MessageBox.Show("Funkcja ta usuwa zawartość wniosku eKW z doku1.mentu.\r\nAby ponownie zbudować wniosek musisz po usunięciu ponownie wybrać funkcję Otwórz.\r\nCzy na pewno chcesz Usunąć wniosek ?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes;

            if (bDaneZDokumentu && IsWord2007DocX())
            {
                try
                {
                    // The part is taken from Word's active document, while its id was read from
                    // the properties of this instance's dokument.
                    Office.Document _dok = DravoliaAddin.CurrentInstance.WordApp.ActiveDocument;
                    CustomXMLPart _custXmlPart = null;
                    string id = HasCustomXmlPart(wniosekEKWPName);
                    if (id.Length > 0)
                    {
                        try
                        {
                            // A failed delete is swallowed, and the property below is still
                            // removed.
                            _custXmlPart =  _dok.CustomXMLParts.SelectByID(id);
                            _custXmlPart.Delete();
                            _custXmlPart = null;
                        }
                        catch (Exception excCust)
                        {
                            _custXmlPart = null;
                        }
                    }
                    // Removed after the part, because the part is found through the id this
                    // property holds.
                    DeleteCustomPropertyValue(wniosekEKWPName);
                  
                    
                    
                    if (_dok != null && System.Runtime.InteropServices.Marshal.IsComObject(_dok)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_dok);

                    if (_custXmlPart != null && System.Runtime.InteropServices.Marshal.IsComObject(_custXmlPart)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_custXmlPart);
                    
                }
                catch (Exception exc)
                {

                }
            }
        }

        /// <summary>
        /// Writes the viewer's edited XML back as the application part. An empty text is ignored,
        /// so the viewer cannot clear the stored application.
        /// </summary>
        void xmlV_SaveXml(string xml)
        {
            if (xml.Length > 0)
            {
                SaveCustomXmlPart(wniosekEKWPName, xml);
            }
        }


        /// <summary>
        /// Serializes the application and stores it as the document's part. An empty serialization
        /// keeps the stored part, and UpdateRequest is raised either way.
        /// </summary>
        private void zapiszeKWWdokumencie(DravoliaEKWLIB.WniosekStorage wniosek)
        {
            string sXml = EKWTool.SerializeWniosek(wniosek);
            if (sXml.Length > 0)
            {
                SaveCustomXmlPart(wniosekEKWPName, sXml);
            }

            this.UpdateRequest?.Invoke();
        }

        /// <summary>
        /// Handler for save-and-close. It stores the application, closes the form and drops the
        /// reference, so the next eKW call starts a fresh form.
        /// </summary>
        void wniosekFRM_zapiszWniosekiZamknijEV(DravoliaEKWLIB.WniosekStorage wniosek)
        {
            this.zapiszeKWWdokumencie(wniosek);


            // The form reference is cleared after closing, so the next eKW call builds a new form.
            wniosekFRM.Close();
            wniosekFRM = null;
            this.UpdateRequest?.Invoke();

        }

        /// <summary>
        /// Handler for saving while keeping the form open. Like the other save path, it raises
        /// UpdateRequest twice.
        /// </summary>
        private void wniosekFRM_zapiszWniosekEV(DravoliaEKWLIB.WniosekStorage wniosek)
        {
            this.zapiszeKWWdokumencie(wniosek);
            this.UpdateRequest?.Invoke();
        }

        /// <summary>
        /// Handler for cancel. It closes the form and drops it without writing anything to the
        /// document.
        /// </summary>
        private void wniosekFRM_anulujWniosekEV()
        {
            wniosekFRM.Close();
            wniosekFRM = null;
        }


        /// <summary>
        /// Checks whether custom XML parts may be used: a document must be set, Word must report
        /// version 12 or higher, and IsDocx must hold.
        /// </summary>
        public bool IsWord2007DocX(bool messages = false)
        {
            double wordVer = 0;

            wordVer = this.GetWordVersion();

            // Requires a Word version of at least 12, the document's SaveFormat equal to 12, and a
            // .docx extension. Custom XML parts are used only when all three hold.
            bool bret = ((dokument != null) && (wordVer >= 12) && this.IsDocx());

            // The requirement message appears only when it was asked for and the check failed.
            if (!bret && messages == true)
                System.Windows.Forms.MessageBox.Show(msgEKW_wymaganiaOfice);
            return bret;
        }

        /// <summary>
        /// Converts Word's Application.Version text, such as "16.0", with Convertions.DoubleMToR.
        /// IsWord2007DocX compares the result with 12, and IsWord2010orUp compares it with 14.
        /// </summary>
        private double GetWordVersion()
        {
            return Convertions.DoubleMToR(dokument.Application.Version);
        }

        /// <summary>
        /// True when Word reports version 14 or later.
        /// </summary>
        public bool IsWord2010orUp()
        {
            return GetWordVersion() >= 14;
        }


        /// <summary>
        /// Reports whether any editor element is present in the cached collections. It does not
        /// re-read the document, so it reflects the last ReadAllElements. The checks stop at the
        /// first hit, and the date, statistics and premises are not considered.
        /// </summary>
        public bool HasEnyEdytorElements()
        {
            if (Notariusz != null && Notariusz.Id > 0) return true;
            if (Referent != null && Referent.Id > 0) return true;
            if (Zastepca != null && Zastepca.Id > 0) return true;
            if (Oplaty != null && Oplaty.Count > 0) return true;
            if (Osoby != null && Osoby.Count > 0) return true;
            if (Paragrafy != null && Paragrafy.Count > 0) return true;
            if (Tytul != null && Tytul.Text.Length > 0) return true;
            return false;
        }
        public bool IsDocx()
        {
            // SaveFormat 12 is the Word XML document format. Both the format and the file
            // extension must match, so an unsaved document or a .docm file fails.
            return (dokument != null) &&
            ((int)Office.WdSaveFormat.wdFormatXMLDocument == dokument.SaveFormat) &&
            Path.HasExtension(dokument.FullName) &&
            Path.GetExtension(dokument.FullName).ToLower() == ".docx";

        }

        /// <summary>
        /// Stores xml as the named custom XML part of the active document and records the new
        /// part's id in the custom property of the same name. Nothing happens unless IsWord2007DocX
        /// holds. Every error is swallowed, so a failed save is silent.
        /// </summary>
        private void SaveCustomXmlPart(string partName, string xml)
        {
            if (IsWord2007DocX())
            {
                try
                {


                    Office.Document _dok = DravoliaAddin.CurrentInstance.WordApp.ActiveDocument;
                    CustomXMLPart _custXmlPart = null;
                    // An existing part with this name is always deleted first, so a save writes a
                    // new part whose id differs from the old one.
                    string id = HasCustomXmlPart(partName);
                    if (id.Length > 0)
                    {
                        try
                        {
                            _custXmlPart = _dok.CustomXMLParts.SelectByID(id);
                            _custXmlPart.Delete();
                            _custXmlPart = null;
                        }
                        catch (Exception excCust)
                        {
                            _custXmlPart = null;
                        }
                    }
                    // After a successful delete the reference is null, so this Add branch is
                    // taken. The LoadXML branch runs only when the delete did not clear it.
                    if (_custXmlPart == null)
                    {
                        try
                        {
                            // The part is added with the XML wrapped as Base64 by XmlToBase64.
                            _custXmlPart = _dok.CustomXMLParts.Add(this.XmlToBase64(xml));
                        }
                        catch (Exception excCust)
                        {
                            _custXmlPart = null;
                        }
                    }
                    else
                    {
                        _custXmlPart.LoadXML(this.XmlToBase64(xml));
                    }
                    // If Add failed, the property is not touched and still holds the old id, which
                    // now points at a deleted part.
                    if (_custXmlPart == null) return;
                    // The property is written after the part exists, so it always names the part
                    // just added.
                    this.SaveCustomPropertyValue(partName, _custXmlPart.Id);
                    if (_dok != null && System.Runtime.InteropServices.Marshal.IsComObject(_dok)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_dok);
                    if (_custXmlPart != null && System.Runtime.InteropServices.Marshal.IsComObject(_custXmlPart)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_custXmlPart);
                    
                }
                catch (Exception exc)
                {
                }
            }
        }

        /// <summary>
        /// True when the id property exists. An existing property counts even when its value is
        /// empty.
        /// </summary>
        public bool HasEnyEKwElements()
        {

            if (this.HasCustomProperty(wniosekEKWPName)) return true;
            if (this.HasCustomXmlPart(wniosekEKWPName) != "") return true;
            return false;
        }

        /// <summary>
        /// Saves the document as .docx in the Word XML format beside the current file, so "akt.doc"
        /// becomes "akt.docx" in the same folder. A document that already passes IsDocx is left
        /// alone. After the save, the open document is the .docx file, so IsDocx then passes.
        /// </summary>
        public void SaveDocumentAsDocx(string path = "")
        {
            if ((dokument != null) && !IsDocx())
            {
                object Visible = System.Type.Missing;
                object sFilename = Path.ChangeExtension(dokument.FullName, ".docx");
                object sFormat = Office.WdSaveFormat.wdFormatXMLDocument;
                dokument.SaveAs(ref sFilename, ref sFormat, ref Visible, ref Visible, ref Visible,
                    ref Visible, ref Visible, ref Visible, ref Visible, ref Visible, ref Visible);
            }

        }

        /// <summary>
        /// Performs the same .docx save as SaveDocumentAsDocx.
        /// </summary>
        public void SaveDocumentAsDocxDialog(string path = "")
        {
            if ((dokument != null) && !IsDocx())
            {
                object Visible = System.Type.Missing;
                object sFilename = Path.ChangeExtension(dokument.FullName, ".docx");
                object sFormat = Office.WdSaveFormat.wdFormatXMLDocument;
                dokument.SaveAs(ref sFilename, ref sFormat, ref Visible, ref Visible, ref Visible,
                    ref Visible, ref Visible, ref Visible, ref Visible, ref Visible, ref Visible);
            }

        }

        /// <summary>
        /// Deletes the named part from the active document but leaves its id property in place, so
        /// HasCustomXmlPart still returns the old id. DeleteEKW and eKWDeleteXml remove the
        /// property as well.
        /// </summary>
        private void DelCustomXmlPart(string partName)
        {
            if (IsWord2007DocX())
            {
                try
                {
                    Office.Document _dok = DravoliaAddin.CurrentInstance.WordApp.ActiveDocument;
                    CustomXMLPart _custXmlPart = null;
                    string id = HasCustomXmlPart(partName);
                    if (id.Length > 0)
                    {
                        try
                        {
                            _custXmlPart = _dok.CustomXMLParts.SelectByID(id);
                            _custXmlPart.Delete();
                            _custXmlPart = null;
                        }
                        catch (Exception excCust)
                        {
                            _custXmlPart = null;
                        }
                    }


                    
                    if (_dok != null && System.Runtime.InteropServices.Marshal.IsComObject(_dok)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_dok);
                    if (_custXmlPart != null && System.Runtime.InteropServices.Marshal.IsComObject(_custXmlPart)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_custXmlPart);
                    
                }
                catch (Exception exc)
                {

                }
            }
        }


        /// <summary>
        /// Returns the decoded XML of the named part. It returns an empty string when the document
        /// is not a .docx, no id is stored, or the part cannot be read or decoded.
        /// </summary>
        private string LoadCustomXmlPart(string partName)
        {
            string _result = "";
            if (IsWord2007DocX())
            {
                try
                {

                    string id = HasCustomXmlPart(partName);
                    if (id.Length == 0)
                    {
                        return _result;
                    }
                    Office.Document _document = DravoliaAddin.CurrentInstance.WordApp.ActiveDocument;
                    CustomXMLPart p = null;
                    try
                    {
                        p = _document.CustomXMLParts.SelectByID(id);
                        // p.XML holds the Base64 wrapper written by XmlToBase64, and Base64ToXml
                        // turns it back into the original text.
                        _result = Base64ToXml(p.XML);
                    }
                    catch (Exception ext)
                    {
                        _result = "";
                    }
                    
                    if (System.Runtime.InteropServices.Marshal.IsComObject(p)) System.Runtime.InteropServices.Marshal.ReleaseComObject(p);
                }
                catch (Exception exc)
                {

                }
            }
            return _result;
        }



        /// <summary>
        /// True when the custom property exists, whatever its value. When no document is set, the
        /// property access throws, and that is also reported as false.
        /// </summary>
        public bool HasCustomProperty(string pName)
        {

            bool _out = false;
            DocumentProperties customDocProps = null;
            DocumentProperty myProperty = null;
            try
            {
                customDocProps = dokument.CustomDocumentProperties as DocumentProperties;
                // The indexer throws for a missing name, and that is caught as false.
                myProperty = customDocProps[pName];
                if (myProperty != null)
                {
                    _out = true;
                }
            }
            catch (Exception exc)
            {
                
                // tu wyrzuca wyjątek jeżeli właściwość o takiej nazwie nie istnieje
            }
            finally
            {
                
                // Both COM wrappers are released in finally, so they are freed on the missing-name
                // path as well.
                if (myProperty != null && System.Runtime.InteropServices.Marshal.IsComObject(myProperty)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myProperty);
                if (customDocProps != null && System.Runtime.InteropServices.Marshal.IsComObject(customDocProps)) System.Runtime.InteropServices.Marshal.ReleaseComObject(customDocProps);
            }
            return _out;
        }

        /// <summary>
        /// Returns the property's value as text. It returns an empty string when the property
        /// collection or the named property is missing, and any failure is treated the same way.
        /// </summary>
        public string LoadCustomPropertyValue(string pName)
        {

            string _out = "";
            DocumentProperties customDocProps = null;
            DocumentProperty myProperty = null;

            try
            {
                customDocProps = dokument.CustomDocumentProperties as DocumentProperties;
                // This early return still runs the finally block.
                if (customDocProps == null) return "";
                try
                {
                    myProperty = customDocProps[pName];
                }
                catch (Exception _exc)
                {
                }
                if (myProperty != null)
                {
                    _out = myProperty.Value;
                }
            }
            catch (Exception exc)
            {
                // tu wyrzuca wyjątek jeżeli właściwość o takiej nazwie nie istnieje
            }
            finally
            {
                if (myProperty != null && System.Runtime.InteropServices.Marshal.IsComObject(myProperty)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myProperty);
                if (customDocProps != null && System.Runtime.InteropServices.Marshal.IsComObject(customDocProps)) System.Runtime.InteropServices.Marshal.ReleaseComObject(customDocProps);
            }
            return _out;
        }




        /// <summary>
        /// Sets the named custom property to value. An existing property is updated; otherwise a
        /// string property is added. All errors are swallowed, so a failed write leaves the
        /// previous value without any notice.
        /// </summary>
        public void SaveCustomPropertyValue(string pName, string value)
        {

            DocumentProperties customDocProps = null;
            DocumentProperty p = null;

            try
            {
                customDocProps = dokument.CustomDocumentProperties as DocumentProperties;

                if (customDocProps == null)
                {

                    return;
                }

                // Add properties 

                try
                {
                    // The indexer throws for an unknown name. The exception is caught and leaves p
                    // null, which selects the Add branch.
                    p = customDocProps[pName];
                }
                catch (Exception excDocPropsIppliciteAccess)
                {

                }
                if (p != null)
                {

                    p.Value = value;
                }
                else
                {
                    
                    // Added as a plain string property, not linked to content.
                    customDocProps.Add(pName, false, MsoDocProperties.msoPropertyTypeString, value);
                }


            }
            catch (Exception exc)
            {


            }
            finally
            {
                if (p != null && System.Runtime.InteropServices.Marshal.IsComObject(p)) System.Runtime.InteropServices.Marshal.ReleaseComObject(p);
                if (customDocProps != null && System.Runtime.InteropServices.Marshal.IsComObject(customDocProps)) System.Runtime.InteropServices.Marshal.ReleaseComObject(customDocProps);
            }



        }

        /// <summary>
        /// Deletes the named custom property. A missing name, or any failure, leaves the document
        /// unchanged without notice.
        /// </summary>
        public void DeleteCustomPropertyValue(string pName)
        {

            DocumentProperties customDocProps = null;
            DocumentProperty p = null;

            try
            {
                customDocProps = dokument.CustomDocumentProperties as DocumentProperties;

                if (customDocProps == null)
                {

                    return;
                }

                try
                {
                    p = customDocProps[pName];
                }
                catch (Exception excDocPropsIppliciteAccess)
                {

                }
                if (p != null)
                {

                    p.Delete();
                }



            }
            catch (Exception exc)
            {


            }
            finally
            {
                if (p != null && System.Runtime.InteropServices.Marshal.IsComObject(p)) System.Runtime.InteropServices.Marshal.ReleaseComObject(p);
                if (customDocProps != null && System.Runtime.InteropServices.Marshal.IsComObject(customDocProps)) System.Runtime.InteropServices.Marshal.ReleaseComObject(customDocProps);
            }



        }

        private string XmlToBase64(string xml)
        {
            // The XML is stored as UTF-8 Base64 inside a single wrapper element, so Word keeps the
            // bytes exactly as written. For example "<a/>" is stored as
            // "<xmlBase64>PGEvPg==</xmlBase64>". InsertLineBreaks splits the Base64 every 76
            // characters.
            string kod64 = "<xmlBase64>" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(xml), Base64FormattingOptions.InsertLineBreaks);
            kod64 += "</xmlBase64>";

            // żeby podpis się nie zmieniał obkładam w nowej wersji xml base64 prefixem
            return kod64;

        }



        private string Base64ToXml(string bxml)
        {
            // Both wrapper tags are removed before decoding. Content that is not valid Base64
            // makes FromBase64String throw, and callers catch that.
            string s64 = bxml.Replace("<xmlBase64>", "").Replace("</xmlBase64>", "");


            // The line breaks added by InsertLineBreaks are white space, which FromBase64String
            // skips, so they need no removal.
            string sResult = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(s64));


            return sResult;

        }


        private string HasCustomXmlPart(string partName)
        {
            // The part id is kept in a custom document property named after the part. An empty
            // string means the document has no such part, or the property could not be read.
            return this.LoadCustomPropertyValue(partName);
        }

        /// <summary>
        /// Removes the stored application completely. The part goes first because DelCustomXmlPart
        /// finds it through the property; deleting the property first would leave the part in the
        /// document.
        /// </summary>
        internal void DeleteEKW()
        {
            this.DelCustomXmlPart(wniosekEKWPName);
            if (this.HasCustomProperty(wniosekEKWPName))
            {
                this.DeleteCustomPropertyValue(wniosekEKWPName);
            }
        }






        /// <summary>
        /// Lets the user edit the statistics codes and the deed title in a modal form, then writes
        /// the result back.
        /// </summary>
        public void SetStatystyka()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            OkreslanieStatystykiForm frm = new OkreslanieStatystykiForm();
            // A date before 1990, including an unset one, starts the form at today.
            if (Data.Value.Year < 1990)
            {
                frm.DataStatystyk = DateTime.Now;
            }
            else
            {
                frm.DataStatystyk = Data.Value;
            }
            Rodzaj r = null;
            // Only a positive main code is offered as the main statistic. When Rodzaj.Create
            // returns null, that code is left out of the form.
            if (Statystyki.Glowna > 0)
            {
                r = Rodzaj.Create(Statystyki.Glowna);
                if (r != null)
                {
                    frm.Rodzaje.Add(r);
                    frm.Rodzaje.Glowny = r;
                }
            }
            // Further codes are added after the main one, skipping any that Rodzaj.Create cannot
            // resolve.
            for (int i = 0; i < Statystyki.Inne.Count; i++)
            {
                r = Rodzaj.Create(Statystyki.Inne[i]);
                if (r != null)
                {
                    frm.Rodzaje.Add(r);
                }
            }
            // The form edits a copy of the title text, which is compared with the current title
            // after OK.
            frm.TytulAktu = this.Tytul.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // -1 means no main statistic was chosen.
                Statystyki.Glowna = -1;
                if (frm.Rodzaje.Glowny != null)
                    Statystyki.Glowna = frm.Rodzaje.Glowny.IdRodzaju;
                // The further list is rebuilt from every type in the form whose CzyNadrzedny is
                // false.
                Statystyki.Inne.Clear();
                foreach (Rodzaj rodz in frm.Rodzaje)
                {
                    if (!rodz.CzyNadrzedny)
                        Statystyki.Inne.Add(rodz.IdRodzaju);
                }
                // The old variables are removed before writing, so removed codes do not remain.
                Statystyki.Usun();
                Statystyki.Zapisz();
                // An edited title is written back only when it differs and a title is already
                // marked. Without a title range, the edited text is dropped.
                if (this.Tytul.Text != frm.TytulAktu)
                {
                    if (this.Tytul.Range != null)
                    {
                        this.Tytul.Text = frm.TytulAktu;
                        this.Tytul.Zapisz();
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the notary, deputy and clerk in a modal form, then stores all three
        /// ids.
        /// </summary>
        public void InsertNotariusz()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            WstawNotariuszaForm wnf = new WstawNotariuszaForm();
            // A negative id means no notary is marked, so the configured default is offered.
            if (Notariusz.Id < 0)
            {
                wnf.IdNotariusza = EdytorConfiguration.Edytor.IdDefaultNot;
                wnf.IdNotariuszaWdokumencie = -1;
            }
            else
            {
                wnf.IdNotariusza = Notariusz.Id;
                wnf.IdNotariuszaWdokumencie = Notariusz.Id;
            }
            wnf.IdZastepcy = Zastepca.Id;
            wnf.IdReferenta = Referent.Id;
            // On OK, all three ids are written, even when unchanged.
            if (wnf.ShowDialog() == DialogResult.OK)
            {
                Notariusz.Id = wnf.IdNotariusza;
                Zastepca.Id = wnf.IdZastepcy;
                Referent.Id = wnf.IdReferenta;
                Notariusz.Zapisz();
                Zastepca.Zapisz();
                Referent.Zapisz();
            }
        }

        /// <summary>
        /// Spells the chosen date at the cursor and stores it as the date element. The form opens
        /// with the cached date, and the document is read only after OK.
        /// </summary>
        public void InsertDate()
        {
            if (dokument == null) return;
            WstawDateForm frm = new WstawDateForm(Data.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ReadAllElements();
                Data.Value = frm.Data;
                // WstawSlownie writes the date in words into the current selection.
                Data.WstawSlownie(dokument.Application.Selection.Range);
                Data.Zapisz();
            }
        }

        /// <summary>
        /// Changes the stored date without rewriting any text in the document. The elements are not
        /// re-read first.
        /// </summary>
        public void ChangeDate()
        {
            if (dokument == null) return;
            WstawDateForm frm = new WstawDateForm(Data.Value);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Data.Value = frm.Data;
                Data.Zapisz();
            }
        }
        /// <summary>
        /// Removes the date marking and resets the cached date. Usun runs while the element still
        /// holds the marking it must remove.
        /// </summary>
        public void DeleteDate()
        {
            if (dokument == null) return;

            Data.Usun();
            Data.Clear();

        }

        public void SelectDate()
        {
            if (dokument == null) return;
            if (dokument.Application.Selection.Range == null) return;
            // A date selection must span at least six positions.
            if (dokument.Application.Selection.Range.End - dokument.Application.Selection.Range.Start < 6) return;
            // A fresh date element is parsed from the selection, so a failed parse leaves the
            // current date element untouched.
            ElData ed = new ElData();
            ed.Create(dokument.Application.Selection.Range);
            if (ed.Text.Length > 0)
            {
                // The old date marking is cleared only if the new selection parsed as a date.
                Data.Clear();
                Data.Usun();
                Data = ed;
                Data.Zapisz();
            }
        }


        /// <summary>
        /// Marks the selected text as a person, or, when eo is passed, edits that person through
        /// the client form. Without eo, a selection shorter than six characters is refused.
        /// </summary>
        public void SelectPerson(ElOsoba eo = null)
        {
            if (dokument == null) return;
            if (eo == null)
            {
                if (dokument.Application.Selection.Range == null) return;
                if (dokument.Application.Selection.Range.Text == null) return;
                if (dokument.Application.Selection.Range.Text.Length < 6)
                {
                    System.Windows.Forms.MessageBox.Show("Oznacz buforem tekst w dokumencie przed wywołaniem funkcji");
                    return;
                }
            }
            bool edit = (eo != null);
            this.ReadAllElements();
            // A passed person that lacks its text range, or lacks both a company range and a full
            // first-name and surname pair, is rebuilt from the selection instead.
            if (eo == null || eo.TextRange == null || (eo.NazwaRange == null && (eo.ImieRange == null || eo.NazwiskoRange == null)))
            {
                eo = new ElOsoba();
                eo.Create(dokument.Application.Selection.Range);
            }
            if (eo != null)
            {
                // Continues when a first name or a company name is present.
                if (eo.Imie.Length + eo.Nazwisko.Length > eo.Nazwisko.Length || eo.Nazwa.Length > 0)
                {
                    // Example for the check above: Imie "Jan" with Nazwisko "Kowalski" passes,
                    // since 3 + 8 exceeds 8. An empty first name together with an empty company
                    // name falls through to the error message. The form opens in online mode only
                    // while the add-in is online.
                    KlientForm26 klientForm = new KlientForm26(DravoliaAddin.CurrentInstance.State == DravoliaAddin.EdytorState.OnOnline);
                    // A new client object carries the element's values into the form. The edited
                    // client is read back from the form after OK.
                    FENLETEC.Classes.DataBase.Klient k = new Classes.DataBase.Klient();
                    k.Nazwisko = eo.Nazwisko;
                    k.Imie = eo.Imie;
                    k.Nazwa = eo.Nazwa;
                    k.Opis = eo.Opis;
                    k.RodzajOsoby = eo.Klient.RodzajOsoby;
                    klientForm.Klient = k;
                    if (klientForm.ShowDialog() == DialogResult.OK)
                    {
                        if (!edit)
                        {
                            // A new person replaces any person marking inside the selection.
                            Osoby.DelInRange(dokument.Application.Selection.Range);
                            Osoby.Add(eo);
                        }
                        k = klientForm.Klient;
                        eo.Nazwisko = k.Nazwisko;
                        eo.Imie = k.Imie;
                        eo.Nazwa = k.Nazwa;
                        eo.Opis = k.Opis;
                        // When the person kind changes, the marked ranges are converted to the new
                        // layout before the kind is stored.
                        if (eo.Klient.RodzajOsoby != k.RodzajOsoby)
                        {
                            if (k.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                            {
                                eo.Prawna2FizycznaRange();
                            }
                            else
                            {
                                eo.Fizyczna2PrawnaRange();
                            }
                        }
                        eo.Klient.RodzajOsoby = k.RodzajOsoby;

                        // On edit, the old marking is removed before saving again.
                        if (edit)
                        {
                            eo.Usun();
                        }
                        // The person is marked only if the form returned a description.
                        if (klientForm.Klient.Opis.Length > 0)
                        {
                            eo.Zapisz();
                        }
                        // After OK, the method returns here whether or not a description came
                        // back.
                        return;
                    }
                    // A cancelled form returns without any message or change.
                    return;
                }
            }
            // Reached only when the element has neither a first name nor a company name.
            System.Windows.Forms.MessageBox.Show("Problemy z tekstem proszę zaznaczyć ponownie");
        }
        /// <summary>
        /// Inserts a new natural-person element at the collapsed cursor, after dropping any fee or
        /// person elements found in the cursor range.
        /// </summary>
        public void InsertPerson()
        {
            if (dokument == null) return;
            // The selected text is removed and the cursor collapsed, so the new element never
            // overlaps older text.
            dokument.Application.Selection.Range.Text = "";
            dokument.Application.Selection.Range.Start = dokument.Application.Selection.Range.End;
            this.ReadAllElements();
            ElOsoba eo = new ElOsoba();
            // Fee and person elements in the cursor range are removed from the collections before
            // the new person is inserted there.
            Oplaty.DelInRange(dokument.Application.Selection.Range);
            Osoby.DelInRange(dokument.Application.Selection.Range);
            eo.Wstaw(dokument.Application.Selection.Range);
            Osoby.Add(eo);
            eo.Zapisz();
        }

        /// <summary>
        /// Works like InsertPerson, except that the kind is set to a legal person before Wstaw
        /// inserts the element.
        /// </summary>
        public void InsertPersonPrawna()
        {
            if (dokument == null) return;
            dokument.Application.Selection.Range.Text = "";
            dokument.Application.Selection.Range.Start = dokument.Application.Selection.Range.End;
            this.ReadAllElements();
            ElOsoba eo = new ElOsoba();
            eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
            Oplaty.DelInRange(dokument.Application.Selection.Range);
            Osoby.DelInRange(dokument.Application.Selection.Range);
            eo.Wstaw(dokument.Application.Selection.Range);
            Osoby.Add(eo);
            eo.Zapisz();
        }

        /// <summary>
        /// Inserts a person chosen from the client database. The selection is cleared only after
        /// OK, so cancelling leaves the text as it was.
        /// </summary>
        public void InsertPersonDB()
        {
            if (dokument == null) return;
            KlientForm26 klientForm = new KlientForm26(true);
            if (klientForm.ShowDialog() == DialogResult.OK)
            {
                dokument.Application.Selection.Range.Text = "";
                dokument.Application.Selection.Range.Start = dokument.Application.Selection.Range.End;
                this.ReadAllElements();
                ElOsoba eo = new ElOsoba();
                FENLETEC.Classes.DataBase.Klient k = klientForm.Klient;
                // The element gets a new XPKlient in the shared database session. Its kind is
                // decided below from the chosen client.
                eo.Klient = new Classes.XPO.Database.XPKlient(DravoliaXDB.Session);
                if (k.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                {
                    eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                    // A natural person with under two letters of name and surname but with a
                    // company name is inserted as a legal person.
                    if (k.Nazwisko.Length + k.Imie.Length < 2 && k.Nazwa.Length > 0) eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                }
                else
                {
                    eo.Klient.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                }
                eo.Nazwisko = k.Nazwisko;
                eo.Imie = k.Imie;
                eo.Nazwa = k.Nazwa;
                eo.Opis = k.Opis;
                eo.Wstaw(dokument.Application.Selection.Range);
                Osoby.Add(eo);
                eo.Zapisz();
            }
        }

        /// <summary>
        /// Opens the person list form on the live Osoby collection. Removal happens inside the
        /// form.
        /// </summary>
        public void DeletePerson()
        {
            this.ReadAllElements();
            OsobaListaForm frm = new OsobaListaForm(Osoby);
            frm.ShowDialog();
        }

        /// <summary>
        /// Marks the selection as a section element. Section elements inside the selection are
        /// dropped first, so re-marking the same text does not create a duplicate.
        /// </summary>
        public void SelectParagraf()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            Paragrafy.DelInRange(dokument.Application.Selection.Range);
            ElParagraf ep = new ElParagraf();
            ep.Create(dokument.Application.Selection.Range);
            Paragrafy.Add(ep);
            ep.Zapisz();
        }


        /// <summary>
        /// Marks the selection as a section element. Unlike SelectParagraf, it keeps section
        /// elements already in the selection.
        /// </summary>
        public void InsertParagraf()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            ElParagraf ep = new ElParagraf();
            ep.Create(dokument.Application.Selection.Range);
            Paragrafy.Add(ep);
            ep.Zapisz();
        }

        /// <summary>
        /// Opens the section list form on the live Paragrafy collection.
        /// </summary>
        public void DeleteParagraf()
        {

            if (dokument == null) return;
            this.ReadAllElements();
            ParagrafListaForm frm = new ParagrafListaForm(Paragrafy);
            frm.ShowDialog();

        }

        /// <summary>
        /// Creates a fee from the selection and edits it in a form that can also see the existing
        /// fees. On OK, fees inside the selection are removed, the temporary fee's marking is
        /// removed, and the fee returned by the form is added and saved.
        /// </summary>
        public void SelectOplata()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            ElOplata op = new ElOplata();
            op.Create(dokument.Application.Selection.Range);
            OplataEdycjaForm frm = new OplataEdycjaForm(op,Oplaty);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Oplaty.DelInRange(dokument.Application.Selection.Range);
                op.Usun();
                op = frm.Oplata;
                Oplaty.Add(op);
                op.Zapisz();

            }

        }




        /// <summary>
        /// Clears the selected text, creates a fee of the given kind at the cursor, stores it and
        /// recolours the fees. Most of the Insert fee commands below delegate to this method.
        /// </summary>
        void inseryOplata(RodzajOplaty rodzaj)
        {
            if (dokument == null) return;
            this.ReadAllElements();
            ElOplata op = new ElOplata();
            op.Rodzaj = rodzaj;
            dokument.Application.Selection.Text = "";
            op.Create(dokument.Application.Selection.Range);
            Oplaty.Add(op);
            op.Zapisz();
            // Recolouring runs after the save, so the new fee is included.
            Oplaty.PokolorojOplaty();
        }
        public void InsertOplataNotarialna()
        {
            inseryOplata(RodzajOplaty.oplata_notarialna);
        }
        public void InsertPodatekVAT()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            ElOplata op = new ElOplata();
            op.Rodzaj = RodzajOplaty.oplata_vat;
            dokument.Application.Selection.Text = "";
            op.Create(dokument.Application.Selection.Range);
            // The VAT rate is taken from the configuration at the moment the fee is inserted.
            op.TaxStawka = EdytorConfiguration.Edytor.StawkaPodatkuVat;
            Oplaty.Add(op);
            op.Zapisz();
            // The sort places the new VAT fee right after its notarial fee, which PrzeliczVAT
            // requires.
            Oplaty.SortWgKolejnosciWDokumencie();
            // uwzględnia ostani znak przed nim
            // umawiamy się na wierność elementu pod kursorem
            Microsoft.Office.Interop.Word.Range currentRange=dokument.Application.Selection.Range.Duplicate;
            // The saved cursor is restored after PrzeliczVAT, which needs the selection on the VAT
            // amount.
            dokument.Application.Selection.SetRange(op.KwotaRange.Start, op.KwotaRange.Start);
            this.PrzeliczVAT();
            // The cursor returns, collapsed, to the start of the saved range.
            dokument.Application.Selection.SetRange(currentRange.Start,currentRange.Start);
            Oplaty.PokolorojOplaty();
        }
        public void InsertOplataSadowa()
        {
            inseryOplata(RodzajOplaty.oplata_sadowa);
        }
        public void InsertOplataSkarbowa()
        {
            inseryOplata(RodzajOplaty.oplata_sadowa);
        }
        public void InsertOplataSD()
        {
            inseryOplata(RodzajOplaty.oplata_sd);
        }
        public void InsertOplataPCC()
        {
            inseryOplata(RodzajOplaty.oplata_pcc);
        }
        public void InsertOplataZaKW()
        {
        }
        public void InsertOplataZaRS()
        {
            inseryOplata(RodzajOplaty.oplata_zars);
        }
        public void InserOplataSuma()
        {
            inseryOplata(RodzajOplaty.oplata_suma);
        }
        /// <summary>
        /// Inserts one fee of every kind except none and the sum, in enum order, all at the cursor
        /// and all in one group.
        /// </summary>
        public void InsertGrupaOplat()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            int grupa = 0;
            foreach (RodzajOplaty rodzOpl in Enum.GetValues(typeof(RodzajOplaty)))
            {
                // The empty kind and the sum are left out of a fee group.
                if (rodzOpl == RodzajOplaty.none || rodzOpl == RodzajOplaty.oplata_suma)
                    continue;
                ElOplata op = new ElOplata();
                op.Rodzaj = rodzOpl;
                // The selection text is cleared before each fee, so every new fee is created at
                // the current cursor.
                dokument.Application.Selection.Text = "";
                op.Create(dokument.Application.Selection.Range);
                // Every fee in the inserted set takes the group number the first fee received when
                // it was added.
                if (grupa != 0) op.Gr =grupa;
                this.Oplaty.Add(op);
                if (grupa == 0) grupa = op.Gr;
                op.Zapisz();
            }    
            Oplaty.PokolorojOplaty();
        }

        /// <summary>
        /// Sends the fees inside the selection, sorted by position, to the fee database form. Fees
        /// the form returns are added at the selection and stored. When the selection holds no
        /// fees, only a message is shown.
        /// </summary>
        public void SendOplatyDB()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            ElOplaty eoNew = new ElOplaty();
            // Element.dokument refers to the same document as dokument after SetDocument.
            eoNew.AddRange(Oplaty.Find(Element.dokument.Application.Selection.Range));
            if (eoNew.Count > 0)
            {
                eoNew.SortWgKolejnosciWDokumencie();
                BazaOplatForm frm = new BazaOplatForm(eoNew);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    foreach (ElOplata op in frm.Eol)
                    {
                        Oplaty.Add(op);
                        op.Create(dokument.Application.Selection.Range);
                        op.Zapisz();

                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie zaznaczono opłat");
            }
            this.Oplaty.PokolorojOplaty();
        }

        /// <summary>
        /// Inserts fees picked in the fee database form at the selection. Unlike SendOplatyDB, it
        /// neither re-reads the elements nor recolours the fees.
        /// </summary>
        public void InsertOplataDB()
        {
            if (dokument == null) return;

            FENLETEC.EdytorWord.Oplaty.BazaOplatForm frm = new FENLETEC.EdytorWord.Oplaty.BazaOplatForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                foreach (ElOplata op in frm.Eol)
                {
                    Oplaty.Add(op);
                    op.Create(dokument.Application.Selection.Range);
                    op.Zapisz();
                }
            }
        }

        /// <summary>
        /// Puts all fees in the selection into one group, then recolours the groups and the fees.
        /// </summary>
        public void SelectOplataGrupa()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            // Find returns the fees that lie in the selection.
            List<ElOplata> oplaty = Oplaty.Find(dokument.Application.Selection.Range);
            if (oplaty.Count > 0)
            {
                int grupa = 0;
                foreach (ElOplata op in oplaty)
                {
                    // Each fee's marking is removed and the fee is taken out of the collection
                    // before it is added back with its new group.
                    op.Usun();
                    Oplaty.Remove(op);
                    if (grupa == 0)
                    {
                        // The first selected fee is re-added with group 0. The number it has after
                        // Add then becomes the group for all the others.
                        op.Gr = 0;
                        Oplaty.Add(op);
                        grupa = op.Gr;
                    }
                    else
                    {
                        op.Gr = grupa;
                        Oplaty.Add(op);
                    }
                    op.Zapisz();
                }
            }
            // Groups are recoloured before the fees, so the fee colouring is applied last.
            this.Oplaty.PokolorojGrupy();
            this.Oplaty.PokolorojOplaty();
        }

        /// <summary>
        /// Recalculates the VAT amount for the fee under the cursor. A notarial fee updates the VAT
        /// fee that follows it, and a VAT fee is updated from the notarial fee before it.
        /// </summary>
        public void PrzeliczVAT()
        {
            if (dokument == null) return;
            // Acts only when the selection text is exactly one character, which is how the caller
            // places the cursor inside a fee.
            if (dokument.Application.Selection.Text.Length != 1) return;
            ElOplata nOp = null, vOp = null;
            // The loop stops at the first notarial or VAT fee touching the selection. When that
            // fee's neighbour is of another kind, nothing is recalculated.
            for (int i = 0; i < Oplaty.Count; i++)
            {
                ElOplata op = Oplaty[i];
                if (op.Rodzaj == RodzajOplaty.oplata_notarialna && op.PartInRange(dokument.Application.Selection.Range))
                {
                    nOp = op;
                    if (Oplaty.Count > i + 1 && Oplaty[i + 1].Rodzaj == RodzajOplaty.oplata_vat)
                    {

                        // VAT is the notarial fee times the rate divided by 100. For example
                        // 1000.00 at 23 gives 230.00. The VAT fee must directly follow the
                        // notarial fee in the list.
                        Oplaty[i + 1].Kwota = (nOp.Kwota * Convert.ToDecimal(Oplaty[i + 1].TaxStawka)) / 100.0M;
                        // The old marking is removed before Gr and the amount are written back, so
                        // the VAT fee joins the notarial fee's group.
                        Oplaty[i + 1].Usun();
                        Oplaty[i + 1].Gr = nOp.Gr;
                        Oplaty[i + 1].Zapisz();
                        this.Oplaty.PokolorojGrupy();
                        this.Oplaty.PokolorojOplaty();
                    }
                    break;

                }
                else if (op.Rodzaj == RodzajOplaty.oplata_vat && op.PartInRange(dokument.Application.Selection.Range))
                {
                    vOp = op;
                    // The notarial fee must sit directly before the VAT fee in the sorted list.
                    if (i > 0 && Oplaty[i - 1].Rodzaj == RodzajOplaty.oplata_notarialna)
                    {
                        // Example: a notarial fee of 1500.00 at rate 23 gives a VAT amount of
                        // 345.00.
                        vOp.Kwota = (Oplaty[i - 1].Kwota * Convert.ToDecimal(vOp.TaxStawka)) / 100.0M;
                        vOp.Usun();
                        vOp.Gr = Oplaty[i - 1].Gr;
                        vOp.Zapisz();
                        this.Oplaty.PokolorojGrupy();
                        this.Oplaty.PokolorojOplaty();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Adds the selection as a premises group, keeping any premises already in the selection.
        /// </summary>
        public void SelectLokal()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            Lokale.AddGroup(dokument.Application.Selection.Range);
        }

        /// <summary>
        /// Inserts a complete set of empty premises fields at the cursor, all sharing one group
        /// number.
        /// </summary>
        public void InsertLokal()
        {
            if (dokument == null) return;
            this.ReadAllElements();

            // NextGr is read once, before the first insert, so every field below shares that
            // number.
            int grupa = Lokale.NextGr;

            // Fields are inserted in call order: identification and address fields, six room
            // fields, two floor fields, the area and the location fields.
            InsertLokalPole(ElLokalType.id, grupa);
            InsertLokalPole(ElLokalType.ulica, grupa);
            InsertLokalPole(ElLokalType.nrBudynku, grupa);
            InsertLokalPole(ElLokalType.nrLokalu, grupa);
            InsertLokalPole(ElLokalType.kondygnacja, grupa);
            InsertLokalPole(ElLokalType.przeznaczenie, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyIzby, grupa);
            InsertLokalPole(ElLokalType.opisyPomPrzy, grupa);
            InsertLokalPole(ElLokalType.kondygnacja, grupa);
            InsertLokalPole(ElLokalType.powierzchnia, grupa);
            InsertLokalPole(ElLokalType.polozenie, grupa);
            InsertLokalPole(ElLokalType.wojewodztwo, grupa);
            InsertLokalPole(ElLokalType.powiat, grupa);
            InsertLokalPole(ElLokalType.gmina, grupa);
            InsertLokalPole(ElLokalType.miejscowosc, grupa);
            InsertLokalPole(ElLokalType.dzielnica, grupa);
        }

        /// <summary>
        /// Inserts one empty premises field of the given kind at the cursor and stores it. The
        /// two-space value gives the field some text to mark, and eKW later trims it to an empty
        /// string.
        /// </summary>
        public void InsertLokalPole(ElLokalType typ, int grupa = 0)
        {
            if (dokument == null) return;
            ElLokal el = new ElLokal();
            el.Pole = typ;
            el.Gr = grupa;


            dokument.Application.Selection.Text = "";

            el.Value = "  ";
            el.Insert(dokument.Application.Selection.Range);
            Lokale.Add(el);
            el.Zapisz();
        }

        public void SendLokaleDB()
        {

        }

        /// <summary>
        /// Like SelectLokal, but premises inside the selection are removed first, so they are
        /// regrouped into the new group.
        /// </summary>
        public void SelectLokalGrupa()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            Lokale.DelInRange(dokument.Application.Selection.Range);
            Lokale.AddGroup(dokument.Application.Selection.Range);
        }

        /// <summary>
        /// Premises are sorted by position before the list form shows them.
        /// </summary>
        public void DeleteLokal()
        {
            if (dokument == null) return;
            this.ReadAllElements();
            Lokale.SortWgKolejnosciWDokumencie();
            LokalListaForm frm = new LokalListaForm(Lokale);
            frm.ShowDialog();
        }



        /// <summary>
        /// Opens the number-in-words form. With a collapsed or one-character selection past
        /// position 3, the number or date token under the cursor is found and the cursor is moved
        /// beside it. Otherwise the selected text is passed to the form.
        /// </summary>
        public void InsertDateNumber2()
        {
            // A selection shorter than two characters, past position 3, looks for a number within
            // 16 characters on either side. The cursor at 100 gives the window 84 to 116, with
            // center 16.
            if (DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Text.Length < 2 && (DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Start) > 3)
            {
                Microsoft.Office.Interop.Word.Range rng = DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Range.Duplicate;
                // center starts as the absolute cursor end and is later made relative to the
                // window start.
                int center = rng.End;
                if ((rng.Start - 16) < 0)
                {
                    rng.Start = 0;
                }
                else
                {
                    rng.Start = rng.Start - 16;
                }
                if ((rng.End + 16) > rng.StoryLength)
                {
                    rng.End = rng.StoryLength;
                }
                else
                {
                    rng.End = rng.End + 16;
                }

                // Example: with the cursor at 10, the window starts at 0 and center stays 10.
                center = center - rng.Start;

                TATokens tm = new TATokens();
                // Token Start and End are offsets within the window text. That is why they are
                // compared with the relative center and added to rng.Start below.
                tm.Text = rng.Text;
                tm.Tokenize();


                if (tm.Count > 0)
                {
                    int il = tm.Count;
                    // Takes the last number or date token that spans the cursor.
                    var o = tm.FindLast(x => (((x.Rodzaj == TERodzajEnum.Mounth) || (x.Rodzaj == TERodzajEnum.Year) || (x.Rodzaj == TERodzajEnum.Real)) || (x.Rodzaj == TERodzajEnum.Year2) || (x.Rodzaj == TERodzajEnum.Year3) || (x.Rodzaj == TERodzajEnum.Number) || (x.Rodzaj == TERodzajEnum.Year4)) && (x.Start <= center && (x.End >= center)));


                    if (o != null)
                    {
                        // The NumberAfter setting decides whether the words are inserted after or
                        // before the number.
                        if (EdytorConfiguration.Edytor.NumberAfter)
                        {
                            DravoliaAddin.CurrentInstance.WordApp.Application.Selection.SetRange(rng.Start + o.End, rng.Start + o.End);
                        }
                        else
                        {
                            DravoliaAddin.CurrentInstance.WordApp.Application.Selection.SetRange(rng.Start + o.Start, rng.Start + o.Start);

                        }
                        // Spaces inside the token are removed, so "1 000" reaches the form as
                        // "1000".
                        WstawSlownieForm2 frm = new WstawSlownieForm2() { Text = o.Text.Replace(" ", ""), TylkoSlownie = true };
                        frm.Show();
                        frm.Activate();
                    }
                    else
                    {
                        // When no token matches, the form gets the selected text.
                        WstawSlownieForm2 frm = new WstawSlownieForm2() { Text = DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Text };
                        frm.Show();
                        frm.Activate();
                    }
                }
                else
                {
                    WstawSlownieForm2 frm = new WstawSlownieForm2() { Text = "" };
                    frm.Show();
                    frm.Activate();
                }
            }
            else
            {
                WstawSlownieForm2 frm = new WstawSlownieForm2() { Text = DravoliaAddin.CurrentInstance.WordApp.Application.Selection.Text };
                frm.Show();
                frm.Activate();
            }
        }

        /// <summary>
        /// Opens the text-insert form modeless.
        /// </summary>
        public void InsertTextDB()
        {
            WstawTekstXForm frm = new WstawTekstXForm();

            frm.Show();
        }

        /// <summary>
        /// Records the deed in the repertory database. It refreshes the elements, applies the
        /// default notary, sorts persons and sections unless insertion order is configured, and
        /// shows the repertory form. On OK it builds the entry with clients, statistics and fee
        /// groups and inserts it. It then saves PDF and document copies to a temporary folder and
        /// attaches both to the stored row.
        /// </summary>
        public void RepertoriumSend()
        {
            // zamiana jednego ze znaków na znak ze słownika np. ascii
            if (FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.CzyscSymbole)
                this.ReplaceSymbols();

            this.ReadAllElements();
            // A missing notary is replaced by the configured default unless that default is -1.
            if (Notariusz.Id < 1)
            {
                if (FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.IdDefaultNot != -1)
                {
                    Notariusz.Usun();
                    Notariusz.Id = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.IdDefaultNot;
                    Notariusz.Zapisz();
                }
            }



            // Sections and persons are sorted by document position unless the configuration keeps
            // insertion order.
            if (!EdytorConfiguration.Edytor.KolParagrafowWgWstawiania) Paragrafy.SortWgKolejnosciWDokumencie();
            bool wgWst = EdytorConfiguration.Edytor.KolOplatWgWstawiania;
            if (!EdytorConfiguration.Edytor.KolOsobWgWstawiania) Osoby.SortWgKolejnosciWDokumencie();
            ZapiszDoRepertoriumForm frm = new ZapiszDoRepertoriumForm(this);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Supplies IdCzynnosci and DataRepertorium for the entry. Save follows a
                // successful insert, and Abort follows any later failure.
                OstatnieId oi = new OstatnieId();
                FENLETEC.Classes.BasicData.CzynnoscRepertorium cr = new FENLETEC.Classes.BasicData.CzynnoscRepertorium();
                try
                {
                    oi.Load();
                    // Example: a document named "akt.docx" with id 57 gives the number text
                    // "akt.docx_Czynność_57". The name comes from Word's active document.
                    cr.Dane.NumerRepertorium = new FENLETEC.Classes.BasicData.NumerRepertorium(FENLETEC.Classes.BasicData.NumerRepertorium.TypNumeruRepertorium.Czynność, DravoliaAddin.CurrentInstance.WordApp.ActiveDocument.Name + "_Czynność_" + oi.IdCzynnosci.ToString());
                    cr.Dane.Data = oi.DataRepertorium;
                    cr.Dane.ZnacznikCzasu = DateTime.Now;
                    cr.Dane.Status = Classes.BasicData.StatusCzynnosci.Typ.Zarezerwowany;
                    if (EdytorConfiguration.Edytor.TytolWKrTresciCzynn)
                    {
                        // With the configuration flag set, the title goes on its own line before
                        // the content.
                        cr.Dane.Tresc = frm.tytul + "\r\n" + frm.trescRichTextBox.Text;
                    }
                    else
                    {
                        cr.Dane.Tresc = frm.trescRichTextBox.Text;
                    }
                    // The author and remarks are read from fixed rows 2 and 5 of the form's list
                    // view, so that row order must not change.
                    cr.Dane.Autor = frm.listView1.Items[2].SubItems[1].Text;
                    cr.Dane.Uwagi = frm.listView1.Items[5].SubItems[1].Text;
                    cr.Dane.Tytul = frm.tytul;
                    // The notary, deputy and clerk ids are taken from the elements as read, after
                    // the default notary was applied.
                    cr.Dane.IdUslugodawcy = Notariusz.Id;
                    cr.Dane.IdZastUslugodawcy = Zastepca.Id;
                    cr.Dane.IdReferentaCzynnosci = Referent.Id;
                    foreach (ElOsoba osoba in Osoby)
                    {
                        // The description has control character 31 removed and character 11 turned
                        // into a space. RemDoubled then reduces repeated hyphens before the text
                        // is stored.
                        string tmp = osoba.Opis;
                        tmp = tmp.Replace(((char)31).ToString(), "").Replace(((char)11).ToString(), " ");
                        tmp = StringUtils.RemDoubled(tmp, '-', 2);
                        // Only the first name, surname, company name, cleaned description and
                        // person kind come from the element. Every other positional value is a
                        // fixed literal.
                        cr.Klienci.Add(new KlientArchiwum(0, "01", osoba.Imie,
                            "",
                            "",
                            osoba.Nazwisko, "",
                            "",
                            osoba.Nazwa,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            1,
                            "", "",
                            "",
                            "",
                            "",
                            "DO",
                            "",
                            "",
                            "",
                            "",
                            tmp,
                            "",
                            "",
                            "",
                            osoba.Klient.RodzajOsoby,
                            "",
                            "",
                            "",
                            "",
                            false,
                            false,
                            false

                            ));
                    }
                    // Created before Rodzaj.Create is called for the statistic codes below.
                    FENLETEC.Classes.BasicData.ListaDostepnychRodzajow.Create();
                    if (Statystyki.Glowna > 0)
                    {
                        Rodzaj r = Rodzaj.Create(Statystyki.Glowna);
                        if (r != null)
                        {
                            // The main statistic is flagged as the parent and the further ones are
                            // not, which is how the entry tells them apart.
                            r.CzyNadrzedny = true;
                            cr.Rodzaje.Add(r);
                        }
                    }
                    foreach (int i in Statystyki.Inne)
                    {
                        Rodzaj r = Rodzaj.Create(i);
                        if (r != null)
                        {
                            r.CzyNadrzedny = false;
                            cr.Rodzaje.Add(r);
                        }
                    }
                    // A deed with no fee groups still gets one empty fee record.
                    if (frm.oplaty.Count == 0)
                    {
                        cr.Oplaty.Add(new Oplata());
                    }
                    else
                    {
                        // One repertory fee is added per fee group returned by the form.
                        foreach (EdytorWord.Oplaty.DaneGrupyOplat dgo in frm.oplaty)
                        {
                            string sdZwolniony = "N";
                            string pccZwolniony = "N";
                            string zaKrwZwolniony = "N";
                            string skarboZwolniony = "N";
                            string sadowaZwolniony = "N";
                            string zaRsIKrsZwolniony = "N";
                            // A flag becomes "Y" only when the matching amount is positive. The
                            // flags for the registry-file fee and the stamp fee stay "N".
                            if (dgo.sdKwota > 0.0M)
                            {
                                sdZwolniony = "Y";
                            }
                            if (dgo.pccKwota > 0.0M)
                            {
                                pccZwolniony = "Y";
                            }
                            if (dgo.skarbowaKwota > 0.0M)
                            {
                                skarboZwolniony = "Y";
                            }
                            if (dgo.sadowaKwota > 0.0M)
                            {
                                sadowaZwolniony = "Y";
                            }
                            // The registry-and-court-register flag is driven by the land-registry
                            // amount.
                            if (dgo.zaKWKwota > 0.0M)
                            {
                                zaRsIKrsZwolniony = "Y";
                            }


                            int grupaPodatkowaSD = 0;
                            if (dgo.grupaPodatkowaSD > 0)
                            {
                                grupaPodatkowaSD = dgo.grupaPodatkowaSD;
                            }
                            // The decimal form values are converted to double for the Oplata
                            // constructor.
                            double pccStawka = Convert.ToDouble(dgo.stawkaPCC);

                            // VAT rate ids: a negative rate gives 3, 0 gives 4, 7 gives 5, 22
                            // gives 6 and 23 gives 7. Any other rate, such as 8, falls back to 6.
                            int vatStawkaId = 6;
                            if (dgo.vatStawka < 0.0M)
                            {
                                vatStawkaId = 3;
                            }
                            else if (dgo.vatStawka == 0.0M)
                            {
                                vatStawkaId = 4;
                            }
                            else if (dgo.vatStawka == 7.0M)
                            {
                                vatStawkaId = 5;
                            }
                            else if (dgo.vatStawka == 22.0M)
                            {
                                vatStawkaId = 6;
                            }
                            else if (dgo.vatStawka == 23.0M)
                            {
                                vatStawkaId = 7;
                            }

                            // The constructor is positional. The amounts follow in the order of
                            // the inline notes, followed by fixed zeros, the fixed register-number
                            // type, the risk level and empty texts.
                            cr.Oplaty.Add(new Oplata(0, Convert.ToDouble(dgo.wartoscPrzedmiotu),
                                grupaPodatkowaSD, Convert.ToDouble(dgo.sdKwota),
                                pccStawka,
                                Convert.ToDouble(dgo.pccKwota), // pccKwota, 
                                Convert.ToDouble(dgo.skarbowaKwota),
                                Convert.ToDouble(dgo.sadowaKwota), // sadowaKwota, 
                                Convert.ToDouble(dgo.zaKWKwota), // zaKWKwota, 
                                Convert.ToDouble(dgo.zaRSKwota), // zaRS_KRSKwota, 
                                Convert.ToDouble(dgo.zaCrewanKwota),
                                Convert.ToDouble(dgo.notarialnaKwota),
                                vatStawkaId, // vatStawkaId, 
                                Convert.ToDouble(dgo.vatStawka),
                                Convert.ToDouble(dgo.vatKwota),
                                0f, // skarboStawka, 
                                sdZwolniony, // sdZwolniony, 
                                pccZwolniony, // pccZwolniony, 
                                zaKrwZwolniony, // zaKRWZwolniony, 
                                skarboZwolniony, // skarboZwolniony, 
                                sadowaZwolniony, // sadowaZwolniony, 
                                zaRsIKrsZwolniony, // zaRsIKRSZwolniony, 
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                Classes.FluNH.Entities.TypNumeruKWEnum.NumerZKW, // Typ KW
                                "", // Numer KW
                                Classes.XPO.Database.TypGiifRyzykoEnum.Niskie, // Rodzaj ryzka
                                "", // Uzasadnienie
                                "", // Procedura ORB (dla ryzyka Wysokie)
                                0 // Załączniki procedury ORB (dla ryzyka Wysokie)
                                ));
                        }
                    }
                    try
                    {
                        // A negative result from the insert, run with a timeout of 15, counts as a
                        // failure. The last-id counter is saved only after the insert succeeds.
                        if (FENLETEC.DB.BD.SExNonQuery(cr.Save(oi, cr.Dane.NumerRepertorium.ToString()), 15) < 0)
                        {
                            throw new Exception("Błąd bazy: " + FENLETEC.DB.BD.SBD.LastError);
                        }
                        oi.Save();
                        // Checked after the insert. A null document here aborts the counter even
                        // though the entry row is already written.
                        if (dokument == null)
                        {
                            throw new Exception("Błąd Zawartości dokumentu");
                        }
                        string _docFileName = dokument.Name;

                        string _Folder = dokument.FullName;
                        string _PdfFileName = _docFileName + ".pdf";
                        string _Folder_tmpFile = "";
                        // A new session, separate from the shared one, is used for the lookup and
                        // for the attachments.
                        Session Session_DocFile = FENLETEC.Classes.XPO.XPDB.DravoliaXDB.SesionNew(false,false);
                        // The repertory row is looked up again in a new session by its number, so
                        // the attachments link to the stored row.
                        var XPCzynnosc_DocFile = XPCzynnosc.FromNumerRepertorium(cr.Dane.NumerRepertorium.ToString(), Session_DocFile);
                        if (XPCzynnosc_DocFile == null)
                        {
                            throw new Exception("Nie udało się znaleźć czynności w bazie danych");
                        }

                        // The temporary folder receives the PDF and the document copy.
                        _Folder_tmpFile = Classes.IO.IoUtils.TempDirectory();
                        Directory.CreateDirectory(_Folder_tmpFile);

                        // Plus signs in the file name become underscores in the temporary copies.
                        string tfDoc = _Folder_tmpFile + @"\" + _docFileName.Replace("+", "_");
                        // Example: "akt+1.docx" is copied as "akt_1.docx" and exported as
                        // "akt_1.pdf".
                        string tfPDF = _Folder_tmpFile + @"\" + Path.ChangeExtension(_docFileName.Replace("+", "_"), ".pdf");
                        try
                        {
                            string _Folder_tmp = dokument.FullName;
                            int _Format_tmp = dokument.SaveFormat;
                            Microsoft.Office.Interop.Word.Document currentDocument = this.dokument;
                            Object _filename_tmp = tfPDF;
                            Object _Format_word_tmp = Office.WdSaveFormat.wdFormatPDF;
                            Object Visible_tmp = System.Type.Missing;
                            Object LockComments_tmp = System.Type.Missing;
                            Object Password_tmp = System.Type.Missing;
                            Object AddToRecentFiles_tmp = System.Type.Missing;
                            Object WritePassword_tmp = System.Type.Missing;
                            Object ReadOnlyRecommended_tmp = System.Type.Missing;
                            Object EmbedTrueTypeFonts_tmp = System.Type.Missing;
                            Object SaveNativePictureFormat_tmp = System.Type.Missing;
                            Object SaveFormsData_tmp = System.Type.Missing;
                            Object SaveAsAOCELetter_tmp = System.Type.Missing;

                            // Exports the document to PDF at the temporary path.
                            currentDocument.SaveAs(ref _filename_tmp,
                            ref _Format_word_tmp, ref Visible_tmp, ref LockComments_tmp,
                            ref Password_tmp, ref AddToRecentFiles_tmp,
                            ref WritePassword_tmp, ref ReadOnlyRecommended_tmp,
                            ref EmbedTrueTypeFonts_tmp, ref SaveNativePictureFormat_tmp,
                            ref SaveFormsData_tmp, ref SaveAsAOCELetter_tmp);

                            var comObj=this.dokument as IPersistFile;
                            // IPersistFile.Save with fRemember false writes a copy to the
                            // temporary path without making it the document's file.
                            comObj.Save(tfDoc, false);
                        }
                        catch (Exception excSavePDF)
                        {
                            throw new Exception("Błąd zapisu dokumentu do PDF i DOC: " + excSavePDF.Message);
                        }

                        // Both copies must exist before anything is attached. A missing file
                        // aborts the whole repertory entry.
                        if (!File.Exists(tfPDF) || !File.Exists(tfDoc))
                        {

                            throw new Exception("Nie udało się zapisać dokumentu do PDF i DOC");
                        }
                        try
                        {
                            // Nazwa is set both before and after LoadFile. The value kept is the
                            // document's own name, including any plus signs.
                            XPZalacznik doc = new XPZalacznik(Session_DocFile) { Nazwa = _docFileName };
                            doc.LoadFile(tfDoc); doc.Nazwa = _docFileName;
                            doc.Czynnosc = XPCzynnosc_DocFile;
                            doc.Save();

                            // The PDF attachment is named after the document name plus ".pdf", for
                            // example "akt.docx.pdf", while the temporary file is "akt.pdf".
                            XPZalacznik pdf = new XPZalacznik(Session_DocFile) { Nazwa = _PdfFileName };
                            pdf.LoadFile(tfPDF); pdf.Nazwa = _PdfFileName;
                            pdf.Czynnosc = XPCzynnosc_DocFile;
                            pdf.Save();

                        }
                        catch (Exception excFileDesave)
                        {
                            throw new Exception("Błąd zapisu załączników do bazy danych: " + excFileDesave.Message);
                        }
                        // The temporary folder is removed. If its files are locked, removal is
                        // scheduled for the next restart.
                        if (Directory.Exists(_Folder_tmpFile))
                        {
                            try
                            {
                                Directory.Delete(_Folder_tmpFile, true);
                            }
                            catch (Exception excDel)
                            {
                                try
                                {
                                    Classes.IO.IoUtils.DeleteAfterRestart(_Folder_tmpFile);
                                }
                                catch (Exception excRestDel)
                                {

                                }
                            }
                        }
                        // Reached only after the insert, both copies and both attachments have
                        // succeeded.
                        MessageBox.Show("Dodanie dokumentu do repertorium powiodło się", "Zakończono dodawanie dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                    catch (Exception exc)
                    {
                        // Any failure after the counter was loaded aborts it, including a failed
                        // PDF or attachment save after the deed row was written.
                        oi.Abort();
                        MessageBox.Show("Nie zapisano dokumentu w repertorium!\n\nWystąpił błąd:\n\n" + exc.Message, "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception exc)
                {
                    // Covers failures while loading the counter or building the entry, before the
                    // insert is attempted.
                    MessageBox.Show("Nie zapisano dokumentu w repertorium!\n\nWystąpił błąd:\n\n" + exc.Message, "Błąd zapisu dokumentu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Imports an old deed file chosen in a file dialog into the active deed document, and
        /// remembers the folder for the next import.
        /// </summary>
        public void InsertOldAkt()
        {
            FENLETEC.Classes.Configuration.Edytor.Edytor konfigEdytor = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor;
            OpenFileDialog ofd = new OpenFileDialog();
            if (konfigEdytor.OldAktImportFolder != "")
            {
                ofd.CheckPathExists = true;
                ofd.InitialDirectory = konfigEdytor.OldAktImportFolder;
            }
            ofd.CheckFileExists = true;
            ofd.Multiselect = false;
            ofd.DefaultExt = "not;akt";
            ofd.Filter = "Pliki edytora (*.akt;*.not) |*.akt;*.not";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                OldDocument oAkt = new OldDocument();
                // ParseOld fills oAkt from the file. Its wersja decides below whether the import
                // goes ahead.
                oAkt.ParseOld(ofd.FileName);
                // Only old deed files of version 5 or later are imported.
                if ((oAkt != null) && (oAkt.wersja >= 5))
                { 
                    // The import targets the add-in's active AKT3Document, which need not be this
                    // instance.
                    DravoliaAddin.CurrentInstance.AKT3docs.Active.InsertOldAkt(oAkt);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Error", "Można importować tylko pliki od wersji  5 !!!");
                }
                // The chosen folder becomes the next starting folder.
                if (!string.IsNullOrEmpty(ofd.FileName))
                {
                    string path = Path.GetDirectoryName(ofd.FileName);
                    if (Directory.Exists(path))
                    {
                        // Only the setting held in EdytorConfiguration.Edytor changes. Nothing in
                        // this method writes the configuration file.
                        konfigEdytor.OldAktImportFolder = path;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the converter form modeless for the add-in.
        /// </summary>
        public void KonwerterAkt()
        {
            AKT2DOCForm frm = new AKT2DOCForm(DravoliaAddin.CurrentInstance);
            frm.Show(null);
        }

        /// <summary>
        /// Shows the editor settings form modally.
        /// </summary>
        public void OptionsForm()
        {
            UstawieniaForm frm = new UstawieniaForm();
            frm.ShowDialog(null);
        }

        /// <summary>
        /// Shows the login dialog. On OK, the login is kept in LastLogin and true is returned.
        /// </summary>
        public bool CCDravoliaLogin()
        {
            LoginDialog logDial = new LoginDialog();
            bool result= logDial.ShowDialog() == DialogResult.OK;
            LastLogin = result ? logDial.Login : "";
            return result;

        }
        /// <summary>
        /// Asks a new production API client whether the stored token is still valid.
        /// </summary>
        public bool CCDravoliaLogged()
        {
            CC2Api cc2Api = new CC2Api(ServiceUrl.Production);
            return cc2Api.AutchTokenCheck();

        }
        /// <summary>
        /// Clears the stored token and user through a new production API client.
        /// </summary>
        public void CCDravoliaLogout()
        {
            CC2Api cc2Api = new CC2Api(ServiceUrl.Production);
            cc2Api.ResetToken();
            cc2Api.ResetUser();

        }
        /// <summary>
        /// The user name known to the production API client, or an empty string.
        /// </summary>
        public string CCDravoliaUser()
        {
            CC2Api cc2Api = new CC2Api(ServiceUrl.Production);
            return cc2Api?.User ?? "";
        }





        /// <summary>
        /// Counts down once per second from `from` to 0, so 130 gives 131 updates over about two
        /// minutes unless cancelled.
        /// </summary>
        public async System.Threading.Tasks.Task UpdateEtap4AnalyzeAICntAsync(int from, CCDocSendProgress progres, CancellationToken cancel)
        {
            // Cancellation is checked before each update, so a cancel takes effect within about a
            // second. With ConfigureAwait(false), later updates do not return to the calling
            // thread, so progres must accept updates from any thread.
            int _cnt = from;
            while (_cnt >= 0)
            {
                if (cancel.IsCancellationRequested) break;
                progres.Etap4AnalyzeAICnt = _cnt;
                await Task.Delay(1000).ConfigureAwait(false);
                _cnt--;
            }
        }
        /// <summary>
        /// Sends the deed to the remote AI service in stages shown by a progress dialog: local
        /// copies and record, remote activity, PDF export, upload, then analysis. A failed stage
        /// sets cencel, later stages are skipped and the remote activity is deleted. Edit opens the
        /// service's web editor after the dialog closes.
        /// </summary>
        public void RepertoriumSendAI()
        {
            if (dokument == null) return;

            CC2Api cc2Api = new CC2Api(ServiceUrl.Production);
            // With a valid token the send proceeds at once. Otherwise the user must log in, and a
            // cancelled login ends the method.
            if (!cc2Api.AutchTokenCheck() && !CCDravoliaLogin()) return;



            CCDocSendProgress progres = new CCDocSendProgress();
            string streferenceID = "";
            string _DosFile = dokument.Name;
            string _PdfFile =  dokument.Name + ".pdf";

            string pdfTempFoldName = "";
            // The dialog handlers set cencel and edit while this method runs, and the later stage
            // checks read them.
            bool cencel = false;
            bool edit = false;
            XPCC2AiActivity aiActivity = null;

            // Edit closes the dialog and requests the web editor once the dialog task ends.
            progres.EditClick += (s , e) =>
                {
                    progres.Close();
                    edit = true;
                };

            // Cancel also hides and disables its own button, so it can be pressed only once.
            progres.CencelClick += (s, e) => { cencel = true; progres.CencelEnable = false; progres.CencelVisible = false; };
            progres.CencelEnable = true;
            progres.EditEnable = false;
            // The progress dialog runs on a separate task, so this method continues with the
            // steps. Wait at the end blocks until the dialog closes.
            Task dlgTsk = new Task(() => { progres.ShowDialog(); });
            dlgTsk.Start();
            // Cancel clicks are only seen at the checks between steps. A step already running is
            // never interrupted.
            if (!cencel)
            {

                // Stage 1 is marked in progress before any work starts.
                progres.Etap1CreateLocal = LabelState.Work;
                // The local copy and its database record are made only while online. Offline, the
                // first stage just stays in progress.
                if (DravoliaAddin.CurrentInstance.State == DravoliaAddin.EdytorState.OnOnline)
                {

                // pliki tymczasowe
                pdfTempFoldName = Classes.IO.IoUtils.TempDirectory();
                // Folder for the local PDF and document copies used by the local record.
                Directory.CreateDirectory(pdfTempFoldName);

                string tfPDF = pdfTempFoldName + @"\" + Path.ChangeExtension(_DosFile.Replace("+", "_"), ".pdf");
                string tfDoc = pdfTempFoldName + @"\" + _DosFile.Replace("+", "_");
                try
                    {
                        string _Folder_tmp = dokument.FullName;
                        int _Format_tmp = dokument.SaveFormat;
                        Microsoft.Office.Interop.Word.Document currentDocument = this.dokument;
                        Object _filename_tmp = tfPDF;
                        Object _Format_word_tmp = Office.WdSaveFormat.wdFormatPDF;
                        Object Visible_tmp = System.Type.Missing;
                        Object LockComments_tmp = System.Type.Missing;
                        Object Password_tmp = System.Type.Missing;
                        Object AddToRecentFiles_tmp = System.Type.Missing;
                        Object WritePassword_tmp = System.Type.Missing;
                        Object ReadOnlyRecommended_tmp = System.Type.Missing;
                        Object EmbedTrueTypeFonts_tmp = System.Type.Missing;
                        Object SaveNativePictureFormat_tmp = System.Type.Missing;
                        Object SaveFormsData_tmp = System.Type.Missing;
                        Object SaveAsAOCELetter_tmp = System.Type.Missing;

                        currentDocument.SaveAs(ref _filename_tmp,
                        ref _Format_word_tmp, ref Visible_tmp, ref LockComments_tmp,
                        ref Password_tmp, ref AddToRecentFiles_tmp,
                        ref WritePassword_tmp, ref ReadOnlyRecommended_tmp,
                        ref EmbedTrueTypeFonts_tmp, ref SaveNativePictureFormat_tmp,
                        ref SaveFormsData_tmp, ref SaveAsAOCELetter_tmp);

                        var comObj = this.dokument as IPersistFile;
               
                        comObj.Save(tfDoc, false);
                    }
                    catch (Exception exc)
                    {
                        cencel = true;
                        progres.Etap1CreateLocal = LabelState.Error;
                    }
                    // Both copies must exist. Otherwise the stage fails and the send is cancelled.
                    if (File.Exists(tfPDF) && File.Exists(tfDoc))
                    {
                        progres.Etap1CreateLocal = LabelState.Work;
                    }
                    else
                    {

                        progres.Etap1CreateLocal = LabelState.Error;
                        cencel = true;
                    }
                    try
                    {
                        // The local record takes the document copy, the PDF, the deed date and the
                        // file name.
                        aiActivity = new XPCC2AiActivity(DravoliaXDB.Session);
                        aiActivity.LoadDoc(tfDoc);
                        aiActivity.LoadPdf(tfPDF);
                        // A deed year of 1990 or earlier, or no date element, records the current
                        // date.
                        aiActivity.Data = (Data?.Value.Year > 1990) ? Data.Value : DateTime.Now;
                        aiActivity.NazwaPliku = _DosFile;
                        aiActivity.Save();
                        progres.Etap1CreateLocal = LabelState.OK;
                    }
                    catch (Exception excXPCC2AiActivity)
                    {
                        progres.Etap1CreateLocal = LabelState.Error;
                    }
                }
                else
                {
                    // Offline, no local copy or record is made, and the remote stages still run.
                    progres.Etap1CreateLocal = LabelState.Work;
                }
            }
            if (!cencel)
            {
                progres.Etap1CreateDoc = LabelState.Work;
                // Creates the remote activity. An empty reference means failure, which closes the
                // dialog and ends the method.
                streferenceID = cc2Api.ActivityCreate();
                if (string.IsNullOrEmpty(streferenceID))
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    progres.CloseInvoke();
                    XtraMessageBox.Show("Nie udało się utworzyć dokumentu w serwisie Dravolia AI", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
                else
                {
                    // The remote reference is stored locally only if the local record was saved.
                    if (aiActivity?.Oid > 0)
                    {
                        aiActivity.Id = streferenceID;
                        aiActivity.Save();
                    }
                    // The remote reference is kept for the later stages and for deletion on
                    // failure.
                    progres.Etap1CreateDoc = LabelState.OK;
                }

            }

            if (!cencel)
            {


                // Stage 2 exports a fresh PDF for the upload.
                progres.Etap2CreatePdf = LabelState.Work;
                // The temporary folder is emptied and created again, so it holds only the PDF sent
                // in the next step.
                pdfTempFoldName = Classes.IO.IoUtils.TempDirectory();
                if (Directory.Exists(pdfTempFoldName))
                {
                    try
                    {
                        Directory.Delete(pdfTempFoldName, true);
                    }
                    catch (Exception eDel)
                    {
                        try
                        {
                            Classes.IO.IoUtils.DeleteAfterRestart(pdfTempFoldName);
                        }
                        catch (Exception eDelAR)
                        {
                        }
                    }
                }
                Directory.CreateDirectory(pdfTempFoldName);
                // Example: a document named "akt.docx" is exported as "akt.docx.pdf" in the
                // emptied folder.
                _PdfFile = pdfTempFoldName + @"\" + dokument.Name + ".pdf";

                try
                {
                    Microsoft.Office.Interop.Word.Document currentDocument = this.dokument;
                    Object _filename_tmp = _PdfFile;
                    Object _Format_word_tmp = Office.WdSaveFormat.wdFormatPDF;
                    Object Visible_tmp = System.Type.Missing;
                    Object LockComments_tmp = System.Type.Missing;
                    Object Password_tmp = System.Type.Missing;
                    Object AddToRecentFiles_tmp = System.Type.Missing;
                    Object WritePassword_tmp = System.Type.Missing;
                    Object ReadOnlyRecommended_tmp = System.Type.Missing;
                    Object EmbedTrueTypeFonts_tmp = System.Type.Missing;
                    Object SaveNativePictureFormat_tmp = System.Type.Missing;
                    Object SaveFormsData_tmp = System.Type.Missing;
                    Object SaveAsAOCELetter_tmp = System.Type.Missing;

                    currentDocument.SaveAs(ref _filename_tmp,
                    ref _Format_word_tmp, ref Visible_tmp, ref LockComments_tmp,
                    ref Password_tmp, ref AddToRecentFiles_tmp,
                    ref WritePassword_tmp, ref ReadOnlyRecommended_tmp,
                    ref EmbedTrueTypeFonts_tmp, ref SaveNativePictureFormat_tmp,
                    ref SaveFormsData_tmp, ref SaveAsAOCELetter_tmp);
                }
                catch (Exception exc)
                {
                    cencel = true;
                    progres.Etap2CreatePdf = LabelState.Error;
                }
                // The stage counts as done only if the PDF file actually exists.
                if (File.Exists(_PdfFile))
                {
                    progres.Etap2CreatePdf = LabelState.OK;
                }
                else
                {
                    progres.Etap2CreatePdf = LabelState.Error;
                    cencel = true;
                }
            }
            else
            {
                // Whenever a step fails or is cancelled, the remote activity is deleted so no
                // half-sent document stays on the service.
                if (streferenceID?.Length > 0)
                {
                    cc2Api.ActivityDelete(streferenceID);
                }
            }
            if (!cencel)
            {
                // Stage 3 uploads the PDF exported in stage 2.
                progres.Etap3SendPdf = LabelState.Work;
                // The PDF goes up under the document's own file name, not the temporary path.
                if (cc2Api.ActivityAttachDoc(streferenceID, System.IO.File.OpenRead(_PdfFile), _DosFile))
                {
                    progres.Etap3SendPdf = LabelState.OK;
                }
                else
                {
                    progres.Etap3SendPdf = LabelState.Error;
                    cencel = true;
                }
            }
            else
            {
                if (streferenceID?.Length > 0)
                {
                    cc2Api.ActivityDelete(streferenceID);
                }
            }
            // The temporary folder is removed after the upload attempt, whatever the result. If
            // its files are locked, they are left for removal after a restart.
            if (Directory.Exists(pdfTempFoldName))
            {
                try
                {
                    Directory.Delete(pdfTempFoldName, true);
                }
                catch (Exception excDel)
                {
                    try
                    {
                        Classes.IO.IoUtils.DeleteAfterRestart(pdfTempFoldName);
                    }
                    catch (Exception excRestDel)
                    {

                    }
                }
            }

            if (!cencel)
            {   
                CancellationTokenSource cancel_tmp = new CancellationTokenSource();
                progres.Etap4AnalyzeAI = LabelState.Work;
                // The countdown is started without awaiting, so it runs alongside the analysis
                // call.
                this.UpdateEtap4AnalyzeAICntAsync(130, progres, cancel_tmp.Token);
                // The analysis runs while the countdown from 130 updates the dialog.
                if (cc2Api.ActivityAnalyseAi(streferenceID))
                {
                    progres.Etap4AnalyzeAI = LabelState.OK;
                    progres.EditEnable = true;
                }
                else
                {
                    progres.Etap4AnalyzeAI = LabelState.Error;
                    cencel = true;
                }
                // The countdown stops whatever the analysis result is.
                cancel_tmp.Cancel(); // bezwarunkowe zatrzymanie
            }
            else
            {
                if (streferenceID?.Length > 0)
                {
                    cc2Api.ActivityDelete(streferenceID);
                }
            }







            // Final clean-up: a cancelled or failed send deletes the remote activity and closes
            // the dialog from this thread through CloseInvoke.
            if (cencel)
            {
                if (streferenceID?.Length > 0)
                {
                    cc2Api.ActivityDelete(streferenceID);
                }

                progres.CloseInvoke();
            }
            else
            {
                // On success, the remaining stages are shown as done and Edit is enabled.
                progres.Etap5DataReady = LabelState.OK;
                progres.Etap6DataLocal = LabelState.OK;
                progres.EditEnable = true;
            }


            // Cancel is hidden once the work is over, leaving the user to close the dialog or
            // press Edit.
            progres.CencelVisible = false;
            // Blocks until the dialog task ends.
            dlgTsk.Wait();
            // The edit page opens only after the dialog has closed and a remote activity exists.
            if (edit && streferenceID?.Length > 0)
            {
                new WebBrowserDialog().ShowDialog(cc2Api.WebLinkActivitiEdit(streferenceID));
            }


        }

        /// <summary>
        /// Edits the database server address and name, saves them, and reconnects the global
        /// database objects if the new connection works.
        /// </summary>
        public void RepIPConfig()
        {
            try
            {
                IPForm frm = new IPForm();
                frm.IP = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Ip;
                frm.Baza = FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Baza;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Ip = frm.IP;
                    FENLETEC.Classes.Configuration.EdytorConfiguration.Edytor.Baza = frm.Baza;
                    // The new address is written to the configuration before the connection test,
                    // so it is kept even when the test fails.
                    FENLETEC.Classes.Configuration.EdytorConfiguration.WriteConfiguration(true);
                    FENLETEC.DB.DBParameter par = Classes.Configuration.EdytorConfiguration.DBParameter();
                    // The connection is tested before the global database objects are replaced. On
                    // failure, the old connection objects stay and the state switches to offline.
                    if (FENLETEC.DB.BD.CheckConnection(DBType.MSSQLServer, par))
                    {
                        FENLETEC.DB.BD.SBD = new FENLETEC.DB.BD(DBType.MSSQLServer,par );
                        Classes.XPO.XPDB.DravoliaXDB = new Classes.XPO.XPODBo(par.Server, par.Database, par.Port, par.UserID, par.Password);
                        // Elements are re-read after reconnecting.
                        ReadAllElements(true);
                        DravoliaAddin.CurrentInstance.SetState(DravoliaAddin.EdytorState.OnOnline);
                    }
                    else
                    {
                        DravoliaAddin.CurrentInstance.SetState(DravoliaAddin.EdytorState.OnOffline);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// Saves a copy of the document to a fixed file, loads it into a Plik and stores it in the
        /// database.
        /// </summary>
        public void RepertoriumSendFileToDB()
        {
            object Visible = System.Type.Missing;
            string fName = "P:\\AKT-3_PRIV\\TMP\\Doct.docx";
            if (File.Exists(fName)) File.Delete(fName);

            if (dokument == null) return;

            var comObj = this.dokument as IPersistFile;
            comObj.Save(fName, false);

            Plik plik = new Plik();
            
            plik.LoadFile(fName);
            plik.Save(true);

        }

        /// <summary>
        /// Ends the current line with a dashed line to the right margin. Example: a 595 pt wide
        /// page with 71 pt margins puts the tab at 453 pt.
        /// </summary>
        public void InsertLineToEnd()
        {
            object tabAlighn = Microsoft.Office.Interop.Word.WdTabAlignment.wdAlignTabRight;
            object tabLeader = Microsoft.Office.Interop.Word.WdTabLeader.wdTabLeaderDashes;
            Microsoft.Office.Interop.Word.PageSetup pgs = this.dokument.PageSetup;
            // A right tab at the usable page width with a dash leader, so typing a tab draws a
            // dashed line to the margin.
            float right = pgs.PageWidth - pgs.LeftMargin - pgs.RightMargin;
            // All tab stops of the selected paragraphs are removed first, so the dashed tab is the
            // only one there.
            this.dokument.Application.Selection.Paragraphs.TabStops.ClearAll();
            this.dokument.Application.Selection.Paragraphs.TabStops.Add(right, ref tabAlighn, ref tabLeader);
            this.dokument.Application.Selection.TypeText(Convert.ToString((char)9));
        }
        /// <summary>
        /// Lets the user pick the Word file that a configured button inserts. The choice is stored
        /// in the configuration, and written to disk only when save is true.
        /// </summary>
        public void EditWstawZPliku(int nrPrzycisku, bool save)
        {
            // Button indexes outside the configured list are ignored.
            if ((nrPrzycisku >= 0) && (nrPrzycisku < EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count))
            {
                OpenFileDialog odf = new OpenFileDialog();
                odf.Title = "Wybierz plik do wstawiania.";
                odf.DefaultExt = "doc;docx";
                odf.Filter = "Dokument Word (*.doc;*.docx) |*.doc;*.docx";
                odf.CheckFileExists = true;
                odf.FileName = EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[nrPrzycisku].File;
                if (odf.ShowDialog() == DialogResult.OK)
                {
                    EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[nrPrzycisku].File = odf.FileName;
                    if (save)
                    {
                        EdytorConfiguration.WriteConfiguration(true);
                    }
                }
            }
        }

        /// <summary>
        /// Edits a configured button's caption and writes the configuration right away.
        /// </summary>
        public void EditTextWstawZPliku(int nrPrzycisku)
        {
            if ((nrPrzycisku >= 0) && (nrPrzycisku < EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count))
            {
                EdytojPrzyciskForm frm = new EdytojPrzyciskForm();
                frm.Value = EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[nrPrzycisku].Text;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[nrPrzycisku].Text = frm.Value;
                    EdytorConfiguration.WriteConfiguration(true);
                }
            }
        }

        /// <summary>
        /// Inserts the file configured for the button at the current selection.
        /// </summary>
        public void WstawZPliku(int nrPrzycisku)
        {
            if ((nrPrzycisku >= 0) && (nrPrzycisku < EdytorConfiguration.Edytor.WstawTextZPliku.Buttons.Count))
            {
                object missing = System.Reflection.Missing.Value;
                Office.Range rng = dokument.Application.Selection.Range;
                string sFile = @"C:\Temp\Letter.doc";
                sFile = EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[nrPrzycisku].File;
                try
                {
                    // A missing file is silently skipped. Only an insert error shows the message.
                    if (File.Exists(sFile))
                        rng.InsertFile(sFile, ref missing, ref missing, ref missing, ref missing);
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Brak ustalonego plku lub plik nie istnieje !!!");
                }
            }
        }

        #region "Inne wywołania Click"

        /// <summary>
        /// Shows the About dialog modally.
        /// </summary>
        public void ShowAbout()
        {

            About ab = new Tools.About(true);
            ab.ShowDialog();
        }

        #endregion
        #region "Funkcje odczytujące i zapisujące elementy do dokumentu"
        /// <summary>
        /// Decides whether a full read is due by comparing the document with the last snapshot.
        /// dokument must be set, which ReadAllElements_Task checks before calling.
        /// </summary>
        public bool ReadAllElementsRequired()
        {
            // Returns false while a read is in progress, so a nested call during the read never
            // starts a second pass over the same collections.
            if (readingAllElements) return false;
            // A re-read happens only if the file name, character count, variable count or bookmark
            // count changed. An edit that keeps all four equal, such as retyping one letter over
            // another, reuses the cached elements.
            if (lastDocRead == dokument.FullName &&
                        lastCharCount == dokument.Characters.Count &&
                        lastVariableCount == dokument.Variables.Count &&
                        lastBookmarkCount == dokument.Bookmarks.Count)
            { return false; }
            // Example: typing one more character raises Characters.Count, so the snapshot no
            // longer matches and a read is due.
            return true;
        }
        // 
        // Czytanie wszystkich elementów
        // 
        public void ReadAllElements(bool background = false)
        {
            // The static lock serializes full reads across every instance. The 100 ms sleep runs
            // while the lock is still held, so concurrent callers wait at least that long.
            lock (SyncObject)
            {
                ReadAllElements_Task();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Clears and rebuilds every element collection from the document's bookmarks and
        /// variables. It then drops incomplete elements, orders the fees and remaps the statistic
        /// codes.
        /// </summary>
        private void ReadAllElements_Task()
        {
            if (dokument != null && ReadAllElementsRequired())
            {
                // The snapshot is stored before reading. If the read throws part way, the next
                // call sees unchanged counts and skips, leaving the collections partly filled.
                lastDocRead = dokument.FullName;
                lastCharCount = dokument.Characters.Count;
                lastVariableCount = dokument.Variables.Count;
                lastBookmarkCount = dokument.Bookmarks.Count;
                // Set before the collections are cleared, so anything that calls
                // ReadAllElementsRequired during the rebuild gets false.
                readingAllElements = true;
                try
                {

                Tytul.Clear();
                Statystyki.Clear();
                Notariusz.Clear();
                Zastepca.Clear();
                Referent.Clear();
                Data.Clear();
                Osoby.Clear();
                Paragrafy.Clear();
                Oplaty.Clear();
                Lokale.Clear();
                // Bookmarks carry the elements that cover text in the deed. The element type is
                // taken from the bookmark name.
                foreach (Office.Bookmark b in dokument.Bookmarks)
                {
                    // Element.GetType decides the element kind from the bookmark name. Bookmarks
                    // of kinds not listed here are ignored.
                    switch (Element.GetType(b.Name))
                    {
                        case TypElementu.Tytul:
                            Tytul.Create(b.Range);
                            break;
                        case TypElementu.Osoba:
                            Osoby.AddBookmark(b);
                            break;
                        case TypElementu.Paragraf:
                            Paragrafy.AddBookmark(b);
                            break;
                        case TypElementu.Oplata:
                            Oplaty.AddBookmark(b);
                            break;
                        case TypElementu.Data:
                            Data.Create(b);
                            break;
                        case TypElementu.Lokal:
                            Lokale.AddBookmark(b);
                            break;
                    }
                }
                // Variables carry values with no text range, such as notary ids and statistics.
                // Fees, premises and the date may have parts in both bookmarks and variables.
                foreach (Office.Variable v in dokument.Variables)
                {
                    // Variables of kinds not listed here, such as Tytul or Osoba, are ignored.
                    switch (Element.GetType(v.Name))
                    {
                        case TypElementu.Statystyka:
                            Statystyki.Add(v);
                            break;
                        case TypElementu.Notariusz:
                            // The variable value must parse as an Int32. Otherwise Convert throws
                            // and the whole read stops.
                            Notariusz.Create(Convert.ToInt32(v.Value));
                            break;
                        case TypElementu.Zastepca:
                            Zastepca.Create(Convert.ToInt32(v.Value));
                            break;
                        case TypElementu.Referent:
                            Referent.Create(Convert.ToInt32(v.Value));
                            break;
                        case TypElementu.Data:
                            Data.Create(v);
                            break;
                        case TypElementu.Oplata:
                            Oplaty.AddVariable(v);
                            break;
                        case TypElementu.Lokal:
                            Lokale.AddVariable(v);
                            break;
                    }
                }
                // Incomplete elements are dropped first. Fees are then renumbered and sorted by
                // position, so index-based neighbour checks such as PrzeliczVAT see document
                // order.
                Osoby.ClearWithErrors();
                Paragrafy.ClearWithErrors();
                Oplaty.ClearWithErrors();
                Oplaty.Przenumeroj();
                Oplaty.SortWgKolejnosciWDokumencie();
                Lokale.ClearWithErrors();

                if (Statystyki.Glowna > 0)
                {
                    // Statistic codes are remapped on every full read: below 47 add 100 (12
                    // becomes 112), 47 to 50 add 254 (48 becomes 302), 51 becomes 401, and
                    // anything above 51 stays as read. Zero and negative main codes are skipped by
                    // the guard above.
                    if (Statystyki.Glowna < 47)
                        Statystyki.Glowna = Statystyki.Glowna + 100;
                    else
                    if (Statystyki.Glowna < 51)
                        Statystyki.Glowna = Statystyki.Glowna + 254;
                    else
                    if (Statystyki.Glowna == 51)
                        Statystyki.Glowna = 401;
                }
                for (int i = 0; i < Statystyki.Inne.Count; i++)
                {
                    // Same mapping as for the main code, applied in place to each further code: 5
                    // becomes 105, 50 becomes 304, 51 becomes 401.
                    if (Statystyki.Inne[i] < 47)
                        Statystyki.Inne[i] = Statystyki.Inne[i] + 100;
                    else
                    if (Statystyki.Inne[i] < 51)
                        Statystyki.Inne[i] = Statystyki.Inne[i] + 254;
                    else
                    if (Statystyki.Inne[i] == 51)
                        Statystyki.Inne[i] = 401;
                }
                }
                finally
                {
                    readingAllElements = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Example: for the paragraphs [Data, TekstAktu], the text paragraph at index 1 gives true,
        /// while the first paragraph gives false.
        /// </summary>
        private bool poDacie(List<OldAkapitBase> akapity, OldAkapitBase sel)
        {
            int iIndx = akapity.IndexOf(sel);
            // True only when the previous paragraph of the old deed is the date. The text is then
            // joined to the date line instead of starting a new paragraph.
            if (akapity.Count > 1 && iIndx > 0 && akapity[iIndx - 1].Typ == RodzajAkapituEnum.Data)
                return true;
            else return false;
        }

        /// <summary>
        /// Rebuilds an old deed of version 5 or later in the document. Each old paragraph is
        /// written through DocBuilder, and persons, sections, fees, the date, the title and the
        /// statistics are marked as elements as they are written. Returns false on bad input or on
        /// any error; content and elements written before the error stay in the document.
        /// </summary>
        public bool InsertOldAkt(OldDocument oAkt)
        {
            if (oAkt == null) return false;
            if (oAkt.wersja < 5) return false;
            if (this.dokument == null) return false;



            object missing = System.Reflection.Missing.Value;
            // Persons are numbered from 1 in import order.
            int il_Osoba = 0; // numerowanie osób
            // Index into oAkt.Akapity of the paragraph being handled, used to look one paragraph
            // ahead.
            int il_AkapicIndx = 0; //  numerowanie akapitów
            // Counts the sections written so far. It numbers the section headings, and a value of
            // zero marks text as a possible title.
            int il_Paragrafy = 0;
            // The base font size of the imported text. The title and the heading use larger fixed
            // sizes.
            float _WiekszaCzcionkaAktu = 15f;
            // Stays true until the "Akt Notarialny" heading is met. Text paragraphs before that
            // heading are set bold with double spacing.
            bool _WiekszaCzcionkaAktu1szyAkapit = true;


            try
            {
                FENLETEC.EdytorWord.Document.DocBuilder doc = new FENLETEC.EdytorWord.Document.DocBuilder(this.dokument);
                // The old deed is rebuilt from the start of the document with fixed margins.
                doc.SetDocumentMargins(2.5f, 2.5f, 3.5f, 2.5f);
                doc.PositionStart();
                foreach (OldAkapitBase _akapit in oAkt.Akapity)
                {
                    switch (_akapit.Typ)
                    {
                        // These paragraph kinds produce no output.
                        case RodzajAkapituEnum.MaleOso:
                            break;
                        case RodzajAkapituEnum.SeparatorStronyStatystyki:
                            break;
                        // The date gets its own paragraph, spelled out in words and stored as the
                        // date element.
                        case RodzajAkapituEnum.Data:
                            {
                                AkapitData _ad = ((AkapitData)_akapit);
                                doc.Bold(false);
                                doc.FontSize(_WiekszaCzcionkaAktu);
                                doc.WcieciePierwszejLini(0f);
                                doc.OdstepMiedzyLiniami(_akapit.OdstepMiedzyLiniami);
                                doc.Alignment(_akapit.Wyrownanie);
                                doc.AddParagraph();
                                Data.Clear();
                                Data.Value = oAkt.Data;
                                Data.WstawSlownie(doc.Range());
                                Data.Value = oAkt.Data;
                                Data.Zapisz();
                                doc.Format(null);
                                doc.Format(doc.ParagraphRange());
                                break;
                            }
                        case RodzajAkapituEnum.Osoba:
                            {
                                AkapitOsoba _ao = (AkapitOsoba)_akapit;

                                doc.WcieciePierwszejLini(2f);
                                doc.Bold(false);
                                doc.Alignment(WyrownanieAkapituType.Justyfikowany);
                                doc.OdstepMiedzyLiniami(_akapit.OdstepMiedzyLiniami);

                                doc.AddParagraph();

                                doc.FontSize(_WiekszaCzcionkaAktu);
                                il_Osoba++;
                                // Example: the third person gets the prefix "3. " before its
                                // header.
                                string sNumerOrazNaglowek = il_Osoba.ToString() + ". ";
                                doc.Bold(true);
                                doc.AddText(sNumerOrazNaglowek + _ao.TextNaglowka, false);
                                // The person element starts after the number prefix, so "1. " is
                                // not part of the marked text.
                                int il_TextIndex = doc.Range().Start + sNumerOrazNaglowek.Length;
                                doc.WcieciePierwszejLini(2f);
                                doc.Bold(false);
                                doc.Wykreskowanie();
                                doc.AddParagraph();
                                doc.AddText(_akapit.Text, false);
                                doc.Wykreskowanie();
                                ElOsoba eo = new ElOsoba();
                                // The element spans from just after the number prefix to the end
                                // of the body text, so the header text is part of it.
                                eo.Create(doc.Range(il_TextIndex, doc.Range().End));
                                doc.ParagraphRange().ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphJustify;
                                Osoby.Add(eo);
                                eo.Zapisz();
                                if (eo.TextRange != null)
                                {
                                    doc.Format(eo.TextRange);
                                }
                            }
                            break;
                        case RodzajAkapituEnum.Paragraf:
                            {
                                AkapitParagraf _ap = (AkapitParagraf)_akapit;
                                il_Paragrafy++;

                                doc.PositionEnd();
                                doc.Alignment(_akapit.Wyrownanie);
                                doc.FontSize(_WiekszaCzcionkaAktu);
                                doc.OdstepMiedzyLiniami(_akapit.OdstepMiedzyLiniami);
                                string sParagrafNaglowek = "";
                                // Example: the fourth section gets "Paragraf 4." for the three
                                // word formats and "§ 4." for the two sign formats. Brak gives no
                                // heading.
                                switch (oAkt.FormatParagrafu)
                                {
                                    case FormatParagrafuEnum.SlowoParagrafKropkaCyfra:
                                        {
                                            sParagrafNaglowek = "Paragraf " + il_Paragrafy.ToString() + ".";
                                            break;
                                        }
                                    case FormatParagrafuEnum.SlowoParagrafCyfra:
                                        {
                                            sParagrafNaglowek = "Paragraf " + il_Paragrafy.ToString() + ".";
                                            break;
                                        }
                                    case FormatParagrafuEnum.SlowoParagraphCyfra:
                                        {
                                            sParagrafNaglowek = "Paragraf " + il_Paragrafy.ToString() + ".";
                                            break;
                                        }
                                    case FormatParagrafuEnum.ZnakParagrafuZKropka:
                                        {
                                            sParagrafNaglowek = "§ " + il_Paragrafy.ToString() + ".";
                                            break;
                                        }
                                    case FormatParagrafuEnum.ZnakParagrafu:
                                        {
                                            sParagrafNaglowek = "§ " + il_Paragrafy.ToString() + ".";
                                            break;
                                        }
                                    case FormatParagrafuEnum.Brak:
                                        {
                                            break;
                                        }
                                }
                                doc.Bold(true);
                                // After a date line, the section heading continues that line.
                                if (!poDacie(oAkt.Akapity, _akapit)) doc.AddParagraph();
                                doc.AddText(sParagrafNaglowek, false);
                                doc.Bold(false);
                                doc.Wykreskowanie(true);
                                doc.Alignment(WyrownanieAkapituType.Justyfikowany);
                                doc.WcieciePierwszejLini(0f);
                                // The section body follows its heading in the same paragraph.
                                doc.AddText(_ap.Text, true);
                                if (_ap.Wyrownanie == WyrownanieAkapituType.Justyfikowany1LiniaDo1Linii || _ap.Wyrownanie == WyrownanieAkapituType.Justyfikowany)
                                {
                                    doc.Wykreskowanie();
                                }
                                // Only sections flagged for the repertory become paragraph
                                // elements.
                                if (_ap.DoRep)
                                {
                                    ElParagraf ep = new ElParagraf();
                                    ep.Create(doc.Range());
                                    Paragrafy.Add(ep);
                                    ep.Zapisz();
                                }
                                doc.PositionEnd();
                            }
                            break;
                        case RodzajAkapituEnum.Oplata:
                            {
                                AkapitOplata _ao = (AkapitOplata)_akapit;
                                doc.Alignment(_akapit.Wyrownanie);
                                doc.Wykreskowanie(true);
                                doc.OdstepMiedzyLiniami(_akapit.OdstepMiedzyLiniami);
                                doc.AddParagraph();
                                doc.PositionEnd();
                                doc.CollapseEnd();
                                int poczatek = doc.Range().Start;
                                ElOplata eo = new ElOplata();
                                // Old fee kinds are mapped to current ones, with several old kinds
                                // mapped to the notarial fee. An unlisted kind keeps the default
                                // of a new ElOplata.
                                switch (_ao.Rodzaj)
                                {
                                    case RodzajOplatyType.SaSadowa:
                                        eo.Rodzaj = RodzajOplaty.oplata_sadowa;
                                        break;
                                    case RodzajOplatyType.SaNotarialna:
                                        eo.Rodzaj = RodzajOplaty.oplata_notarialna;
                                        break;
                                    case RodzajOplatyType.SaPCC:
                                        eo.Rodzaj = RodzajOplaty.oplata_pcc;
                                        break;
                                    case RodzajOplatyType.SaSkarbowa:
                                        eo.Rodzaj = RodzajOplaty.oplata_sd;
                                        break;
                                    case RodzajOplatyType.SdCRWKW:
                                        eo.Rodzaj = RodzajOplaty.oplata_notarialna;
                                        break;
                                    case RodzajOplatyType.FaktoryLicz:
                                        eo.Rodzaj = RodzajOplaty.oplata_notarialna;
                                        break;
                                    case RodzajOplatyType.PodatekVAT:
                                        eo.Rodzaj = RodzajOplaty.oplata_vat;
                                        break;
                                    case RodzajOplatyType.Suma:
                                        eo.Rodzaj = RodzajOplaty.oplata_suma;
                                        break;
                                    default:
                                        break;
                                }
                                // The fee is created on the current range and receives the old
                                // amount and text before it is added and stored.
                                eo.Create(doc.Range());
                                eo.Kwota = _ao.Kwota;
                                eo.Text = _akapit.Text;
                                Oplaty.Add(eo);
                                doc.Bold(false);
                                if (eo.TextRange != null)
                                {
                                    doc.Format(eo.TextRange);
                                    doc.Wykreskowanie(eo.TextRange, false);
                                }
                                if (eo.KwotaRange != null)
                                {
                                    doc.Format(eo.KwotaRange);
                                }
                                eo.Zapisz();
                                doc.Bold(true);
                                if (eo.KwotaRange != null)
                                {
                                    doc.Format(eo.KwotaRange);
                                }
                                doc.PositionEnd();
                                doc.ClearMultipleEndLines();
                                if (_ao.Rodzaj == RodzajOplatyType.Suma)
                                {
                                    doc.AddParagraph();
                                    doc.Bold(false);
                                    // A sum fee is followed by its amount in words, in
                                    // parentheses.
                                    doc.AddText("( " + Utils.numberInWords2(Convert.ToDouble(_ao.Kwota), Utils.SlownieTypEnum.FullVerbose) + ").", false);
                                    doc.Wykreskowanie();
                                }
                            }
                            break;
                        case RodzajAkapituEnum.TekstAktu:
                            {
                                AkapitText _at = (AkapitText)_akapit;
                                doc.WcieciePierwszejLini(_at.Wciecie1Lini);
                                // Alignment is chosen as follows. After a date line, the text is
                                // justified to the first line. Text containing "AKT TEN" in any
                                // case, such as "Akt ten odczytano", is centred. Otherwise the old
                                // alignment is kept.
                                bool poData = poDacie(oAkt.Akapity, _akapit);
                                if (poData)
                                    doc.Alignment(WyrownanieAkapituType.Justyfikowany1LiniaDo1Linii);
                                else if (_at != null && _at.Text.ToUpper().IndexOf("AKT TEN") > -1)
                                    doc.Alignment(WyrownanieAkapituType.Srodek);
                                else
                                    doc.Alignment(_at.Wyrownanie);
                                doc.OdstepMiedzyLiniami(_at.OdstepMiedzyLiniami);

                                // A text paragraph directly before the first section is taken as
                                // the deed title and marked as the title element.
                                if (il_Paragrafy == 0 && oAkt.Akapity.Count > il_AkapicIndx + 1 && oAkt.Akapity[il_AkapicIndx + 1].Typ == RodzajAkapituEnum.Paragraf)
                                {
                                    // tytuł aktu
                                    doc.WcieciePierwszejLini(0f);
                                    doc.Bold(true);
                                    doc.FontSize(20f);
                                    doc.Alignment(WyrownanieAkapituType.Srodek);
                                    doc.Wykreskowanie(false);
                                    doc.AddParagraph();
                                    doc.AddText(_at.Text, false);
                                    Tytul.Create(doc.Trim(doc.Range(), " \r\n\t"));
                                    Tytul.Zapisz();
                                    doc.AddParagraph();
                                    doc.PositionEnd();
                                }
                                else
                                {
                                    // Any first-line indent in the old paragraph becomes a fixed
                                    // 23 pt indent.
                                    doc.WcieciePierwszejLini((_at.Wciecie1Lini > 0) ? 23f : 0f);
                                    // A paragraph reading "Akt Notarialny." becomes
                                    // "AKTNOTARIALNY" once spaces and punctuation are removed, and
                                    // is set large and bold.
                                    bool aktNotarialny = StringUtils.ReplaceChars(_at.Text, " \r\n\t.,;:'", "").ToUpper() == "AKTNOTARIALNY";
                                    if (aktNotarialny)
                                    {
                                        _WiekszaCzcionkaAktu1szyAkapit = false;
                                        doc.Bold(true);
                                        doc.FontSize(25f);
                                        // Except after a date line, the heading gets an extra
                                        // empty paragraph above it.
                                        if (!poData) doc.AddParagraph();
                                        doc.AddParagraph();
                                        doc.AddText(_at.Text, false);
                                    }
                                    else if (_WiekszaCzcionkaAktu1szyAkapit)
                                    {
                                        doc.Bold(true);
                                        doc.OdstepMiedzyLiniami(OdstepMiedzyWierszamiType.Podwojny);
                                        if (!poData) doc.AddParagraph();
                                        doc.AddParagraph();
                                        doc.AddText(_at.Text, false);
                                    }
                                    else
                                    {
                                        doc.Bold(false);
                                        // After a date line, the text continues that line, with a
                                        // space added in front when it lacks one. For example, "w
                                        // Krakowie" becomes " w Krakowie".
                                        if (!poData)
                                            doc.AddParagraph();
                                        else if (_at.Text.Length > 0 && _at.Text[0] != ' ')
                                            _at.Text = " " + _at.Text;
                                        doc.AddText(_at.Text, true);
                                    }
                                    // The base font size is restored for what follows.
                                    doc.FontSize(_WiekszaCzcionkaAktu);
                                    if (_at.Wyrownanie == WyrownanieAkapituType.Justyfikowany1LiniaDo1Linii)
                                    {
                                        doc.Wykreskowanie();
                                    }
                                    if (aktNotarialny) doc.AddParagraph();
                                }
                            }
                            break;
                    }
                    // Counts every old paragraph, including the skipped kinds, so it stays equal
                    // to the loop item's index for the title lookahead.
                    il_AkapicIndx++;
                }
                // The first statistic code becomes the main one and the rest become further codes.
                // If a main code already exists, all codes go to the further list.
                foreach (int idrz in oAkt.Statystyka)
                {

                    if (Statystyki.Glowna > 0)
                    {
                        Statystyki.Inne.Add(idrz);
                    }
                    else
                    {
                        Statystyki.Glowna = idrz;
                    }
                }
                // The statistics are written once, after all paragraphs.
                Statystyki.Zapisz();
                // Page numbering starts on page 2.
                doc.NnumerowanieStronOd(2, 2);

            }
            catch (Exception exc)
            {
                return false;
            }
            return true;
        }

        internal void SetDocument(Office.Document document)
        {
            dokument = document;
            // The static reference is shared by all elements, so the last call sets the document
            // for every instance.
            Element.dokument = document;
        }

        /// <summary>
        /// Runs a built-in Word command for the given control. All errors from the name-based
        /// fallback are swallowed.
        /// </summary>
        public void CallOfficeControl(AKT3Document.OfficeWordControlNameID id)
        {
            if (this.dokument == null) return;
            // The control is first looked up by id. If none is found, it is run by its enum name,
            // for example "BookmarkInsert".
            Microsoft.Office.Core.CommandBarControls ctrls = this.dokument.Application.CommandBars.FindControls(Microsoft.Office.Core.MsoControlType.msoControlButton,(int)id);
            if (ctrls != null && ctrls.Count > 0)
            {
                // Control collections are indexed from 1, so this runs the first match.
                ctrls[1].Execute();
            }
            else
            {
                try
                {
                    Microsoft.Office.Interop.Word.Application wApp = (Microsoft.Office.Interop.Word.Application)DravoliaAddin.CurrentInstance.WordApp;
                    wApp.CommandBars.ExecuteMso(id.ToString());
                    if (wApp != null && System.Runtime.InteropServices.Marshal.IsComObject(wApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wApp);
                }
                catch (Exception exc) { 
                }
            }
        }

        /// <summary>
        /// For each entry of znaki, runs a replace-all over rng with match case on, replacing each
        /// hit with the replacement text set just before.
        /// </summary>
        void ReplaceSymbols(Microsoft.Office.Interop.Word.Range rng)
        {
            string[] znaki = new string[] { "Ę", "ę", "Ó", "ó", "Ą", "ą", "Ś", "ś", "Ł", "ł", "Ż", "ż", "Ź", "ź", "Ć", "ć", "Ń", "ń" };
            string[] asciiZnaki = new string[] { "Ę", char.ConvertFromUtf32(281).ToString(), "Ó", "ó", "Ą", "ą", "Ś", "ś", "Ł", "ł", "Ż", "ż", "Ź", "ź", "Ć", "ć", "Ń", "ń" };
            string[] latZnaki = new string[] { "Ę", "ę", "Ó", "ó", "Ą", "ą", "Ś", "ś", "Ł", "ł", "Ż", "ż", "Ź", "ź", "Ć", "ć", "Ń", "ń" };
            object missing = System.Type.Missing;
            object replaceAll = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
            Microsoft.Office.Interop.Word.Find f = rng.Find;
            f.ClearFormatting();
            f.Replacement.ClearFormatting();
            object ovr = true;
            for (int i = 0; i < znaki.Length; i++)
            {
                f.Text = znaki[i];
                f.Replacement.Text = znaki[i];
                f.Execute(ref missing, ref ovr, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref replaceAll, ref missing, ref missing, ref missing, ref missing);
            }
        }
        
        /// <summary>
        /// Applies the replacement to the current selection only.
        /// </summary>
        void ReplaceSymbols()
        {
            ReplaceSymbols(this.dokument.Application.Selection.Range);
        }
        /// <summary>
        /// Returns the document's built-in Author property as text, or null when no document is
        /// set.
        /// </summary>
        public string GetAutorDokumentu()
        {
            if (dokument != null)
            {
                object data = this.dokument.BuiltInDocumentProperties;

                var getProperty = data.GetType();
                //Get Author Property
                var email = "Author";
                // Late-bound access to the built-in "Author" property. The property collection has
                // no typed interop interface.
                var emailProperty = getProperty.InvokeMember("Item", System.Reflection.BindingFlags.GetProperty, null, data, new object[] { email });
                //Get Value from the Property
                var value = emailProperty.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty, null, emailProperty, new object[] { });
                return value.ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Static form of InsertLineToEnd for any document. It clears the tab stops of the selected
        /// paragraphs, adds a right tab with a dash leader at the usable width and types a tab.
        /// </summary>
        public static void DashLine(Office.Document doc)
        {
            object tabAlighn = Microsoft.Office.Interop.Word.WdTabAlignment.wdAlignTabRight;
            object tabLeader = Microsoft.Office.Interop.Word.WdTabLeader.wdTabLeaderDashes;
            Microsoft.Office.Interop.Word.PageSetup pgs = doc.PageSetup;
            float right = pgs.PageWidth - pgs.LeftMargin - pgs.RightMargin;
            doc.Application.Selection.Paragraphs.TabStops.ClearAll();
            doc.Application.Selection.Paragraphs.TabStops.Add(right, ref tabAlighn, ref tabLeader);
            doc.Application.Selection.TypeText(Convert.ToString((char)9));
        }

        /// <summary>
        /// Searches the whole of range r for text.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Range RangeFindFirstText(Office.Range r, string text)
        {
            return RangeFindFirstText(r, text, r.Start, r.End);
        }

        /// <summary>
        /// Finds the first occurrence of text inside a copy of r, with match case on. On success,
        /// Find moves the copy onto the match, which is returned, and r itself is left unchanged.
        /// Null means no match.
        /// </summary>
        public static Microsoft.Office.Interop.Word.Range RangeFindFirstText(Office.Range r, string text, int from, int to)
        {
            Office.Range rng = null;
            rng = r.Duplicate;
            rng.Find.ClearFormatting();
            rng.Find.Replacement.ClearFormatting();
            object Missing = System.Type.Missing;
            object mt = true;
            object value = text;
            if (rng.Find.Execute(ref value, ref mt, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing, ref Missing))
            {
                return rng;
            }
            return null;
        }

        /// <summary>
        /// Counts the extra positions of r beyond its own text length.
        /// </summary>
        public static int RangeUnicodeOrSymbolsCount(Office.Range r)
        {
            return RangeUnicodeOrSymbolsCount(r, r.Start, r.End);
        }

        /// <summary>
        /// Example: if r spans 50 positions while its Text has 48 characters, the result is 2.
        /// </summary>
        public static int RangeUnicodeOrSymbolsCount(Office.Range r, int from, int to)
        {
            Office.Range rng = r.Duplicate;
            rng.SetRange(from, to);
            // The number of positions the range spans beyond the text length of r counts
            // characters stored as more than one position. The result is never below 0.
            int out_tmp = rng.End - rng.Start - (r.Text.Length);
            if (out_tmp < 0) out_tmp = 0;
            return out_tmp;



        }

        /// <summary>
        /// Maps the offsets start and end within range's text to a document range. Example: with no
        /// extra positions, a range starting at 200 with start 5 and end 12 gives positions 205 to
        /// 212. With extra positions, the first match of text in range is used when found, so a
        /// repeated text maps to its first occurrence.
        /// </summary>
        public static Office.Range CreateRangeFromString(Office.Range range, string text, int start, int end)
        {
            Office.Range rng = range.Duplicate;
            int ilUnisodDlaUrange = RangeUnicodeOrSymbolsCount(rng);
            int ilZnakowDodatkowychDoEnd = 0;
            // Without such characters, the text offsets map one to one onto document positions.
            if (ilUnisodDlaUrange > 0)
            {
                // od pocztku 
                Office.Range tmpR = RangeFindFirstText(range, text);
                // znajdz pozycję tekstu
                if (tmpR != null)
                {
                    rng.SetRange(tmpR.Start, tmpR.End);
                }
                else
                {
                    // Start and end are shifted by the extra positions found before each of them.
                    ilUnisodDlaUrange = RangeUnicodeOrSymbolsCount(range, range.Start, range.Start + start);
                    ilZnakowDodatkowychDoEnd = RangeUnicodeOrSymbolsCount(range, range.Start, range.Start + end);
                    rng.SetRange(range.Start + start + ilUnisodDlaUrange, range.Start + end + ilZnakowDodatkowychDoEnd);

                }
            }
            else
            {
                rng.SetRange(range.Start + start, range.Start + end);
            }
            return rng;
        }

    }
}
