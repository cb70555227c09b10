/*
 * Czynnosc is an NHibernate-persisted record with repertory numbers, dates, text fields and a
 * status, plus three child lists (archive clients, kinds and fees) that are loaded and saved with
 * it. Save inserts a record whose id is below 1 under an id taken from OstatnieId, then writes
 * each child through that child's own Save. GetById rebuilds the child lists from link rows, fees
 * and kinds inside one session. GetLite reads only the records dated within a range, and the two
 * list classes wrap that query so it can be bound to Windows Forms list controls. Every
 * data-access method opens its own session from FluDB.NotarisFDB.SesionFactory.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using FENLETEC.Classes.DataBase;
using System.Linq;
using NHibernate;
using FENLETEC.Classes.FluNH.Base;
using System.Linq.Expressions;
using FENLETEC.Classes.BasicData;





namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Satisfies IBindable through ValueMemberString and DisplayMemberString, which give
    /// IdCzynnosci as the value property and NumerRepertorium as the display property.
    /// </summary>
    public class Czynnosc : FENLETEC.Classes.BasicData.Bazowe.IBindable
    {

        /// <summary>
        /// A value below 1 marks an unsaved record, and Save then inserts it under a fresh id.
        /// </summary>
        public virtual long IdCzynnosci { get; set; }

        public virtual long IdUslugodawcy { get; set; }
        public virtual long IdZastUslugodawcy { get; set; }
        public virtual long IdReferentaCzynnosci { get; set; }
        public virtual string NumerRepertorium { get; set; }
        // odrebny numer repertorium do zbiorczego zestawienia
        public virtual string NumerRepC { get; set; }
        // odrebny numer repertorium do kontroli odwolan notariusza
        public virtual string NumerRepRef { get; set; }
        /// <summary>
        /// When a new record is saved, Save overwrites this with the value from OstatnieId, so
        /// anything assigned before the first Save is lost.
        /// </summary>
        public virtual long RodzinaOplat { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual DateTime ZnacznikCzasu { get; set; }
        public virtual string Strony { get; set; }
        public virtual string Tresc { get; set; }
        public virtual string PotwierdzenieOdbioru { get; set; }
        public virtual string DaneFaktury { get; set; }
        public virtual string Uwagi { get; set; }
        public virtual string Autor { get; set; }
        public virtual string Komentarz { get; set; }
        public virtual StatusCzynnosciEnum Status { get; set; }
        public virtual string Tytul { get; set; }
        public virtual long NumerAktu { get; set; }
        public virtual string AnalizaUwagi { get; set; }
        public virtual string AnalizaOpis { get; set; }
        public virtual DateTime AnalizaData { get; set; }
        public virtual long AnalizaUslugodawca { get; set; }


        /// <summary>
        /// Builds a label from a leading space, the number, the act number in brackets when it is
        /// above 0, and the title with no separator before it; for example number "A 12", act 5 and
        /// title "Umowa" give " A 12 (5)Umowa".
        /// </summary>
        public virtual string NazwaId
        {
            get
            {
                string name = " ";
                name += this.NumerRepertorium;
                if (this.NumerAktu > 0)
                {
                    name += " (" + this.NumerAktu.ToString() + ")";
                }
                name += this.Tytul;

                return name;
            }
        }

        public virtual List<KlientArchiwum> KlienciArchiwum { get; set; }
        public virtual List<Rodzaj> Rodzaje { get; set; }
        public virtual List<Oplata> Oplaty { get; set; }

        /// <summary>
        /// A new record gets its number from a fresh NumerRepertorium, status DZISIEJSZY, the
        /// current time in all three dates, and zero ids, so Save treats it as new.
        /// </summary>
        public Czynnosc()
            : this(0, 0, 0, 0,
                 new NumerRepertorium().CalyNumer,
                      0, DateTime.Now, DateTime.Now,
                "", "", "", "", "", "", "",
                StatusCzynnosciEnum.DZISIEJSZY,
                "", 0,
                "", "",
                DateTime.Now, 0)
        {
        }

        /// <summary>
        /// NumerRepC and NumerRepRef are not parameters, so they stay null. The three child lists
        /// always start empty.
        /// </summary>
        public Czynnosc(long id, long idUslugodawcy, long idZastUslugodawcy,
            long idReferentaCzy,
            string numer, long rodzina, DateTime data,
            DateTime znacznik, string strony,
            string tresc, string potwierdzenie, string faktura,
            string uwagi, string autor, string komentarz,
            StatusCzynnosciEnum status, string tytul, long akt,
             string analizaUwagi, string analizaOpis, DateTime analizaData,
            long analizaUslugodawca
            )
        {
            this.IdCzynnosci = id;
            this.IdUslugodawcy = idUslugodawcy;
            this.IdZastUslugodawcy = idZastUslugodawcy;
            this.IdReferentaCzynnosci = idReferentaCzy;
            this.NumerRepertorium = numer;
            this.RodzinaOplat = rodzina;
            this.Data = data;
            this.ZnacznikCzasu = znacznik;
            this.Strony = strony;
            this.Tresc = tresc;
            this.PotwierdzenieOdbioru = potwierdzenie;
            this.Uwagi = uwagi;
            this.Autor = autor;
            this.DaneFaktury = faktura;
            this.Komentarz = komentarz;
            this.Status = status;
            this.Tytul = tytul;
            this.NumerAktu = akt;
            this.AnalizaUwagi = analizaUwagi;
            this.AnalizaOpis = analizaOpis;
            this.AnalizaData = analizaData;
            this.AnalizaUslugodawca = analizaUslugodawca;

            this.KlienciArchiwum = new List<KlientArchiwum>();
            this.Rodzaje = new List<Rodzaj>();
            this.Oplaty = new List<Oplata>();
        }

        /// <summary>
        /// Copies every constructor field but not the child lists, which start empty again through
        /// the main constructor.
        /// </summary>
        public Czynnosc(Czynnosc czynnosc, bool same)
            : this(czynnosc.IdCzynnosci, czynnosc.IdUslugodawcy, czynnosc.IdZastUslugodawcy,
                   czynnosc.IdReferentaCzynnosci, czynnosc.NumerRepertorium,
                   czynnosc.RodzinaOplat, czynnosc.Data,
                   czynnosc.ZnacznikCzasu, czynnosc.Strony, czynnosc.Tresc, czynnosc.PotwierdzenieOdbioru,
                   czynnosc.DaneFaktury, czynnosc.Uwagi, czynnosc.Autor, czynnosc.Komentarz, czynnosc.Status,
                   czynnosc.Tytul, czynnosc.NumerAktu,
                   czynnosc.AnalizaUwagi,czynnosc.AnalizaOpis,czynnosc.AnalizaData,
                   czynnosc.AnalizaUslugodawca
        )
        {
            // Resetting the id makes the next Save insert the copy as a separate record instead of
            // updating the source.
            if (!same)
            {
                this.IdCzynnosci = 0;
            }
        }

        /// <summary>
        /// A copy made this way always has id 0.
        /// </summary>
        public Czynnosc(Czynnosc czynnosc)
            :this(czynnosc,false)
        {
        }
        /// <summary>
        /// Returns SQL that adds the numerRepC and numerRepRef columns after numer_repertorium,
        /// both with an empty-string default.
        /// </summary>
        public static string[] Query_UpdateTo_3_1_0()
        {
            return new string[] {
                "ALTER TABLE `czynnosc` ADD COLUMN `numerRepC` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci' AFTER `numer_repertorium`, ADD COLUMN `numerRepRef` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci' AFTER `numerRepC`;",
        };
        }
        /// <summary>
        /// Inserts or updates this record, then saves the kinds, fees and clients inside the same
        /// using block. Oplata.Save opens its own session and transaction, so fee writes do not
        /// depend on tx.
        /// </summary>
        public virtual void Save()
        {
            OstatnieId misc = null;
            using (ISession sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    var idR=this.IdCzynnosci;
                    if (this.IdCzynnosci < 1)
                    {
                        // The new id and RodzinaOplat come from the OstatnieId object read here,
                        // and its update methods run only after the insert.
                        misc = new OstatnieId();
                        this.IdCzynnosci = misc.IdCzynnosci;
                        this.RodzinaOplat = misc.RodzinaOplat;
                        if (this.Status == StatusCzynnosciEnum.SZABLON)
                        {
                            string prefix = "Szablon_";
                            // The prefix is added only when it is not already at position 0: "X"
                            // becomes "Szablon_X", while "Szablon_X" stays unchanged.
                            if (this.NumerRepertorium.IndexOf(prefix) != 0)
                            {
                                this.NumerRepertorium = prefix + this.NumerRepertorium;
                            }
                        }
                        // Zeroed child ids make each client and fee insert a new row of its own
                        // rather than reuse rows of another record, for example the source of a
                        // copy.
                        foreach (KlientArchiwum klient in this.KlienciArchiwum)
                        {
                            klient.IdKlienta = 0;
                        }
                        foreach (Oplata oplata in this.Oplaty)
                        {
                            oplata.IdOplaty = 0;
                        }
                        // Inserts under the explicit id taken from misc instead of letting
                        // NHibernate pick one.
                        sesja.Save("id_czynnosci", this, misc.IdCzynnosci);
                        misc.UpdateIdCzynnosci();
                        misc.UpdateRodzinaOplat();
                        // Templates and records still marked DZISIEJSZY do not advance the
                        // repertory number.
                        if (this.Status != StatusCzynnosciEnum.SZABLON
                        && this.Status != StatusCzynnosciEnum.DZISIEJSZY)
                        {
                            misc.UpdateNumerRepertorium();
                        }
                    }
                    else
                    {

                        sesja.SaveOrUpdate(this);
                    }
                    // Runs on both the insert path and the update path, after IdCzynnosci is
                    // final.
                    foreach (KlientArchiwum klient in this.KlienciArchiwum)
                    {
                        klient.Save();
                    }
                    foreach (Rodzaj rodzaj in this.Rodzaje)
                    {
                        rodzaj.Save(this.IdCzynnosci);
                    }

                    foreach (Oplata oplata in this.Oplaty)
                    {
                        // Each fee is bound to the final id here, which matters most for a record
                        // that was just inserted.
                        oplata.IdCzynnosci = this.IdCzynnosci;
                        oplata.Save();
                    }
                    tx.Commit();
                }
            }
            // misc is set only on the insert path, and it is saved after this session has been
            // disposed.
            if (misc != null)
            {
                misc.Save();
            }

        }
        /// <summary>
        /// Returns null when no row has that id. When a record is found, its child lists are filled
        /// from the same session that was used to load it.
        /// </summary>
        public static Czynnosc GetById(long idCzynnosci)
        {
            Czynnosc czynnosc = null;
            ISession sesja;
            using (sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    czynnosc = sesja.Get<Czynnosc>(idCzynnosci);
                    if (czynnosc != null && czynnosc.IdCzynnosci > 0)
                    {
                        List<CzynnoscKlientA> czkls = CzynnoscKlientA.GetByIdCzynnosci(idCzynnosci, sesja);
                        foreach (CzynnoscKlientA czkl in czkls)
                        {
                            KlientArchiwum klient = KlientArchiwum.GetById(czkl.IdKlienta, sesja);
                            // Link rows that point to a missing client, or to a client with id 0
                            // or below, are skipped.
                            if (klient != null && klient.IdKlienta>0)
                            {
                                czynnosc.KlienciArchiwum.Add(klient);
                            }
                        }
                        czynnosc.Oplaty.AddRange(Oplata.GetByIdCzynnosci(idCzynnosci, sesja));
                        czynnosc.Rodzaje.AddRange(Rodzaj.GetByIdCzynnosci(idCzynnosci, sesja));
                    }
                }
            }
            return czynnosc;
        }
        /// <summary>
        /// Compares against the trimmed argument and loads no child lists; it returns null when no
        /// row matches, and SingleOrDefault throws if several rows match.
        /// </summary>
        public static Czynnosc GetByNumerRep(string numer)
        {
            Czynnosc czynnosc = null;
            ISession sesja;
            using (sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    czynnosc = sesja.QueryOver<Czynnosc>()
                        .Where(c => c.NumerRepertorium == numer.Trim())
                        .SingleOrDefault();
                }
            }
            return czynnosc;
        }
        /// <summary>
        /// Passes only this object to the session's Delete and does not walk the child lists
        /// itself.
        /// </summary>
        public virtual void Delete()
        {
            ISession sesja;
            using (sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    sesja.Delete(this);
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// Both ends of the range are inclusive. Unlike GetById, this does not fill the child
        /// lists.
        /// </summary>
        public static List<Czynnosc> GetLite(DateTime from, DateTime to)
        {
            List<Czynnosc> czynnoscs = null;
            using (ISession sesja = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction tx = sesja.BeginTransaction())
                {
                    czynnoscs = (List<Czynnosc>)sesja.QueryOver<Czynnosc>()
                        .Where(c => c.Data >= from)
                        .And(c => c.Data <= to)
                        .List<Czynnosc>();
                }
            }
            return czynnoscs;
        }

        public virtual string ValueMemberString()
        {
            return "IdCzynnosci";
        }
        public virtual string DisplayMemberString()
        {

            return "NumerRepertorium";
        }

    }

    /// <summary>
    /// Loads records dated within the range on construction and binds them to a ListControl by id
    /// and number.
    /// </summary>
    public class CzynnoscListLite : List<Czynnosc>
    {
        private string ValueMemberString()
        {
            return "IdCzynnosci";
        }

        private string DisplayMemberString()
        {
            return "NumerRepertorium";
        }
        public CzynnoscListLite(DateTime from, DateTime to)
        {
            this.AddRange(Czynnosc.GetLite(from, to));
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource. Any exception during binding
        /// returns false instead of propagating.
        /// </summary>
        public bool Populate(ListControl popTo,bool clone)
        {
            bool result = true;
            try
            {
                popTo.ValueMember = this.ValueMemberString();
                popTo.DisplayMember = this.DisplayMemberString();
                if (clone)
                {
                    // MemberwiseClone gives a separate list object whose items are the same
                    // Czynnosc instances.
                    popTo.DataSource = this.MemberwiseClone();
                }
                else
                {
                    popTo.DataSource = this;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;

        }
    }

    /// <summary>
    /// Fills the ListTBase variant with the same range query as CzynnoscListLite.
    /// </summary>
    public class CzynnoscListLiteT : ListTBase<Czynnosc>
    {
        public CzynnoscListLiteT(DateTime from, DateTime to)
        {
            this.AddRange(Czynnosc.GetLite(from, to));
        }
    }

}
