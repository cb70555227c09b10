/*
 * Builds the quarterly statistical report as an XML form of 27 fields named p1 to p27, with
 * Statystyka holding three monthly StatMies entries. GetStatystykli fills those months from the
 * database by grouping acts and fees on the month of their date, then calls Przelicz. ToXMLFile
 * copies the period, year, notary count and monthly values into the fields. It then validates the
 * serialised document against a schema held in resources, and lets the base class write the file
 * only when that check passes. DataOd and DataDo must be set before either call, since the
 * queries, the period code and the default file name all come from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using FENLETEC.Repertorium.Properties;
using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    public class XMLRejStatKwartalna : XMLRejnetFile
    {
        /// <summary>
        /// Both bounds are inclusive in every query, and both appear in the default file name.
        /// </summary>
        public DateTime DataOd;
        public DateTime DataDo;

        /// <summary>
        /// Holds one entry per month of the quarter, in order. ToXMLFile walks every entry it
        /// holds, so more than three would index past DANE[26].
        /// </summary>
        StatKwart statystyka;
        public StatKwart Statystyka { get{ return statystyka; } set{ statystyka = value; } }

        FENLETEC.Classes.DataBase.Uslugodawca notariusz;
        public FENLETEC.Classes.DataBase.Uslugodawca Notariusz 
        { 
            get{ return notariusz;}
            // Setting this also writes the trimmed REGON, passed through Utils.RemNonNumberChars,
            // into DANE[1] (p2), and the NIP the same way into the NOTARIUSZ element. A null value
            // throws here.
            set
            {
                notariusz = value;
                xmlDoc.DANE[1].strWartosc = Utils.RemNonNumberChars(notariusz.Regon.Trim());
                xmlDoc.NOTARIUSZ.strNip   = Utils.RemNonNumberChars(notariusz.NIP.Trim());
            }
        }

        /// <summary>
        /// ToXMLFile writes this to field p3.
        /// </summary>
        public int LiczbaNotariuszy = 1;

        public XMLRejStatKwartalna(DateTime naDzien) : base(naDzien)
        {
            statystyka = new StatKwart();
            statystyka.Add(new StatMies()); statystyka.Add(new StatMies()); statystyka.Add(new StatMies());

            xmlDoc.FORMULARZ.strNazwa = ToString(NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat1);
          
            // Fields p1 to p3 start empty and p4 to p27 start at "0.00". The loop runs to
            // Capacity, which new List(27) sets to exactly 27, so the list ends with 27 entries.
            xmlDoc.DANE = new System.Collections.Generic.List<DOKUMENTPOLE>(27);

            for (int x = 0; x < xmlDoc.DANE.Capacity; x++)
            {
                DOKUMENTPOLE dane = new DOKUMENTPOLE();
                dane.strNazwa       = "p" + (x + 1).ToString();
                if (x + 1 > 3)
                    dane.strWartosc = "0.00";
                else
                    dane.strWartosc = "";

                xmlDoc.DANE.Add(dane);                
            }
        }

        /// <summary>
        /// Writes wart as text into the DANE field for statistic code stat. In the 1xx range code
        /// 101 lands on DANE[2] (p3) and each higher code one field further, so 110 with DataOd in
        /// 2016 writes DANE[11] (p12).
        /// </summary>
        public void SetSumStatystyki(int stat, int wart)
        {
            // The mapping is chosen by the year DataOd falls in. A DataOd of 2018 or later matches
            // no branch, so the call changes nothing.
            // Codes whose field lies beyond the DANE list have no place in this form and are skipped.
            if (stat - 99 >= xmlDoc.DANE.Count)
                return;
            if (DataOd < new DateTime(2016,1,1))        
            {
                if (stat >= 101 && stat <= 146)
                    xmlDoc.DANE[stat - 99].strWartosc = wart.ToString();
                else if (stat >= 201 && stat <= 204)
                    xmlDoc.DANE[stat - 153].strWartosc = wart.ToString();
                else if (stat >= 301 && stat <= 304)
                    xmlDoc.DANE[stat - 249].strWartosc = wart.ToString();
            }
            else  if (DataOd < new DateTime(2017,1,1))        
            {
                if (stat >= 101 && stat <= 149)
                    xmlDoc.DANE[stat - 99].strWartosc = wart.ToString();
                else if (stat >= 201 && stat <= 204)
                    xmlDoc.DANE[stat - 153].strWartosc = wart.ToString();
                else if (stat >= 301 && stat <= 304)
                    xmlDoc.DANE[stat - 249].strWartosc = wart.ToString();
            }
            else  if (DataOd < new DateTime(2018,1,1))        
            {
                if (stat >= 101 && stat <= 150)
                    xmlDoc.DANE[stat - 99].strWartosc = wart.ToString();
                else if (stat >= 201 && stat <= 204)
                    xmlDoc.DANE[stat - 152].strWartosc = wart.ToString();
                else if (stat >= 301 && stat <= 304)
                    xmlDoc.DANE[stat - 248].strWartosc = wart.ToString();
    			else if (stat >= 401 && stat <= 402)
	                xmlDoc.DANE[stat - 344].strWartosc = wart.ToString();
            }
        }

        public override void ToXMLFile(string file)
        {
            xmlDoc.FORMULARZ.dtData  = System.DateTime.Now;

            // An empty path falls back to a RejNET Office folder on the desktop, which is created
            // if absent.
            if(file.Length == 0)
            {
                string appPath   = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
                if (!System.IO.Directory.Exists(appPath))
                    System.IO.Directory.CreateDirectory(appPath);

                file = appPath;
            }
            

            // A path whose last three characters are not exactly lower-case "xml" is treated as a
            // folder. The folder is created if needed, and a file name built from DataOd and
            // DataDo in yyyy-MM-dd form is appended.
            if (file.Substring(file.Length - 3, 3) != "xml")
            {
                if (!System.IO.Directory.Exists(file))
                    System.IO.Directory.CreateDirectory(file);

                file = file + "\\Informacja_statystyczna_kwartalna_od_" + DataOd.ToString("yyyy-MM-dd") + "_do_" + DataDo.ToString("yyyy-MM-dd") + ".xml";
            }

            // Integer division turns DataDo's month into the quarter, so a DataDo in September
            // gives year × 100 + 3. A DataDo in May would also give year × 100 + 1.
            xmlDoc.FORMULARZ.intOkres = DataOd.Year * 100 +  DataDo.Month / 3;

            // The period code goes to p1, the year to p2 and the notary count to p3.
            xmlDoc.DANE[0].strWartosc = xmlDoc.FORMULARZ.intOkres.ToString();
            xmlDoc.DANE[1].strWartosc = DataOd.Year.ToString();
            xmlDoc.DANE[2].strWartosc = LiczbaNotariuszy.ToString();

            // Each month x uses every third field starting at DANE[x+3]. For the second month (x =
            // 1), PrzychodNetto goes to DANE[4] (p5), KosztyUzyskaniaPrzychodu to DANE[7], and so
            // on up to WplaconaSkladka at DANE[25] (p26). Together the three months fill DANE[3]
            // to DANE[26], interleaved.
            for (int x = 0; x < statystyka.Count; x++)
            {
                int y = x + 3;                
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].PrzychodNetto, "F");     y+= 3;
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].KosztyUzyskaniaPrzychodu, "F");  y+= 3;
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].Dochod, "F");  y+= 3;
                xmlDoc.DANE[y].strWartosc = statystyka[x].LiczbaAktow.ToString(); y+= 3;
                xmlDoc.DANE[y].strWartosc = statystyka[x].LiczbaAktowWyjazdowych.ToString(); y+= 3;
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].NaleznaSkladka, "F");  y+= 3;
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].Odliczenia, "F");  y+= 3;
                xmlDoc.DANE[y].strWartosc = Convertions.ToStringSystem(statystyka[x].WplaconaSkladka, "F");
            }

            

            // Any schema or serialisation error is shown to the user and clears the flag, so an
            // invalid report is never written.
            bool valid = true;
            // The schema comes from the MsNotRejNETXML resource. With ValidationType.Schema and no
            // ValidationEventHandler, any violation throws while reading, so the empty read loop
            // is what actually runs the check.
            try
            {
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();                
                XmlTextReader reader = new XmlTextReader(new StringReader(FENLETEC.Repertorium.Properties.Resources.MsNotRejNETXML));
                settings.Schemas.Add(XmlSchema.Read(reader,null));

                settings.ValidationType = ValidationType.Schema;
                System.Xml.XmlDocument doc = new XmlDocument();
                // The serialised text is first loaded into an XmlDocument, which throws on
                // malformed XML. It is then re-read from InnerXml through the validating reader.
                doc.LoadXml(xmlDoc.Serialize(Encoding.UTF8));
                XmlReader loadXml = XmlReader.Create(new StringReader(doc.InnerXml),settings);
                while (loadXml.Read()){}
            }
            catch (Exception ex)
            {
                valid = false;
                MessageBox.Show("Plik XML nie został zapisany:\n" + ex.Message, "Uwaga !!!");
            }

            if(valid)
                base.ToXMLFile(file);
        }
       
        /// <summary>
        /// Each query counts only rows with status DZISIEJSZY or ARCHIWUM dated within
        /// DataOd..DataDo, grouped by MONTH(data). The act count also requires numer_aktu &gt; 0. A
        /// month that returns no row leaves its field as it was.
        /// </summary>
        public void GetStatystykli()
        {
            DataTable tableLiczbaAktow, tableAkty, tableOplata;

            tableLiczbaAktow = BD.SExQueryDT("SELECT COUNT(*) AS akty, " +
                                             "MONTH(data) as miesiac " +
                                             "FROM czynnosc WHERE data>='" + Convertions.DateRToM(DataOd, Convertions.DateMode.yyyy_MM_dd) + "' AND data<='" + Convertions.DateRToM(DataDo, Convertions.DateMode.yyyy_MM_dd) + "' " +
                                             "AND (status='DZISIEJSZY' OR status='ARCHIWUM') AND numer_aktu > 0 GROUP BY MONTH(data) ORDER BY miesiac;");                       

            // The kind id counted as away acts depends on DataDo's year: 168 from 2017 on, 58
            // before.
            string id_rodzaj = "58";
            if (DataDo.Year >= 2017)
                id_rodzaj = "168";

            tableAkty   = BD.SExQueryDT("SELECT COUNT(*) AS wyjazdowe, MONTH(data) as miesiac FROM czynnosc AS c " +
                                        "LEFT JOIN powiazanie_czynnosc_rodzaj AS pcr USING(id_czynnosci) WHERE pcr.id_rodzaju = " + id_rodzaj + " " +
                                        "AND (status='DZISIEJSZY' OR status='ARCHIWUM') AND c.data >= '" + this.DataOd.ToString("yyyy-MM-dd") + "' " +
                                        "AND c.data <= '" + this.DataDo.ToString("yyyy-MM-dd") + "' GROUP BY MONTH(data) ORDER BY miesiac;");
                                            
            tableOplata = BD.SExQueryDT("SELECT SUM(wynagrodzenie_notariusza) as wynagrodzenie, MONTH(data) AS miesiac FROM oplata  AS o " +
                                        "INNER JOIN czynnosc AS c USING(id_czynnosci) WHERE c.data>='" + this.DataOd.ToString("yyyy-MM-dd") + "' AND c.data<='" + this.DataDo.ToString("yyyy-MM-dd") + "' AND (c.status='DZISIEJSZY' OR c.status='ARCHIWUM') GROUP BY miesiac ORDER BY miesiac;");
            
            // A month's position in its quarter, (month − 1) mod 3, picks the entry, so May goes
            // to statystyka[1]. If the range spans more than one quarter, a later month in the
            // same position overwrites an earlier one, because rows arrive in month order.
            for (int x = 0; x < tableLiczbaAktow.Rows.Count; x++)
            {
                int miesiac =  Convert.ToInt32(tableLiczbaAktow.Rows[x]["miesiac"].ToString());

                if (miesiac == 1 || miesiac == 4 || miesiac == 7 || miesiac == 10 )
                    statystyka[0].LiczbaAktow = Convert.ToInt32(tableLiczbaAktow.Rows[x]["akty"].ToString());
                else if (miesiac == 2 || miesiac == 5 || miesiac == 8 || miesiac == 11 )
                    statystyka[1].LiczbaAktow = Convert.ToInt32(tableLiczbaAktow.Rows[x]["akty"].ToString());
                else if (miesiac == 3 || miesiac == 6 || miesiac == 9 || miesiac == 12 )
                    statystyka[2].LiczbaAktow = Convert.ToInt32(tableLiczbaAktow.Rows[x]["akty"].ToString());
            }

            for (int x = 0; x < tableAkty.Rows.Count; x++)
            {
                int miesiac =  Convert.ToInt32(tableAkty.Rows[x]["miesiac"].ToString());

                if (miesiac == 1 || miesiac == 4 || miesiac == 7 || miesiac == 10 )
                    statystyka[0].LiczbaAktowWyjazdowych = Convert.ToInt32(tableAkty.Rows[x]["wyjazdowe"].ToString());
                else if (miesiac == 2 || miesiac == 5 || miesiac == 8 || miesiac == 11 )
                    statystyka[1].LiczbaAktowWyjazdowych = Convert.ToInt32(tableAkty.Rows[x]["wyjazdowe"].ToString());
                else if (miesiac == 3 || miesiac == 6 || miesiac == 9 || miesiac == 12 )
                    statystyka[2].LiczbaAktowWyjazdowych = Convert.ToInt32(tableAkty.Rows[x]["wyjazdowe"].ToString());
            }

            for (int x = 0; x < tableOplata.Rows.Count; x++)
            {
                int miesiac =  Convert.ToInt32(tableOplata.Rows[x]["miesiac"].ToString());

                if (miesiac == 1 || miesiac == 4 || miesiac == 7 || miesiac == 10 )
                    statystyka[0].PrzychodNetto = Convertions.DoubleMToR(tableOplata.Rows[x]["wynagrodzenie"].ToString());
                else if (miesiac == 2 || miesiac == 5 || miesiac == 8 || miesiac == 11 )
                    statystyka[1].PrzychodNetto = Convertions.DoubleMToR(tableOplata.Rows[x]["wynagrodzenie"].ToString());
                else if (miesiac == 3 || miesiac == 6 || miesiac == 9 || miesiac == 12 )
                    statystyka[2].PrzychodNetto = Convertions.DoubleMToR(tableOplata.Rows[x]["wynagrodzenie"].ToString());
            }

            // Runs only after the counts and fees of all three months are set, so Przelicz works
            // on the fresh values.
            statystyka.Przelicz();
        }


        
    }
}
