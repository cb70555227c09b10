/*
 * Records one logged operation in the informacja table through XPO: when it happened, under which
 * program version, what kind of operation, its description, who did it and a comment. InitDefault
 * fills a new entry with the current time and running version and clears the text fields, so
 * callers only set what they know. Several property names differ from their columns: Operacja maps
 * to opis and Osoba to autor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A log entry of an operation done on the data (who, what, why).
    /// </summary>
    [Persistent("informacja")]
    public partial class XPInformacja : XPLiteObject
    {
        long fId_informacji;
        [Key(true)]
        [Persistent("id_informacji")]
        public long Id_informacji
        {
            get { return fId_informacji; }
            set { SetPropertyValue("Id_informacji", ref fId_informacji, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        string fWersja = "";
        /// <summary>
        /// InitDefault writes AKTVersion.ActualVersion as text into this 20-character column.
        /// </summary>
        [Size(20)]
        [Persistent("wersja")]
        public string Wersja
        {
            get { return fWersja; }
            set { SetPropertyValue("Wersja", ref fWersja, value); }
        }
        string fRodzaj = "";
        [Size(100)]
        [Persistent("rodzaj")]
        public string Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }
        string fOperacja = "";
        [Size(-1)]
        [Persistent("opis")]
        public string Operacja
        {
            get { return fOperacja; }
            set { SetPropertyValue("Operacja", ref fOperacja, value); }
        }
        string fOsoba = "";
        [Size(100)]
        [Persistent("autor")]
        public string Osoba
        {
            get { return fOsoba; }
            set { SetPropertyValue("Osoba", ref fOsoba, value); }
        }
        string fKomentarz = "";
        [Size(-1)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        public XPInformacja(Session session)
            : base(session)
        {
        }

        public void InitDefault()
        {
            // DateTime.Now keeps the time of day, unlike the date-only DateTime.Today used for
            // transactions. Rodzaj defaults to "Operacja", and the other texts default to "".
            Data = DateTime.Now;
            Wersja = AKTVersion.ActualVersion.ToString();
            Rodzaj = "Operacja";
            Operacja = "";
            Osoba = "";
            Komentarz = "";
        }
    }
}
