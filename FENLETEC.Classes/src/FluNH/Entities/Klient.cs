/*
 * Klient holds a client record for either a natural person or a legal entity and maps onto the
 * `klient` table, whose creation script and one column migration are returned as SQL strings. The
 * constructor gives every string field a non-null value, which the length checks in ParseOpisEKW
 * rely on. ParseOpisEKW splits the name fields and the free-text Opis into tokens and copies
 * matches into the structured fields. Save, GetById and both Delete methods each open their own
 * session and transaction from FluDB.NotarisFDB.SesionFactory. Save takes a new id from OstatnieId
 * when IdKlienta is below 1, and saves that counter only after the client row has been committed.
 */
using System.Collections.Generic;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Configuration;

using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.DataBase
{
    public partial class Klient
    {
        /// <summary>
        /// The constructor sets this to -1, and Save treats any value below 1 as a record that has
        /// not been stored yet.
        /// </summary>
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.SystemoweUkryte), Disp(Name = "Id Osoby", Description = "Numer identyfikacyjny Osoby")]
        public virtual long IdKlienta { get; set; }
        public virtual string Typ { get; set; }
        public virtual string Imie { get; set; }
        /// <summary>
        /// The eight properties marked with OsobaDaneWymaganeDo.EKW (Imie1, Imie2, Nazwisko1,
        /// Nazwisko2, SiedzibaFirmy, KRS, Poczta, KrajNazwa) are exactly the ones ParseOpisEKW
        /// fills.
        /// </summary>
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string Imie1 { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string Imie2 { get; set; }
        public virtual string Nazwisko { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string Nazwisko1 { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string Nazwisko2 { get; set; }
        public virtual string Nazwa { get; set; }
        /// <summary>
        /// Reading this property writes "" into Imie, Nazwisko or Nazwa when any of them is null,
        /// so the getter changes the entity. It returns "first name + space + surname" only when
        /// both are non-empty; for example, Imie "A" and Nazwisko "B" give "A B", while Imie "A"
        /// with an empty Nazwisko falls back to Nazwa.
        /// </summary>
        public virtual string NazwaId
        {
            get
            {
                if (Imie == null)
                {
                    Imie = "";
                }
                if(Nazwisko == null)
                {
                    Nazwisko = "";
                }
                if (Nazwa == null)
                {
                    Nazwa = "";
                }
                if (Imie.Length > 0 && Nazwisko.Length > 0)
                {
                    return Imie + " " + Nazwisko;
                }
                else
                {
                    return Nazwa;
                }
            }
        }
        public virtual string Ulica { get; set; }
        public virtual string NumerDomu { get; set; }
        public virtual string NumerLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Kraj { get; set; }
        public virtual string Obywatelstwo { get; set; }
        public virtual string Mail { get; set; }
        /// <summary>
        /// The constructor assigns this twice, so a new object ends up with 0, not 1, while the
        /// table column also defaults to 0.
        /// </summary>
        public virtual int Rodzaj { get; set; }
        public virtual string Tel { get; set; }
        public virtual string Fax { get; set; }
        public virtual string NIP { get; set; }
        public virtual string Pesel { get; set; }
        public virtual string Regon { get; set; }
        public virtual string RodzajDokumentu { get; set; }
        public virtual string NumerDokumentu { get; set; }
        public virtual string NumerKonta { get; set; }
        public virtual string NumerRejestruSadowego { get; set; }
        public virtual string NumerSwift { get; set; }
        public virtual string Opis { get; set; }
        public virtual string DodatkoweInformacje { get; set; }
        public virtual string Komentarz { get; set; }
        /// <summary>
        /// The constructor's second assignment leaves this as "", although the CREATE TABLE script
        /// declares NOT NULL DEFAULT '!' for the column.
        /// </summary>
        public virtual string Walidacja { get; set; }
        /// <summary>
        /// Selects which branch ParseOpisEKW takes: person fields for OsobaFizyczna, company fields
        /// for anything else.
        /// </summary>
        public virtual RodzajOsobyEnum RodzajOsoby { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string SiedzibaFirmy { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string KRS { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string Poczta { get; set; }
        [OsobaRequiredAttr(Value = OsobaDaneWymaganeDo.EKW)]
        public virtual string KrajNazwa { get; set; }

        /// <summary>
        /// Rodzaj, Walidacja, RodzajOsoby and Opis are each assigned twice, and the later value
        /// wins. Kraj and Obywatelstwo default to "PL", every other string defaults to "", and
        /// IdKlienta is -1.
        /// </summary>
        public Klient()
        {
            Rodzaj = 1;
            Walidacja = "?";
            RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
            Imie = "";
            Nazwisko = "";
            Nazwa = "";
            Opis = "";
            DodatkoweInformacje = "";
            Fax = "";
            IdKlienta = -1;
            KodPocztowy = "";
            Komentarz = "";
            Kraj = "PL";
            Mail = "";
            Miejscowosc = "";
            NIP = "";
            NumerDokumentu = "";
            NumerDomu = "";
            NumerKonta = "";
            NumerLokalu = "";
            NumerRejestruSadowego = "";
            NumerSwift = "";
            Obywatelstwo = "PL";
            Opis = "";
            Pesel = "";
            Regon = "";
            Rodzaj = 0;
            RodzajDokumentu = "";
            RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
            Tel = "";
            Typ = "";
            Ulica = "";
            Walidacja = "";
            Imie1 = "";
            Imie2 = "";
            Nazwisko1 = "";
            Nazwisko2 = "";
            SiedzibaFirmy = "";
            KRS = "";
            Poczta = "";
            KrajNazwa = "";
        }
        /// <summary>
        /// Each phrase-based lookup passes a phrase from EdytorConfiguration.Edytor.AutoOpisEKW
        /// together with a set of delimiter characters to TATokens.TextAfterFraze. Some fields are
        /// filled only when they are empty or short, while others are overwritten on every call.
        /// </summary>
        public virtual void ParseOpisEKW()
        {
            TATokens opisTokens = new TATokens(Opis);

            if (RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
            {
                TATokens imieTokens = new TATokens(Imie);
                imieTokens.Tokenize();
                // Only the first two SlowPierwszaDuza tokens of Imie are used, and any further
                // ones are ignored. With no such token, Imie1 and Imie2 keep their previous
                // values.
                List<TAToken> slowPierwszaDuza = imieTokens.FindAll(x => x.Rodzaj == TERodzajEnum.SlowPierwszaDuza);
                if (slowPierwszaDuza.Count > 0)
                {
                    Imie1 = slowPierwszaDuza[0].Text;
                }
                if (slowPierwszaDuza.Count > 1)
                {
                    Imie2 = slowPierwszaDuza[1].Text;
                }
                TATokens nazwiskoTokens = new TATokens(Nazwisko);
                nazwiskoTokens.Tokenize();
                // The surname is matched on a different token kind, SlowoDuze, than the first
                // name, and again at most two tokens are taken.
                List<TAToken> slowDuze = nazwiskoTokens.FindAll(x => x.Rodzaj == TERodzajEnum.SlowoDuze);
                if (slowDuze.Count > 0)
                {
                    Nazwisko1 = slowDuze[0].Text;
                }
                if (slowDuze.Count > 1)
                {
                    Nazwisko2 = slowDuze[1].Text;
                }
                // The first natural-number token in Opis that passes Walidacja.SprawdzPESEL wins.
                // The phrase-based fallback runs only when the current Pesel is shorter than 5
                // characters, so a stored value of 5 or more characters is kept when Opis has no
                // valid number.
                List<TAToken> liczbyNaturalne = opisTokens.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzPESEL(x.Text));
                if (liczbyNaturalne.Count > 0)
                {
                    Pesel = liczbyNaturalne[0].Text;
                }
                else if (Pesel.Length < 5)
                {
                    Pesel = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.pesel, ",\r\n");
                }
                liczbyNaturalne.Clear();

                // This runs only when NumerDokumentu is empty. The text found after the phrase has
                // "seria" and "numer" removed, goes through StringUtils.RemDoubled with a space,
                // and is then trimmed.
                if (NumerDokumentu.Length < 1)
                {
                       NumerDokumentu = StringUtils.RemDoubled(opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDowodu, ",\r\n").Replace("seria", "").Replace("numer", ""), ' ').Trim();
                }
            }
            else
            {
                // Legal entities get the same two-step search as Pesel, using SprawdzREGON. Here
                // the fallback requires an empty Regon, and space and period are also delimiters,
                // so the value can end sooner.
                List<TAToken> liczbyNaturalne = opisTokens.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzREGON(x.Text));
                if (liczbyNaturalne.Count > 0)
                {
                    Regon = liczbyNaturalne[0].Text;
                }
                else if (Regon.Length < 1)
                {
                    Regon = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.regon, " .,\r\n\t");
                }
                liczbyNaturalne.Clear();

                // SiedzibaFirmy and KRS are overwritten on every call with whatever TextAfterFraze
                // returns, even when they already hold a value.
                SiedzibaFirmy = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.siedziba, ",\r\n\t");
                KRS = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.krs, " ,.\r\n\t");
            }

            // This applies to both kinds of person: NIP is looked up only while it is shorter than
            // 9 characters.
            if (NIP.Length < 9)
            {
                NIP = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nip, " ,.\r\n\t");
            }
            // The address fields, Poczta and KrajNazwa are replaced unconditionally, so calling
            // ParseOpisEKW again discards any manual edits to them.
            Ulica = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.ulica, ",\r\n");
            NumerDomu = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDomu, ",\r\n");
            NumerLokalu = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrLokalu, ",\r\n");
            Miejscowosc = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.miejscowosc, ",\r\n");
            KodPocztowy = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kodPocztowy, ",\r\n");
            Poczta = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta, ",\r\n");
            KrajNazwa = opisTokens.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kraj, ",\r\n");
        }
        /// <summary>
        /// Returns the MySQL MyISAM definition of `klient` with a unique index on id_klienta. The
        /// column defaults here, such as walidacja '!' and rodzaj_dokumentu_tozsamosci 'DO', differ
        /// from the constructor's defaults.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE `klient` (`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',`typ` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`imie` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`nazwisko` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`nazwa` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`ulica` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`numer_domu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`miejscowosc` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`kraj` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`obywatelstwo` CHAR(2) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`mail` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`rodzaj` INT(4) NULL DEFAULT '0',`tel` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`fax` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`nip` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`pesel` VARCHAR(11) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`regon` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO' COLLATE 'utf8_polish_ci',`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`numer_konta` VARCHAR(56) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`numer_swift` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`opis` TEXT NULL COLLATE 'utf8_polish_ci',`dodatkowe_informacje` TEXT NULL COLLATE 'utf8_polish_ci',`komentarz` TEXT NULL COLLATE 'utf8_polish_ci',`walidacja` CHAR(1) NOT NULL DEFAULT '!' COLLATE 'utf8_polish_ci',`rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',`siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',UNIQUE INDEX `id_klienta` (`id_klienta`))COLLATE='utf8_polish_ci'ENGINE=MyISAM";
        }
        /// <summary>
        /// The array holds one ALTER TABLE statement. Its AFTER clauses chain: siedziba_firmy
        /// follows rodzaj_osoby, which is added first in the same statement, so reordering the
        /// clauses can make a referenced column not exist yet.
        /// </summary>
        public static string[] Query_UpdateTo_3_1_0()
        {
            return new string[]{
"ALTER TABLE `klient` ADD COLUMN `rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `walidacja`,"+
              "ADD COLUMN `imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie`,"+
              "ADD COLUMN `imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie1`,"+
              "ADD COLUMN `nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko`,"+
              "ADD COLUMN `nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko1`,"+
              "ADD COLUMN `siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `rodzaj_osoby`,"+
              "ADD COLUMN `krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `siedziba_firmy`,"+
              "ADD COLUMN `poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `krs`,"+
              "ADD COLUMN `kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `poczta`;"
            };
        }

        /// <summary>
        /// When IdKlienta is below 1, a new OstatnieId supplies the id, which is written into the
        /// entity before session.Save stores it under that explicit id; UpdateIdKlienta then runs
        /// inside the transaction. Existing ids go through SaveOrUpdate.
        /// </summary>
        public virtual void Save()
        {
            OstatnieId ostatnieId = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    long idKlienta = this.IdKlienta;
                    if (idKlienta < 1)
                    {
                        ostatnieId = new OstatnieId();
                        this.IdKlienta = ostatnieId.IdKlienta;
                        session.Save("id_klienta", this, ostatnieId.IdKlienta);
                        ostatnieId.UpdateIdKlienta();
                    }
                    else
                    {
                        session.SaveOrUpdate(this);
                    }
                    transaction.Commit();
                }
            }
            // The counter is saved only after the client transaction commits and its session
            // closes. If Commit throws, ostatnieId.Save is never reached.
            if (ostatnieId != null)
            {
                ostatnieId.Save();
            }
        }
        /// <summary>
        /// Returns null when no row has the given id, because session.Get is used rather than Load.
        /// The transaction is disposed without a commit.
        /// </summary>
        public static Klient GetById(long idKlienta)
        {
            Klient Klient = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    Klient = session.Get<Klient>(idKlienta);
                }
            }
            return Klient;
        }
        /// <summary>
        /// Deletes this instance in a new session of its own and commits immediately.
        /// </summary>
        public virtual void Delete()
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    session.Delete(this);
                    transaction.Commit();
                }
            }
        }
        /// <summary>
        /// Loads the row in one session, then calls the instance Delete, which opens a second
        /// session and transaction for the actual removal. Ids of 0 or below, and ids with no row,
        /// are silently skipped.
        /// </summary>
        public static void Delete(long idKlienta)
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    Klient Klient = null;
                    Klient = session.Get<Klient>(idKlienta);
                    if(Klient != null && Klient.IdKlienta > 0)
                    {
                        Klient.Delete();
                    }
                    transaction.Commit();
                }
            }
        }
    }
}
