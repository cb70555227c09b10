/*
 * Declares the shared types of the GiiFXML plugin: an enum naming each report field in layout
 * order, an enum of commands, and a struct locating a cell range by row and column bounds.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using FENLETEC.Classes;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// Fields in the order of the reporting layout; the p-number prefix gives each field's
    /// position, so inserting a member shifts every later value.
    /// </summary>
    public enum pole
    { NumerKarty, NumerNipInstytucjiObowiązanej, 
        /// <summary>
        /// The two unprefixed members take values 0 and 1, so p01 is 2 and every pNN member equals
        /// NN plus 1; casting to int gives the layout index, not the p-number. Blocks p17 to p30
        /// and p31 to p44 repeat one set of party fields, and p45 to p50 repeat a shorter set
        /// without citizenship, identifiers or document data.
        /// </summary>
        p01NumerEwidencyjnyTransakcji
        , p02NumerRejestracjiTransakcji
        , p03DataRejestracjiTransakcji
        , p04NumerJednostiOrganizacyjnej
        , p05Status
        , p06KodRodzjuTransakcji
        , p07KodPowiazaniaTransakcji
        , p08KodTransakcjiPojejrzanej
        , p09SposobWydaniaDyspozycji
        , p10NumerDokumentuTransakcji
        , p11DataRealizacjiTransakcji
        , p12MiejsceTransakcji
        , p13KwotaTransakcji
        , p14JednostkaTransakcji
        , p15KwotaPoZamianie
        , p16JednostkaPoZamianie
        , p17TypPodmiotu
        , p18NazwiskoImieNazwa
        , p19Obywatelstwo
        , p20Kraj
        , p21KodPocztowy
        , p22Miejscowosc
        , p23Ulica
        , p24Pesel
        , p25Regon
        , p26NrRejestruSadowego
        , p27Swift
        , p28Nip
        , p29RodzajDokumentu
        , p30SeriaINumerDokumentu
        , p31TypPodmiotu
        , p32NazwiskoImieNazwa
        , p33Obywatelstwo
        , p34Kraj
        , p35KodPocztowy
        , p36Miejscowosc
        , p37Ulica
        , p38Pesel
        , p39Regon
        , p40NrRejestruSadowego
        , p41Swift
        , p42Nip
        , p43RodzajDokumentu
        , p44SeriaINumerDokumentu
        , p45TypPodmiotu
        , p46NazwiskoImieNazwa
        , p47Kraj
        , p48KodPocztowy
        , p49Miejscowosc
        , p50Ulica
        , p51NumerRachunkuZrudlowego
        , p52NumerRachunkuDocelowego
        , p53Uwagi
    }

    /// <summary>
    /// Values run from Cons at 0 to end at 4, so a default command is Cons, not none.
    /// </summary>
    public enum command { Cons, Scan, Skip, none, end }

    /// <summary>
    /// Spreadsheet cell span: one row and a range of columns.
    /// </summary>
    public struct poz
    {
        public int Row;
        /// <summary>
        /// Nothing here requires ColStart not to exceed ColEnd; a default poz is row 0, columns 0
        /// to 0.
        /// </summary>
        public int ColStart;
        public int ColEnd;
    }

}
