/*
 * Builds the yearly statistical report. StatRoczna holds the yearly figures, and XMLRejStatRoczna
 * maps them onto a 13-field XML form named p1 to p13. GetStatystykli fills the Pobrany sums, the
 * last repertory number and the protest count from the database for DataOd..DataDo. ToXMLFile
 * copies every StatRoczna value into the fields and writes the file only when IsValid returns
 * true. The Wplacony amounts and DarowiznaNaZeleCharytatywne are not filled here and keep whatever
 * a caller assigns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using FENLETEC.Repertorium.Properties;
using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    /// <summary>
    /// Every amount starts at 0 and OstatniNrRepA starts as an empty string, so an unfilled report
    /// still serialises.
    /// </summary>
    public class StatRoczna
    {
        public double POdDarowiznyPobrany = 0;
        public double POdDarowiznyWplacony = 0;
        public double PCCPobrany = 0;
        public double PCCWplacony = 0;
        public double VATPobrany = 0;
        public double VATWplacony = 0;
        public double OplataSadowaPobrana = 0;
        public double OplataSadowaWplacona = 0;
        public double DarowiznaNaZeleCharytatywne = 0;
        public int LiczbaProtestowWeksli = 0;
        public string OstatniNrRepA = ""; 
    }

    public class XMLRejStatRoczna : XMLRejnetFile
    {
        public DateTime DataOd;
        public DateTime DataDo;

        StatRoczna statystyka;
        public StatRoczna Statystyka { get{ return statystyka; } set{ statystyka = value; } }
      
        FENLETEC.Classes.DataBase.Uslugodawca notariusz;
        public FENLETEC.Classes.DataBase.Uslugodawca Notariusz 
        { 
            get{ return notariusz;}
            // Setting this also puts the trimmed NIP, after Utils.RemNonNumberChars, into both
            // DANE[1] (p2) and the NOTARIUSZ element. ToXMLFile never rewrites p2, so this setter
            // is its only source. A null value throws.
            set
            {
                notariusz = value;
                xmlDoc.DANE[1].strWartosc = Utils.RemNonNumberChars(notariusz.NIP.Trim());
                xmlDoc.NOTARIUSZ.strNip   = Utils.RemNonNumberChars(notariusz.NIP.Trim());
            }
        }

        public int LiczbaNotariuszy = 1;

        //Rok w ktorym sporządzone casy notarialne
        //POdatek od spadków i darowizn pobrany
        //POdatek od spadków i darowizn odprowadzony
        //POdatek od czynności cywilnoprawnych pobrany
        //POdatek od czynności cywilnoprawnych odprowadzony
        //VAT pobrany
        //VAT odprowadzony
        //Opłata sądowa pobrana
        //Opłata sądowa odprowadzona
        //Darowizna caritas
        //Ostatni numer repertorium A
        //ilość protestów weksli (oprotestowanych)

        public XMLRejStatRoczna() : base()
        {
            statystyka = new StatRoczna();

            xmlDoc.FORMULARZ.strNazwa = ToString(NazwaFormularzaRejnetXML.NotariatRinWarszawaRinStat2);

            // Fields p1 and p2 start empty, p3 to p11 start at "0.00", p12 (the last repertory
            // number) starts empty and p13 (the protest count) starts at "0".
            xmlDoc.DANE = new System.Collections.Generic.List<DOKUMENTPOLE>(13);
            for (int x = 0; x < xmlDoc.DANE.Capacity; x++)
            {
                DOKUMENTPOLE dane = new DOKUMENTPOLE();
                dane.strNazwa = "p" + (x + 1).ToString();
                
                if (x+1 < 3 )
                    dane.strWartosc = "";
                else if (x+1 < 12)
                    dane.strWartosc = "0.00";
                else if (x+1 == 12)
                    dane.strWartosc = "";
                else
                    dane.strWartosc = "0";

                xmlDoc.DANE.Add(dane);                
            }
        }
        
        public override void ToXMLFile(string file)
        {
            xmlDoc.FORMULARZ.dtData  = System.DateTime.Now;
            // With DataDo in December this gives year × 100 + 4, since 12 / 3 = 4.
            xmlDoc.FORMULARZ.intOkres = DataOd.Year * 100 + DataDo.Month / 3;
              
            xmlDoc.DANE[0].strWartosc = DataOd.Year.ToString();
            xmlDoc.DANE[2].strWartosc = Convertions.ToStringSystem(statystyka.POdDarowiznyPobrany, "F");
            xmlDoc.DANE[3].strWartosc = Convertions.ToStringSystem(statystyka.POdDarowiznyWplacony, "F");
            xmlDoc.DANE[4].strWartosc = Convertions.ToStringSystem(statystyka.PCCPobrany, "F");
            xmlDoc.DANE[5].strWartosc = Convertions.ToStringSystem(statystyka.PCCWplacony, "F");
            xmlDoc.DANE[6].strWartosc = Convertions.ToStringSystem(statystyka.VATPobrany, "F");
            xmlDoc.DANE[7].strWartosc = Convertions.ToStringSystem(statystyka.VATWplacony, "F");
            xmlDoc.DANE[8].strWartosc = Convertions.ToStringSystem(statystyka.OplataSadowaPobrana, "F");
            xmlDoc.DANE[9].strWartosc = Convertions.ToStringSystem(statystyka.OplataSadowaWplacona, "F");
            xmlDoc.DANE[10].strWartosc = Convertions.ToStringSystem(statystyka.DarowiznaNaZeleCharytatywne, "F");
            
            
            xmlDoc.DANE[11].strWartosc = statystyka.OstatniNrRepA.ToString();
            xmlDoc.DANE[12].strWartosc = statystyka.LiczbaProtestowWeksli.ToString();

            // A path shorter than two characters falls back to the RejNET Office folder on the
            // desktop, which is created if missing.
            if (file.Length < 2)
            {
                string appPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\RejNET Office";
                if (!System.IO.Directory.Exists(appPath))
                    System.IO.Directory.CreateDirectory(appPath);

                file = appPath;
            }            

            // A path not ending in lower-case "xml" is treated as a folder, created if needed, and
            // given a file name built from DataOd and DataDo.
            if (file.Substring(file.Length - 3, 3) != "xml")
            {
                if (!System.IO.Directory.Exists(file))
                    System.IO.Directory.CreateDirectory(file);

                file = file + "\\Informacja_statystyczna_roczna_od_" + DataOd.ToString("yyyy-MM-dd") + "_do_" + DataDo.ToString("yyyy-MM-dd") + ".xml";
            }

            // If IsValid fails, only a message is shown and no file is written.
            if(IsValid())
                base.ToXMLFile(file);
            else
                MessageBox.Show("Plik XML nie został zapisany: dane niezgodne ze schematem.", "Uwaga !!!");
        }
   
        public void GetStatystykli()
        {
            DataTable tableOplata;

            // Returns one aggregate row for the whole range, which fills only the Pobrany fields.
            // If the table comes back with no rows, those fields keep their previous values.
            tableOplata = BD.SExQueryDT("SELECT " +
                                        "SUM(podatek_od_spadkow_i_darowizn) AS podatek_od_spadkow_i_darowizn, " +
                                        "SUM(podatek_od_czynnosci_cywilnoprawnych) AS podatek_od_czynnosci_cywilnoprawnych, " +
                                        "SUM(podatek_vat) AS podatek_vat, " +
                                        "SUM(oplata_sadowa) AS oplata_sadowa " +
                                        "FROM oplata AS o LEFT JOIN czynnosc AS c USING(id_czynnosci) WHERE " +
                                        "c.data >='" + Convertions.DateRToM(DataOd, Convertions.DateMode.yyyy_MM_dd) + "' " +
                                        "AND c.data <='" + Convertions.DateRToM(DataDo, Convertions.DateMode.yyyy_MM_dd) + "' " +
                                        "AND  (status='DZISIEJSZY' OR status='ARCHIWUM');");

            if (tableOplata.Rows.Count > 0)
            {
                statystyka.POdDarowiznyPobrany = Convertions.DoubleMToR(tableOplata.Rows[0]["podatek_od_spadkow_i_darowizn"].ToString());
                statystyka.PCCPobrany          = Convertions.DoubleMToR(tableOplata.Rows[0]["podatek_od_czynnosci_cywilnoprawnych"].ToString());
                statystyka.VATPobrany          = Convertions.DoubleMToR(tableOplata.Rows[0]["podatek_vat"].ToString());
                statystyka.OplataSadowaPobrana = Convertions.DoubleMToR(tableOplata.Rows[0]["oplata_sadowa"].ToString());
            }

            // The newest act in the range by id_czynnosci supplies the last repertory number. With
            // no act, "0/" followed by DataOd's year is stored.
            string idB = BD.SExQueryS("SELECT numer_repertorium FROM czynnosc AS c WHERE c.data >='" + Convertions.DateRToM(DataOd, Convertions.DateMode.yyyy_MM_dd) + "' AND c.data <='" + Convertions.DateRToM(DataDo, Convertions.DateMode.yyyy_MM_dd) + "' AND  (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY id_czynnosci DESC LIMIT 0,1;");
            if (idB.Length > 0)
                statystyka.OstatniNrRepA = idB;
            else
                statystyka.OstatniNrRepA = "0/" + DataOd.Year.ToString();

            // Counts acts linked to kind id 56 within the range. An empty result stores 0, while
            // non-numeric text would make Convert.ToInt32 throw.
            string aktyProtest = BD.SExQueryS("SELECT COUNT(*) AS protesty FROM czynnosc AS c LEFT JOIN powiazanie_czynnosc_rodzaj AS pcr USING(id_czynnosci) WHERE pcr.id_rodzaju = 56 AND (status='DZISIEJSZY' OR status='ARCHIWUM') AND c.data >= '" + this.DataOd.ToString("yyyy-MM-dd") + "' AND c.data <= '" + this.DataDo.ToString("yyyy-MM-dd") + "';");
            if (aktyProtest.Length > 0)
                statystyka.LiczbaProtestowWeksli = Convert.ToInt32(aktyProtest);
            else
                statystyka.LiczbaProtestowWeksli = 0;
        }
    }
}
