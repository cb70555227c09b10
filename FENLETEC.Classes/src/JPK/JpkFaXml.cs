/*
 * Builds a JPK_FA invoice structure in memory for one month and turns it into XML. SetUslugodawca
 * and SetUS fill the subject and KodUrzedu header. SetSellData reads the month's invoice lines
 * from the database, adds a line entry per query row and an invoice entry per invoice id, and
 * writes the control counts and totals. ToXmlString stamps the fixed header values and serializes,
 * and Validate and SaveToFile work on the same jpk object. Netto and Podatek are reset by each
 * SetSellData call, while the invoice lists and WartoscFaktur are only added to.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.JPK.FA;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.XPO.Database;
using System.Data;

namespace FENLETEC.Classes.JPK
{
    public class JpkFaXml : Xml.XmlBase
    {
        /// <summary>
        /// Passes through to the header; SetSellData overwrites both dates with the month bounds.
        /// </summary>
        public DateTime DataOd
        {
            get { return jpk.Naglowek.DataOd; }
            set { jpk.Naglowek.DataOd = value; }
        }

        public DateTime DataDo
        {
            get { return jpk.Naglowek.DataDo; }
            set { jpk.Naglowek.DataDo = value; }
        }

        /// <summary>
        /// Net of every query row in the last SetSellData run, negated rows included; it is also
        /// written as WartoscWierszyFaktur.
        /// </summary>
        decimal sumNetto = 0.0m;
        public decimal Netto
        {
            get { return sumNetto; }
        }
        /// <summary>
        /// Tax of closed invoices, taken only from the UE, WDT and Kraj tax sums; rows bucketed as
        /// Zw or Inne add no tax.
        /// </summary>
        decimal sumPodatek = 0.0m;
        public decimal Podatek
        {
            get { return sumPodatek; }
        }

        private FA.JPK jpk = new FA.JPK();
        /// <summary>
        /// Opened once per instance at construction; SetSellData uses it only to load corrected
        /// invoices by key.
        /// </summary>
        Session sesion = XPO.XPDB.NotarisXDB.SesionNew(false, false);

        public void SetUslugodawca(Uslugodawca u)
        {
            // NIP and REGON keep only their digits, and the country code is always PL whatever the
            // provider's data.
            jpk.Podmiot1.IdentyfikatorPodmiotu.NIP = u.NIP.RemNonNumberChars();
            jpk.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa = u.Nazwa;
            jpk.Podmiot1.IdentyfikatorPodmiotu.REGON = u.Regon.RemNonNumberChars();
            jpk.Podmiot1.AdresPodmiotu.KodKraju = TKodKraju.PL;
            jpk.Podmiot1.AdresPodmiotu.Wojewodztwo = u.Wojewodztwo;
            jpk.Podmiot1.AdresPodmiotu.Powiat = u.Powiat;
            jpk.Podmiot1.AdresPodmiotu.Gmina = u.Gmina;
            jpk.Podmiot1.AdresPodmiotu.Ulica = u.Ulica;
            jpk.Podmiot1.AdresPodmiotu.NrDomu = u.NumerDomu;
            jpk.Podmiot1.AdresPodmiotu.NrLokalu = u.NumerLokalu;
            jpk.Podmiot1.AdresPodmiotu.Miejscowosc = u.Miejscowosc;
            jpk.Podmiot1.AdresPodmiotu.KodPocztowy = u.KodPocztowy;
            jpk.Podmiot1.AdresPodmiotu.Poczta = u.Poczta;
        }
        public void SetUS(KodUS u)
        {
            // The initial value only satisfies the ref argument; when the code does not parse,
            // KodUrzedu is left as it was.
            TKodUS us = TKodUS.Item0202;
            if(KodUSToEnum(u.Kod,ref us))
            {
                jpk.Naglowek.KodUrzedu = us;
            }
        }
        public void SetSellData(DateTime data, long idUslugodawcy)
        {
            sumNetto = 0.0m;
            sumPodatek = 0.0m;
            try
            {
                Uslugodawca us = Uslugodawca.GetById(idUslugodawcy);
                // Month bounds come from any day of data: the first of the next month minus one
                // day gives the last day, so any day in February of a leap year yields day 1 to
                // day 29.
                DateTime okresOd = new DateTime(data.Year, data.Month, 1);
                DateTime okresDo = new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);
                string dateOd = Convertions.DateRToM(okresOd, Convertions.DateMode.yyyyMMdd);
                string dateDo = Convertions.DateRToM(okresDo, Convertions.DateMode.yyyyMMdd);
                DataOd = okresOd;
                DataDo = okresDo;
                // Joins each invoice with its own lines and with the lines of the invoice it
                // corrects; the corrected invoice's lines come back with netto and podatek
                // negated. Tax is netto times procent_podatku/100, rounded to 2 places, e.g. netto
                // 50.00 at 10 gives 5.00, or -50.00 and -5.00 on a corrected invoice's line. Only
                // stawka ids 5, 6 and 7 are read, and the ordering keeps each invoice's rows
                // together, which the grouping below needs.
                DataTable dT = DB.BD.SExQueryDT("SELECT k.id_klienta, TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, k.nip, k.pesel, f.id_faktury, numer_faktury, nip_pesel, f.id_korygowanej, f.data_faktury as dataWystawienia, f.data_faktury as dataSprzedazy, pcf.id_stawki, ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS netto, ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS podatek, pcf.ilosc, pcf.tytul_oplaty FROM faktura AS f JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury JOIN klient_archiwum AS k USING(id_klienta) WHERE f.data_faktury >= '" + dateOd + "' AND f.data_faktury <= '" + dateDo + "' AND id_stawki IN(5,6,7) ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");
                int liczbaFaktur = 0;
                int liczbaWierszyFaktur = 0;
                decimal sumaInne = 0.0m;
                decimal sumaZw = 0.0m;
                decimal sumaKraj = 0.0m;
                decimal sumaUE = 0.0m;
                decimal sumaWDT = 0.0m;
                decimal sumaInne1_KRAJ = 0.0m;
                decimal sumaUE_KRAJ = 0.0m;
                decimal sumaWDT_KRAJ = 0.0m;
                // Holds the previous row's invoice id; a change of id closes the current invoice
                // and opens a new one.
                int idFaktury = 0;
                JPKFaktura faktura = null;
                JPKFakturaWiersz fw = null;
                foreach (System.Data.DataRow row in dT.Rows)
                {
                    int id_faktury = Convertions.ToInt(row["id_faktury"]);
                    long id_korygowanej = Convertions.ToInt64(row["id_korygowanej"]);
                    string numer_faktury = row["numer_faktury"].ToString();
                    string adres = row["adres"].ToString();
                    string nip = row["nip"].ToString().RemNonNumberChars();
                    string pesel = row["pesel"].ToString().RemNonNumberChars();
                    string nazwa = row["nazwa"].ToString();
                    string nipFolder = row["nip_pesel"].ToString();
                    decimal wynagrodzenie_netto = row["netto"].ToString().ToDecimalZMySql();
                    decimal wynagrodzenie_podatek = row["podatek"].ToString().ToDecimalZMySql();
                    DateTime faktura_data = row["dataWystawienia"].ToString().DateTimeMToR();
                    decimal ilosc = row["ilosc"].ToString().ToDecimalZMySql();
                    string tytul = row["tytul_oplaty"].ToString();

                    // Every row counts toward the line total and the line count, including the
                    // negated rows of a corrected invoice.
                    sumNetto += wynagrodzenie_netto;

                    liczbaWierszyFaktur++;

                    #region WIERSZ FAKTURY
                    // A line entry is added for each row before the invoice check, and P_2B links
                    // it to its invoice by number.
                    fw = new JPKFakturaWiersz();
                    fw.P_2B = numer_faktury;
                    // A whitespace-only title leaves P_7 unset; a longer title is cut to 256
                    // characters before the literal &#xB; is removed, so P_7 can end up shorter.
                    if(tytul.Trim().Length > 0)
                    {
                        fw.P_7 = tytul.Length <= 256 ? tytul : tytul.Substring(0, 256);
                        fw.P_7 = fw.P_7.Replace("&#xB;", "");
                    }
                    fw.P_8A = "szt.";
                    fw.P_8B = ilosc;
                    fw.P_11 = wynagrodzenie_netto;
                    fw.P_12 = KodPodatkuToEnum(row["id_stawki"].ToString());
                    this.jpk.FakturaWiersz.Add(fw);
                    #endregion

                    if(idFaktury != id_faktury)
                    {
                        // Closes the previous invoice before the new header is built; the last
                        // invoice is closed after the loop, because no later row triggers it.
                        if (faktura != null)
                        {
                            // Example: a stawka 5 row with net 100 and tax 10, plus a stawka 6 row
                            // with net 200 and tax 20, give P_13_2 100, P_14_2 10, P_13_1 200,
                            // P_14_1 20 and P_15 330.
                            faktura.P_13_1 = sumaUE + sumaWDT;
                            faktura.P_14_1 = sumaUE_KRAJ + sumaWDT_KRAJ;
                            faktura.P_13_2 = sumaKraj;
                            faktura.P_14_2 = sumaInne1_KRAJ;
                            faktura.P_13_6 = sumaZw;
                            faktura.P_13_7 = sumaInne;
                            faktura.P_15 = faktura.P_13_1 + faktura.P_14_1 + faktura.P_13_2+ faktura.P_14_2 + faktura.P_13_6 + faktura.P_13_7;
                            this.jpk.FakturaCtrl.WartoscFaktur += faktura.P_15;
                            this.jpk.Faktura.Add(faktura);
                            sumPodatek += sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;

                            // Bucket sums are per invoice and must be zeroed here, or the next
                            // invoice would carry this one's amounts.
                            sumaInne = 0.0m;
                            sumaZw = 0.0m;
                            sumaKraj = 0.0m;
                            sumaUE = 0.0m;
                            sumaWDT = 0.0m;
                            sumaInne1_KRAJ = 0.0m;
                            sumaUE_KRAJ = 0.0m;
                            sumaWDT_KRAJ = 0.0m;
                        }

                        #region NAGŁÓWEK
                        liczbaFaktur++;
                        // The seller fields P_3C, P_3D and P_4B come from the Uslugodawca loaded
                        // by id; the buyer's name and address come from the row, and P_1 and P_6
                        // both get the invoice date.
                        faktura = new JPKFaktura();
                        faktura.P_1 = faktura_data;
                        faktura.P_2A = numer_faktury;
                        faktura.P_3A = nazwa;
                        faktura.P_3B = adres;
                        faktura.P_3C = us.Nazwa;
                        faktura.P_3D = us.Adres;
                        faktura.P_4B = us.NIP.RemNonNumberChars();

                        // The buyer's NIP goes to P_5B only when digits remain and nip_pesel isn't
                        // "B"; otherwise P_5B stays unset.
                        if(nip.Length >= 1 && nipFolder != "B")
                        {
                            faktura.P_5B = nip;
                        }
                        faktura.P_6 = faktura_data;
                        
                        // A positive corrected id marks a correction, which also needs the
                        // corrected invoice's month (yyyy-MM) and number.
                        if(id_korygowanej > 0)
                        {
                            faktura.RodzajFaktury = JPKFakturaRodzajFaktury.KOREKTA;
                            faktura.PrzyczynaKorekty = ("uzasadnienie korekty");

                            var korygowana = sesion.GetObjectByKeyLong<XPFaktura>(id_korygowanej);

                            // If the corrected invoice can't be loaded, a message box names the
                            // correction and the method returns at once: the current invoice is
                            // not added, the line entries already added stay, and the control
                            // counts below are not written.
                            if(korygowana == null || korygowana.IdFaktury < 1)
                            {
                                System.Windows.Forms.MessageBox.Show("Brak faktury korygowenej korektą " + numer_faktury + " !!!");
                                return;
                            }

                            faktura.OkresFaKorygowanej = korygowana.DataFaktury.ToString("yyyy-MM");
                            faktura.NrFaKorygowanej = korygowana.Numer;
                        }
                        else
                        {
                            faktura.RodzajFaktury = JPKFakturaRodzajFaktury.VAT;
                        }
                        #endregion
                    }

                    // Bucketing runs after the header step, so a new invoice's first row lands in
                    // the freshly zeroed sums. Item22 goes to UE, Item23 to WDT and Item7 to Kraj,
                    // each with its tax; Item0 and zw add net only, to Zw and Inne.
                    if (fw.P_12 == JPKFakturaWierszP_12.Item22)
                    {
                        sumaUE += wynagrodzenie_netto;
                        sumaUE_KRAJ += wynagrodzenie_podatek;
                    }
                    else if(fw.P_12 == JPKFakturaWierszP_12.Item23)
                    {
                        sumaWDT += wynagrodzenie_netto;
                        sumaWDT_KRAJ += wynagrodzenie_podatek;
                    }
                    else if(fw.P_12 == JPKFakturaWierszP_12.Item7)
                    {
                        sumaKraj += wynagrodzenie_netto;
                        sumaInne1_KRAJ += wynagrodzenie_podatek;
                    }
                    else if(fw.P_12 == JPKFakturaWierszP_12.Item0)
                    {
                        sumaZw += wynagrodzenie_netto;
                    }
                    else if(fw.P_12 == JPKFakturaWierszP_12.zw)
                    {
                        sumaInne += wynagrodzenie_netto;
                    }

                    idFaktury = id_faktury;

                }
                //ZAPISANIE WARTOŚCI OSTATNIEJ FAKTURY
                if (faktura != null)
                {
                    // Closes the last invoice the same way as inside the loop; this is skipped
                    // when the query returned no rows, which leaves Faktura empty.
                    faktura.P_13_1 = sumaUE + sumaWDT;
                    faktura.P_14_1 = sumaUE_KRAJ + sumaWDT_KRAJ;
                    faktura.P_13_2 = sumaKraj;
                    faktura.P_14_2 = sumaInne1_KRAJ;
                    faktura.P_13_6 = sumaZw;
                    faktura.P_13_7 = sumaInne;
                    faktura.P_15 = faktura.P_13_1 + faktura.P_14_1 + faktura.P_13_2 + faktura.P_14_2 + faktura.P_13_6 + faktura.P_13_7;
                    this.jpk.FakturaCtrl.WartoscFaktur += faktura.P_15;
                    this.jpk.Faktura.Add(faktura);
                    sumPodatek += sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;
                }
                // LiczbaFaktur counts invoice headers, LiczbaWierszyFaktur counts query rows, and
                // WartoscWierszyFaktur is the net total of those rows.
                this.jpk.FakturaCtrl.LiczbaFaktur = liczbaFaktur.ToString();
                this.jpk.FakturaWierszCtrl.LiczbaWierszyFaktur = liczbaWierszyFaktur.ToString();
                this.jpk.FakturaWierszCtrl.WartoscWierszyFaktur = sumNetto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public string GetXMLFileName(DateTime okres)
        {
            // The name is JPK_FA_za_, then the period's yyyy-MM, an underscore, the current
            // yyyyMMdd_HHmmss and .xml.
            return "JPK_FA_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        private string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            // kodSystemowy loses its spaces and has parentheses turned into underscores, e.g.
            // "JPK_FA (1)" becomes "JPK_FA_1_", and wersjaSchemy follows with no separator;
            // zloZenie picks "złożenie" or "korekta".
            return okres.ToString("yyyy-MM") + "_" + (zloZenie ? "złożenie" : "korekta") + "_" + kodSystemowy.Replace(" ","").Replace("(","_").Replace(")","_") + wersjaSchemy + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }




        public string ToXmlString()
        {
            // Clears the previous validation message and then sets the fixed header values and a
            // creation time of now, so each call gives a new timestamp.
            ValidationErr = "";

            this.jpk.Naglowek.WariantFormularza = 1;
            this.jpk.Naglowek.CelZlozenia = 1;
            this.jpk.Naglowek.DomyslnyKodWaluty = currCode_Type.PLN;
            this.jpk.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            string ret = "";
            try
            {
                // Any serialization exception yields an empty string; the literal &#xB; is
                // stripped from the output, as it is from line titles.
                ret = jpk.Serialize();
                ret = ret.Replace("&#xB;", "");
            }
            catch (Exception) { }
            return ret;
        }

        public override bool Validate()
        {
            // Each Link is paired with a bundled XSD resource; these and the FA schema go to the
            // base Validate together with freshly generated XML.
            List<Xml.OfflineXsd> xs = new List<Xml.OfflineXsd>();
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v4_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/", Xsd = Resources.KodyCechKrajow_v3_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v4_1E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v4_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v4_0E });
            return Validate(ToXmlString(),Resources.Schemat_JPK_FA_v1_0, xs.ToArray());

        }

        public override bool SaveToFile(string filename)
        {
            // Returns true only if jpk.SaveToFile throws nothing; any exception gives false.
            bool ret = false;
            try
            {
                this.jpk.SaveToFile(filename);
                ret = true;
            }
            catch (Exception) { }
            return ret;
        }
        internal bool KodUSToEnum<T>(string val, ref T en) where T :struct
        {
            // Prefixes the code with Item, e.g. "0202" tries Item0202; on failure en gets the
            // enum's default value and false is returned.
            return Enum.TryParse<T>("Item" + val, out en);
        }
        internal JPKFakturaWierszP_12 KodPodatkuToEnum(string id)
        {
            // Maps the stawka id text to a line tax code: 3 to zw, 5 to Item7, 6 to Item22, 7 to
            // Item23 and anything else to Item0.
            switch (id)
            {
                case "3":
                    return JPKFakturaWierszP_12.zw;
                case "5":
                    return JPKFakturaWierszP_12.Item7;
                case "6":
                    return JPKFakturaWierszP_12.Item22;
                case "7":
                    return JPKFakturaWierszP_12.Item23;
                default:
                    return JPKFakturaWierszP_12.Item0;
            }
        }
    }
}
