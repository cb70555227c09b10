/*
 * Edits a TERYT-based address in a DevExpress layout. The country combo switches between two
 * panels: a free-text one (code, place, street) and a TERYT one with lookups for the województwo,
 * powiat, gmina, SIMC locality and ULIC street levels, plus number fields. Setting Adres binds
 * every editor to the given AdresTeryt and rebuilds the three TERC levels from a stored SIMC code.
 * Each lookup fills itself through auto-suggest queries that run on background tasks with their
 * own sessions, and each query is narrowed by the level above it. Picking a locality or a street
 * back-fills the levels above it. updateTercControls enables the SIMC and ULIC editors only once
 * the first two levels are known.
 */
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    public partial class AdresTerytDxControl : XtraUserControl
    {
        /// <summary>
        /// Re-entry guard for KodPL, so visibility changes made inside it cannot start it again.
        /// </summary>
        private bool checkAction = false;
        /// <summary>
        /// Backing field for Adres. The lookup handlers and autosuggest handlers read it and write
        /// into it directly.
        /// </summary>
        private AdresTeryt adres;

        /// <summary>
        /// Builds the layout. In the designer it binds every item to a throwaway AdresTeryt so the
        /// fields have a model to work against. At run time it only calls MyInitialize, and real
        /// binding waits until Adres is set.
        /// </summary>
        public AdresTerytDxControl()
        {
            InitializeComponent();
            if (this.IsDesignMode())
            {
                var adresT = new AdresTeryt();
                krajLCI.InitField(() => adresT.Kraj);
                kodPlLCI.InitField(() => adresT.KodPL);
                ControlHelper.Bind(() => terytWojLUE.EditValue, () => adresT.TerytWojewodztwo);
                ControlHelper.Bind(() => terytPowLUE.EditValue, () => adresT.TerytPowiat);
                ControlHelper.Bind(() => terytGmiLUE.EditValue, () => adresT.TerytGmina);
                ControlHelper.Bind(() => terytSimcLUE.EditValue, () => adresT.TerytMiejsce);
                ControlHelper.Bind(() => terytUlicLUE.EditValue, () => adresT.TerytUlica);
                nrDomuLCI.InitField(() => adresT.NrDomu);
                nrMieszkaniaLCI.InitField(() => adresT.NrMieszkania);
                nrObrebuLCI.InitField(() => adresT.NrObrebu);
                nrDzialkiLCI.InitField(() => adresT.NrDzialki);
                miejscowoscLCI.InitField(() => adresT.Miejscowosc);
                kodLCI.InitField(() => adresT.Kod);
                terytUlicRodzajLCI.InitField(() => adresT.TerytUlicaTyp);
                ulicaLCI.InitField(() => adresT.Ulica);
            }
            // Runs in both modes, so the lookup setup and the initial panel choice are also
            // applied in the designer.
            MyInitialize();
        }

        /// <summary>
        /// Assigning a non-null address rebinds every editor to that instance. Assigning null only
        /// clears the field and leaves the previous bindings in place. Assign this before the user
        /// picks a SIMC or ULIC entry, because those handlers write derived values straight into
        /// it.
        /// </summary>
        public AdresTeryt Adres
        {
            get { return adres; }
            set
            {
                adres = value;
                // At design time only the field is stored. No database lookups are made and
                // nothing is rebound.
                if (this.IsDesignMode())
                {
                    return;
                }
                if(adres != null)
                {
                    krajLCI.InitField(() => adres.Kraj);
                    kodPlLCI.InitField(() => adres.KodPL);
                    // The three TERC levels are derived from the stored locality code before
                    // binding, so the województwo, powiat and gmina editors show values consistent
                    // with it.
                    if (adres.TerytMiejsce?.Value?.Length > 0)
                    {
                        var sesion = NotarisXDB.Sesion("terc");
                        var KodSIMC = XPSimc.GetByKod(adres.TerytMiejsce.Value, DateTime.Now, sesion).FirstOrDefault();
                        // The length check requires more than 6 characters, because the gmina
                        // lookup uses the whole code and the other two use prefixes of it.
                        if (KodSIMC != null && KodSIMC.KodTerc?.Length > 6)
                        {
                            var kod = KodSIMC.KodTerc;
                            // Prefixes of the locality's TERC code select the higher levels. For a
                            // code such as "1465011", the first 2 characters ("14") give the
                            // województwo, the first 4 ("1465") give the powiat, and the whole
                            // code gives the gmina. Each level is overwritten only if its lookup
                            // returns a record with a non-empty Kod.
                            var wojewodztwo = XPTerc.GetByKod(kod.Substring(0, 2), DateTime.Now, sesion).FirstOrDefault();
                            var powiat = XPTerc.GetByKod(kod.Substring(0, 4), DateTime.Now, sesion).FirstOrDefault();
                            var gmina = XPTerc.GetByKod(kod, DateTime.Now, sesion).FirstOrDefault();
                            if (wojewodztwo?.Kod.Length > 0)
                                adres.TerytWojewodztwo = new ValueDescTerc(wojewodztwo);
                            if (powiat?.Kod.Length > 0)
                                adres.TerytPowiat = new ValueDescTerc(powiat);
                            if (gmina?.Kod.Length > 0)
                                adres.TerytGmina = new ValueDescTerc(gmina);
                        }
                    }
                    // Bindings are set up after the derivation above, so they pick up the values
                    // just written into adres.
                    ControlHelper.Bind(() => terytSimcLUE.EditValue, () => adres.TerytMiejsce);
                    ControlHelper.Bind(() => terytUlicLUE.EditValue, () => adres.TerytUlica);
                    ControlHelper.Bind(() => terytWojLUE.EditValue, () => adres.TerytWojewodztwo);
                    ControlHelper.Bind(() => terytPowLUE.EditValue, () => adres.TerytPowiat);
                    ControlHelper.Bind(() => terytGmiLUE.EditValue, () => adres.TerytGmina);
                    nrDomuLCI.InitField(() => adres.NrDomu);
                    nrMieszkaniaLCI.InitField(() => adres.NrMieszkania);
                    nrObrebuLCI.InitField(() => adres.NrObrebu);
                    nrDzialkiLCI.InitField(() => adres.NrDzialki);
                    miejscowoscLCI.InitField(() => adres.Miejscowosc);
                    kodLCI.InitField(() => adres.Kod);
                    // At run time the radio group is bound to TerytUlicaTypRadioIndex, while the
                    // design-time branch binds it to TerytUlicaTyp.
                    terytUlicRodzajLCI.InitField(() => adres.TerytUlicaTypRadioIndex);
                    ulicaLCI.InitField(() => adres.Ulica);

                    // Runs last, so the enabled state reflects the newly bound values and the
                    // radio index.
                    updateTercControls();

                }
            }
        }
        /// <summary>
        /// The SIMC item is enabled only when both the województwo and powiat values are non-empty
        /// strings. The ULIC item additionally needs radio index 1. A null adres disables both
        /// items.
        /// </summary>
        void updateTercControls()
        {
            if(adres?.TerytWojewodztwo?.Value?.Length > 0 && adres?.TerytPowiat?.Value?.Length > 0)
            {
                terytSimcLCI3.Enabled = true;
                if (terytUlicRodzajRG.SelectedIndex == 1)
                    terytUlicLCI3.Enabled = true;
                else
                    terytUlicLCI3.Enabled = false;
            }
            else
            {
                terytSimcLCI3.Enabled = false;
                terytUlicLCI3.Enabled = false;
            }

        }
        /// <summary>
        /// Flips the two code items and then immediately back, under the checkAction guard. The net
        /// result is always kodLCI visible and kodPlLCI hidden.
        /// </summary>
        void KodPL()
        {
            if(!checkAction)
            {
                checkAction = true;
                kodLCI.Visibility = LayoutVisibility.Never;
                kodPlLCI.Visibility = LayoutVisibility.Always;

                kodLCI.Visibility = LayoutVisibility.Always;
                kodPlLCI.Visibility = LayoutVisibility.Never;
                checkAction = false;
            }
                
        }
        #region Autocomplete
        /// <summary>
        /// Configures one TERYT lookup: an empty null text, Name as the display text, and a single
        /// NazwaList column captioned with colNeme. Each call subscribes the given handlers again,
        /// and MyInitialize calls it once per editor.
        /// </summary>
        public void lookUp_Init(LookUpEdit c, string colNeme, LookUpEditAutoSuggestEventHandler autoSuggest, EventHandler editValueChanged, KeyPressEventHandler keyPress = null)
        {
            c.Properties.NullText = "";
            c.Properties.DisplayMember = nameof(ValueDescTerc.Name);
            c.Properties.Columns.Clear();
            c.Properties.Columns.Add(new LookUpColumnInfo { Alignment = DevExpress.Utils.HorzAlignment.Near, Caption = colNeme, FieldName = nameof(ValueDescTerc.NazwaList) });
            // Auto-suggest mode is switched on only when a suggestion handler is supplied. Without
            // one, the editor keeps its default search mode.
            if (autoSuggest != null)
            {
                c.Properties.SearchMode = SearchMode.AutoSuggest;
                c.Properties.AutoSuggest += autoSuggest;
            }
            if (editValueChanged != null)
                c.EditValueChanged += editValueChanged;
            if (keyPress != null)
                c.KeyPress += keyPress;
            // On leaving the editor, the visible text is reset to the bound item's Name. If no
            // ValueDesc<string> item is bound, the text is cleared, so free-typed text that
            // matched nothing is not left on screen. The enabled state is then recomputed.
            c.Leave += (object s, EventArgs e) =>
            {
                if(s is LookUpEdit)
                {
                    LookUpEdit lue = s as LookUpEdit;
                    if(lue.EditValue != null && lue.EditValue is ValueDesc<string>)
                    {
                        if(lue.Text != (lue.EditValue as ValueDesc<string>).Name)
                            lue.Text = (lue.EditValue as ValueDesc<string>).Name;
                    }
                    else
                    {
                        lue.Text="";
                    }
                        
                }
                updateTercControls();
            };
        }
        private void lookupKeyCHangedClear(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Wires all five lookups to the shared TerytLUE_EditValueChanged handler. It then applies
        /// the country rule once, so the correct panel is shown before any country is picked.
        /// </summary>
        public void MyInitialize()
        {
            lookUp_Init(terytWojLUE, "Województwo TERC WOJ", terytWojLUE_AutoSuggest, TerytLUE_EditValueChanged);

            lookUp_Init(terytPowLUE, "Powiat TERC POW", terytPowLUE_AutoSuggest, TerytLUE_EditValueChanged);

            lookUp_Init(terytGmiLUE, "Gmina TERC GMI", terytGmiLUE_AutoSuggest, TerytLUE_EditValueChanged);

            lookUp_Init(terytSimcLUE, "Miejscowość TERC SIMC", terytSimcLUE_AutoSuggest, TerytLUE_EditValueChanged);

            lookUp_Init(terytUlicLUE, "Ulica TERC ULIC", terytUlicLUE_AutoSuggest, TerytLUE_EditValueChanged);

            // Called with null arguments because the handler reads only krajCB. With nothing
            // selected, the country counts as Poland and the TERYT panel is shown.
            krajCB_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Shared handler for every TERYT lookup. It keeps the text in step with the selected item.
        /// Selecting a SIMC or ULIC entry fills the levels above it. Selecting województwo, powiat
        /// or gmina only updates the enabled state.
        /// </summary>
        private void TerytLUE_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is LookUpEdit)
            {
                LookUpEdit lue = sender as LookUpEdit;
                if (lue.EditValue != null && lue.EditValue is ValueDesc<string> && lue.Text != (lue.EditValue as ValueDesc<string>).Name)
                {
                    lue.Text = (lue.EditValue as ValueDesc<string>).Name;
                }
                if (lue == terytSimcLUE)
                {
                    if (lue.EditValue is ValueDescSimc)
                    {
                        var kod = lue.EditValue as ValueDescSimc;
                        if (kod?.Value.Length > 0 && kod?.KodTerc?.Length > 0)
                        {
                            // The gmina list is replaced by the records matching the locality's
                            // TERC code. The first match is written to adres and selected in the
                            // editor, so the gmina follows the chosen locality.
                            var gminaItems = XPTerc.GetByKod(kod.KodTerc, DateTime.Now, NotarisXDB.Sesion("terc")).Select(el => new ValueDescTerc(el));
                            terytGmiLUE.Properties.DataSource = gminaItems;
                            if (gminaItems != null && gminaItems.Count() > 0)
                            {
                                adres.TerytGmina = gminaItems.First();
                                terytGmiLUE.ItemIndex = 0;
                            }
                        };
                    }
                }
                else if (lue == terytUlicLUE)
                {
                    if (lue.EditValue is ValueDescUlic)
                    {
                        var uliaDesc = lue.EditValue as ValueDescUlic;
                        if (uliaDesc!= null && uliaDesc?.KodTerc?.Length > 0)
                        {
                            // A street carries both a TERC code and a SIMC code. The gmina is
                            // filled from the TERC code first, then the locality from the SIMC
                            // code. In each case the first match is written to adres and selected.
                            var gminaItems = XPTerc.GetByKod(uliaDesc.KodTerc, DateTime.Now, NotarisXDB.Sesion("terc")).Select(el => new ValueDescTerc(el));
                            terytGmiLUE.Properties.DataSource = gminaItems;
                            if (gminaItems != null && gminaItems.Count() > 0)
                            {
                                adres.TerytGmina = gminaItems.First();
                                terytGmiLUE.ItemIndex = 0;
                            }
                        };
                        if (uliaDesc != null && uliaDesc?.KodSimc?.Length > 0)
                        {
                            var simcItems = XPSimc.GetByKod(uliaDesc.KodSimc, DateTime.Now, NotarisXDB.Sesion("terc")).Select(el => new ValueDescSimc(el));
                            terytSimcLUE.Properties.DataSource = simcItems;
                            if (simcItems != null && simcItems.Count() > 0)
                            {
                                adres.TerytMiejsce = simcItems.First();
                                terytSimcLUE.ItemIndex = 0;
                            }
                        };

                    }
                }
            }
            updateTercControls();

        }
        #region Async queries
        /// <summary>
        /// The suggestion query runs off the UI thread. The 2000 ms minimum keeps the loading
        /// animation visible for at least that long.
        /// </summary>
        private void terytWojLUE_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            e.QuerySuggestions = TerytWojQueryAsync(e.Text, e.CancellationToken);
        }
        
        /// <summary>
        /// Each query opens its own session and disconnects it after materialising the results with
        /// ToList. Cancellation is checked only once, before the query starts.
        /// </summary>
        public static Task<ICollection> TerytWojQueryAsync(string text, CancellationToken cancellation)
        {
            return Task.Run((Func<ICollection>)(() =>
            {
                cancellation.ThrowIfCancellationRequested();
                var sesion = NotarisXDB.SesionNew(false, false);
                var result = XPTerc.GetWoj(text, DateTime.Now, sesion).Select(x => new ValueDescTerc(x)).ToList();
                sesion.Disconnect();
                return result;
            }));
        }
        private void terytPowLUE_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            // The powiat search is narrowed by the selected województwo value, or by an empty
            // string when none is selected.
            string woj = "";
            if (terytWojLUE.EditValue is ValueDesc<string>)
                woj = (terytWojLUE.EditValue as ValueDesc<string>).Value;
            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            e.QuerySuggestions = TerytPowQueryAsync(e.Text, woj, e.CancellationToken);
        }
        
        public static Task<ICollection> TerytPowQueryAsync(string text, string woj, CancellationToken cancellation)
        {
            return Task.Run((Func<ICollection>)(() =>
            {
                cancellation.ThrowIfCancellationRequested();
                var sesion = NotarisXDB.SesionNew(false, false);
                var result = XPTerc.GetPow(text, woj, DateTime.Now, sesion).Select(x => new ValueDescTerc(x)).ToList();
                sesion.Disconnect();
                return result;
            }));
        }
        private void terytGmiLUE_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            // The gmina search is narrowed by the selected powiat value, or by an empty string
            // when none is selected.
            string pow = "";
            if (terytPowLUE.EditValue is ValueDesc<string>)
                pow = (terytPowLUE.EditValue as ValueDesc<string>).Value;

            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            e.QuerySuggestions = TerytGmiQueryAsync(e.Text, pow, e.CancellationToken);
        }
        
        public static Task<ICollection> TerytGmiQueryAsync(string text, string pow, CancellationToken cancellation)
        {
            return Task.Run((Func<ICollection>)(() =>
            {
                cancellation.ThrowIfCancellationRequested();
                var sesion = NotarisXDB.SesionNew(false, false);
                var result = XPTerc.GetGmi(text, pow, DateTime.Now, sesion).Select(x => new ValueDescTerc(x)).ToList();
                sesion.Disconnect();
                return result;
            }));
        }
        private void terytSimcLUE_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            // Reads the filter from adres, not from the editors. It uses the powiat code, falls
            // back to the województwo code, and passes an empty string when neither is set.
            var terc = (adres?.TerytPowiat?.Value ?? "");
            if (terc.Length < 1)
                terc = (adres?.TerytWojewodztwo?.Value ?? "");
            e.QuerySuggestions = SimcQueryAsync(e.Text, terc, e.CancellationToken);
        }

        public static Task<ICollection> SimcQueryAsync(string text, string terc, CancellationToken cancellation)
        {
            return Task.Run((Func<ICollection>)(() =>
            {
                cancellation.ThrowIfCancellationRequested();
                var sesion = NotarisXDB.SesionNew(false, false);
                var result = XPSimc.GetLike(text, terc, DateTime.Now, sesion).Select(x => new ValueDescSimc(x)).ToList();
                sesion.Disconnect();
                return result;
            }));
        }
        private void terytUlicLUE_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            // Uses the same powiat-then-województwo fallback as the SIMC search, so street
            // suggestions are narrowed to the most specific level known.
            var terc = (adres?.TerytPowiat?.Value ?? "");
            if (terc.Length < 1)
                terc = (adres?.TerytWojewodztwo?.Value ?? "");
            e.QuerySuggestions = UlicQueryAsync(e.Text, terc, e.CancellationToken);
        }

        public static Task<ICollection> UlicQueryAsync(string text, string terc, CancellationToken cancellation)
        {
            return Task.Run((Func<ICollection>)(() =>
            {
                // Sets the process-wide XPO flag that turns off SimpleDataLayer's reentrancy and
                // thread checks. The flag stays set after this task ends.
                DevExpress.Xpo.SimpleDataLayer.SuppressReentrancyAndThreadSafetyCheck = true;
                cancellation.ThrowIfCancellationRequested();
                var sesion = NotarisXDB.SesionNew(false, false);
                var results = XPUlic.GetActive(text, terc, DateTime.Now, sesion).Select(x => new ValueDescUlic(x)).ToList();
                sesion.Disconnect();
                return results;

            }));
        }
        #endregion
        #endregion

        private void krajCB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A missing country, or "PL" in any letter case (so "pl" also qualifies), shows the TERYT
        /// panel and hides the free-text panel. Any other value, such as "DE", does the reverse.
        /// </summary>
        private void krajCB_SelectedValueChanged(object sender, EventArgs e)
        {
            var kraj = krajCB.SelectedValue?.ValueO?.ToString();
            if (kraj == null || kraj.ToUpper() == "PL")
            {
                layoutControlItem1.Visibility = LayoutVisibility.Never;
                layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem1.Visibility = LayoutVisibility.Always;
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }
        }
        /// <summary>
        /// Changing the street kind changes whether the ULIC editor may be used, so the enabled
        /// state is recomputed.
        /// </summary>
        private void terytUlicRodzajRG_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateTercControls();
        }
    }
    
}
