/*
 * Reads and writes GIIF transaction cards in the database. DaneKartyTransakcji maps one
 * karta_transakcji row both ways, and OsobaGIIF with ListaOsobGIIF does the same for osoba_giif.
 * KartaTransakcji assembles a card from its row, its act, its person and the archived clients
 * linked through powiazanie_kt_ka, and saves all of them. Every write runs at once through Sql, so
 * the Queries objects returned are always new and empty. Saving a card takes new ids from the
 * caller's OstatnieId counters and leaves saving those counters to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH;
using FENLETEC.DataBase;
using NHibernate;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The data of a GIIF transaction card (table karta_transakcji).
    /// </summary>
    public class DaneKartyTransakcji
    {
        public long IdKarty { get; set; }
        public long IdCzynnosci { get; set; }
        public long IdOsoby { get; set; }
        public long IdPodmiotuWydajacego { get; set; }
        public long IdPodmiotuWImieniu { get; set; }
        public long IdBeneficjenta { get; set; }
        public long NumerKarty { get; set; }
        public string NumerEwidencyjnyTransakcji { get; set; } = "";
        public string NumerRejestracjiTransakcji { get; set; } = "";
        public DateTime DataRejestracjiTransakcji { get; set; } = DateTime.Today;
        public DateTime DataRealizacjiTransakcji { get; set; } = DateTime.Today;
        /// <summary>1: a card (the default of a new one), 0: a correcting card.</summary>
        public int Status { get; set; } = 1;
        public int KodPowiazaniaTransakcji { get; set; }
        public string KodTransakcjiPodejrzanej { get; set; } = "";
        public string KodRodzajuTransakcji { get; set; } = "";
        public double KwotaTransakcji { get; set; }
        public string JednostkaTransakcji { get; set; } = "PLN";
        public double KwotaPoZamianie { get; set; }
        public string JednostkaPoZamianie { get; set; } = "";
        public string NumerRachunkuDocelowego { get; set; } = "";
        public string NumerRachunkuZrodlowego { get; set; } = "";
        public string NumerJednostkiOrganizacyjnej { get; set; } = "";
        public string MiejsceTransakcji { get; set; } = "";
        public int SposobWydaniaDyspozycji { get; set; }
        public string NumerDokumentuTransakcji { get; set; } = "";
        public string NIP { get; set; } = "";
        public string Uwagi { get; set; } = "";
        public bool Zablokowana { get; set; }
        /// <summary>The XML file the card was sent in ("" when not sent yet).</summary>
        public string Transmisja { get; set; } = "";
        public TypPlikuGiiF StanPliku { get; set; }

        internal static DaneKartyTransakcji Create(DataRow r)
        {
            int status, kod;
            int.TryParse(Sql.S(r, "status"), out status);
            int.TryParse(Sql.S(r, "kod_powiazania_transakcji"), out kod);
            return new DaneKartyTransakcji
            {
                IdKarty = Sql.L(r, "id_karty"), IdCzynnosci = Sql.L(r, "id_czynnosci"), IdOsoby = Sql.L(r, "id_osoby"),
                IdPodmiotuWydajacego = Sql.L(r, "id_podmiotu_wydajacego"), IdPodmiotuWImieniu = Sql.L(r, "id_podmiotu_w_imieniu"),
                IdBeneficjenta = Sql.L(r, "id_beneficjenta"), NumerKarty = Sql.L(r, "numer_karty"),
                NumerEwidencyjnyTransakcji = Sql.S(r, "numer_ewidencyjny_transakcji"), NumerRejestracjiTransakcji = Sql.S(r, "numer_rejestracji_transakcji"),
                DataRejestracjiTransakcji = Sql.D(r, "data_rejestracji_transakcji", DateTime.Today), DataRealizacjiTransakcji = Sql.D(r, "data_realizacji_transakcji", DateTime.Today),
                Status = status, KodPowiazaniaTransakcji = kod, KodTransakcjiPodejrzanej = Sql.S(r, "kod_transakcji_podejrzanej"),
                KodRodzajuTransakcji = Sql.S(r, "kod_rodzaju_transakcji"), KwotaTransakcji = Convert.ToDouble(r["kwota_transakcji"]),
                JednostkaTransakcji = Sql.S(r, "jednostka_transakcji"), KwotaPoZamianie = Convert.ToDouble(r["kwota_po_zamianie"]),
                JednostkaPoZamianie = Sql.S(r, "jednostka_po_zamianie"), NumerRachunkuDocelowego = Sql.S(r, "numer_rachunku_docelowego"),
                NumerRachunkuZrodlowego = Sql.S(r, "numer_rachunku_zrodlowego"), NumerJednostkiOrganizacyjnej = Sql.S(r, "numer_jednostki_organizacyjnej"),
                MiejsceTransakcji = Sql.S(r, "miejsce_transakcji"), SposobWydaniaDyspozycji = (int)Sql.L(r, "sposob_wydania_dyspozycji"),
                NumerDokumentuTransakcji = Sql.S(r, "numer_dokumentu_transakcji"), NIP = Sql.S(r, "nip"), Uwagi = Sql.S(r, "uwagi"),
                Zablokowana = Sql.S(r, "blok") == "B", Transmisja = Sql.S(r, "transmisja"), StanPliku = (TypPlikuGiiF)Sql.L(r, "stan_pliku"),
            };
        }

        /// <summary>
        /// REPLACE writes the whole row, so every column is set from this object. A row with the
        /// same key is removed and inserted again rather than updated. Null strings are written as
        /// "", dates are cut to the day, the lock is written as "B" or "N", and the card number,
        /// status and link code are written as text.
        /// </summary>
        internal void Save()
        {
            Sql.NonQuery("REPLACE INTO karta_transakcji (id_karty, id_czynnosci, id_osoby, id_podmiotu_wydajacego, id_podmiotu_w_imieniu, id_beneficjenta, numer_karty, " +
                "numer_ewidencyjny_transakcji, numer_rejestracji_transakcji, data_rejestracji_transakcji, data_realizacji_transakcji, status, kod_powiazania_transakcji, " +
                "kod_transakcji_podejrzanej, kod_rodzaju_transakcji, kwota_transakcji, jednostka_transakcji, kwota_po_zamianie, jednostka_po_zamianie, numer_rachunku_docelowego, " +
                "numer_rachunku_zrodlowego, numer_jednostki_organizacyjnej, miejsce_transakcji, sposob_wydania_dyspozycji, numer_dokumentu_transakcji, nip, uwagi, blok, transmisja, stan_pliku) " +
                "VALUES (@id, @cz, @os, @pw, @pi, @be, @nk, @ne, @nr, @dr, @dz, @st, @kp, @kt, @kr, @kw, @jt, @kz, @jz, @rd, @rz, @nj, @mt, @sw, @nd, @nip, @uw, @bl, @tr, @sp)",
                "@id", IdKarty, "@cz", IdCzynnosci, "@os", IdOsoby, "@pw", IdPodmiotuWydajacego, "@pi", IdPodmiotuWImieniu, "@be", IdBeneficjenta,
                "@nk", NumerKarty.ToString(), "@ne", NumerEwidencyjnyTransakcji ?? "", "@nr", NumerRejestracjiTransakcji ?? "", "@dr", DataRejestracjiTransakcji.Date,
                "@dz", DataRealizacjiTransakcji.Date, "@st", Status.ToString(), "@kp", KodPowiazaniaTransakcji.ToString(), "@kt", KodTransakcjiPodejrzanej ?? "",
                "@kr", KodRodzajuTransakcji ?? "", "@kw", KwotaTransakcji, "@jt", JednostkaTransakcji ?? "", "@kz", KwotaPoZamianie, "@jz", JednostkaPoZamianie ?? "",
                "@rd", NumerRachunkuDocelowego ?? "", "@rz", NumerRachunkuZrodlowego ?? "", "@nj", NumerJednostkiOrganizacyjnej ?? "", "@mt", MiejsceTransakcji ?? "",
                "@sw", SposobWydaniaDyspozycji, "@nd", NumerDokumentuTransakcji ?? "", "@nip", NIP ?? "", "@uw", Uwagi ?? "", "@bl", Zablokowana ? "B" : "N",
                "@tr", Transmisja ?? "", "@sp", (int)StanPliku);
        }

        /// <summary>
        /// Writes the file the card was sent in; the change is made at once, the batch returned
        /// holds nothing more.
        /// </summary>
        public Queries AktualizujTransmisje()
        {
            // Changes only the transmisja column, so other unsaved edits of the card stay out of
            // the database.
            Sql.NonQuery("UPDATE karta_transakcji SET transmisja = @t WHERE id_karty = @id", "@t", Transmisja ?? "", "@id", IdKarty);
            return new Queries();
        }

        /// <summary>
        /// Writes the state of the card's file (as AktualizujTransmisje).
        /// </summary>
        public Queries AktualizujStanPliku()
        {
            Sql.NonQuery("UPDATE karta_transakcji SET stan_pliku = @s WHERE id_karty = @id", "@s", (int)StanPliku, "@id", IdKarty);
            return new Queries();
        }
    }

    /// <summary>
    /// A person of the office who signs GIIF cards (table osoba_giif).
    /// </summary>
    public class OsobaGIIF
    {
        public long IdOsoby { get; set; }
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string Pesel { get; set; } = "";
        public string Stanowisko { get; set; } = "";

        internal static OsobaGIIF Create(DataRow r)
        {
            return new OsobaGIIF
            {
                IdOsoby = Sql.L(r, "id_osoby"), IdUslugodawcy = Sql.L(r, "id_uslugodawcy"), Imie = Sql.S(r, "imie"),
                Nazwisko = Sql.S(r, "nazwisko"), Pesel = Sql.S(r, "pesel"), Stanowisko = Sql.S(r, "stanowisko"),
            };
        }

        /// <summary>
        /// Returns null when no row has this id. The callers in this file replace that null with an
        /// empty OsobaGIIF.
        /// </summary>
        public static OsobaGIIF GetById(long idOsoby)
        {
            DataTable dt = Sql.Table("SELECT * FROM osoba_giif WHERE id_osoby = @id", "@id", idOsoby);
            return dt.Rows.Count > 0 ? Create(dt.Rows[0]) : null;
        }

        public override string ToString()
        {
            // Trim keeps a person with one name part from showing a stray space. A new person
            // shows "".
            return (Imie + " " + Nazwisko).Trim();
        }
    }

    /// <summary>
    /// The persons of a service provider who sign GIIF cards.
    /// </summary>
    public class ListaOsobGIIF : List<OsobaGIIF>
    {
        /// <summary>
        /// Set only by Create. A list made with new keeps 0, and Save then writes its persons under
        /// provider 0.
        /// </summary>
        long idUslugodawcy;

        public static ListaOsobGIIF Create(long idUslugodawcy)
        {
            var lista = new ListaOsobGIIF { idUslugodawcy = idUslugodawcy };
            foreach (DataRow r in Sql.Table("SELECT * FROM osoba_giif WHERE id_uslugodawcy = @u ORDER BY id_osoby", "@u", idUslugodawcy).Rows)
                lista.Add(OsobaGIIF.Create(r));
            return lista;
        }

        /// <summary>
        /// Replaces the provider's persons with those of the list.
        /// </summary>
        public void Save()
        {
            // All the provider's rows are deleted and every person is inserted again. Each person
            // therefore gets a new id on every save, written back into IdOsoby. The delete and the
            // inserts are separate statements.
            Sql.NonQuery("DELETE FROM osoba_giif WHERE id_uslugodawcy = @u", "@u", idUslugodawcy);
            foreach (OsobaGIIF o in this)
            {
                o.IdUslugodawcy = idUslugodawcy;
                o.IdOsoby = Sql.Insert("INSERT INTO osoba_giif (id_uslugodawcy, imie, nazwisko, pesel, stanowisko) VALUES (@u, @i, @n, @p, @s)",
                    "@u", idUslugodawcy, "@i", o.Imie ?? "", "@n", o.Nazwisko ?? "", "@p", o.Pesel ?? "", "@s", o.Stanowisko ?? "");
            }
        }
    }

    /// <summary>
    /// A GIIF transaction card: its data, the act it comes from, the person who fills it in and
    /// the parties (issuing, on whose behalf, beneficiaries; archived client copies linked in
    /// powiazanie_kt_ka as 0, 2 and 1, the codes the card lists count).
    /// </summary>
    public class KartaTransakcji
    {
        public DaneKartyTransakcji Dane { get; set; } = new DaneKartyTransakcji();
        public CzynnoscRepertorium Czynnosc { get; set; } = new CzynnoscRepertorium();
        public OsobaGIIF Osoba { get; set; } = new OsobaGIIF();
        /// <summary>
        /// Issuing parties. When reading, this list also takes any link whose kind is not 1 or 2.
        /// </summary>
        public List<KlientArchiwum> Podmioty { get; set; } = new List<KlientArchiwum>();
        public List<KlientArchiwum> PodmiotyWImieniu { get; set; } = new List<KlientArchiwum>();
        public List<KlientArchiwum> Beneficjenci { get; set; } = new List<KlientArchiwum>();

        /// <summary>
        /// Reads the card with its act, person and parties; an empty card when there is none.
        /// </summary>
        public static KartaTransakcji Create(long idKarty)
        {
            var k = new KartaTransakcji();
            DataTable dt = Sql.Table("SELECT * FROM karta_transakcji WHERE id_karty = @id", "@id", idKarty);
            // No such card gives an empty card with IdKarty 0, which Save treats as new.
            if (dt.Rows.Count == 0)
                return k;
            k.Dane = DaneKartyTransakcji.Create(dt.Rows[0]);
            // The act is read only for a positive id. A missing act becomes an empty
            // CzynnoscRepertorium.
            k.Czynnosc = (k.Dane.IdCzynnosci > 0 ? CzynnoscRepertorium.Create(k.Dane.IdCzynnosci) : null) ?? new CzynnoscRepertorium();
            k.Osoba = OsobaGIIF.GetById(k.Dane.IdOsoby) ?? new OsobaGIIF();
            // One NHibernate session serves every client lookup. A linked client that is no longer
            // found is skipped, so the next Save, which rewrites the links, drops its link.
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                foreach (DataRow r in Sql.Table("SELECT id_klienta, rodzaj_podmiotu FROM powiazanie_kt_ka WHERE id_karty = @id", "@id", idKarty).Rows)
                {
                    KlientArchiwum ka = KlientArchiwum.GetById(Convert.ToInt64(r[0]), s);
                    if (ka == null)
                        continue;
                    // Kind "2" means on whose behalf, "1" means beneficiary, and anything else,
                    // including "0", means issuing party.
                    switch (r[1].ToString())
                    {
                        case "2": k.PodmiotyWImieniu.Add(ka); break;
                        case "1": k.Beneficjenci.Add(ka); break;
                        default: k.Podmioty.Add(ka); break;
                    }
                }
            }
            return k;
        }

        /// <summary>
        /// Saves the card and its parties at once; a new card takes its id, new parties theirs,
        /// from the counters in last (the caller saves last). The batch returned holds nothing
        /// more.
        /// </summary>
        public Queries Save(OstatnieId last)
        {
            // Example: with the counter at 57, a card with IdKarty 0 becomes 57, counts as new and
            // moves the counter on. A card with IdKarty 12 keeps it and counts as existing.
            if (Dane.IdKarty <= 0)
                Dane.IdKarty = last.IdKarty;
            // a new card takes the counter's id (also when the caller gave it that id) and moves it on
            bool nowa = Dane.IdKarty == last.IdKarty;
            if (nowa)
                last.UpdateIdKarty();
            // An act with an id overrides the stored IdCzynnosci, and a person with an id
            // overrides IdOsoby.
            if (Czynnosc != null && Czynnosc.Dane.IdCzynnosci > 0)
                Dane.IdCzynnosci = Czynnosc.Dane.IdCzynnosci;
            // a new card without a registration number takes the next one of its act's office
            if (nowa && string.IsNullOrEmpty(Dane.NumerRejestracjiTransakcji))
                Dane.NumerRejestracjiTransakcji = DaneKartyNotariusza.PobierzNumerRejestracji(Dane.DataRejestracjiTransakcji,
                    Convert.ToInt64(Sql.Scalar("SELECT IFNULL(MAX(id_uslugodawcy), 0) FROM czynnosc WHERE id_czynnosci = @c", "@c", Dane.IdCzynnosci))).ToString();
            if (Osoba != null && Osoba.IdOsoby > 0)
                Dane.IdOsoby = Osoba.IdOsoby;
            // The link deletes and inserts run through Sql, outside the NHibernate transaction, so
            // only the client saves are committed together.
            Sql.NonQuery("DELETE FROM powiazanie_kt_ka WHERE id_karty = @id", "@id", Dane.IdKarty);
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                // The kind codes 0, 2 and 1 match the ones Create reads back into the three lists.
                foreach (var (lista, rodzaj) in new[] { (Podmioty, "0"), (PodmiotyWImieniu, "2"), (Beneficjenci, "1") })
                {
                    foreach (KlientArchiwum ka in lista)
                    {
                        // A new client takes the counter's id and is saved under that id. A client
                        // with an id is saved or updated.
                        if (ka.IdKlienta <= 0)
                        {
                            ka.IdKlienta = last.IdKlientaArchiwum;
                            last.UpdateIdKlientaArchiwum();
                            s.Save(ka, ka.IdKlienta);
                        }
                        else
                            s.SaveOrUpdate(ka);
                        Sql.NonQuery("INSERT INTO powiazanie_kt_ka (id_karty, id_klienta, rodzaj_podmiotu) VALUES (@k, @c, @r)", "@k", Dane.IdKarty, "@c", ka.IdKlienta, "@r", rodzaj);
                    }
                }
                tx.Commit();
            }
            // This must follow the loop, because new clients get their ids only inside it. The
            // first client of each list fills the card's column, and an empty list gives 0.
            Dane.IdPodmiotuWydajacego = Podmioty.FirstOrDefault()?.IdKlienta ?? 0;
            Dane.IdPodmiotuWImieniu = PodmiotyWImieniu.FirstOrDefault()?.IdKlienta ?? 0;
            Dane.IdBeneficjenta = Beneficjenci.FirstOrDefault()?.IdKlienta ?? 0;
            // The card row is written last, so it carries the party ids set just above.
            Dane.Save();
            return new Queries();
        }

        /// <summary>
        /// Removes the card and its links at once (the batch returned holds nothing more).
        /// </summary>
        public Queries Delete()
        {
            // Links go before the card. The linked archive clients themselves are kept.
            Sql.NonQuery("DELETE FROM powiazanie_kt_ka WHERE id_karty = @id", "@id", Dane.IdKarty);
            Sql.NonQuery("DELETE FROM karta_transakcji WHERE id_karty = @id", "@id", Dane.IdKarty);
            return new Queries();
        }
    }

    public class ListaKartTransakcji : List<KartaTransakcji>
    {
    }
}
