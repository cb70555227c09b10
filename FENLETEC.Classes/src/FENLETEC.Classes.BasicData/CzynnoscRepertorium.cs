using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.DataBase;
using NHibernate;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The row of an act in the repertory (table czynnosc) as the views edit it.
    /// </summary>
    public class DaneCzynnosciRepertorium : ICloneable
    {
        public long IdCzynnosci { get; set; }
        public long IdUslugodawcy { get; set; }
        public long IdZastUslugodawcy { get; set; }
        public long IdReferentaCzynnosci { get; set; }
        public NumerRepertorium NumerRepertorium { get; set; } = new NumerRepertorium();
        public string NumerRepC { get; set; } = "";
        public string NumerRepRef { get; set; } = "";
        public long RodzinaOplat { get; set; }
        public DateTime Data { get; set; } = DateTime.Today;
        public DateTime ZnacznikCzasu { get; set; } = DateTime.Now;
        public string Strony { get; set; } = "";
        public string Tresc { get; set; } = "";
        public string PotwierdzenieOdbioru { get; set; } = "";
        public string DaneFaktury { get; set; } = "";
        public string Uwagi { get; set; } = "";
        public string Autor { get; set; } = "";
        public string Komentarz { get; set; } = "";
        public StatusCzynnosci.Typ Status { get; set; } = StatusCzynnosci.Typ.DZISIEJSZY;
        public string Tytul { get; set; } = "";
        public long NumerAktu { get; set; }
        public string AnalizaUwagi { get; set; } = "";
        public string AnalizaOpis { get; set; } = "";
        public DateTime AnalizaData { get; set; } = new DateTime(1900, 1, 1);
        public long AnalizaUslugodawca { get; set; }

        public object Clone()
        {
            var d = (DaneCzynnosciRepertorium)MemberwiseClone();
            d.NumerRepertorium = new NumerRepertorium(NumerRepertorium.CalyNumer);
            return d;
        }

        internal static DaneCzynnosciRepertorium Create(DataRow r)
        {
            return new DaneCzynnosciRepertorium
            {
                IdCzynnosci = Sql.L(r, "id_czynnosci"),
                IdUslugodawcy = Sql.L(r, "id_uslugodawcy"),
                IdZastUslugodawcy = Sql.L(r, "id_zast_not"),
                IdReferentaCzynnosci = Sql.L(r, "id_ref_czy"),
                NumerRepertorium = new NumerRepertorium(Sql.S(r, "numer_repertorium")),
                NumerRepC = Sql.S(r, "numerRepC"),
                NumerRepRef = Sql.S(r, "numerRepRef"),
                RodzinaOplat = Sql.L(r, "rodzina_oplat"),
                Data = Sql.D(r, "data", DateTime.Today),
                ZnacznikCzasu = Sql.D(r, "znacznik_czasu", DateTime.Now),
                Strony = Sql.S(r, "strony"),
                Tresc = Sql.S(r, "tresc"),
                PotwierdzenieOdbioru = Sql.S(r, "potwierdzenie_odbioru"),
                DaneFaktury = Sql.S(r, "dane_faktury"),
                Uwagi = Sql.S(r, "uwagi"),
                Autor = Sql.S(r, "autor"),
                Komentarz = Sql.S(r, "komentarz"),
                Status = StatusCzynnosci.Create(Sql.S(r, "status")),
                Tytul = Sql.S(r, "tytul"),
                NumerAktu = Sql.L(r, "numer_aktu"),
                AnalizaUwagi = Sql.S(r, "analiza_uwagi"),
                AnalizaOpis = Sql.S(r, "analiza_opis"),
                AnalizaData = Sql.D(r, "analiza_data", new DateTime(1900, 1, 1)),
                AnalizaUslugodawca = Sql.L(r, "analiza_id_uslugodawcy"),
            };
        }

        /// <summary>
        /// Writes the row at once (insert, or update of the row with the id), values as
        /// parameters; the batch returned holds nothing more. nowy only tells that the caller
        /// gave the id of a new row.
        /// </summary>
        public Queries Save(bool nowy = false)
        {
            Sql.NonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, id_zast_not, id_ref_czy, numer_repertorium, numerRepC, numerRepRef, rodzina_oplat, data, znacznik_czasu, " +
                "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, analiza_uwagi, analiza_opis, analiza_data, analiza_id_uslugodawcy) " +
                "VALUES (@id, @usl, @zast, @ref, @nr, @nrc, @nrr, @rod, @data, @zn, @strony, @tresc, @pot, @df, @uwagi, @autor, @kom, @status, @tytul, @akt, @au, @ao, @ad, @aus) " +
                "ON DUPLICATE KEY UPDATE id_uslugodawcy=@usl, id_zast_not=@zast, id_ref_czy=@ref, numer_repertorium=@nr, numerRepC=@nrc, numerRepRef=@nrr, rodzina_oplat=@rod, data=@data, " +
                "znacznik_czasu=@zn, strony=@strony, tresc=@tresc, potwierdzenie_odbioru=@pot, dane_faktury=@df, uwagi=@uwagi, autor=@autor, komentarz=@kom, status=@status, tytul=@tytul, " +
                "numer_aktu=@akt, analiza_uwagi=@au, analiza_opis=@ao, analiza_data=@ad, analiza_id_uslugodawcy=@aus",
                "@id", IdCzynnosci, "@usl", IdUslugodawcy, "@zast", IdZastUslugodawcy, "@ref", IdReferentaCzynnosci, "@nr", NumerRepertorium.CalyNumer ?? "",
                "@nrc", NumerRepC ?? "", "@nrr", NumerRepRef ?? "", "@rod", RodzinaOplat, "@data", Data.Date, "@zn", ZnacznikCzasu, "@strony", Strony ?? "", "@tresc", Tresc ?? "",
                "@pot", PotwierdzenieOdbioru ?? "", "@df", DaneFaktury ?? "", "@uwagi", Uwagi ?? "", "@autor", Autor ?? "", "@kom", Komentarz ?? "", "@status", StatusCzynnosci.ToDB(Status),
                "@tytul", Tytul ?? "", "@akt", NumerAktu, "@au", AnalizaUwagi ?? "", "@ao", AnalizaOpis ?? "", "@ad", AnalizaData, "@aus", AnalizaUslugodawca);
            return new Queries();
        }
    }

    /// <summary>
    /// The kinds of an act; the main one is the one marked CzyNadrzedny (else the first).
    /// </summary>
    public class ListaRodzajowCzynnosci : List<Rodzaj>
    {
        public Rodzaj Glowny => this.FirstOrDefault(r => r.CzyNadrzedny) ?? this.FirstOrDefault();
    }

    /// <summary>
    /// An act of the repertory with its parties (archived client copies), fees, kinds and
    /// notary, read and saved as one.
    /// </summary>
    public class CzynnoscRepertorium
    {
        public DaneCzynnosciRepertorium Dane { get; set; } = new DaneCzynnosciRepertorium();
        public List<KlientArchiwum> Klienci { get; set; } = new List<KlientArchiwum>();
        public ListaOplat Oplaty { get; set; } = new ListaOplat();
        public ListaRodzajowCzynnosci Rodzaje { get; set; } = new ListaRodzajowCzynnosci();
        public Uslugodawca Uslugodawca { get; set; } = new Uslugodawca();

        public CzynnoscRepertorium()
        {
        }

        /// <summary>
        /// A copy; with same false it is a new act (ids cleared, so saving inserts it).
        /// </summary>
        public CzynnoscRepertorium(CzynnoscRepertorium c, bool same)
        {
            Dane = (DaneCzynnosciRepertorium)c.Dane.Clone();
            Klienci = new List<KlientArchiwum>(c.Klienci);
            Oplaty = new ListaOplat(c.Oplaty);
            Rodzaje = new ListaRodzajowCzynnosci();
            Rodzaje.AddRange(c.Rodzaje);
            Uslugodawca = c.Uslugodawca;
            if (!same)
            {
                Dane.IdCzynnosci = 0;
                Dane.RodzinaOplat = 0;
                Klienci = c.Klienci.Select(k => { var n = Kopia(k); n.IdKlienta = 0; return n; }).ToList();
                Oplaty = new ListaOplat(c.Oplaty.Select(o => { var n = Kopia(o); n.IdOplaty = 0; n.IdCzynnosci = 0; return n; }));
            }
        }

        /// <summary>
        /// A copy of an entity: every property that can be written.
        /// </summary>
        protected static T Kopia<T>(T src) where T : new()
        {
            var n = new T();
            foreach (var p in typeof(T).GetProperties())
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(n, p.GetValue(src));
            return n;
        }

        /// <summary>
        /// Reads the act with its parties, fees and kinds; null when there is none.
        /// </summary>
        public static CzynnoscRepertorium Create(long idCzynnosci)
        {
            var c = new CzynnoscRepertorium();
            return c.Load(idCzynnosci) ? c : null;
        }

        /// <summary>
        /// The act with this repertory number (a template when szablon is set).
        /// </summary>
        public static CzynnoscRepertorium Create(string numerRepertorium, bool szablon)
        {
            long id = IdByNumer(numerRepertorium, szablon);
            return id > 0 ? Create(id) : null;
        }

        protected static long IdByNumer(string numer, bool szablon)
        {
            DataTable dt = Sql.Table("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium = @n AND (status = 'SZABLON') = @s ORDER BY id_czynnosci LIMIT 1",
                "@n", numer ?? "", "@s", szablon);
            return dt.Rows.Count > 0 ? Convert.ToInt64(dt.Rows[0][0]) : 0;
        }

        protected bool Load(long idCzynnosci)
        {
            DataTable dt = Sql.Table("SELECT * FROM czynnosc WHERE id_czynnosci = @id", "@id", idCzynnosci);
            if (dt.Rows.Count == 0)
                return false;
            Dane = DaneCzynnosciRepertorium.Create(dt.Rows[0]);
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                Klienci = CzynnoscKlientA.GetByIdCzynnosci(idCzynnosci, s)
                    .Select(l => KlientArchiwum.GetById(l.IdKlienta, s)).Where(k => k != null && k.IdKlienta > 0).ToList();
                Oplaty = new ListaOplat(Oplata.GetByIdCzynnosci(idCzynnosci, s));
                Rodzaje = new ListaRodzajowCzynnosci();
                Rodzaje.AddRange(Rodzaj.GetByIdCzynnosci(idCzynnosci, s));
            }
            Uslugodawca = (Dane.IdUslugodawcy > 0 ? Uslugodawca.GetById(Dane.IdUslugodawcy) : null) ?? new Uslugodawca();
            return true;
        }

        /// <summary>
        /// Saves the act, its parties, fees and kinds at once (values as parameters). A new act
        /// takes its id and fee family from the counters in last, new parties and fees take
        /// theirs too, and an act that is neither a template nor today's draft moves the
        /// repertory counter on; the caller saves last afterwards. The returned batch holds
        /// nothing more to run.
        /// </summary>
        public virtual Queries Save(OstatnieId last)
        {
            if (Dane.IdCzynnosci <= 0)
            {
                Dane.IdCzynnosci = last.IdCzynnosci;
                last.UpdateIdCzynnosci();
                Dane.RodzinaOplat = last.RodzinaOplat;
                last.UpdateRodzinaOplat();
                if (Dane.Status != StatusCzynnosci.Typ.SZABLON && Dane.Status != StatusCzynnosci.Typ.DZISIEJSZY)
                {
                    // A new act never shares a repertory number (a copy comes with its source's): it takes the counter's.
                    if (Sql.Table("SELECT 1 FROM czynnosc WHERE numer_repertorium = @n", "@n", Dane.NumerRepertorium.CalyNumer ?? "").Rows.Count > 0)
                        Dane.NumerRepertorium = new NumerRepertorium(last.NumerRepertorium, Dane.Data.Year);
                    last.UpdateNumerRepertorium();
                }
            }
            Dane.ZnacznikCzasu = DateTime.Now;
            Dane.Save();
            long id = Dane.IdCzynnosci;
            // Fees taken off the act are removed.
            var zachowane = Oplaty.Where(o => o.IdOplaty > 0).Select(o => o.IdOplaty).ToList();
            foreach (DataRow r in Sql.Table("SELECT id_oplaty FROM oplata WHERE id_czynnosci = @id", "@id", id).Rows)
                if (!zachowane.Contains(Convert.ToInt64(r[0])))
                    Sql.NonQuery("DELETE FROM oplata WHERE id_oplaty = @o", "@o", Convert.ToInt64(r[0]));
            using (ISession s = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction tx = s.BeginTransaction())
            {
                Sql.NonQuery("DELETE FROM powiazanie_czynnosc_klient WHERE id_czynnosci = @id", "@id", id);
                foreach (KlientArchiwum k in Klienci)
                {
                    if (k.IdKlienta <= 0)
                    {
                        k.IdKlienta = last.IdKlientaArchiwum;
                        last.UpdateIdKlientaArchiwum();
                        s.Save(k, k.IdKlienta);
                    }
                    else
                        s.SaveOrUpdate(k);
                    Sql.NonQuery("INSERT INTO powiazanie_czynnosc_klient (id_czynnosci, id_klienta) VALUES (@c, @k)", "@c", id, "@k", k.IdKlienta);
                }
                foreach (Oplata o in Oplaty)
                {
                    o.IdCzynnosci = id;
                    // Report flags left unset take the column default N (not in that report).
                    o.DoZestawieniaSD = o.DoZestawieniaSD ?? "N";
                    o.DoZestawieniaPCC = o.DoZestawieniaPCC ?? "N";
                    o.PccOdSKapitlowej = o.PccOdSKapitlowej ?? "N";
                    o.DoZestawieniaUG = o.DoZestawieniaUG ?? "N";
                    o.DoZestawieniaOS = o.DoZestawieniaOS ?? "N";
                    o.DoZestawieniaODKW = o.DoZestawieniaODKW ?? "N";
                    o.NumerKW = o.NumerKW ?? "";
                    if (o.IdOplaty <= 0)
                    {
                        o.IdOplaty = last.IdOplaty;
                        last.UpdateIdOplaty();
                        s.Save(o, o.IdOplaty);
                    }
                    else
                        s.SaveOrUpdate(o);
                }
                tx.Commit();
            }
            Sql.NonQuery("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci = @id", "@id", id);
            foreach (Rodzaj r in Rodzaje)
                r.Save(id);
            return new Queries();
        }

        /// <summary>
        /// Saves as Save(last); the number given is the act's repertory number.
        /// </summary>
        public Queries Save(OstatnieId last, string numerRepertorium)
        {
            if (!string.IsNullOrEmpty(numerRepertorium))
                Dane.NumerRepertorium = new NumerRepertorium(numerRepertorium);
            return Save(last);
        }
    }
}
