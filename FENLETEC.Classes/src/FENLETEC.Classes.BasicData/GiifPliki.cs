using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The stage of a GIIF XML file.
    /// </summary>
    public enum TypPlikuGiiF
    {
        Wygenerowany = 0,
        Zaladowany = 1,
        /// <summary>A file the card export just wrote: ready to be signed.</summary>
        Podstawowa = Zaladowany,
        Podpisany = 2,
        Wyslany = 3,
        Zweryfikowany = 4
    }

    /// <summary>
    /// A GIIF XML file: its path, the signed (and encrypted) file, its stage and dates
    /// (table giif_pliki).
    /// </summary>
    public class GiifPlikiDane
    {
        public long IdPliku { get; set; }
        public string Plik { get; set; } = "";
        /// <summary>The signed and encrypted file: beside the file, ".enc" added, unless set.</summary>
        public string PlikPodpisany
        {
            get { return string.IsNullOrEmpty(plikPodpisany) && !string.IsNullOrEmpty(Plik) ? Plik + ".enc" : plikPodpisany; }
            set { plikPodpisany = value; }
        }
        string plikPodpisany = "";
        public TypPlikuGiiF Typ { get; set; }
        public DateTime DataPodpisania { get; set; } = new DateTime(1900, 1, 1);
        public DateTime DataWyslania { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>The cards the file holds.</summary>
        public ListaKartTransakcji Karty { get; set; } = new ListaKartTransakcji();

        /// <summary>
        /// Writes the file's row (a new one gets its id), values as parameters.
        /// </summary>
        public void Save()
        {
            object[] args = { "@id", IdPliku, "@p", Plik ?? "", "@pp", PlikPodpisany ?? "", "@t", (int)Typ, "@dp", DataPodpisania, "@dw", DataWyslania };
            if (IdPliku <= 0)
                IdPliku = Sql.Insert("INSERT INTO giif_pliki (plik, plik_podpisany, typ, data_podpisania, data_wyslania) VALUES (@p, @pp, @t, @dp, @dw)", args);
            else
                Sql.NonQuery("UPDATE giif_pliki SET plik=@p, plik_podpisany=@pp, typ=@t, data_podpisania=@dp, data_wyslania=@dw WHERE id_pliku=@id", args);
        }
    }

    /// <summary>
    /// A GIIF file chosen by hand (signing and sending outside the card export).
    /// </summary>
    public class GiifPlikiDaneDB
    {
        public GiifPlikiDane Dane { get; set; } = new GiifPlikiDane();

        public void Save()
        {
            Dane.Save();
        }
    }

    /// <summary>
    /// The files of one GIIF export.
    /// </summary>
    public class GiifPlikiList : List<GiifPlikiDane>
    {
        /// <summary>
        /// Adds the file of a list of cards at the given stage; a list without cards adds
        /// nothing.
        /// </summary>
        public void Add(string plik, ListaKartTransakcji karty, TypPlikuGiiF typ)
        {
            if (karty == null || karty.Count == 0)
                return;
            Add(new GiifPlikiDane { Plik = plik, Karty = karty, Typ = typ });
        }

        /// <summary>
        /// Writes the stage of every file, and the file and stage of each of its cards.
        /// </summary>
        public void DBUpdateTyp()
        {
            foreach (GiifPlikiDane p in this)
            {
                p.Save();
                foreach (KartaTransakcji k in p.Karty)
                {
                    k.Dane.Transmisja = string.IsNullOrEmpty(p.PlikPodpisany) ? p.Plik : p.PlikPodpisany;
                    k.Dane.StanPliku = p.Typ;
                    k.Dane.AktualizujTransmisje();
                    k.Dane.AktualizujStanPliku();
                }
            }
        }
    }
}
