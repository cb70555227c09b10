/*
 * Shows a list of invoices in a grid fed by a server-mode XPO collection source, and lets the user
 * record payments against the selected invoice. The constructor builds the grid columns and sets a
 * default one-month date range. UpdateSearch creates the source on its first call, then rebuilds
 * its fixed filter from the two date editors and the paid/unpaid mode kept in the oplacone field,
 * and binds the grid. RRefresh only reloads the existing source, so UpdateSearch must have run at
 * least once before it is called. Both payment handlers attach a new XPKpkw voucher to cash
 * payments and finish by reloading the list.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Database.Views;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel z listą Faktur
    /// </summary>
    public partial class FakturyXPanel : DevExpress.XtraEditors.XtraUserControl
    {
        XPServerCollectionSource FakruryListServer;
        
        PlatnoscEnum oplacone;

        public FakturyXPanel()
        {
            this.InitializeComponent();
             

            // Both editors need a value because UpdateSearch casts them straight to DateTime. They
            // are set here, before Load attaches the EditValueChanged handlers, so these defaults
            // do not start a search.
            this.dataDoBarEdit.EditValue = DateTime.Now;
            this.dataOdBarEdit.EditValue = DateTime.Now.AddMonths(-1);

            GridHelper.Configure(fakturyGridView, GridCfg.FORM);
            GridHelper.ShowFiler(fakturyGridView);

            // The designer disables column auto-population. After this clear, the columns come
            // only from the AddColumn calls below.
            fakturyGridView.Columns.Clear();
            GridHelper.Configure(fakturyGridView, GridCfg.FORM);

            this.fakturyGridView.OptionsCustomization.AllowSort = true;
            GridHelper.AddColumnLp(this.fakturyGridView, 25);

            // Each field name is a property of XPVFinanseFaktura, the type the server source
            // loads. Pozostalo and Data0 are also named in UpdateSearch's filter and sorting, so
            // renaming one means changing both places.
            GridHelper.AddColumn(this.fakturyGridView, "dakturaCol1"
                        , "Faktura"
                        , null, FieldType.String, "Numer", DevExpress.Data.SummaryItemType.Count, 100, false);

            GridHelper.AddColumn(this.fakturyGridView, "dataCol1"
                        , "Data"
                        , null, FieldType.Date, "Data0", DevExpress.Data.SummaryItemType.Count, 0, true);

            GridHelper.AddColumn(this.fakturyGridView, "uslugodawcaCol2"
                        , "Notariusz"
                        , null, FieldType.String, "NotariuszNazwa", DevExpress.Data.SummaryItemType.Count, 150, false);

            GridHelper.AddColumn(this.fakturyGridView, "klientArchiwumCol3"
                        , "Kontrahent"
                        , null, FieldType.String, "KlientNazwa", DevExpress.Data.SummaryItemType.Count, 150, false);

            GridHelper.AddColumn(this.fakturyGridView, "formaPlatnosciCol", "Forma płatności", null, FieldType.Char, "FormaPlatnosci", DevExpress.Data.SummaryItemType.Count, 60, false);

            // The money columns use SummaryItemType.None, while the text and date columns above
            // use Count.
            GridHelper.AddColumn(this.fakturyGridView, "oplaconoOplatCol4"
                        , "Zapłacono"
                        , null, FieldType.Money, "SumaPlatnosci", DevExpress.Data.SummaryItemType.None, 100, false);

            GridHelper.AddColumn(this.fakturyGridView, "pozostaloOplatCol4"
                        , "Pozostało"
                        , null, FieldType.Money, "Pozostalo", DevExpress.Data.SummaryItemType.None, 100, false);

            GridHelper.AddColumn(this.fakturyGridView, "sumaOplatCol5"
                        , "Razem"
                        , null, FieldType.Money, "SumaOplat", DevExpress.Data.SummaryItemType.None, 100, false);
            
        }

        /// <summary>
        /// Dropping the identity map makes the session re-read objects instead of returning its
        /// cached copies. The reload keeps the current filter, so changed dates or search text are
        /// not applied. It throws if UpdateSearch has never created FakruryListServer.
        /// </summary>
        public void RRefresh()
        {
            WaitHelper.WaitCursor(true);
            FakruryListServer.Session.DropIdentityMap();
            FakruryListServer.Reload();
           
            Refresh();
            WaitHelper.WaitCursor(false);
        }

        /// <summary>
        /// The mode is stored so that the refresh button and the date and search handlers can
        /// re-run the search with the same paid/unpaid choice.
        /// </summary>
        public void UpdateSearch( PlatnoscEnum oplacone )
        {
            this.oplacone = oplacone;
            WaitHelper.WaitCursor( true );
            fakturyGridView.ShowLoadingPanel();

            DateTime dataOd = (DateTime) this.dataOdBarEdit.EditValue;
            DateTime dataDo = (DateTime) this.dataDoBarEdit.EditValue;

           

            // The source and its session are created only once. Later calls reuse them and change
            // only the filter.
            if (FakruryListServer == null)
            {
                this.FakruryListServer = new XPServerCollectionSource(XPDB.NotarisXDB.SesionNew(), typeof(XPVFinanseFaktura) );
                
                // Newest dates come first, and among rows with the same Data0 the higher Oid comes
                // first.
                this.FakruryListServer.DefaultSorting = "Data0 DESC; Oid DESC";
               
            }

            // The same date range is applied to Data0 and Data1, joined by AND, so a row is listed
            // only when both dates satisfy it.
            string filtr = FENLETEC.Classes.XPO.XpoUtils.Criteria.DateRange("Data0",(DateTime)this.dataOdBarEdit.EditValue,(DateTime)this.dataDoBarEdit.EditValue);
            filtr += " AND "+ FENLETEC.Classes.XPO.XpoUtils.Criteria.DateRange("Data1", (DateTime)this.dataOdBarEdit.EditValue, (DateTime)this.dataDoBarEdit.EditValue );

            // Oplacone keeps rows with Pozostalo of 0 or less, which includes overpaid ones, and
            // NieOplacone keeps rows above 0. For example, 0.01 counts as unpaid and 0 counts as
            // paid. Any other mode adds no condition.
            if ( oplacone == PlatnoscEnum.Oplacone )
                filtr += " AND [Pozostalo] <= 0";
            else if ( oplacone == PlatnoscEnum.NieOplacone )
                filtr += " AND [Pozostalo] > 0";

            FakruryListServer.Session.DropIdentityMap();
            // Assigning a different filter string makes the source query again. When the string is
            // unchanged, an explicit Reload is the only way to fetch fresh rows.
            if (FakruryListServer.FixedFilterString != filtr)
            {
                FakruryListServer.FixedFilterString = filtr;
            }
            else
            {
                FakruryListServer.Reload();
            }
            // A null search value becomes an empty string, which leaves the find filter with no
            // text.
            fakturyGridView.ApplyFindFilter((searchBarEdit.EditValue ?? "").ToString());

            // The grid is bound on the first call. Later calls work through the source's filter.
            if ( this.fakturyGrid.DataSource == null )
                this.fakturyGrid.DataSource = FakruryListServer;
           
            Refresh();
            WaitHelper.WaitCursor(false);
            fakturyGridView.HideLoadingPanel();
        }

        /// <summary>
        /// A grid double-click opens the same payment dialog as the Otwórz button. Passing null is
        /// harmless because the handler never reads e.
        /// </summary>
        private void kasaGrid_DoubleClick(object sender, EventArgs e)
        {
            platnosciBarBT_ItemClick( sender, null );
        }

        #region aktions

        private void editBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void newBT_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void deleteBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Settles the first selected invoice. The invoice is loaded again by Oid in a fresh
        /// session, and a payment is prepared for OplatySum minus PlatnosciSum, dated now. For
        /// example, 500 in charges with 200 already paid gives 300.
        /// </summary>
        private void rozliczBarBt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (fakturyGridView.SelectedRowsCount > 0)
            {                
                var r = GridHelper.GetSelectedFirst<XPVFinanseFaktura>(fakturyGridView);
                // A null row or an Oid of 0 or less makes this comparison false, so nothing
                // happens.
                if (r?.Oid > 0)
                {
                    using (var uow = XPDB.NotarisXDB.SesionNew())
                    {
                        XPFaktura faktura = uow.GetObjectByKeyLong<XPFaktura>((long)r.Oid);
                        if (faktura?.IdFaktury > 0)
                        {
                            Session session = faktura.Session;

                            XPPlatnosc platnoscXP = new XPPlatnosc(session);
                            platnoscXP.Kwota = faktura.OplatySum - faktura.PlatnosciSum;
                            
                            platnoscXP.Data = DateTime.Now;

                            // The stored form of payment is mapped to a payment method. Gotówka,
                            // GotówkaKP and Komornik all become cash, which later leads to a
                            // voucher. Any form not listed becomes Brak.
                            switch (FakturaFormaZaplaty.Gotówka.FromDBVal(faktura.FormaZaplaty))
                            {
                                case FakturaFormaZaplaty.Gotówka:
                                case FakturaFormaZaplaty.GotówkaKP:
                                case FakturaFormaZaplaty.Komornik:
                                    platnoscXP.MetodaPlatnosci = PlatnoscRodzajEnum.Gotowka;
                                    break;
                                case FakturaFormaZaplaty.Przelew:
                                    platnoscXP.MetodaPlatnosci = PlatnoscRodzajEnum.PrzelewBankowy;
                                    break;
                                case FakturaFormaZaplaty.KartaPłatnicza:
                                    platnoscXP.MetodaPlatnosci = PlatnoscRodzajEnum.Karta;
                                    break;
                                default:
                                    platnoscXP.MetodaPlatnosci = PlatnoscRodzajEnum.Brak;
                                    break;
                            }

                            platnoscXP.Faktura = faktura;


                            Finanse.PlatnoscDialog dlg = new Finanse.PlatnoscDialog(platnoscXP);

                            // Any transaction already open on the session is rolled back, so the
                            // dialog's edits and the save below run in this single new
                            // transaction.
                            if (session.InTransaction)
                            {
                                session.RollbackTransaction();
                            }
                            session.BeginTransaction();
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                WaitHelper.WaitCursor(true);
                                try
                                {
                                    // Cash payments are not saved on their own. Each one goes into
                                    // a row of a new PrzyjecieGotowka voucher for the invoice's
                                    // client and is persisted through kp.SaveFull. Other methods
                                    // save only the payment.
                                    if( platnoscXP.MetodaPlatnosci == PlatnoscRodzajEnum.Gotowka )
                                    {
                                        XPKpkw kp = new XPKpkw( session );
                                        kp.PlatnikTyp = KwKpPlatnikRodzajEnum.Klient;                                        
                                        kp.PlatnikId = faktura.KlientArchiwum.Id_klienta;
                                        kp.Platnik = faktura.KlientArchiwum.IdString;
                                        kp.Rodzaj = PlatnoscKwKpEnum.PrzyjecieGotowka;
                                        kp.Wystawca = faktura.Uslugodawca;
                                        kp.InitDefault();
                                        kp.Data = platnoscXP.Data;
                                        XPKpkw_wiersz wiersz = new XPKpkw_wiersz( session );
                                        wiersz.Platnosc = platnoscXP;
                                        wiersz.RodzajKP = KpWierszRodzajEnum.KP_Naglowek_Wiersze;
                                        kp.Wiersze.Add( wiersz );

                                        kp.SaveFull();
                                    }
                                    else
                                    {
                                        platnoscXP.Save();
                                    }


                                    // Payment and voucher are committed together. If anything
                                    // fails, both are rolled back, the error is shown, and the list
                                    // is still refreshed.
                                    session.CommitTransaction();
                                }
                                catch( Exception ex )
                                {
                                    session.RollbackTransaction();
                                    XtraMessageBox.Show( ex.Message );
                                }

                                // The invoice reload and the list refresh run whether the commit
                                // succeeded or was rolled back. The return skips the rollback
                                // below, which is meant only for a cancelled dialog.
                                faktura.Reload();

                                this.RRefresh();

                                return;
                            }
                            // On cancel, rolling back discards the prepared payment and any edits
                            // made in the dialog.
                            session.RollbackTransaction();
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The invoice is loaded into a new unit of work and opened in the payment-editing dialog.
        /// On OK the unit of work is committed, then each of the invoice's payments is linked to
        /// the invoice, saved and committed one by one. The designer also wires this handler to the
        /// Otwórz button.
        /// </summary>
        private void platnosciBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var r = GridHelper.GetSelectedFirst<XPVFinanseFaktura>(fakturyGridView);
            if (r?.Oid > 0)
            {
                using (var uow = XPDB.NotarisXDB.UnitOfWorkNew())
                {
                    XPFaktura faktura = uow.GetObjectByKeyLong<XPFaktura>((long)r.Oid);
                    if (faktura?.IdFaktury > 0)
                    {
                        Session session = XPDB.NotarisXDB.Session;
                        Finanse.PlatnosciFakturyDialog dlg = new Finanse.PlatnosciFakturyDialog(faktura);                        
                                               
                        
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            WaitHelper.WaitCursor(true);
                            uow.CommitChanges();
                            try
                            {
                                foreach (var platnosc in faktura.Platnosci)
                                {
                                    // A cash payment with no invoice is linked and committed
                                    // first, which gives it a stored Oid. The voucher is built in
                                    // a different session, and XPO objects cannot be shared across
                                    // sessions. So the payment is fetched again in that session by
                                    // its Oid before it is put on the voucher row.
                                    if( platnosc.Faktura == null && platnosc.MetodaPlatnosci == PlatnoscRodzajEnum.Gotowka )
                                    {
                                        platnosc.Faktura = faktura;
                                        platnosc.Save();
                                        uow.CommitChanges();

                                        XPKpkw kp = new XPKpkw(session);
                                        kp.PlatnikTyp = KwKpPlatnikRodzajEnum.Klient;
                                        kp.PlatnikId = faktura.KlientArchiwum.Id_klienta;
                                        kp.Platnik = faktura.KlientArchiwum.IdString;
                                        kp.Wystawca = faktura.Uslugodawca;
                                        kp.Rodzaj = PlatnoscKwKpEnum.PrzyjecieGotowka;
                                        kp.Data = platnosc.Data;
                                        kp.InitDefault();                                        
                                        XPKpkw_wiersz wiersz = new XPKpkw_wiersz( session );
                                        wiersz.Platnosc = session.GetObjectByKey<XPPlatnosc>(platnosc.Oid);                                        
                                        wiersz.RodzajKP = KpWierszRodzajEnum.KP_Naglowek_Wiersze;
                                        kp.Wiersze.Add(wiersz);

                                        kp.SaveFull();

                                    }
                                    else
                                    {
                                        // Every other payment is only linked to the invoice and
                                        // committed right away.
                                        platnosc.Faktura = faktura;
                                        platnosc.Save();
                                        uow.CommitChanges();
                                    }
                                }

                            }
                            catch( Exception ex )
                            {
                                // Each payment is committed on its own, so those committed before
                                // a failure stay saved. Only the message is shown, and the reload
                                // and refresh below still run.
                                XtraMessageBox.Show( ex.Message );
                            }
                            

                            faktura.Reload();
                            this.RRefresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The button runs the whole search instead of RRefresh, so current dates and search text
        /// take effect.
        /// </summary>
        private void refreshBarBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateSearch(oplacone);
        }

        private void dataBarEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing a date editor leaves null, and UpdateSearch would fail when it casts that
            // value. So nothing is searched until both dates are set again.
            if ( this.dataOdBarEdit.EditValue == null || this.dataDoBarEdit.EditValue == null)
                return;

            UpdateSearch( this.oplacone );
        }

        /// <summary>
        /// Enter runs the search and marks the key as handled. The value-change handler attached on
        /// Load also searches whenever the text changes.
        /// </summary>
        private void searchRepEditItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateSearch( this.oplacone );
                e.Handled = true;
            }
        }

        /// <summary>
        /// This EventArgs overload exists so it can be attached to searchBarEdit.EditValueChanged,
        /// which uses a plain EventHandler.
        /// </summary>
        private void refreshBarBT_ItemClick(object sender, EventArgs e)
        {
            this.UpdateSearch( oplacone );
        }

        /// <summary>
        /// The handlers are attached here, after the constructor has set the default dates, so
        /// building the panel starts no search. Until something calls UpdateSearch, the grid has no
        /// data source.
        /// </summary>
        private void FakturyXPanel_Load(object sender, EventArgs e)
        {
            dataDoBarEdit.EditValueChanged += new System.EventHandler(dataBarEdit_EditValueChanged);
            dataOdBarEdit.EditValueChanged += new System.EventHandler(dataBarEdit_EditValueChanged);
            searchBarEdit.EditValueChanged += new System.EventHandler(refreshBarBT_ItemClick);
        }
    }
}
