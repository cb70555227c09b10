/*
 * Wraps a question record and an optional answer record for editing, and gives a list of these
 * wrappers that totals scores. Each wrapper keeps its question text, weight and default answer in
 * local fields only while it has no question record and is in AddNew or Modified mode; otherwise
 * it reads and writes the record. Changing text or weight on a record switches the wrapper to
 * Modified.
 */
using System.Collections.Generic;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Utils;

namespace FENLETEC.Repertorium.Widoki.Ankieta
{
    public class PytanieListEdit : List<PytanieEdit>
    {
        /// <summary>
        /// Adds Wartosc only for Normal-mode items whose Odpowiedz is true, so AddNew and Modified
        /// items never count; e.g. Normal items worth 3 (true) and 5 (false) give 3.
        /// </summary>
        public int Ocena
        {
            get
            {
                var ocena = 0;
                ForEach(x => ocena += x.Mode == PytanieEditMode.Normal && x.Odpowiedz ? x.XPPytanie.Wartosc : 0);
                return ocena;
            }
        }
        
        /// <summary>
        /// Same sum as Ocena but tested against each item's default answer instead of its given
        /// answer.
        /// </summary>
        public int OcenaDefault
        {
            get
            {
                var ocena = 0;
                ForEach(x => ocena += x.Mode == PytanieEditMode.Normal && x.OdpowiedzDefault ? x.XPPytanie.Wartosc : 0);
                return ocena;
            }
        }
    }
    
    public class PytanieEdit
    {
        public XPAnkietaPytanie XPPytanie { get; set; }
        public XPAnkietaOdpowiedz XPOdpowiedz { get; set; }
        public string Pytanie
        {
            get => XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified) ? pytanie : XPPytanie.Pytanie;
            set
            {
                // The mode is switched before the write below, so a record-backed wrapper still
                // writes to its record.
                if (XPPytanie != null && XPPytanie.Pytanie != value) Mode = PytanieEditMode.Modified;
                if (XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified)) pytanie = value;
                else XPPytanie.Pytanie = value;
            }
        }

        private string pytanie = "";

        public bool Odpowiedz
        {
            // Unlike the other properties this falls back to the local field on the answer record
            // alone, regardless of mode.
            get => XPOdpowiedz == null ? odpowiedz : XPOdpowiedz.Odpowiedz;
            set
            {
                if (XPOdpowiedz == null) odpowiedz = value;
                else XPOdpowiedz.Odpowiedz = value;
            }
        }
        public bool OdpowiedzDefault
        {
            get => XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified) ? odpowiedzDefault : XPPytanie.DomyslnaWartosc;
            set
            {
                if (XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified)) odpowiedzDefault = value;
                else XPPytanie.DomyslnaWartosc = value;
            }
        }

        public bool Zmodyfikowane
        {
            get => Mode == PytanieEditMode.Modified;
            set
            {
                // Setting true promotes only Normal, so an AddNew item keeps its mode; setting
                // false only demotes Modified.
                if (value)
                {
                    if (Mode == PytanieEditMode.Normal) Mode = PytanieEditMode.Modified;
                }
                else if(Mode == PytanieEditMode.Modified) Mode = PytanieEditMode.Normal;
            }
        }

        private double waga;
        public double WagaPercent
        {
            get { return Waga * 100; }
            // Clamps to 0..100 and stores a fraction: 150 becomes 100, so Waga is 1.0; a Waga of
            // 0.5 reads back as 50.
            set
            {
                if(value < 0) value = 0;
                else if(value > 100) value = 100;
                Waga = value / 100;
            }
        }

        public double Waga
        {
            get => XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified) ? waga : XPPytanie.Waga;
            set
            {
                if (XPPytanie != null && XPPytanie.Waga != value) Mode = PytanieEditMode.Modified;
                if (XPPytanie == null && (Mode == PytanieEditMode.AddNew || Mode == PytanieEditMode.Modified)) waga = value;
                else XPPytanie.Waga = value;
            }
        }
        private bool odpowiedzDefault;
        private bool odpowiedz;

        public PytanieEditMode Mode { get; set; }
        
        public static PytanieEdit AddNew()
        {
            return new PytanieEdit { pytanie = "Nowe pytanie", Mode = PytanieEditMode.AddNew };
        }

        /// <summary>
        /// With a record attached, every property reads and writes that record despite the Modified
        /// mode.
        /// </summary>
        public static PytanieEdit AddModified(XPAnkietaPytanie p)
        {
            return new PytanieEdit
            {
                Mode = PytanieEditMode.Modified,
                XPPytanie = p
            };
        }
    }
}
