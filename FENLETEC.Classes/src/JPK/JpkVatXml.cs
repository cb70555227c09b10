/*
 * Builds a JPK_VAT sale register for one month. SetSellData runs the same invoice-line query as
 * the FA export but folds each invoice into a single SprzedazWiersz holding net total K_19 and tax
 * total K_20, then writes the row count and PodatekNalezny. SetUslugodawca fills the subject
 * header, and ToXmlString stamps the fixed header values and serializes. Validate, Serialize,
 * Serialize2 and both SaveToFile overloads work on that same jpk object. Netto and Podatek are
 * reset by each SetSellData call, while SprzedazWiersz is only appended to.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.JPK.VAT;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;

namespace FENLETEC.Classes.JPK
{
    public class JpkVatXml : Xml.XmlBase, Xml.IXmlBase
    {
        private string errors = "";
        public string Errors {
            get { return errors; }
        }

        public DateTime DataOd {
            get { return jpk.Naglowek.DataOd; }
            set { jpk.Naglowek.DataOd = value; }
        }

        public DateTime DataDo {
            get { return jpk.Naglowek.DataDo; }
            set { jpk.Naglowek.DataDo = value; }
        }

        /// <summary>
        /// Net of every query row in the last SetSellData run, negated corrected-invoice rows
        /// included; AddToSums can add more.
        /// </summary>
        decimal sumNetto = 0.0m;
        public decimal Netto {
            get { return sumNetto; }
        }
        decimal sumPodatek = 0.0m;
        public decimal Podatek {
            get { return sumPodatek; }
        }

        protected internal VAT.JPK jpk = new VAT.JPK();
        
        /// <summary>
        /// Lets derived code add to both running totals; amounts added before SetSellData are lost,
        /// because it zeroes them.
        /// </summary>
        protected void AddToSums(decimal netto, decimal podatek) { sumNetto += netto; sumPodatek += podatek; }

        public void SetUslugodawca(Uslugodawca u)
        {
            // Only the NIP (digits only), email and full name are set here.
            jpk.Podmiot1.NIP = u.NIP.RemNonNumberChars();
            jpk.Podmiot1.Email = u.Email;
            jpk.Podmiot1.PelnaNazwa = u.Nazwa;

        }

        public void SetSellData(DateTime data, long idUslugodawcy)
        {
            sumNetto = 0.0m;
            sumPodatek = 0.0m;
            try
            {
                Uslugodawca us = Uslugodawca.GetById(idUslugodawcy);
                // The month bounds of data come from extension helpers; the same bounds go to the
                // header and, as text, into the query.
                DateTime okresOd = data.MonthFirstDayDate();
                DateTime okresDo = data.MonthLastDayDate();
                string dateOd = Convertions.DateRToM(okresOd, Convertions.DateMode.yyyyMMdd);
                string dateDo = Convertions.DateRToM(okresDo, Convertions.DateMode.yyyyMMdd);
                DataOd = okresOd;
                DataDo = okresDo;
                // The query returns a correcting invoice's own lines as positive and the corrected
                // invoice's lines as negated, so K_19 and K_20 show the difference: an own line
                // with net 120 and tax 12 plus a corrected line of 100 and 10 gives K_19 20 and
                // K_20 2. The ordering keeps each invoice's rows together, which the grouping
                // below relies on.
                DataTable dT = DB.BD.SExQueryDT("SELECT k.id_klienta, TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, k.nip, k.pesel, f.id_faktury, numer_faktury, nip_pesel, f.id_korygowanej, f.data_faktury as dataWystawienia, f.data_faktury as dataSprzedazy, pcf.id_stawki, ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS netto, ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS podatek, pcf.ilosc, pcf.tytul_oplaty FROM faktura AS f JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury JOIN klient_archiwum AS k USING(id_klienta) WHERE f.data_faktury >= '" + dateOd + "' AND f.data_faktury <= '" + dateDo + "' AND id_stawki IN(5,6,7) ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");

                int liczbaWierszySprzedazy = 0;
                // Running register number, raised once per invoice; it becomes both LpSprzedazy
                // and the row count.
                int wierszID = 0;
                decimal sumaInne = 0.0m;
                decimal sumaZw = 0.0m;
                decimal sumaKraj = 0.0m;
                decimal sumaUE = 0.0m;
                decimal sumaWDT = 0.0m;
                decimal sumaInne1_KRAJ = 0.0m;
                decimal sumaUE_KRAJ = 0.0m;
                decimal sumaWDT_KRAJ = 0.0m;
                int idFaktury = 0;
                JPKSprzedazWiersz wiersz = null;
                foreach (System.Data.DataRow row in dT.Rows)
                {
                    int id_faktury = row["id_faktury"].ToString().ToInt();
                    int id_korygowanej = row["id_korygowanej"].ToString().ToInt();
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
                    sumNetto += wynagrodzenie_netto;
                    liczbaWierszySprzedazy++;
                    // A change of invoice id closes the pending row and opens the next one; the
                    // last row is closed after the loop.
                    if(idFaktury != id_faktury)
                    {
                        if(wiersz != null)
                        {
                            // K_19 is the sum of all net buckets and K_20 only of the Kraj, UE and
                            // WDT tax sums; e.g. stawka 5 with net 100 and tax 10, plus stawka 6
                            // with net 50 and tax 5, give 150 and 15.
                            wiersz.K_19 = sumaZw + sumaUE + sumaWDT + sumaKraj + sumaInne;
                            wiersz.K_20 = sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;
                            jpk.SprzedazWiersz.Add(wiersz);
                            sumPodatek += sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;

                            // Zeroed per invoice so the next row doesn't inherit this invoice's
                            // amounts.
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
                        wierszID++;
                        wiersz = new JPKSprzedazWiersz();
                        wiersz.LpSprzedazy = wierszID.ToString();
                        wiersz.NazwaKontrahenta = nazwa;
                        wiersz.AdresKontrahenta = adres;
                        wiersz.DowodSprzedazy = numer_faktury;
                        wiersz.DataWystawienia = faktura_data;
                        // The sale date is flagged as unspecified; only the issue date is filled.
                        wiersz.DataSprzedazySpecified = false;
                        // When nip has no digits, or nip_pesel is "B", the contractor number is
                        // the literal "brak".
                        if(nip.Length < 1 || nipFolder == "B")
                        {
                            wiersz.NrKontrahenta = "brak";
                        }
                        else
                        {
                            wiersz.NrKontrahenta = nip.RemNonNumberChars();
                        }
                        #endregion
                    }

                    // Bucketing follows the header step so the first row of a new invoice lands in
                    // zeroed sums; stawka 3 and unknown ids add net only.
                    switch (row["id_stawki"].ToString())
                    {
                        case "3":
                            sumaInne += wynagrodzenie_netto;
                            break;
                        case "5":
                            sumaKraj += wynagrodzenie_netto;
                            sumaInne1_KRAJ += wynagrodzenie_podatek;
                            break;
                        case "6":
                            sumaUE += wynagrodzenie_netto;
                            sumaUE_KRAJ += wynagrodzenie_podatek;
                            break;
                        case "7":
                            sumaWDT += wynagrodzenie_netto;
                            sumaWDT_KRAJ += wynagrodzenie_podatek;
                            break;
                        default:
                            sumaZw += wynagrodzenie_netto;
                            break;
                    }

                    idFaktury = id_faktury;

                }
                // Closes the last invoice; with no rows nothing is added, and both control values
                // below come out as zero.
                if (wiersz != null)
                {
                    wiersz.K_19 = sumaZw + sumaUE + sumaWDT + sumaKraj + sumaInne;
                    wiersz.K_20 = sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;
                    jpk.SprzedazWiersz.Add(wiersz);
                    sumPodatek += sumaUE_KRAJ + sumaWDT_KRAJ + sumaInne1_KRAJ;
                }
                // The row count is the number of invoices, not of query rows, because each invoice
                // makes one register row.
                jpk.SprzedazCtrl.LiczbaWierszySprzedazy = wierszID.ToString();
                jpk.SprzedazCtrl.PodatekNalezny = sumPodatek;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public string GetXMLFileName(DateTime okres)
        {
            // The name is JPK_VAT_za_, then the period's yyyy-MM, an underscore, the current
            // yyyyMMdd_HHmmss and .xml.
            return "JPK_VAT_za_" + okres.ToString("yyyy-MM") +  "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        private string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            // Same pattern as the FA variant: spaces are dropped and parentheses turned into
            // underscores in kodSystemowy, wersjaSchemy is appended directly, and the names are
            // trimmed.
            return okres.ToString("yyyy-MM") + "_" + (zloZenie ? "złożenie" : "korekta") + "_" + kodSystemowy.Replace(" ","").Replace("(","_").Replace(")","_") + wersjaSchemy + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }




        public string ToXmlString()
        {
            ValidationErr = "";


            jpk.Naglowek.WariantFormularza = 3;
            jpk.Naglowek.CelZlozenia = "0";
            jpk.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            // The creation time is now with milliseconds dropped, e.g. 12:00:05.437 minus 437 ms
            // gives 12:00:05.000.
            jpk.Naglowek.DataWytworzeniaJPK = jpk.Naglowek.DataWytworzeniaJPK.AddMilliseconds(-jpk.Naglowek.DataWytworzeniaJPK.Millisecond);
            jpk.Naglowek.NazwaSystemu = "Notaris";
            string ret = "";
            try
            {
                // An exception during serialization gives an empty string.
                ret = jpk.Serialize();
            }
            catch (Exception) { }
            return ret;
        }

        public override bool Validate()
        {
            // Uses the same bundled XSD set as the FA export, checked against the VAT schema; each
            // call regenerates the XML and its timestamp.
            List<Xml.OfflineXsd> xs = new List<Xml.OfflineXsd>();
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v4_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/", Xsd = Resources.KodyCechKrajow_v3_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v4_1E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v4_0E });
            xs.Add(new Xml.OfflineXsd { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v4_0E });
            return Validate(ToXmlString(),Resources.Schemat_JPK_VAT_3_v1_1, xs.ToArray());

        }

        public override bool SaveToFile(string filename)
        {
            // true only when jpk.SaveToFile throws nothing.
            bool ret = false;
            try
            {
                jpk.SaveToFile(filename);
                ret = true;
            }
            catch (Exception) { }
            return ret;
        }
        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct
        {
            // e.g. "0202" tries Item0202; on failure en becomes the default value and false is
            // returned.
            return Enum.TryParse<T>("Item" + val, out en);
        }
        

        /// <summary>
        /// Serialize and Serialize2 both return the ToXmlString output, each with a fresh creation
        /// time.
        /// </summary>
        public string Serialize()
        {
            return ToXmlString();
        }
        public string Serialize2()
        {
            return ToXmlString();
        }

        public bool SaveToFile(string fileName, out Exception exception)
        {
            // exception is always null here, so a failed save shows only as a false result.
            exception = null;
            return SaveToFile(fileName);
        }
        void Xml.IXmlBase.SaveToFile(string fileName)
        {
            // The interface form drops the success flag.
            SaveToFile(fileName);
        }

    }
}
