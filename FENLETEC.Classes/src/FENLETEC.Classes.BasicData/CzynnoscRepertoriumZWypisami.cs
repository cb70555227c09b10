using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// An act with its copies (wypisy): each copy is an entry of the repertory of its own, linked
    /// to the act in powiazanie_czynnosc_wypis; and with the deputy and the clerk of the act.
    /// </summary>
    public class CzynnoscRepertoriumZWypisami : CzynnoscRepertorium
    {
        public List<WypisCzynnosciRepertorium> Wypisy { get; set; } = new List<WypisCzynnosciRepertorium>();
        public Uslugodawca ZastepcaUslugodawcy { get; set; } = new Uslugodawca();
        public Uslugodawca ReferentCzynnosci { get; set; } = new Uslugodawca();

        public CzynnoscRepertoriumZWypisami()
        {
        }

        public CzynnoscRepertoriumZWypisami(CzynnoscRepertorium c)
            : this(c, true)
        {
        }

        /// <summary>
        /// A copy; with same false a new act whose copies are new entries too.
        /// </summary>
        public CzynnoscRepertoriumZWypisami(CzynnoscRepertorium c, bool same)
            : base(c, same)
        {
            if (c is CzynnoscRepertoriumZWypisami z)
            {
                ZastepcaUslugodawcy = z.ZastepcaUslugodawcy;
                ReferentCzynnosci = z.ReferentCzynnosci;
                Wypisy = z.Wypisy.Select(w => same ? w : new WypisCzynnosciRepertorium(w, false)).ToList();
            }
            else
                InitOsoby();
        }

        void InitOsoby()
        {
            ZastepcaUslugodawcy = Dane.IdZastUslugodawcy > 0 ? Uslugodawca.GetById(Dane.IdZastUslugodawcy) ?? new Uslugodawca() : new Uslugodawca();
            ReferentCzynnosci = Dane.IdReferentaCzynnosci > 0 ? Uslugodawca.GetById(Dane.IdReferentaCzynnosci) ?? new Uslugodawca() : new Uslugodawca();
        }

        /// <summary>
        /// Reads the act with its copies; null when there is none.
        /// </summary>
        public static new CzynnoscRepertoriumZWypisami Create(long idCzynnosci)
        {
            var c = new CzynnoscRepertoriumZWypisami();
            if (!c.Load(idCzynnosci))
                return null;
            c.InitOsoby();
            c.InitWypisy();
            return c;
        }

        /// <summary>
        /// (Re)reads the copies of the act.
        /// </summary>
        public void InitWypisy()
        {
            Wypisy = new List<WypisCzynnosciRepertorium>();
            if (Dane.IdCzynnosci <= 0)
                return;
            DataTable dt = Sql.Table("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci = @id ORDER BY id_powiazania", "@id", Dane.IdCzynnosci);
            foreach (DataRow r in dt.Rows)
            {
                var w = WypisCzynnosciRepertorium.Read(Convert.ToInt64(r[0]));
                if (w != null)
                    Wypisy.Add(w);
            }
        }

        /// <summary>
        /// Saves the act and then its copies: a new copy gets the next repertory number (its
        /// counter in last) and is linked to the act.
        /// </summary>
        public override Queries Save(OstatnieId last)
        {
            Dane.IdZastUslugodawcy = ZastepcaUslugodawcy?.IdUslugodawcy ?? 0;
            Dane.IdReferentaCzynnosci = ReferentCzynnosci?.IdUslugodawcy ?? 0;
            Queries q = base.Save(last);
            foreach (WypisCzynnosciRepertorium w in Wypisy)
            {
                bool nowy = w.Dane.IdCzynnosci <= 0;
                if (nowy && string.IsNullOrEmpty(w.Dane.NumerRepertorium?.Numer))
                    w.Dane.NumerRepertorium = new NumerRepertorium(last.NumerRepertorium, Dane.Data.Year);
                q.AddRange(w.Save(last));
                if (nowy)
                    Sql.NonQuery("INSERT INTO powiazanie_czynnosc_wypis (id_czynnosci, id_wypisu) VALUES (@c, @w)", "@c", Dane.IdCzynnosci, "@w", w.Dane.IdCzynnosci);
            }
            return q;
        }

        /// <summary>
        /// Puts the act's data and fees into a new XPO act (before the XPO act is saved).
        /// </summary>
        public void ToXP(XPCzynnosc x)
        {
            x.Numer_repertorium = Dane.NumerRepertorium?.CalyNumer ?? "";
            x.NumerRepC = Dane.NumerRepC;
            x.NumerRepRef = Dane.NumerRepRef;
            x.UslugodawcaId = Dane.IdUslugodawcy;
            x.Id_zast_not = Dane.IdZastUslugodawcy;
            x.Id_ref_czy = Dane.IdReferentaCzynnosci;
            x.Data = Dane.Data;
            x.Strony = Dane.Strony;
            x.Tresc = Dane.Tresc;
            x.Uwagi = Dane.Uwagi;
            x.Tytul = Dane.Tytul;
            x.Status = StatusCzynnosci.ToDB(Dane.Status);
            x.Numer_aktu = Dane.NumerAktu;
            foreach (Oplata o in Oplaty)
            {
                var xo = new XPOplata(x.Session)
                {
                    Wartosc_przedmiotu = (decimal)o.WartoscPrzedmiotu,
                    Grupa_podatkowa = o.GrupaPodatkowa,
                    Podatek_od_spadkow_i_darowizn = (decimal)o.PodatekOdSpadkowIDarowizn,
                    Stawka_podatku = (decimal)o.StawkaPodatku,
                    Podatek_od_czynnosci_cywilnoprawnych = (decimal)o.PodatekOdCzynnosciCywilnoprawnych,
                    Oplata_skarbowa = (decimal)o.OplataSkarbowa,
                    Oplata_sadowa = (decimal)o.OplataSadowa,
                    Oplata_za_druk_ksiegi_wieczystej = (decimal)o.OplataZaDrukKsiegiWieczystej,
                    Oplata_za_wpis_rs = (decimal)o.OplataZaWpisRejestruSpadkowego,
                    Wynagrodzenie_notariusza = (decimal)o.WynagrodzenieNotariusza,
                    Id_stawki = o.IdStawki,
                    Procent_podatku = (decimal)o.ProcentPodatku,
                    Podatek_vat = (decimal)o.PodatekVAT,
                    Wplaty_na_rachunki_dysponentow = (decimal)o.WplatyNaRachunkiDysponentow,
                    Oplata_za_wpis_crewan = (decimal)o.OplataZaWpisCrewan,
                    OplataEdit = o
                };
                x.Oplaty.Add(xo);
            }
        }
    }

    /// <summary>
    /// A copy (wypis) of an act: an entry of the repertory of its own with the fee for it.
    /// </summary>
    public class WypisCzynnosciRepertorium : CzynnoscRepertorium
    {
        public WypisCzynnosciRepertorium()
        {
        }

        public WypisCzynnosciRepertorium(CzynnoscRepertorium c, bool same)
            : base(c, same)
        {
        }

        internal static WypisCzynnosciRepertorium Read(long idCzynnosci)
        {
            var w = new WypisCzynnosciRepertorium();
            return w.Load(idCzynnosci) ? w : null;
        }

        /// <summary>
        /// A new copy of the act: its parties text and content, the number of pages, for whom
        /// and who receives it, the notary's fee with VAT at the rate given, classified under the
        /// kind configured for copies.
        /// </summary>
        public static WypisCzynnosciRepertorium Create(CzynnoscRepertorium akt, string strony, string tresc, int liczbaStron, string dla, string odbior,
            double wynagrodzenie, double vat, double stawka, int idStawki)
        {
            var w = new WypisCzynnosciRepertorium();
            w.Dane.IdUslugodawcy = akt.Dane.IdUslugodawcy;
            w.Dane.IdZastUslugodawcy = akt.Dane.IdZastUslugodawcy;
            w.Dane.IdReferentaCzynnosci = akt.Dane.IdReferentaCzynnosci;
            w.Dane.Data = akt.Dane.Data;
            w.Dane.Status = akt.Dane.Status;
            w.Dane.NumerRepertorium = new NumerRepertorium();
            w.Dane.NumerRepertorium.Numer = "";
            w.Dane.Strony = strony;
            w.Dane.Tytul = "Wypis";
            w.Dane.Tresc = tresc + " " + dla + (liczbaStron > 0 ? ", stron " + liczbaStron : "");
            w.Dane.PotwierdzenieOdbioru = odbior ?? "";
            w.Uslugodawca = akt.Uslugodawca;
            w.Oplaty.Add(new Oplata
            {
                WynagrodzenieNotariusza = wynagrodzenie,
                PodatekVAT = vat,
                ProcentPodatku = stawka,
                IdStawki = idStawki
            });
            Rodzaj rodzaj = Rodzaj.CreateByNr(RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy, akt.Dane.Data);
            if (rodzaj != null)
            {
                rodzaj.CzyNadrzedny = true;
                w.Rodzaje.Add(rodzaj);
            }
            return w;
        }
    }
}
