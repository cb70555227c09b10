using System;

namespace FENLETEC.Controls.Delegates
{
    /// <summary>
    /// Zmiana sumy kontrolnej: nowa wartość grupy opłat o indeksie Indeks i nowa suma wypisów
    /// (ujemna - bez zmiany).
    /// </summary>
    public class SumaKontrolnaOplatEventArgs : EventArgs
    {
        public SumaKontrolnaOplatEventArgs(double newCzynnoscValue, double newWypisyValue, int indeks)
        {
            NewCzynnoscValue = newCzynnoscValue;
            NewWypisyValue = newWypisyValue;
            Indeks = indeks;
        }

        public double NewCzynnoscValue { get; private set; }

        public double NewWypisyValue { get; private set; }

        public int Indeks { get; private set; }
    }
}
