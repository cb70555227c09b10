using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Archivum.Czynnosci;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Computer;
using FENLETEC.Classes.Countries;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Document;
using FENLETEC.Classes.EDictionaries;
using FENLETEC.Classes.Enums;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FormatWriter;
using FENLETEC.Classes.InOut;
using FENLETEC.Classes.LPData;
using FENLETEC.Classes.Managers.Czynnosci;
using FENLETEC.Classes.NPWMono;
using FENLETEC.Classes.WnioskiCeidg;
using FENLETEC.Classes.Wypis;
using FENLETEC.Classes.IC;
using FENLETEC.Classes.Signing;
using FENLETEC.Classes.WnioskiCeidg.WnioskiCeidgZe.EdgDane;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Helpers;
using FENLETEC.Classes.XPO.WnioskiEKW;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.KRS2_2019;
using FENLETEC.Repertorium.Widoki.Czynnosc.HipotekaTab;
using FENLETEC.Repertorium.Widoki.Dane;
using FENLETEC.Repertorium.Widoki.Formularz;
using FENLETEC.Repertorium.Widoki.Formularz.FormularzWniosku.Editors;
using FENLETEC.Repertorium.Widoki.Formularz.Inne;
using FENLETEC.Repertorium.Widoki.Formularz.Wypis;
using FENLETEC.Repertorium.Widoki.Wykresy;
using FENLETEC.Repertorium.Widoki.Wniosek;
using FENLETEC.SedStart;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Florentis;
using FENLETEC.Repertorium.Widoki.Biuro.BiuroForm;
using FENLETEC.Repertorium.Widoki.Biuro.BiuroForm.Editors;
using FENLETEC.Classes.Wierzyciele.Monity;
using FENLETEC.Repertorium.Helpers.DM;
using FENLETEC.Repertorium.Props;
using FENLETEC.Repertorium.Widoki.Biuro;
using FENLETEC.Repertorium.Widoki.Biuro.BiuroForm.Dane;
using FENLETEC.Repertorium.Widoki.Cennik;
using FENLETEC.Repertorium.Widoki.Czynnosc.Banki;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dane.Notariusz;
using FENLETEC.Repertorium.Widoki.Cennik.Szablony;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dane;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dane.RodzajFaktura;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dowody;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dowody.Ankieta;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dowody.Archiwum;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dowody.Oplata;
using FENLETEC.Repertorium.Widoki.Czynnosc.Dowody.Zalacznik;
using FENLETEC.Repertorium.Widoki.Czynnosc.EDokumenty;
using FENLETEC.Repertorium.Widoki.Czynnosc.Faktura;
using FENLETEC.Repertorium.Widoki.Czynnosc.FakturaWalutowa;
using FENLETEC.Repertorium.Widoki.Czynnosc.HipotekaTab.Ekw.EkwForm;
using FENLETEC.Repertorium.Widoki.Czynnosc.HipotekaTab.Ekw.WniosekEKW;
using FENLETEC.Repertorium.Widoki.Czynnosc.PelnomocnictwaOsoby;
using FENLETEC.Repertorium.Widoki.Czynnosc.RepertoriumPrint;
using FENLETEC.Repertorium.Widoki.Czynnosc.ReplikaTab;
using FENLETEC.Repertorium.Widoki.Czynnosc.ReplikaTab.Ankieta;
using FENLETEC.Repertorium.Widoki.Czynnosc.ReplikaTab.Logbook;
using FENLETEC.Repertorium.Widoki.Czynnosc.ReplikaTab.Logbook.LogbookXForm;
using FENLETEC.Repertorium.Widoki.Czynnosc.ReplikaTab.Platnosci;
using FENLETEC.Repertorium.Widoki.Czynnosc.Upowaznienie;
using FENLETEC.Repertorium.Widoki.Czynnosc.Upowaznienie.UpowaznienieTab;
using FENLETEC.Repertorium.Widoki.Czynnosc.Wniosek.WniosekList;
using FENLETEC.Repertorium.Widoki.Czynnosc.WnioskiCEIDG;
using FENLETEC.Repertorium.Widoki.Czynnosc.WnioskiCEIDG.KrajCudzoziemski;
using FENLETEC.Repertorium.Widoki.Czynnosc.WnioskiCEIDG.Utils;
using FENLETEC.Repertorium.Widoki.Czynnosc.WypisTab;
using FENLETEC.Repertorium.Widoki.EDocuments;
using FENLETEC.Repertorium.Widoki.EDocuments.AgencjaReklamowa;
using FENLETEC.Repertorium.Widoki.EDocuments.Editable;
using FENLETEC.Repertorium.Widoki.EDocuments.EdgList;
using FENLETEC.Repertorium.Widoki.Formularz.FormularzWniosku;
using FENLETEC.Repertorium.Widoki.Formularz.Wypis.WypisForm;
using FENLETEC.Repertorium.Widoki.Formularz.Widoki.Raport;
using FENLETEC.Repertorium.Widoki.Formularz.Widoki.Scenariusz;
using FENLETEC.Repertorium.Widoki.Ksiegowosc;
using FENLETEC.Repertorium.Widoki.Ksiegowosc.WnioskiOdbiorca;
using FENLETEC.Repertorium.Widoki.Monity;
using FENLETEC.Repertorium.Widoki.Panele.PanProsty;
using FENLETEC.Repertorium.Widoki.Repertorium.SchowekRepertorium;
using FENLETEC.Repertorium.Widoki.Repertorium.SchowekRepertorium.ListaEDoc;
using FENLETEC.Classes.BasicData.Umowy.Stawki;
using FENLETEC.Classes.DataBase.Umowy.Stawki;
using FENLETEC.Classes.FormatWriter.NotariusPracownik;
using FENLETEC.Repertorium.Widoki.Umowy;
using FENLETEC.Repertorium.Widoki.Umowy.AutomatNotarialny;
using FENLETEC.Repertorium.Widoki.Umowy.Kredytowe;
using FENLETEC.Repertorium.Widoki.Umowy.Kredytowe.Editors;
using FENLETEC.Repertorium.Widoki.Umowy.Kredytowe.V2;
using FENLETEC.Repertorium.Widoki.Wnioski;
using FENLETEC.Repertorium.Widoki.Wnioski.WnioskiOdbiorca;
using FENLETEC.Repertorium.Widoki.Czynnosc;
using FENLETEC.Repertorium.Widoki.Czynnosc.HipotekaTab.Ekw;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        /// <summary>
        /// Takes the survey out of the act's Ankiety collection only; whether it is also deleted
        /// from the database depends on how the collection and session handle removal, which this
        /// method does not decide.
        /// </summary>
        private void RemoveAnkieta(XPAnkieta x)
          {
            this.xPczynnosc.Ankiety.Remove(x);
          }

        /// <summary>
        /// True for a tab page that is shown and sits after the currently selected page in
        /// CzynnoscTab's page order. Hidden pages never count, so with pages A, B(hidden), C and A
        /// selected, only C qualifies.
        /// </summary>
        private bool IsLaterVisibleTab(XtraTabPage x)
          {
            // IndexOf returns -1 for a page not in CzynnoscTab, which is never greater than a
            // valid selected index, so foreign pages return false. With no selection the selected
            // index is -1, so every visible page of the control counts as later.
            return x.PageVisible && this.CzynnoscTab.TabPages.IndexOf(x) > this.CzynnoscTab.SelectedTabPageIndex;
          }

        /// <summary>
        /// Mode the act form is opened in; the template list opens templates with Edycja.
        /// </summary>
        public enum ViewType
        {
            Nowa,
            Edycja,
            Archiwum,
            NowaEKW,
        }
    }
}
