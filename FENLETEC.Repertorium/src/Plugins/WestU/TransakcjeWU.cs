/*
 * Loads transfer records from semicolon-separated CSV files, groups them by confirmation number
 * and turns single records into TrTransfer reports. Either import fills Transakcje with one
 * TransakcjaWU per data row and TransakcjeG with one TransakcjaGWU per distinct
 * ConfirmationNumber3. Each group's position in TransakcjeG is stored as IdGrupy, and later code
 * uses that number as a list index. ImportPersonDataFromCSV attaches OsobaWU data to records
 * already in Transakcje, so it has to run after an import. Analiza and UpdateEmptyIncommingAccount
 * then work on the groups, and ToTrTransfer reads the group's Incomming, Outgoing, ToGiifFrom and
 * ToGiifTo lists plus the Uslugodawca account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Extensions;
using static FENLETEC.Classes.Walidacja;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    /// <summary>
    /// Holds the imported records and their groups between calls. Instances are stateful, so an
    /// import appends to whatever earlier imports left unless Clear is called first.
    /// </summary>
    public class TransakcjeWU
    {
        /// <summary>
        /// Account holder used as a fallback payer or payee account in ToTrTransfer. Numer_konta
        /// and Kraj are read from it, and Kraj is cut to its first two characters, so it needs at
        /// least two.
        /// </summary>
        public XPUslugodawca Uslugodawca { set; get; }
        /// <summary>
        /// Counter that numbers the linked sets in FindJoined. It is reset to 1 at both stages of
        /// that method.
        /// </summary>
        int IdPowiazania = 1;

        /// <summary>
        /// Disposition codes. The DB attribute carries the stored value, which ToDBVal hands to the
        /// dictionary lookup. Listownie is pinned to 5 so that its numeric value equals its DB
        /// value; without the initialiser it would be 4.
        /// </summary>
        public enum DyspozycjaGiif
        {
            [DB(Value = "0")]
            Inne,
            [DB(Value = "1")]
            Osobiście,
            [DB(Value = "2")]
            Telefonicznie,
            [DB(Value = "3")]
            Elektronicznie,
            [DB(Value = "5")]
            Listownie = 5
        }

        /// <summary>
        /// Every string taken from the CSV files passes through here. CR, LF and tab are replaced
        /// by spaces, the result is trimmed, and RemDoubled is then run on the space character.
        /// Changing it changes how ConfirmationNumber3 and AccountNo3 compare in grouping and
        /// person matching.
        /// </summary>
        private string cleanStr(string s)
        {
            s = s.ReplaceChars("\r\n\t", " ").Trim();
            s = s.RemDoubled(' ');
            return s;
        }

        /// <summary>
        /// All imported rows, in file order and across repeated imports.
        /// </summary>
        public List<TransakcjaWU> Transakcje { set; get; } = new List<TransakcjaWU>();
        /// <summary>
        /// One entry per distinct ConfirmationNumber3. A group's index here is its IdGrupy, so
        /// removing or reordering entries breaks the TransakcjeG[IdGrupy] lookups in
        /// UpdateEmptyIncommingAccount and ToTrTransfer.
        /// </summary>
        public List<TransakcjaGWU> TransakcjeG { set; get; } = new List<TransakcjaGWU>();

        /// <summary>
        /// Empties both lists, so group numbering starts again at 0 on the next import. Person
        /// links and IdPowiazania stay as they are.
        /// </summary>
        public void Clear()
        {
            Transakcje.Clear();
            TransakcjeG.Clear();
        }

        /// <summary>
        /// Fixed-position import. A missing file returns without any change. Each record with at
        /// least 30 fields is mapped by column index 0 to 29, while shorter records are skipped and
        /// extra columns are ignored. No line is treated as a header, so any line with 30 or more
        /// fields becomes a transaction.
        /// </summary>
        public void ImportFromCSV3(string filename)
        {
            if (!File.Exists(filename))
                return;
            using (TextFieldParser parser = new TextFieldParser(filename))
            {
                // Semicolon-delimited with surrounding whitespace trimmed per field. Quoted fields
                // are handled by TextFieldParser's delimited mode.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(";");
                parser.TrimWhiteSpace = true;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    if (fields.Length >= 30)
                    {
                        TransakcjaWU TWU = new TransakcjaWU();
                        TWU.ConfirmationNumber3 = cleanStr(fields[0]);
                        TWU.PaymentMethod2 = cleanStr(fields[1]);
                        TWU.CustomerName2 = cleanStr(fields[2]);
                        TWU.AccountNo3 = cleanStr(fields[3]);
                        TWU.CustomerCountryCode2 = cleanStr(fields[4]);
                        TWU.CustomerPostalCode2 = cleanStr(fields[5]);
                        TWU.CustomerCity2 = cleanStr(fields[6]);
                        TWU.ClientStreetAddress2 = cleanStr(fields[7]);
                        TWU.CompanyTaxID1 = cleanStr(fields[8]);
                        TWU.Direction2 = cleanStr(fields[9]);
                        TWU.LineItemNo2 = cleanStr(fields[10]);
                        // The amount goes to DoubleMToR as read, without cleanStr.
                        TWU.Amount2 = FENLETEC.Classes.Convertions.DoubleMToR(fields[11]);
                        TWU.Currency2 = cleanStr(fields[12]);
                        // DateTime.TryParse follows the current culture. When parsing fails the
                        // property is not assigned, so it keeps the default set by TransakcjaWU.
                        DateTime dd = DateTime.MinValue;
                        if (DateTime.TryParse(fields[13], out dd))
                        {
                            TWU.BookingDate = dd;
                        }
                        dd = DateTime.MinValue;
                        if (DateTime.TryParse(fields[14], out dd))
                        {
                            TWU.SettlementDate2 = dd;
                        }
                        TWU.Reference1 = cleanStr(fields[15]);
                        TWU.Name2 = cleanStr(fields[16]);
                        // Unlike ImportFromCSV, Currency2 is kept as read here, with no CNH to CNY
                        // mapping.
                        TWU.CountryCode3 = cleanStr(fields[17]);
                        TWU.PostalCode2 = cleanStr(fields[18]);
                        TWU.City2 = cleanStr(fields[19]);
                        TWU.StreetAddress2 = cleanStr(fields[20]);
                        TWU.BankName2 = cleanStr(fields[21]);
                        TWU.DomesticRoutingCode2 = cleanStr(fields[22]);
                        TWU.BankAccountNumber2 = cleanStr(fields[23]);
                        TWU.AU_FirstName = cleanStr(fields[24]);
                        TWU.AU_LastName = cleanStr(fields[25]);
                        TWU.AU_Email = cleanStr(fields[26]);
                        TWU.AU_Status = cleanStr(fields[27]);
                        TWU.AU_Gender = cleanStr(fields[28]);
                        TWU.AU_Title = cleanStr(fields[29]);

                        Transakcje.Add(TWU);

                        // Groups by confirmation number with a linear search. A new group's
                        // IdGrupy is its index right after Add, i.e. Count - 1. For example, rows
                        // with numbers A, B, A create groups 0 and 1, and the third row gets
                        // IdGrupy 0.
                        TransakcjaGWU TG = TransakcjeG.Find(x => x.ConfirmationNumber3 == TWU.ConfirmationNumber3);
                        if (TG == null)
                        {
                            TG = new TransakcjaGWU();
                            TG.ConfirmationNumber3 = TWU.ConfirmationNumber3;
                            TransakcjeG.Add(TG);
                            TG.AnalizaG.IdGrupy = TransakcjeG.IndexOf(TG);
                        }
                        // The row stores its group's id so later code can go straight to
                        // TransakcjeG[IdGrupy]. The direction flag then puts the row in the
                        // group's Incomming or Outgoing list.
                        TWU.Analiza.IdGrupy = TG.AnalizaG.IdGrupy;
                        if (TWU.GiifIncomming)
                            TG.Incomming.Add(TWU);
                        else
                            TG.Outgoing.Add(TWU);

                    }
                }
            }
        }

        /// <summary>
        /// Header-aware import. Values are looked up by TransakcjeWUFieldEnum through the reader's
        /// ValueGet, so the column order is decided by TransakcjeWUFileCsv rather than by fixed
        /// indices. A missing file returns with no change.
        /// </summary>
        public void ImportFromCSV(string filename)
        {
            if (!File.Exists(filename))
                return;
            TransakcjeWUFileCsv csv = new TransakcjeWUFileCsv();
            csv.Read(filename);
            if (csv.Rows.Count < 1)
                return;
            // Starts at 1 so row 0, the header, is never imported. A file that holds only a header
            // adds nothing.
            for (int i =1;i<csv.Rows.Count;i++)
            {
                TransakcjeWUCsvRow r = csv.Rows[i];
                TransakcjaWU TWU = new TransakcjaWU();
                TWU.ConfirmationNumber3 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.ConfirmationNumber3));
                TWU.PaymentMethod2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.PaymentMethod2));
                TWU.CustomerName2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CustomerName2));
                TWU.AccountNo3 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AccountNo3).Trim());
                TWU.CustomerCountryCode2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CustomerCountryCode2));
                TWU.CustomerPostalCode2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CustomerPostalCode2));
                TWU.CustomerCity2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CustomerCity2));
                TWU.ClientStreetAddress2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.ClientStreetAddress2));
                TWU.CompanyTaxID1 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CompanyTaxID1));
                TWU.Direction2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.Direction2));
                TWU.LineItemNo2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.LineItemNo2));
                TWU.Amount2 = FENLETEC.Classes.Convertions.DoubleMToR(r.ValueGet(TransakcjeWUFieldEnum.Amount2));
                TWU.Currency2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.Currency2));
                // CNH is renamed to CNY before the currency code is looked up in the dictionary in
                // ToTrTransfer.
                if (TWU.Currency2 == "CNH")
                    TWU.Currency2 = "CNY";
                // Same date handling as the fixed-position import: a failed parse leaves the
                // property at its default.
                DateTime dd = DateTime.MinValue;
                if (DateTime.TryParse(r.ValueGet(TransakcjeWUFieldEnum.BookingDate), out dd))
                {
                    TWU.BookingDate = dd;
                }
                dd = DateTime.MinValue;
                if (DateTime.TryParse(r.ValueGet(TransakcjeWUFieldEnum.SettlementDate2), out dd))
                {
                    TWU.SettlementDate2 = dd;
                }
                TWU.Reference1 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.Reference1));
                TWU.Name2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.Name2));
                TWU.CountryCode3 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.CountryCode3));
                TWU.PostalCode2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.PostalCode2));
                TWU.City2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.City2));
                TWU.StreetAddress2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.StreetAddress2));
                TWU.BankName2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.BankName2));
                TWU.DomesticRoutingCode2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.DomesticRoutingCode2));
                TWU.BankAccountNumber2 = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.BankAccountNumber2));
                TWU.AU_FirstName = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_FirstName));
                TWU.AU_LastName = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_LastName));
                TWU.AU_Email = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_Email));
                TWU.AU_Status = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_Status));
                TWU.AU_Gender = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_Gender));
                TWU.AU_Title = cleanStr(r.ValueGet(TransakcjeWUFieldEnum.AU_Title));

                Transakcje.Add(TWU);

                // Same grouping as ImportFromCSV3. Each row joins the group with its confirmation
                // number, or a new group whose IdGrupy is its list index.
                TransakcjaGWU TG = TransakcjeG.Find(x => x.ConfirmationNumber3 == TWU.ConfirmationNumber3);
                if (TG == null)
                {
                    TG = new TransakcjaGWU();
                    TG.ConfirmationNumber3 = TWU.ConfirmationNumber3;
                    TransakcjeG.Add(TG);
                    TG.AnalizaG.IdGrupy = TransakcjeG.IndexOf(TG);
                }
                TWU.Analiza.IdGrupy = TG.AnalizaG.IdGrupy;
                if (TWU.GiifIncomming)
                    TG.Incomming.Add(TWU);
                else
                    TG.Outgoing.Add(TWU);
            }
        }

        /// <summary>
        /// Reads person rows, skipping row 0 as a header, and links each person to imported
        /// records. It needs Transakcje to be filled first, otherwise nothing is linked. Rows with
        /// an empty AccountNo are read but never linked.
        /// </summary>
        public void ImportPersonDataFromCSV(string filename)
        {
            if (!File.Exists(filename))
                return;
            OsobyWUFileCsv csv = new OsobyWUFileCsv();
            csv.Read(filename);
            if (csv.Rows.Count < 1)
                return;
            for (int i = 1; i < csv.Rows.Count; i++)
            {
                OsobaWUCsvRow r = csv.Rows[i];
                OsobaWU osoba = new OsobaWU();
                osoba.AccountNo = cleanStr(r.ValueGet(OsobaWUFieldEnum.AccountNo).Trim());
                osoba.Name = cleanStr(r.ValueGet(OsobaWUFieldEnum.Name));
                osoba.First_Name__c = cleanStr(r.ValueGet(OsobaWUFieldEnum.First_Name__c));
                osoba.Last_Name__c = cleanStr(r.ValueGet(OsobaWUFieldEnum.Last_Name__c));
                osoba.ID_Type = cleanStr(r.ValueGet(OsobaWUFieldEnum.ID_Type));
                osoba.ID_Number = cleanStr(r.ValueGet(OsobaWUFieldEnum.ID_Number));
                osoba.Personal_Identification_Number__c = cleanStr(r.ValueGet(OsobaWUFieldEnum.Personal_Identification_Number__c));
                DateTime dd = DateTime.MinValue;
                if (DateTime.TryParse(r.ValueGet(OsobaWUFieldEnum.Date_of_Birth__c), out dd))
                {
                    osoba.Date_of_Birth__c = dd;
                }
                osoba.Country_of_Birth__c = cleanStr(r.ValueGet(OsobaWUFieldEnum.Country_of_Birth__c));
                // Names are compared after RemoveAccentLower on both sides, so case and accents do
                // not block a match.
                if (osoba.AccountNo.Length > 0)
                {
                    string fn = FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(osoba.First_Name__c);
                    string ln = FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(osoba.Last_Name__c);
                    // Candidates must have the same AccountNo3 as the person row and must also
                    // pass the name test.
                    List<TransakcjaWU> TWU = Transakcje.FindAll(x => x.AccountNo3 == osoba.AccountNo && (
                        (FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(x.AU_FirstName) == fn
                        && FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(x.AU_LastName) == ln)
                        || (FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(x.AU_FirstName).Contains(fn)
                        && FENLETEC.Classes.TextTools.StringUtils.RemoveAccentLower(x.AU_FirstName).Contains(ln))
                        )
                        );
                    // Every matching record gets this person. If a later row also matches the same
                    // record, it overwrites the link, so the last matching row in the file wins.
                    if (TWU != null && TWU.Count > 0)
                        TWU.ForEach(x => { x.Osoba = osoba; });
                }
            }
        }

        /// <summary>
        /// Forwards to each group in TransakcjeG order. The wrappers below work the same way,
        /// except CalcEUR, which runs on every single row.
        /// </summary>
        public void ChackDate()
        {
            TransakcjeG.ForEach(x => x.ChackDate());
        }

        /// <summary>
        /// Per-row step; groups are not involved.
        /// </summary>
        public void CalcEUR()
        {
            Transakcje.ForEach(x => x.CalcEUR());
        }

        public void UpdateFee()
        {
            TransakcjeG.ForEach(x => x.UpdateFee());
        }

        public void UpdateToGiif()
        {
            TransakcjeG.ForEach(x => x.UpdateToGiif());
        }

        public void FindSend()
        {
            TransakcjeG.ForEach(x => x.FindSend());
        }

        public void FindImported()
        {
            TransakcjeG.ForEach(x => x.FindImported());
        }

        public void FindValueMach()
        {
            TransakcjeG.ForEach(x => x.FindValueMach());
        }

        /// <summary>
        /// Fills short bank account numbers. First, each WFS or WCP row whose BankAccountNumber2 is
        /// shorter than 8 characters takes the first account longer than 8 characters from its own
        /// group, trying Incomming before Outgoing. An account of exactly 8 characters is neither
        /// filled nor used as a source. accountNum must not be null; pass an empty string to skip
        /// the second pass.
        /// </summary>
        public void UpdateEmptyIncommingAccount(string accountNum)
        {
            TrWUType[] trT = new TrWUType[] { TrWUType.WFS, TrWUType.WCP };
            foreach (var tr in Transakcje.FindAll(x => trT.Contains(x.WUType()) && x.BankAccountNumber2.Length < 8))
            {
                if (tr.BankAccountNumber2.Length > 8)
                    continue;
                // Relies on IdGrupy being the group's index in TransakcjeG.
                var g = TransakcjeG[tr.Analiza.IdGrupy];
                // Example: a WFS row with an empty account, no Incomming row longer than 8
                // characters and an Outgoing row holding a 26-character number. The row gets that
                // 26-character number.
                var found = g.Incomming.Find(x => x.BankAccountNumber2.Length > 8);
                if (found != null && found.BankAccountNumber2.Length > 8)
                {
                    tr.BankAccountNumber2 = found.BankAccountNumber2;
                }
                else
                {
                    found = g.Outgoing.Find(x => x.BankAccountNumber2.Length > 8);
                    if (found != null && found.BankAccountNumber2.Length > 8)
                    {
                        tr.BankAccountNumber2 = found.BankAccountNumber2;
                    }
                }
            }
            // Second pass: in every group, each Incomming and ToGiifFrom row still under 8
            // characters gets accountNum. This includes rows of any type, not only WFS and WCP.
            if(accountNum.Length>0)
                TransakcjeG.ForEach(
                    x => {
                        x.Incomming.ForEach(y => { if (y.BankAccountNumber2.Length < 8) y.BankAccountNumber2 = accountNum; });
                        x.ToGiifFrom.ForEach(y => { if (y.BankAccountNumber2.Length < 8) y.BankAccountNumber2 = accountNum; });
                    });
        }

        /// <summary>
        /// Links ToGiifTo records that share an AccountNo3 and fall within a 7-day window into
        /// shared JoinedWU sets while the set's SumEUR is under 15000. Sets that reach 15000 are
        /// then numbered and marked for import. Records are visited in group order, then in each
        /// group's ToGiifTo order.
        /// </summary>
        void FindJoined()
        {
            int days = 7;
            IdPowiazania = 1;
            // Every ToGiifTo record starts with a fresh set, so a rerun does not build on links
            // left by an earlier run.
            TransakcjeG.ForEach(x => x.ToGiifTo.ForEach(y => y.Joined = new JoinedWU())); //clear
            // Sliding window of records that later records may still join.
            List<TransakcjaWU> lb = new List<TransakcjaWU>();
            foreach (var t in TransakcjeG)
            {
                foreach (var tt in t.ToGiifTo)
                {
                    // Records already imported or already marked for import are not linked again.
                    if (tt.Analiza.Status == StatusImportuTr.Zaimportowana || tt.Analiza.Status == StatusImportuTr.DoImportu)
                        continue;
                    // A window entry expires once its date plus 7 days is not after the current
                    // record's date. For example, an entry dated day 1 expires for a record dated
                    // day 8 or later but is still open for day 5. An expiring entry in a
                    // multi-member set whose SumEUR is under 15000 is taken out of that set and
                    // given a set of its own.
                    lb.FindAll(x => x.SettlementDate2.AddDays(days) <= tt.SettlementDate2).ForEach(x=> 
                        {
                        if (x.Joined.Count > 1 && x.Joined.SumEUR < 15000)
                        {
                            x.Joined.Remove(x);
                            x.Joined = new JoinedWU();
                            x.Joined.Add(x);
                        }
                    });
                    lb.RemoveAll(x => x.SettlementDate2.AddDays(days) <= tt.SettlementDate2);
                    // The record joins the most recent open entry for the same account if that
                    // set's SumEUR is still under 15000; otherwise it starts a new set. For
                    // example, a set whose SumEUR is 8000 accepts the next record.
                    var lf = lb.FindLast(x => x.AccountNo3 == tt.AccountNo3);
                    if (lf != null && lf.Joined.SumEUR < 15000)
                        tt.Joined = lf.Joined;
                    else
                        tt.Joined = new JoinedWU();
                    tt.Joined.Add(tt);
                    lb.Add(tt);
                }
            }
            // Numbering pass: each record whose set has a SumEUR of 15000 or more assigns that set
            // a number from the counter, and every member of the set is marked DoImportu.
            IdPowiazania = 1;
            foreach (var t in TransakcjeG)
            {
                foreach (var tt in t.ToGiifTo)
                {
                    if (tt.Joined.SumEUR >= 15000)
                    {
                        tt.Joined.IdPowiazania = IdPowiazania++;
                        tt.Joined.ForEach(x => x.Analiza.Status = StatusImportuTr.DoImportu);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the group and row steps in this fixed order. UpdateEmptyIncommingAccount is not
        /// part of it and must be called separately.
        /// </summary>
        public void Analiza()
        {
            FindSend();
            FindImported();
            ChackDate();
            CalcEUR();
            UpdateFee();
            UpdateToGiif();
            FindValueMach();
        }

        /// <summary>
        /// Builds a TrTransfer for one record. The sections below fill, in turn, the payer account
        /// (RachunekZ), the payee account (RachunekNa), the amount and currency, the title, the
        /// disposition and the parties. Problems are appended to the record's Analiza through
        /// AddErr rather than thrown, and the transfer is returned either way.
        /// </summary>
        public FENLETEC.Classes.GiiF.TrTransfer.TrTransfer ToTrTransfer(TransakcjaWU tTo)
        {
            FENLETEC.Classes.GiiF.TrTransfer.TrTransfer tTr = new FENLETEC.Classes.GiiF.TrTransfer.TrTransfer();
            // The error log is cleared first, so converting the same record twice does not pile up
            // messages.
            tTo.Analiza.ErrLog = "";
            TransakcjaGWU tg = TransakcjeG[tTo.Analiza.IdGrupy];
            // Without a usable group or ToGiifFrom list, a blank TrTransfer is returned.
            if (tg == null || tg == null || tg.ToGiifFrom == null)
                return tTr;
            TrWUType wuTrType = tTo.WUType();
            tTr.Identifikator = tTo.CreateIdTr(1);
            tTr.Data = tTo.SettlementDate2;
            tTr.KodRodzaju = GiiFDict.Transfer.FindValueDesc(() => tTr.KodRodzaju, tTo.GiifRodzajTransakcjiKod);
            tTr.RachunekZJest = false;
            // The group has incoming records. WNTR uses the Uslugodawca account; every other type
            // uses the ToGiifFrom record paired with this one.
            if (tg.Incomming.Count > 0)
            {
                if (wuTrType == TrWUType.WNTR && Uslugodawca != null)
                {
                    tTr.RachunekZJest = true;
                    // SprawdzIBAN decides the form. An IBAN is stored as is; otherwise the plain
                    // number is stored with a country looked up from the first two characters of
                    // Uslugodawca.Kraj.
                    tTr.RachunekZ.HasIBAN = SprawdzIBAN(Uslugodawca.Numer_konta);
                    if (tTr.RachunekZ.HasIBAN)
                        tTr.RachunekZ.IBAN = Uslugodawca.Numer_konta;
                    else
                    {
                        tTr.RachunekZ.Numer = Uslugodawca.Numer_konta;
                        tTr.RachunekZ.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, Uslugodawca.Kraj.Substring(0, 2));
                    }
                }
                else
                {
                    // Pairing is by position, and the list is searched by reference, not by value.
                    // For example, if tTo is the third item of ToGiifTo (n = 2), ToGiifFrom[2]
                    // supplies the account. If ToGiifFrom has only two items, RachunekZJest stays
                    // false.
                    int n = tg.ToGiifTo.FindIndex(x => (object)x == (object)tTo);
                    if (n > -1 && tg.ToGiifFrom.Count > n)
                    {
                        tTr.RachunekZ.HasIBAN = SprawdzIBAN(tg.ToGiifFrom[n].BankAccountNumber2);
                        tTr.RachunekZJest = true;
                        if (tTr.RachunekZ.HasIBAN)
                            tTr.RachunekZ.IBAN = tg.ToGiifFrom[n].BankAccountNumber2;
                        else
                        {
                            tTr.RachunekZ.Numer = tg.ToGiifFrom[n].BankAccountNumber2;
                            tTr.RachunekZ.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, tg.ToGiifFrom[n].CountryCode3);
                        }
                    }
                }

            }
            else if (wuTrType==TrWUType.WTR || wuTrType == TrWUType.WNTR)
                {
                if (Uslugodawca != null && Uslugodawca.Numer_konta!=null && Uslugodawca.Numer_konta.Length>8)
                {
                    tTr.RachunekZJest = true;
                    tTr.RachunekZ.HasIBAN = SprawdzIBAN(Uslugodawca.Numer_konta);
                    if (tTr.RachunekZ.HasIBAN)
                        tTr.RachunekZ.IBAN = Uslugodawca.Numer_konta;
                    else
                    {
                        tTr.RachunekZ.Numer = Uslugodawca.Numer_konta;
                        tTr.RachunekZ.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, Uslugodawca.Kraj.Substring(0, 2));
                    }
                }
                else
                {
                    tTr.RachunekZJest = false;
                    tTr.RachunekZ.HasIBAN = false;
                    tTr.RachunekZ.IBAN = "";
                    tTr.RachunekZ.Numer = "";
                    tTr.RachunekZ.Kraj = new ValueDesc<string>();
                }
            }
            // For WOTR, the payer account is treated as unusable if it is absent, is an IBAN under
            // 8 characters, or is a plain number with a country code under 2 characters or a
            // number shorter than ImportConfig.ValidBankAccountLen. It is then replaced by the
            // Uslugodawca account when that account is longer than 8 characters.
            if (wuTrType == TrWUType.WOTR)
            {
                if(!tTr.RachunekZJest 
                    || (tTr.RachunekZ.HasIBAN && tTr.RachunekZ.IBAN.Length<8 ) 
                    || (!tTr.RachunekZ.HasIBAN && (tTr.RachunekZ.Kraj.Value.Length< 2 || tTr.RachunekZ.Numer.Length < ImportConfig.ValidBankAccountLen)))
                {
                    if (Uslugodawca != null && Uslugodawca.Numer_konta.Length>8)
                    {
                        tTr.RachunekZJest = true;
                        tTr.RachunekZ.HasIBAN = SprawdzIBAN(Uslugodawca.Numer_konta);
                        if (tTr.RachunekZ.HasIBAN)
                            tTr.RachunekZ.IBAN = Uslugodawca.Numer_konta;
                        else
                        {
                            tTr.RachunekZ.Numer = Uslugodawca.Numer_konta;
                            tTr.RachunekZ.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, Uslugodawca.Kraj.Substring(0, 2));
                        }
                    }
                }
            }
            tTr.RachunekNaJest = false;
            // WTR with no outgoing records. If the group has incoming records, the Uslugodawca
            // account becomes the payee, always as a plain number, when it is longer than 8
            // characters; otherwise the record's own number is kept but flagged absent. With
            // neither incoming nor outgoing records, no payee account is set.
            if (wuTrType == TrWUType.WTR && tg.Outgoing.Count==0)
            {
                if (tg.Incomming.Count > 0)
                {
                    if (Uslugodawca != null && Uslugodawca.Numer_konta != null && Uslugodawca.Numer_konta.Length > 8)
                    {
                        tTr.RachunekNaJest = true;
                        tTr.RachunekNa.HasIBAN = false;
                        tTr.RachunekNa.Numer = Uslugodawca.Numer_konta;
                        tTr.RachunekNa.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, Uslugodawca.Kraj.Substring(0, 2));
                    }
                    else
                    {
                        tTr.RachunekNaJest = false;
                        tTr.RachunekNa.HasIBAN = false;
                        tTr.RachunekNa.Numer = tTo.BankAccountNumber2;
                        tTr.RachunekNa.Kraj = new ValueDesc<string>();
                    }
                }
            }
            else
            {
                // All other cases use the record's own BankAccountNumber2 and CountryCode3, always
                // flagged as a plain number rather than an IBAN.
                tTr.RachunekNaJest = true;
                tTr.RachunekNa.HasIBAN = false;
                tTr.RachunekNa.Numer = tTo.BankAccountNumber2;
                tTr.RachunekNa.Kraj = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekNa.Kraj, tTo.CountryCode3);
            }
            // For WCP and WFS, an account that passes SprawdzIBAN gives its first two characters
            // as the payee country. This happens only when the lookup returns a non-empty value,
            // so a failed lookup keeps the CountryCode3 result.
            if (wuTrType == TrWUType.WCP || wuTrType == TrWUType.WFS)
            {
                if (SprawdzIBAN(tTo.BankAccountNumber2))
                {
                    var w = new ValueDesc<string>();
                    w = GiiFDict.Transfer.FindValueDesc(() => tTr.RachunekZ.Kraj, tTo.BankAccountNumber2.Substring(0, 2));
                    if (w.Value.Length > 0)
                        tTr.RachunekNa.Kraj = w;
                }
            }
            // For WNTR and WTR, the payee account gets the same validity test used for the WOTR
            // payer. A failure is only logged, and conversion goes on.
            if (wuTrType == TrWUType.WNTR || wuTrType == TrWUType.WTR)
            {
                if (!tTr.RachunekNaJest
                    || (tTr.RachunekNa.HasIBAN && tTr.RachunekNa.IBAN.Length < 8)
                    || (!tTr.RachunekNa.HasIBAN && (tTr.RachunekNa.Kraj.Value.Length < 2 || tTr.RachunekNa.Numer.Length < ImportConfig.ValidBankAccountLen)))
                {
                    tTo.Analiza.AddErr("- brak rachunku NA");
                }
            }

            tTr.KodWaluty = GiiFDict.Transfer.FindValueDesc(() => tTr.KodWaluty, tTo.Currency2);
            tTr.Kwota = Convert.ToDecimal(tTo.Amount2);
            // For outgoing transfers, the ToGiifFrom record at tTo's position can take over as the
            // main amount. Only when both its currency code and its amount differ are the values
            // swapped, with the record's own figures moving to the after-conversion fields.
            // Example: tTo is 1000 EUR and its pair is 4300 PLN; Kwota becomes 4300 PLN and
            // KwotaPoPrzewalutowaniu becomes 1000 EUR. A pair in the same currency with a
            // different amount changes nothing.
            if (!tTr.IsGiifIncomming())
            {
                int n = tg.ToGiifTo.FindIndex(x => (object)x == (object)tTo);
                if (tg.ToGiifFrom.Count > n)
                {
                    var k = GiiFDict.Transfer.FindValueDesc(() => tTr.KodWalutyPoPrzewalutowaniu, tg.ToGiifFrom[n].Currency2);
                    decimal odw = Convert.ToDecimal(tg.ToGiifFrom[n].Amount2);
                    if (k != tTr.KodWaluty && odw != tTr.Kwota)
                    {
                        tTr.KodWalutyPoPrzewalutowaniu = tTr.KodWaluty;
                        tTr.KwotaPoPrzewalutowaniu = tTr.Kwota;
                        tTr.KodWaluty = k;
                        tTr.Kwota = odw;
                    }
                }
            }
            // The title is Reference1, except when the record is its own FromWU and the transfer
            // is IsKlientIO, in which case the account number is used. A null or empty title
            // becomes "-".
            if ((object)tTo != (object)tTo.FromWU || !tTr.IsKlientIO())
                tTr.Tytul = tTo.Reference1;
            else
                tTr.Tytul = tTo.AccountNo3;
            if (tTr.Tytul == null || tTr.Tytul.Length == 0)
                tTr.Tytul = "-";

            // WTR and WFS are reported with DB value "2" (Telefonicznie); every other type is
            // reported with "3" (Elektronicznie).
            if (wuTrType == TrWUType.WTR || wuTrType == TrWUType.WFS)
                tTr.Dyspozycja = GiiFDict.Transfer.FindValueDesc(() => tTr.Dyspozycja, DyspozycjaGiif.Telefonicznie.ToDBVal());
            else
                tTr.Dyspozycja = GiiFDict.Transfer.FindValueDesc(() => tTr.Dyspozycja, DyspozycjaGiif.Elektronicznie.ToDBVal());

            if (wuTrType == TrWUType.WFS)
            {
                // If Uwagi was null or empty, the concatenation yields the note with surrounding
                // spaces, and Trim removes them.
                tTr.Uwagi += " forward contract ";
                tTr.Uwagi = tTr.Uwagi.Trim();
            }
            // IsKlientIO branch: the payer is a legal entity with a full address and an authorised
            // person taken from tTo.Osoba, and the beneficiary is given in consolidated form.
            // tTo.Osoba must be set, since its fields are read directly.
            if (tTr.IsKlientIO())
            {
                ZleceniodawcaOsPrawna zo = new ZleceniodawcaOsPrawna();
                tTr.Podmioty.Add(zo);
                zo.OsPrawnaKlientIO = new OsobaPrawna();
                zo.OsPrawnaKlientIO.NazwaPodmiotu = tTo.CustomerName2;
                zo.OsPrawnaKlientIO.FormaOrganizacyjna = GiiFDict.Transfer.FindValueDesc(() => zo.OsPrawnaKlientIO.FormaOrganizacyjna, TransakcjaWU.GiifFormaOrganizacyjnaKod(tTo.CustomerName2));
                zo.OsPrawnaKlientIO.HasNIP = true;
                zo.OsPrawnaKlientIO.NIP = tTo.CompanyTaxID1;
                zo.OsPrawnaKlientIO.AdresPodmiotu.Kraj = GiiFDict.Transfer.FindValueDesc(() => zo.OsPrawnaKlientIO.AdresPodmiotu.Kraj, tTo.CustomerCountryCode2);
                // A Polish address puts the postal code in KodPL; any other country puts it in
                // Kod.
                if (zo.OsPrawnaKlientIO.AdresPodmiotu.Kraj.Value == "PL")
                    zo.OsPrawnaKlientIO.AdresPodmiotu.KodPL = tTo.CustomerPostalCode2;
                else
                    zo.OsPrawnaKlientIO.AdresPodmiotu.Kod = tTo.CustomerPostalCode2;
                zo.OsPrawnaKlientIO.AdresPodmiotu.Miejscowosc = tTo.CustomerCity2;
                zo.OsPrawnaKlientIO.AdresPodmiotu.Ulica = tTo.ClientStreetAddress2;


                OsobaFizycznaUpowazniona o = new OsobaFizycznaUpowazniona();
                zo.OsPrawnaOsobaUpowazniona.Add(o);
                o.ImiePierwsze = tTo.Osoba.First_Name__c;
                o.Nazwisko = tTo.Osoba.Last_Name__c;
                // Empty first and last names of the authorised person are logged as an error only
                // for WNTR.
                if (wuTrType == TrWUType.WNTR && o.ImiePierwsze.Length + o.Nazwisko.Length == 0)
                    tTo.Analiza.AddErr("- Brak danych osoby upoważnionej");
                o.Obywatelstwo = GiiFDict.Transfer.FindValueDesc(() => o.Obywatelstwo, tTo.CustomerCountryCode2);
                o.HasPESEL = false;
                // The country of birth is mapped from an English name to a code. When a code is
                // found and differs from the citizenship taken from CustomerCountryCode2, it
                // replaces the citizenship. For example, a customer code of PL and a birth country
                // that maps to another code gives that other code as citizenship.
                o.KrajUrodzenia = GiiFDict.Transfer.FindValueDesc(() => o.KrajUrodzenia, KodyPanstw.EN.GetKod(tTo.Osoba.Country_of_Birth__c), false, false);
                if(o.KrajUrodzenia.Value.Length>0 && o.KrajUrodzenia.Value!= o.Obywatelstwo.Value)
                {
                    o.Obywatelstwo = o.KrajUrodzenia;
                }
                if (o.KrajUrodzenia.Value.Length==0)
                    tTo.Analiza.AddErr("- Brak kraju urodzenia osoby upoważnionej");
                o.DataUrodzenia = tTo.Osoba.Date_of_Birth__c;
                o.RodzajDokumentu = GiiFDict.Transfer.FindValueDesc(() => o.RodzajDokumentu, tTo.Osoba.GiifRodzajDokumentuKod, false, false);
                o.SeriaINumerDokumentu = tTo.Osoba.GiifDokumentNr;
                // HasPESEL is set to false, but the identification number is still copied with its
                // non-digit characters removed.
                o.PESEL = StringUtils.RemNonNumberChars(tTo.Osoba.Personal_Identification_Number__c, false);

                BeneficjentDaneSkonsolidowane b = new BeneficjentDaneSkonsolidowane();
                b.BeneficjentDaneUproszczone = new FENLETEC.Classes.GiiF.Transakcja.DaneSkonsolidowane();
                b.BeneficjentDaneUproszczone.Nazwa = tTo.Name2;
                // A beneficiary name shorter than 2 characters is logged as an error.
                if (tTo.Name2.Length< 2)
                    tTo.Analiza.AddErr("- Brak danych beneficjenta");
                // If street, postal code and city together have fewer than 10 characters, the name
                // stands in for the address. For example, an empty street, "00-950" and "Ble"
                // total 9, so the name is used. Otherwise the parts are joined with spaces and
                // CountryCode3 is added.
                if (tTo.StreetAddress2.Length + tTo.PostalCode2.Length + tTo.City2.Length < 10)
                    b.BeneficjentDaneUproszczone.DaneAdresowe = tTo.Name2;
                else
                    b.BeneficjentDaneUproszczone.DaneAdresowe = tTo.StreetAddress2 + " " + tTo.PostalCode2 + " " + tTo.City2 + " " + tTo.CountryCode3;
                tTr.Podmioty.Add(b);


            }
            else
            {
                // Non-IsKlientIO branch: the payer is a legal entity with name, organisational
                // form derived from the name, and NIP. The beneficiary carries both the
                // consolidated text and a legal-entity record with its own address and no NIP.
                ZleceniodawcaOsPrawnaNie zo = new ZleceniodawcaOsPrawnaNie();
                zo.ZleceniodawcaOsPrawna = new OsobaPrawna();
                zo.ZleceniodawcaOsPrawna.NazwaPodmiotu = tTo.CustomerName2;
                zo.ZleceniodawcaOsPrawna.FormaOrganizacyjna = GiiFDict.Transfer.FindValueDesc(() => zo.ZleceniodawcaOsPrawna.FormaOrganizacyjna, TransakcjaWU.GiifFormaOrganizacyjnaKod(tTo.CustomerName2));
                zo.ZleceniodawcaOsPrawna.HasNIP = true;
                zo.ZleceniodawcaOsPrawna.NIP = tTo.CompanyTaxID1;
                tTr.Podmioty.Add(zo);

                BeneficjentOsPrawnaNie b = new BeneficjentOsPrawnaNie();
                b.DaneUproszczone = true;
                b.OsPrawnaDaneUproszczone = new FENLETEC.Classes.GiiF.Transakcja.DaneSkonsolidowane();
                b.OsPrawnaDaneUproszczone.Nazwa = tTo.Name2;
                // Same 10-character rule as in the other branch decides whether the name replaces
                // the address text.
                if (tTo.StreetAddress2.Length + tTo.PostalCode2.Length + tTo.City2.Length < 10)
                    b.OsPrawnaDaneUproszczone.DaneAdresowe = tTo.Name2;
                else
                    b.OsPrawnaDaneUproszczone.DaneAdresowe = tTo.StreetAddress2 + " " + tTo.PostalCode2 + " " + tTo.City2+" "+tTo.CountryCode3;
                b.OsPrawnaDaneIO = new OsobaPrawna();
                b.OsPrawnaDaneIO.NazwaPodmiotu = tTo.Name2;
                b.OsPrawnaDaneIO.FormaOrganizacyjna = GiiFDict.Transfer.FindValueDesc(() => b.OsPrawnaDaneIO.FormaOrganizacyjna, TransakcjaWU.GiifFormaOrganizacyjnaKod(tTo.Name2));
                b.OsPrawnaDaneIO.AdresPodmiotu = new Adres();
                b.OsPrawnaDaneIO.AdresPodmiotu.Kraj = GiiFDict.Transfer.FindValueDesc(() => b.OsPrawnaDaneIO.AdresPodmiotu.Kraj, tTo.CountryCode3);
                b.OsPrawnaDaneIO.AdresPodmiotu.Miejscowosc = tTo.City2;
                // Postal code placement follows the beneficiary country, as it does for the payer
                // address.
                if (b.OsPrawnaDaneIO.AdresPodmiotu.Kraj.Value == "PL")
                    b.OsPrawnaDaneIO.AdresPodmiotu.KodPL = tTo.PostalCode2;
                else
                    b.OsPrawnaDaneIO.AdresPodmiotu.Kod = tTo.PostalCode2;
                b.OsPrawnaDaneIO.AdresPodmiotu.Ulica = tTo.StreetAddress2;
                b.OsPrawnaDaneIO.HasNIP = false;
                tTr.Podmioty.Add(b);
                if (tTo.Name2.Length < 2)
                    tTo.Analiza.AddErr("- Brak danych beneficjenta");
            }
            // The transfer is returned even when errors were logged, so callers need to check
            // Analiza to see whether it is complete.
            return tTr;
        }
    }
}
