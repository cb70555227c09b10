namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Which copies of an invoice are printed; the printer clears each flag once its copy is drawn.
    /// </summary>
    public class RodzajFaktury
    {
        public bool Oryginal;
        public bool Kopia;
        public bool Duplikat;

        public RodzajFaktury()
        {
        }

        public RodzajFaktury(bool oryginal, bool kopia, bool duplikat)
        {
            Oryginal = oryginal;
            Kopia = kopia;
            Duplikat = duplikat;
        }
    }

    /// <summary>
    /// The sections of a printed invoice, in print order.
    /// </summary>
    public enum SekcjaDrukowana
    {
        S0_Start,
        S1_PierwszaCzescFakturyKorygowanej,
        S2_DrugaCzescFakturyKorygowanej,
        S3_PierwszaCzescFakturyLubFakturyKorygujacej,
        S4_DrugaCzescFakturyLubFakturyKorygujacej,
        S5_ZaplaconoDoZaplatyRazem,
        S6_PodpisPodWszystkim
    }
}
