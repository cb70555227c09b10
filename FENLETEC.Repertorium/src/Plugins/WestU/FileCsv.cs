/*
 * Reads semicolon-delimited CSV files into lists of typed rows, with one row class and one file
 * class per file kind: rows keyed by TransakcjeWUFieldEnum and rows keyed by OsobaWUFieldEnum.
 * Each Read opens a CsvFileReader with field trimming and adds one new row object per line until
 * ReadRow returns false. ToStringFile turns the transaction rows back into text.
 */
using FENLETEC.Classes.CSV;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    #region Transakcje

    public class TransakcjeWUCsvRow : CsvRow<TransakcjeWUFieldEnum>
    {
    }

    public class TransakcjeWUFileCsv
    {
        static int FieldCnt;

        /// <summary>
        /// Counts the enum's names once, before the type is first used.
        /// </summary>
        static TransakcjeWUFileCsv()
        {
            FieldCnt = Enum.GetNames(typeof(TransakcjeWUFieldEnum)).Length;

        }
        public List<TransakcjeWUCsvRow> Rows { get; set; } = new List<TransakcjeWUCsvRow>();

        public string Errors = "";
        public double SumVat;
        
        public TransakcjeWUFileCsv() { }

        /// <summary>
        /// Joins each row's ToLineString output exactly as returned, so any line ending must come
        /// from ToLineString.
        /// </summary>
        public string ToStringFile()
        {
            StringBuilder str = new StringBuilder();

            foreach (var row in Rows)
                str.Append(row.ToLineString());

            return str.ToString();
        }

        /// <summary>
        /// Rows are appended to the current list, so a second Read keeps the earlier rows as well.
        /// A fresh row object is made before every ReadRow call, including the final one that
        /// returns false; that last object is never added.
        /// </summary>
        public void Read(string filename)
        {
            using (CsvFileReader reader = new CsvFileReader(filename))
            {

                reader.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                reader.SetDelimiters(";");
                reader.TrimWhiteSpace = true;
             
                TransakcjeWUCsvRow row;
                while (reader.ReadRow(row = new TransakcjeWUCsvRow()))
                    Rows.Add(row);
            }
        }

        public void Set(TransakcjaWU u)
        {
            
        }
    }

    #endregion

    #region OsobyFizyczne

    public class OsobaWUCsvRow : CsvRow<OsobaWUFieldEnum>
    {
    }

    public class OsobyWUFileCsv
    {
        static int FieldCnt;

        static OsobyWUFileCsv()
        {
            FieldCnt = Enum.GetNames(typeof(TransakcjeWUFieldEnum)).Length;

        }
        public List<OsobaWUCsvRow> Rows { get; set; } = new List<OsobaWUCsvRow>();
        public string Errors = "";

        public double SumVat;
        
        public OsobyWUFileCsv(){ }
        /// <summary>
        /// Behaves like the transaction Read: rows are appended, and the object from the failing
        /// last call is dropped.
        /// </summary>
        public void Read(string filename)
        {
            using (CsvFileReader reader = new CsvFileReader(filename))
            {
                reader.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                reader.SetDelimiters(";");
                reader.TrimWhiteSpace = true;

                OsobaWUCsvRow row;
                while (reader.ReadRow(row = new OsobaWUCsvRow()))
                    Rows.Add(row);
            }
        }
    }
    #endregion
}
