/*
 * Carries one transaction through loading, euro conversion, enrichment from the client table and
 * linking with other transactions. The fields are public and TransakcjeList writes them directly;
 * Clone gives the separate copy that TransakcjeList.Clone collects.
 */
using System;

using FENLETEC.Classes;

namespace FENLETEC.Plugins.GiiFXML
{
    //klasa przechowujaca dane pojedynczej transakcji
    public class trasakcjaS : ICloneable
    {
        public bool OZ;                                 //oznaczenie  wiersza- brak zastosowania 
        /// <summary>
        /// SprawdzCzyPrzypidane compares it with the last 16 digits of transaction record numbers,
        /// and the sort comparers use it as their last key.
        /// </summary>
        public Int64 Deal;                              //numer transakcji
        public Int64 LoginKlienta;                      //numer łogowania klienta
        public String Pelnomocnik;                      //osoba upoważniona do składania dyspozycji
        public String Typ;                              //typ dyspozytora (sprawdzi cz TFI), w polskim piekle obowiazuje w naszej instytucji i rozporzadzeniu
        public String Pesel;                            //pesel
        /// <summary>
        /// wyliczane na podstawie głównej klauczni transakcji poprzez datę, nr login i nr deal
        /// "YYYY-MM-DD-ID-deal"
        /// </summary>
        public string AML;                              //Numer transkacji wyliczony na podstawie głównej klauczni transakcji poprzez datę, nr login i nr dea: "YYYY-MM-DD-ID-deal"
        public DateTime Data;                           //data carcodera
        public decimal Kwota;                           //kawota wymnienona
        public String Waluta;                           //waluta nominowana
        public Boolean Powiazana;                       //czy transakcja jest powiazana
        public int IdPowiazania;                        //id powiazania transakcji
        public decimal SumaPowiazanych;                 //suma powiazanych transkacji jeżeli powiazana i jest to pierwsza
        public String PowiazaneText;                    //laki napis powiazanej transkacji
        public String Name;                             //nazwa symobolu instrumentu finansowego na którym wykonywana jest transakcja
        public String Comment;                          //dodatkowe informacje od brokera
        /// <summary>
        /// Filled by PrzeliczNaEuro from Kwota and Waluta; it stays 0 for currencies that method
        /// does not handle.
        /// </summary>
        public decimal KwotaEuro;                       //wymniony kwota wyrazona w euro
        /// <summary>
        /// CzyscPowiazania resets it to KwotaEuro.
        /// </summary>
        public decimal SumaEuro;                        //suma powiazanych transkacji jezdeli powiazana i jest to pierwsza wyrazona w euro
        public Boolean Wyplata;                         //stwierdzenie czy jest to wypłata
        public TransakcjaState Stan;                    //zmienna przechowujaca informację odnośnie statusu formatki
        public TypTransakcji Przeznaczenie;             //okresla gdzie ma isc tworzony lozog

        /// <summary>
        /// Strings that other code reads with .Length start empty rather than null; Name, Waluta
        /// and Data keep their defaults until they are set.
        /// </summary>
        public trasakcjaS()
        {
            Typ = "";
            Pelnomocnik = "";
            Pesel = "";
            PowiazaneText = "";
            AML = "";
            Wyplata = false;
            Przeznaczenie = TypTransakcji.Raport;
            IdPowiazania = 0;
            Comment = "";
        }

        /// <summary>
        /// zwraca kopie transakcji. zmiany w zbiorze zwroconym nie powoduja zmian w obiektach zawartych w kolekcji
        /// </summary>
        public object Clone()
        {
            trasakcjaS tr;
            // MemberwiseClone copies every field; strings are immutable and the numeric, bool and
            // DateTime fields are values. Rebuilding Data from ticks only resets its Kind to
            // Unspecified.
            tr = (trasakcjaS)this.MemberwiseClone();

            tr.Data = new DateTime(this.Data.Ticks);
            return tr;
        }

    }

}
