/*
 * Holds import settings and per-item analysis results. ImportConfig keeps the limits as mutable
 * static fields shared by the whole process. AnalizaGData carries a group's status and id, and
 * AnalizaTData carries one transaction's EUR value, status, mode and error logs.
 */
using FENLETEC.Classes.XPO.Database;
using System;
using DevExpress.Xpo;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Extensions;
using System.Xml.Serialization;
using FENLETEC.Classes.CSV;

namespace FENLETEC.Repertorium.Plugins.WestU
{
    public static class ImportConfig
    {
        public static double MinSingleFee = 0.0;
        public static double MaxSingleFee = 60.0;
        public static string MaxSingleFeeCurr = "PLN";

        public static int ValidBankAccountLen = 1;
    }

    #region AnalizaTData  

    public class AnalizaGData : ICloneable
    {
        public StatusImportuTr Status { get; set; }
        public int IdGrupy { get; set; } = -1;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class AnalizaTData : ICloneable
    {
        public double WartEUR { get; set; }

        public StatusImportuTr Status { get; internal set; }

        public ImportMode Mode { get; set; }

        public bool HasERR { get => ErrLog.Length > 0; }
        public string ErrLog { get; set; } = "";
        public string ErrXmlLog { get; set; } = "";
        /// <summary>
        /// Starts at -1 and can only be changed from inside this assembly.
        /// </summary>
        public int IdGrupy { get; internal set; } = -1;

        public object Clone()
        {
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Each call appends the line followed by CRLF. HasERR turns true after the first AddErr,
        /// while lines from AddErrXml never affect it.
        /// </summary>
        public void AddErr(string line) => ErrLog = ErrLog + line + "\r\n";
        public void AddErrXml(string line) => ErrXmlLog = ErrXmlLog + line + "\r\n";
    }

    #endregion
}
