/*
 * Edits one notarial transaction in a dialog. Assigning Transakcja hands the transaction's items
 * and the current GiifTransakcja to the items control, rebuilds the attachment choices from
 * GiifTransakcja, and then binds every editor through InitValue. User actions write back into the
 * same object: picking an attachment stores its name and Base64 content, and picking a title sets
 * the items control's filter. The check button serializes and validates the transaction held by
 * GiifTransakcja according to its card kind. The load button copies the first card of a notarial
 * XML file into the current transaction and reassigns Transakcja so the editors refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Extensions;
using FENLETEC.Repertorium.Widoki.Controls;
using DevExpress.Data.Mask;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;

namespace FENLETEC.Repertorium.Widoki.Giif
{
    /// <summary>
    /// Dialog for one notarial transaction. Set GiifTransakcja before Transakcja, because the
    /// Transakcja setter copies GiifTransakcja into the items control and reads its attachments.
    /// </summary>
    public class TrNotarialnaDxForm : DialogOkCencelDxBase
    {
        /// <summary>
        /// Mirrors transakcja. The setter compares it by reference with the incoming value to
        /// decide whether DeInitValue runs.
        /// </summary>
        private object value;
        /// <summary>
        /// Backing field read by the getter, by the InitValue lambdas and by the event handlers.
        /// </summary>
        private FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna transakcja;

        /// <summary>
        /// Cleared and refilled on each Transakcja assignment. It is the list that
        /// zalacznikCB.Values is given and the list searched by file name.
        /// </summary>
        private readonly List<XPZalacznik> zalaczniki = new List<XPZalacznik>();
        /// <summary>
        /// Holds the correction-date item returned by AddField, so the next InitValue can remove it
        /// from titleLayout.
        /// </summary>
        private LayoutControlItem dataKorektyItem;

        public TrNotarialnaDxForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it uses daneNavPanel, which
            // InitializeComponent creates.
            MyInitialize();
        }

        /// <summary>
        /// This constructor assigns Transakcja straight away, so at that moment GiifTransakcja is
        /// still null.
        /// </summary>
        public TrNotarialnaDxForm(FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna tr)
        {
            InitializeComponent();
            MyInitialize();
            // GiifTransakcja is still null here, so the attachment list stays empty and the items
            // control receives a null GiifTransakcja.
            Transakcja = tr;
        }


        public void MyInitialize()
        {
            NavigationPaneHelper.PanelHideOnClickDisable(daneNavPanel, true);
            // The accept button starts disabled; this class never enables it.
            AcceptButtonEnable = false;
        }

        /// <summary>
        /// Read by the Transakcja setter and by the check button. Setting it alone rebinds nothing.
        /// </summary>
        public XPGiifTransakcja GiifTransakcja { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna Transakcja
        {
            get => transakcja;
            // Every assignment rebinds the whole form, including a reassignment of the same
            // object, which the XML import relies on.
            set
            {
                // In the designer there is no transaction to bind, so nothing is initialised.
                if (this.IsDesignMode())
                    return;

                // DeInitValue runs only when a different, non-null value is being replaced. The
                // first assignment and a reassignment of the same object skip it.
                if (this.value != value && this.value != null) DeInitValue();

                this.value = value;
                transakcja = value;
                // Also published through Notaris, so code outside this form sees the transaction
                // being edited.
                Notaris.TransakcjaNotarialna = value;
                // The items control gets GiifTransakcja as it stands at this moment. If
                // GiifTransakcja changes later, the control keeps the old one until Transakcja is
                // assigned again.
                przedmiotyNotDxControl1.Przedmioty = transakcja.Przedmioty;
                przedmiotyNotDxControl1.GiifTransakcja = GiifTransakcja;

                // The list is rebuilt from GiifTransakcja on each assignment. The combo's Values
                // are replaced only when at least one attachment exists; otherwise the combo keeps
                // what it had.
                zalaczniki.Clear();
                // A null anywhere in the chain gives a lifted comparison null > 0, which is false.
                // For example, a null GiifTransakcja skips the block.
                if (GiifTransakcja?.Czynnosc?.Zalaczniki?.Count > 0)
                {
                    // Copies the attachment entries into the form's own list, so this list no
                    // longer depends on the source collection's later changes.
                    zalaczniki.AddRange(GiifTransakcja.Czynnosc.Zalaczniki.ToList());
                    zalacznikCB.Values = zalaczniki;
                }

                // ustawienie zalacznika
                var z = zalaczniki.Find(x => x.Nazwa == transakcja.TrescDokumentuNazwaPliku);
                // Matching is by file name only. If nothing matches, the combo selection is left
                // as it was and the transaction's document fields are not touched.
                if (z != null)
                    zalacznikCB.SelectedValue = z;

                // Runs last, so the items control and the attachment combo are already set when
                // the editors are bound.
                InitValue();
            }
        }

        /// <summary>
        /// Called by the Transakcja setter before a different, non-null transaction is replaced. It
        /// has no body, so replacing a transaction depends entirely on InitValue rebinding
        /// everything.
        /// </summary>
        public void DeInitValue()
        {
        }

        /// <summary>
        /// Binds every editor to the current transakcja. It assumes transakcja is not null, since
        /// it is read before the null check further down.
        /// </summary>
        public void InitValue()
        {
            // Every lambda in this method reads the transakcja field through this, not a copied
            // value. A lambda evaluated after a later assignment therefore sees the new
            // transaction.
            this.UpdateHeader(() => transakcja, GiiFDict.Notarialny);
            // Appended after UpdateHeader has set the header, so a correction shows e.g. "<header>
            // Korekta".
            if (transakcja.Korekta)
                Text = Text + " Korekta";

            // The correction date field added to titleLayout by the previous call is removed on
            // each call, and added back only when Korekta is true, so it disappears when a
            // non-correction is bound. The designer items of titleLayout stay.
            LayoutControlHelper.RemoveField(titleLayout, ref dataKorektyItem);
            // These three bind the title-row editors textEdit31, textEdit32 and textEdit33 through
            // their layout items.
            LayoutControlHelper.InitField(numerRepertoriumCItem, () => transakcja.NumerRepertorium, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(numerCzynnosciCItem, () => transakcja.NumerCzynnosci, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(nrCrewanCItem, () => transakcja.NrCrewan, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(dataCItem, () => transakcja.Data, GiiFDict.Notarialny);
            if (transakcja != null && transakcja.Korekta)
                dataKorektyItem = LayoutControlHelper.AddField(titleLayout, () => transakcja.DataKorekty, GiiFDict.Notarialny);

            LayoutControlHelper.InitField(kwotaCitem, () => transakcja.Kwota, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(jednostkaCItem, () => transakcja.Jednostka, GiiFDict.Notarialny);
            // kodRodzajuRadioLCI wraps kodRodzajuRG, whose three items are [07], [17] and [27] in
            // that order.
            LayoutControlHelper.InitField(kodRodzajuRadioLCI, () => transakcja.KodRodzajuRadioIndex, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(tytulCItem, () => transakcja.Tytul, GiiFDict.Notarialny);
            LayoutControlHelper.InitField(dyspozycjaCitem, () => transakcja.Dyspozycja, GiiFDict.Notarialny);

            // The paid checkbox has its caption text hidden in the layout, so the label comes from
            // the binding call, if it sets one.
            LayoutControlHelper.InitField(czyOdplatnaLCI, () => transakcja.CzyOdplatna, GiiFDict.Notarialny);
            // dlaGiifRadioLCI wraps dlaGiifRG, listing Tak first and Nie second. The hidden
            // dlaGiifChB item is not bound here.
            LayoutControlHelper.InitField(dlaGiifRadioLCI, () => transakcja.DlaGiifRadioIndex, GiiFDict.Notarialny);

            // Uwagi gets its field added to uwagiLayout rather than bound to a designer item,
            // because that layout has no designer items.
            uwagiLayoutG.Clear();
            LayoutControlHelper.AddField(uwagiLayout, () => transakcja.Uwagi, GiiFDict.Notarialny);


            // textEdit1 is the amount editor with the numeric mask "n". This setting makes the
            // masked format show even when the editor is not focused.
            textEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Converts the selected entry's ValueO to a string and uses it as the items control's
        /// filter. The tooltip shows the entry's description, which is null when nothing is
        /// selected.
        /// </summary>
        private void tytulCBE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no title selected, the items control gets an empty filter string instead of
            // null.
            przedmiotyNotDxControl1.CharakterPodmiotuFilter =
                tytulCBE.SelectedValue == null ? "" : tytulCBE.SelectedValue.ValueO.ToString();
            toolTipTytul.SetToolTip(tytulCBE, tytulCBE.SelectedValue?.Description);
        }

        private void tytulCBE_Click(object sender, EventArgs e)
        {
            var i = tytulCBE.Properties.Items.Count;
        }

        /// <summary>
        /// Choosing an attachment writes both its name and its Base64 content into the transaction.
        /// Clearing the selection leaves the previous values in place.
        /// </summary>
        private void zalacznikCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection returns without writing, so the transaction's document name and
            // content stay as they were.
            if (zalacznikCB.SelectedValue != null)
            {
                transakcja.TrescDokumentuNazwaPliku = zalacznikCB.SelectedValue.Nazwa;
                // The content is read from the attachment at the moment of selection, not when the
                // form is accepted.
                transakcja.TrescDokumentuBase634inary = zalacznikCB.SelectedValue.Base64Binary();
            }
        }

        /// <summary>
        /// Checks the transaction held by GiifTransakcja, not the one being edited, for the three
        /// known card kinds. Any other kind, or a missing GiifTransakcja, shows nothing.
        /// </summary>
        private void sprawdzXmlBT_Click(object sender, EventArgs e)
        {
            // usl is the stored record. Its Transakcja, not the form's transakcja, is what each
            // branch serializes.
            var usl = GiifTransakcja;
            var err = "";
            if (usl != null && usl.Transakcja != null)
            {
                // The transfer branch sets only NipIO, with no NrSekwJs, unlike the two notarial
                // branches.
                if (usl.Transakcja.Rodzaj == RodzajKartyTransakcji.Transfer)
                {
                    var giifTr = usl.Transakcja as FENLETEC.Classes.GiiF.TrTransfer.TrTransfer;
                    try
                    {
                        var ppe =
                            new FENLETEC.Classes.GiiF.TrTransfer.TrTraXml();
                        // NipIO comes from the service provider's Nip, or is null when there is no
                        // provider.
                        if (usl.Uslugodawca != null)
                            ppe.NipIO = usl.Uslugodawca.Nip;
                        else
                            ppe.NipIO = null;


                        // A fresh document built around a single transaction, so only this record
                        // is validated.
                        ppe.Transakcje.Add(giifTr);
                        var tresc = "";
                        // An empty result from the text check means valid. The XSD errors are
                        // added to the message.
                        tresc = ppe.Serialize().GiiFValidateXmlText();
                        // ValidationErr is read only after Validate returns false.
                        if (ppe.Validate() == false)
                        {
                            tresc = tresc + "\r\n Walidacja xsd: \r\n" + ppe.ValidationErr;
                        }

                        // Example: an empty text check with a passing XSD gives length 0 and the
                        // success box. An empty text check with a failing XSD still starts with
                        // "\r\n Walidacja xsd:", so the error preview opens.
                        if (tresc.Length == 0)
                            XtraMessageBox.Show("Walidacja poprawna");
                        else
                        {
                            // The joined error text passes through XmlErrKorection before it is
                            // displayed.
                            tresc = PreviewHelper.XmlErrKorection(tresc);
                            PreviewHelper.ShowMessage(tresc, "Błędy walidacji XML GiiF");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any serialization or validation exception is shown with the record's
                        // Oid, so the dialog stays open.
                        XtraMessageBox.Show(ex.ToString(), "Problem z uruchomieniem walidacji dla tranzakcji ID " + usl.Oid + " !!!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (usl.Transakcja.Rodzaj == RodzajKartyTransakcji.Notarialna)
                {
                    // The notarial and NotarialnaNot2_2 kinds use classes of the same names from
                    // different namespaces. The full names keep them apart.
                    var giifTr = usl.Transakcja as FENLETEC.Classes.GiiF.TrNotarialna.TrNotarialna;
                    try
                    {
                        var xml = new FENLETEC.Classes.GiiF.TrNotarialna.TrNotXml();
                        if (usl.Uslugodawca != null)
                            xml.NipIO = usl.Uslugodawca.Nip;
                        else
                            xml.NipIO = null;
                        // NrSekwJs falls back to "0000" when the service provider, its tax office
                        // or the office code is missing.
                        xml.NrSekwJs = usl?.Uslugodawca?.KodUS?.KodGIIF ?? "0000";

                        xml.Transakcje.Add(giifTr);
                        xml.Serialize();
                        var tresc = "";
                        // The message joins the text-check output with the XSD errors. Only when
                        // both are empty is "Walidacja poprawna" shown.
                        tresc = xml.Serialize().GiiFValidateXmlText();
                        if (xml.Validate() == false)
                        {
                            tresc = tresc + "\r\n Walidacja xsd: \r\n" + xml.ValidationErr;
                        }

                        if (tresc.Length == 0)
                            XtraMessageBox.Show("Walidacja poprawna");
                        else
                        {
                            tresc = PreviewHelper.XmlErrKorection(tresc);
                            PreviewHelper.ShowMessage(tresc, "Błędy walidacji XML GiiF");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString(), "Problem z uruchomieniem walidacji dla tranzakcji ID " + usl.Oid + " !!!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (usl.Transakcja.Rodzaj == RodzajKartyTransakcji.NotarialnaNot2_2)
                {
                    // The TrNotarialna2 classes handle cards whose kind is NotarialnaNot2_2.
                    var giifTr = usl.Transakcja as FENLETEC.Classes.GiiF.TrNotarialna2.TrNotarialna;
                    try
                    {
                        var xml = new FENLETEC.Classes.GiiF.TrNotarialna2.TrNotXml();
                        if (usl.Uslugodawca != null)
                            xml.NipIO = usl.Uslugodawca.Nip;
                        else
                            xml.NipIO = null;
                        // Same fallback as for the notarial kind.
                        xml.NrSekwJs = usl?.Uslugodawca?.KodUS?.KodGIIF ?? "0000";

                        xml.Transakcje.Add(giifTr);
                        xml.Serialize();
                        var tresc = "";
                        tresc = xml.Serialize().GiiFValidateXmlText();
                        if (xml.Validate() == false)
                        {
                            tresc = tresc + "\r\n Walidacja xsd: \r\n" + xml.ValidationErr;
                        }

                        if (tresc.Length == 0)
                            XtraMessageBox.Show("Walidacja poprawna");
                        else
                        {
                            tresc = PreviewHelper.XmlErrKorection(tresc);
                            PreviewHelper.ShowMessage(tresc, "Błędy walidacji XML GiiF");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.ToString(), "Problem z uruchomieniem walidacji dla tranzakcji ID " + usl.Oid + " !!!",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            if (err.Length > 0) PreviewHelper.ShowMessage(err, "Błędy walidacji XML GiiF");
        }

        /// <summary>
        /// Imports the first card from a chosen XML document into the current transaction, then
        /// rebinds the form.
        /// </summary>
        private void wczytajXmlBT_Click(object sender, EventArgs e)
        {
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            var dlg = new OpenFileDialog();
            dlg.Filter = "Pliki XML (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;


                try
                {
                    var ppe =
                        new FENLETEC.Classes.GiiF.TrNotarialna.TrNotXml();

                    ppe.Transakcje.Add(Transakcja);

                    ppe.Serialize();
                    // The file is deserialized as a notarial document. A wrong root, a missing
                    // element or an empty card list throws, and that is reported by the catch
                    // below.
                    var x = FENLETEC.Classes.Xml.XmlUtils.Deserialize<FENLETEC.Classes.GiiF.Notarialna.TDokument>(System.IO.File.ReadAllText(fileName));
                    // Only the first card is used; any further cards in the file are ignored.
                    transakcja.FromKartaTr(x.TrescDokumentu.Karta.First());

                    // Reassigning the same object skips DeInitValue but reruns the attachment
                    // matching and InitValue, so the editors show the imported data.
                    Transakcja = transakcja;
                    // Shown only when the import and the rebinding both finished. An exception
                    // thrown inside InitValue also goes to the catch.
                    XtraMessageBox.Show("Transakcja z XML wczytana.", "Uwaga !!!", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // The full exception text is shown, with an information icon.
                    XtraMessageBox.Show("Problem z plikiem XML.\r\n" + ex.ToString(), "Uwaga !!!", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the title row (repertory number, act number, date and two buttons) and a
        /// navigation pane with four pages: Transakcja, Przedmioty, Uwagi and Pozostałe.
        /// kodRodzajuCItem and dlaGiifLCI are never visible. The correction-date and Uwagi fields
        /// are not created here; InitValue adds them at run time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(TrNotarialnaDxForm));
            titleLayout = new LayoutControl();
            wczytajXmlBT = new SimpleButton();
            textEdit31 = new TextEdit();
            textEdit32 = new TextEdit();
            textEdit33 = new TextEdit();
            sprawdzXmlBT = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            numerRepertoriumCItem = new LayoutControlItem();
            numerCzynnosciCItem = new LayoutControlItem();
            dataCItem = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            daneNavPanel = new NavigationPane();
            podstawoweNavPage = new NavigationPage();
            podstawoweLayout = new LayoutControl();
            kodRodzajuRG = new RadioGroup();
            dlaGiifRG = new RadioGroup();
            textEdit1 = new TextEdit();
            textEdit2 = new TextEdit();
            textEdit3 = new TextEdit();
            textEdit5 = new TextEdit();
            tytulCBE = new ValueDescComboEdit();
            czyOdplatnaChB = new CheckEdit();
            dlaGiifChB = new CheckEdit();
            zalacznikCB = new ZalacznikComboEdit();
            nrCrewanTE = new TextEdit();
            podstawoweLayoutG = new LayoutControlGroup();
            kwotaCitem = new LayoutControlItem();
            jednostkaCItem = new LayoutControlItem();
            kodRodzajuCItem = new LayoutControlItem();
            dyspozycjaCitem = new LayoutControlItem();
            tytulCItem = new LayoutControlItem();
            czyOdplatnaLCI = new LayoutControlItem();
            dlaGiifLCI = new LayoutControlItem();
            zalacznikLCI = new LayoutControlItem();
            dlaGiifRadioLCI = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            kodRodzajuRadioLCI = new LayoutControlItem();
            nrCrewanCItem = new LayoutControlItem();
            uwagiNavPage = new NavigationPage();
            uwagiLayout = new LayoutControl();
            uwagiLayoutG = new LayoutControlGroup();
            pozostaleNavPage = new NavigationPage();
            przedmiotyNavPage = new NavigationPage();
            przedmiotyNotDxControl1 = new PrzedmiotyNotDxControl();
            toolTipTytul = new ToolTip(components);
            ((ISupportInitialize)titleLayout).BeginInit();
            titleLayout.SuspendLayout();
            ((ISupportInitialize)textEdit31.Properties).BeginInit();
            ((ISupportInitialize)textEdit32.Properties).BeginInit();
            ((ISupportInitialize)textEdit33.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)numerRepertoriumCItem).BeginInit();
            ((ISupportInitialize)numerCzynnosciCItem).BeginInit();
            ((ISupportInitialize)dataCItem).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)daneNavPanel).BeginInit();
            daneNavPanel.SuspendLayout();
            podstawoweNavPage.SuspendLayout();
            ((ISupportInitialize)podstawoweLayout).BeginInit();
            podstawoweLayout.SuspendLayout();
            ((ISupportInitialize)kodRodzajuRG.Properties).BeginInit();
            ((ISupportInitialize)dlaGiifRG.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)textEdit3.Properties).BeginInit();
            ((ISupportInitialize)textEdit5.Properties).BeginInit();
            ((ISupportInitialize)tytulCBE.Properties).BeginInit();
            ((ISupportInitialize)czyOdplatnaChB.Properties).BeginInit();
            ((ISupportInitialize)dlaGiifChB.Properties).BeginInit();
            ((ISupportInitialize)zalacznikCB.Properties).BeginInit();
            ((ISupportInitialize)nrCrewanTE.Properties).BeginInit();
            ((ISupportInitialize)podstawoweLayoutG).BeginInit();
            ((ISupportInitialize)kwotaCitem).BeginInit();
            ((ISupportInitialize)jednostkaCItem).BeginInit();
            ((ISupportInitialize)kodRodzajuCItem).BeginInit();
            ((ISupportInitialize)dyspozycjaCitem).BeginInit();
            ((ISupportInitialize)tytulCItem).BeginInit();
            ((ISupportInitialize)czyOdplatnaLCI).BeginInit();
            ((ISupportInitialize)dlaGiifLCI).BeginInit();
            ((ISupportInitialize)zalacznikLCI).BeginInit();
            ((ISupportInitialize)dlaGiifRadioLCI).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)kodRodzajuRadioLCI).BeginInit();
            ((ISupportInitialize)nrCrewanCItem).BeginInit();
            uwagiNavPage.SuspendLayout();
            ((ISupportInitialize)uwagiLayout).BeginInit();
            ((ISupportInitialize)uwagiLayoutG).BeginInit();
            przedmiotyNavPage.SuspendLayout();
            SuspendLayout();
            //
            // titleLayout
            //
            titleLayout.Controls.Add(wczytajXmlBT);
            titleLayout.Controls.Add(textEdit31);
            titleLayout.Controls.Add(textEdit32);
            titleLayout.Controls.Add(textEdit33);
            titleLayout.Controls.Add(sprawdzXmlBT);
            titleLayout.Dock = DockStyle.Top;
            titleLayout.Location = new Point(0, 0);
            titleLayout.Margin = new Padding(0);
            titleLayout.Name = "titleLayout";
            titleLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(-839, 289, 650, 400);
            titleLayout.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.UseMinSizeAndGrow;
            titleLayout.Root = layoutControlGroup1;
            titleLayout.Size = new Size(943, 48);
            titleLayout.TabIndex = 2;
            titleLayout.Text = "layoutControl1";
            //
            // wczytajXmlBT
            //
            wczytajXmlBT.Location = new Point(852, 12);
            wczytajXmlBT.Name = "wczytajXmlBT";
            wczytajXmlBT.Size = new Size(79, 22);
            wczytajXmlBT.StyleController = titleLayout;
            wczytajXmlBT.TabIndex = 8;
            wczytajXmlBT.Text = "Wczytaj z  XML";
            wczytajXmlBT.Click += wczytajXmlBT_Click;
            //
            // textEdit31
            //
            textEdit31.Location = new Point(142, 12);
            textEdit31.Name = "textEdit31";
            textEdit31.Size = new Size(106, 20);
            textEdit31.StyleController = titleLayout;
            textEdit31.TabIndex = 6;
            //
            // textEdit32
            //
            textEdit32.Location = new Point(382, 12);
            textEdit32.Name = "textEdit32";
            textEdit32.Size = new Size(162, 20);
            textEdit32.StyleController = titleLayout;
            textEdit32.TabIndex = 6;
            //
            // textEdit33
            //
            textEdit33.Location = new Point(678, 12);
            textEdit33.Name = "textEdit33";
            textEdit33.Size = new Size(96, 20);
            textEdit33.StyleController = titleLayout;
            textEdit33.TabIndex = 6;
            //
            // sprawdzXmlBT
            //
            sprawdzXmlBT.Location = new Point(778, 12);
            sprawdzXmlBT.Name = "sprawdzXmlBT";
            sprawdzXmlBT.Size = new Size(70, 22);
            sprawdzXmlBT.StyleController = titleLayout;
            sprawdzXmlBT.TabIndex = 7;
            sprawdzXmlBT.Text = "Sprawdź XML";
            sprawdzXmlBT.Click += sprawdzXmlBT_Click;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                numerRepertoriumCItem,
                numerCzynnosciCItem,
                dataCItem,
                layoutControlItem4,
                layoutControlItem1
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(943, 48);
            layoutControlGroup1.TextVisible = false;
            //
            // numerRepertoriumCItem
            //
            numerRepertoriumCItem.Control = textEdit31;
            numerRepertoriumCItem.ControlAlignment = ContentAlignment.TopLeft;
            numerRepertoriumCItem.CustomizationFormText = "numerRepertoriumCItem";
            numerRepertoriumCItem.Location = new Point(0, 0);
            numerRepertoriumCItem.Name = "numerRepertoriumCItem";
            numerRepertoriumCItem.Size = new Size(240, 28);
            numerRepertoriumCItem.TextSize = new Size(118, 13);
            //
            // numerCzynnosciCItem
            //
            numerCzynnosciCItem.Control = textEdit32;
            numerCzynnosciCItem.ControlAlignment = ContentAlignment.TopLeft;
            numerCzynnosciCItem.CustomizationFormText = "numerCzynnosciCItem";
            numerCzynnosciCItem.Location = new Point(240, 0);
            numerCzynnosciCItem.Name = "numerCzynnosciCItem";
            numerCzynnosciCItem.Size = new Size(296, 28);
            numerCzynnosciCItem.TextSize = new Size(118, 13);
            //
            // dataCItem
            //
            dataCItem.Control = textEdit33;
            dataCItem.ControlAlignment = ContentAlignment.TopLeft;
            dataCItem.CustomizationFormText = "dataCItem";
            dataCItem.Location = new Point(536, 0);
            dataCItem.Name = "dataCItem";
            dataCItem.Size = new Size(230, 28);
            dataCItem.TextSize = new Size(118, 13);
            //
            // layoutControlItem4
            //
            layoutControlItem4.Control = sprawdzXmlBT;
            layoutControlItem4.Location = new Point(766, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(74, 28);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = wczytajXmlBT;
            layoutControlItem1.Location = new Point(840, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(83, 28);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // daneNavPanel
            //
            daneNavPanel.Controls.Add(podstawoweNavPage);
            daneNavPanel.Controls.Add(uwagiNavPage);
            daneNavPanel.Controls.Add(pozostaleNavPage);
            daneNavPanel.Controls.Add(przedmiotyNavPage);
            daneNavPanel.Dock = DockStyle.Fill;
            daneNavPanel.Location = new Point(0, 48);
            daneNavPanel.Name = "daneNavPanel";
            daneNavPanel.PageProperties.ShowCollapseButton = false;
            daneNavPanel.PageProperties.ShowExpandButton = false;
            daneNavPanel.Pages.AddRange(new NavigationPageBase[]
            {
                podstawoweNavPage,
                przedmiotyNavPage,
                uwagiNavPage,
                pozostaleNavPage
            });
            daneNavPanel.RegularSize = new Size(943, 533);
            daneNavPanel.SelectedPage = podstawoweNavPage;
            daneNavPanel.Size = new Size(943, 533);
            daneNavPanel.TabIndex = 3;
            daneNavPanel.Text = "navigationPane1";
            //
            // podstawoweNavPage
            //
            podstawoweNavPage.BackgroundPadding = new Padding(0);
            podstawoweNavPage.Caption = "Transakcja";
            podstawoweNavPage.Controls.Add(podstawoweLayout);
            podstawoweNavPage.Name = "podstawoweNavPage";
            podstawoweNavPage.Size = new Size(868, 501);
            //
            // podstawoweLayout
            //
            podstawoweLayout.Controls.Add(kodRodzajuRG);
            podstawoweLayout.Controls.Add(dlaGiifRG);
            podstawoweLayout.Controls.Add(textEdit1);
            podstawoweLayout.Controls.Add(textEdit2);
            podstawoweLayout.Controls.Add(textEdit3);
            podstawoweLayout.Controls.Add(textEdit5);
            podstawoweLayout.Controls.Add(tytulCBE);
            podstawoweLayout.Controls.Add(czyOdplatnaChB);
            podstawoweLayout.Controls.Add(dlaGiifChB);
            podstawoweLayout.Controls.Add(zalacznikCB);
            podstawoweLayout.Controls.Add(nrCrewanTE);
            podstawoweLayout.Dock = DockStyle.Fill;
            podstawoweLayout.Location = new Point(0, 0);
            podstawoweLayout.Name = "podstawoweLayout";
            podstawoweLayout.Root = podstawoweLayoutG;
            podstawoweLayout.Size = new Size(868, 501);
            podstawoweLayout.TabIndex = 0;
            podstawoweLayout.Text = "layoutControl2";
            //
            // kodRodzajuRG
            //
            kodRodzajuRG.Location = new Point(150, 98);
            kodRodzajuRG.Name = "kodRodzajuRG";
            kodRodzajuRG.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "[07] akt notarialny"),
                new RadioGroupItem(null, "[17] akt poświadczenia dziedziczenia"),
                new RadioGroupItem(null, "[27] europejskie poświadczenie spadkowe")
            });
            kodRodzajuRG.Properties.ItemsLayout = RadioGroupItemsLayout.Column;
            kodRodzajuRG.Size = new Size(716, 82);
            kodRodzajuRG.StyleController = podstawoweLayout;
            kodRodzajuRG.TabIndex = 15;
            //
            // dlaGiifRG
            //
            dlaGiifRG.Location = new Point(150, 256);
            dlaGiifRG.Name = "dlaGiifRG";
            dlaGiifRG.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(null, "Tak, niniejsza informacja dotyczy transakcji ponadprogowej (zostanie przetworzona przez KAS i GIIF)", true, null, "dlaGiifTakCHB"),
                new RadioGroupItem(null, "Nie, niniejsza informacja nie jest transakcją ponadprogową (zostanie przetworzona jedynie przez KAS)", true, null, "dlaGiifNieCHB")
            });
            dlaGiifRG.Properties.ItemsLayout = RadioGroupItemsLayout.Column;
            dlaGiifRG.Size = new Size(716, 58);
            dlaGiifRG.StyleController = podstawoweLayout;
            dlaGiifRG.TabIndex = 14;
            //
            // textEdit1
            //
            textEdit1.Location = new Point(150, 26);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
            textEdit1.Properties.MaskSettings.Set("mask", "n");
            textEdit1.Size = new Size(716, 20);
            textEdit1.StyleController = podstawoweLayout;
            textEdit1.TabIndex = 4;
            //
            // textEdit2
            //
            textEdit2.Location = new Point(150, 50);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new Size(716, 20);
            textEdit2.StyleController = podstawoweLayout;
            textEdit2.TabIndex = 5;
            //
            // textEdit3
            //
            textEdit3.Location = new Point(150, 74);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new Size(716, 20);
            textEdit3.StyleController = podstawoweLayout;
            textEdit3.TabIndex = 6;
            //
            // textEdit5
            //
            textEdit5.Location = new Point(150, 208);
            textEdit5.Name = "textEdit5";
            textEdit5.Size = new Size(716, 20);
            textEdit5.StyleController = podstawoweLayout;
            textEdit5.TabIndex = 8;
            //
            // tytulCBE
            //
            tytulCBE.Filter = "";
            tytulCBE.Location = new Point(150, 184);
            tytulCBE.Name = "tytulCBE";
            tytulCBE.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            tytulCBE.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            tytulCBE.Size = new Size(716, 20);
            tytulCBE.StyleController = podstawoweLayout;
            tytulCBE.TabIndex = 9;
            tytulCBE.SelectedIndexChanged += tytulCBE_SelectedIndexChanged;
            tytulCBE.Click += tytulCBE_Click;
            //
            // czyOdplatnaChB
            //
            czyOdplatnaChB.Location = new Point(2, 232);
            czyOdplatnaChB.Name = "czyOdplatnaChB";
            czyOdplatnaChB.Properties.Caption = "checkEdit2";
            czyOdplatnaChB.Size = new Size(864, 20);
            czyOdplatnaChB.StyleController = podstawoweLayout;
            czyOdplatnaChB.TabIndex = 11;
            //
            // dlaGiifChB
            //
            dlaGiifChB.Location = new Point(2, 318);
            dlaGiifChB.Name = "dlaGiifChB";
            dlaGiifChB.Properties.Caption = "checkEdit1";
            dlaGiifChB.Size = new Size(864, 20);
            dlaGiifChB.StyleController = podstawoweLayout;
            dlaGiifChB.TabIndex = 12;
            dlaGiifChB.Visible = false;
            //
            // zalacznikCB
            //
            zalacznikCB.Location = new Point(150, 342);
            zalacznikCB.Name = "zalacznikCB";
            zalacznikCB.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            zalacznikCB.Size = new Size(716, 20);
            zalacznikCB.StyleController = podstawoweLayout;
            zalacznikCB.TabIndex = 13;
            zalacznikCB.SelectedIndexChanged += zalacznikCB_SelectedIndexChanged;
            //
            // nrCrewanTE
            //
            nrCrewanTE.Location = new Point(150, 2);
            nrCrewanTE.Name = "nrCrewanTE";
            nrCrewanTE.Size = new Size(716, 20);
            nrCrewanTE.StyleController = podstawoweLayout;
            nrCrewanTE.TabIndex = 6;
            //
            // podstawoweLayoutG
            //
            podstawoweLayoutG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            podstawoweLayoutG.GroupBordersVisible = false;
            podstawoweLayoutG.Items.AddRange(new BaseLayoutItem[]
            {
                kwotaCitem,
                jednostkaCItem,
                kodRodzajuCItem,
                dyspozycjaCitem,
                tytulCItem,
                czyOdplatnaLCI,
                dlaGiifLCI,
                zalacznikLCI,
                dlaGiifRadioLCI,
                emptySpaceItem1,
                kodRodzajuRadioLCI,
                nrCrewanCItem
            });
            podstawoweLayoutG.Name = "Root";
            podstawoweLayoutG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            podstawoweLayoutG.Size = new Size(868, 501);
            podstawoweLayoutG.TextVisible = false;
            //
            // kwotaCitem
            //
            kwotaCitem.Control = textEdit1;
            kwotaCitem.Location = new Point(0, 24);
            kwotaCitem.Name = "kwotaCitem";
            kwotaCitem.Size = new Size(868, 24);
            kwotaCitem.TextSize = new Size(136, 13);
            //
            // jednostkaCItem
            //
            jednostkaCItem.Control = textEdit2;
            jednostkaCItem.Location = new Point(0, 48);
            jednostkaCItem.Name = "jednostkaCItem";
            jednostkaCItem.Size = new Size(868, 24);
            jednostkaCItem.TextSize = new Size(136, 13);
            //
            // kodRodzajuCItem
            //
            kodRodzajuCItem.Control = textEdit3;
            kodRodzajuCItem.Location = new Point(0, 72);
            kodRodzajuCItem.Name = "kodRodzajuCItem";
            kodRodzajuCItem.Size = new Size(868, 24);
            kodRodzajuCItem.TextSize = new Size(136, 13);
            kodRodzajuCItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // dyspozycjaCitem
            //
            dyspozycjaCitem.Control = textEdit5;
            dyspozycjaCitem.Location = new Point(0, 206);
            dyspozycjaCitem.Name = "dyspozycjaCitem";
            dyspozycjaCitem.Size = new Size(868, 24);
            dyspozycjaCitem.TextSize = new Size(136, 13);
            //
            // tytulCItem
            //
            tytulCItem.Control = tytulCBE;
            tytulCItem.Location = new Point(0, 182);
            tytulCItem.Name = "tytulCItem";
            tytulCItem.Size = new Size(868, 24);
            tytulCItem.TextSize = new Size(136, 13);
            //
            // czyOdplatnaLCI
            //
            czyOdplatnaLCI.Control = czyOdplatnaChB;
            czyOdplatnaLCI.Location = new Point(0, 230);
            czyOdplatnaLCI.Name = "czyOdplatnaLCI";
            czyOdplatnaLCI.Size = new Size(868, 24);
            czyOdplatnaLCI.TextSize = new Size(0, 0);
            czyOdplatnaLCI.TextVisible = false;
            //
            // dlaGiifLCI
            //
            dlaGiifLCI.Control = dlaGiifChB;
            dlaGiifLCI.Location = new Point(0, 316);
            dlaGiifLCI.Name = "dlaGiifLCI";
            dlaGiifLCI.Size = new Size(868, 24);
            dlaGiifLCI.TextSize = new Size(0, 0);
            dlaGiifLCI.TextVisible = false;
            dlaGiifLCI.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // zalacznikLCI
            //
            zalacznikLCI.Control = zalacznikCB;
            zalacznikLCI.Location = new Point(0, 340);
            zalacznikLCI.Name = "zalacznikLCI";
            zalacznikLCI.Size = new Size(868, 24);
            zalacznikLCI.Text = "Plik załącznika";
            zalacznikLCI.TextSize = new Size(136, 13);
            //
            // dlaGiifRadioLCI
            //
            dlaGiifRadioLCI.Control = dlaGiifRG;
            dlaGiifRadioLCI.Location = new Point(0, 254);
            dlaGiifRadioLCI.MaxSize = new Size(0, 62);
            dlaGiifRadioLCI.MinSize = new Size(193, 62);
            dlaGiifRadioLCI.Name = "dlaGiifRadioLCI";
            dlaGiifRadioLCI.Size = new Size(868, 62);
            dlaGiifRadioLCI.SizeConstraintsType = SizeConstraintsType.Custom;
            dlaGiifRadioLCI.Text = "Transakcja ponadprogowa";
            dlaGiifRadioLCI.TextSize = new Size(136, 13);
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 364);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(868, 137);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // kodRodzajuRadioLCI
            //
            kodRodzajuRadioLCI.Control = kodRodzajuRG;
            kodRodzajuRadioLCI.Location = new Point(0, 96);
            kodRodzajuRadioLCI.MaxSize = new Size(0, 86);
            kodRodzajuRadioLCI.MinSize = new Size(202, 86);
            kodRodzajuRadioLCI.Name = "kodRodzajuRadioLCI";
            kodRodzajuRadioLCI.Size = new Size(868, 86);
            kodRodzajuRadioLCI.SizeConstraintsType = SizeConstraintsType.Custom;
            kodRodzajuRadioLCI.Text = "Rodzaj transakcji notarialnej";
            kodRodzajuRadioLCI.TextSize = new Size(136, 13);
            //
            // nrCrewanCItem
            //
            nrCrewanCItem.Control = nrCrewanTE;
            nrCrewanCItem.ControlAlignment = ContentAlignment.TopLeft;
            nrCrewanCItem.CustomizationFormText = "nrCrewanCItem";
            nrCrewanCItem.Location = new Point(0, 0);
            nrCrewanCItem.Name = "nrCrewanCItem";
            nrCrewanCItem.Size = new Size(868, 24);
            nrCrewanCItem.TextSize = new Size(136, 13);
            //
            // uwagiNavPage
            //
            uwagiNavPage.BackgroundPadding = new Padding(0);
            uwagiNavPage.Caption = "Uwagi";
            uwagiNavPage.Controls.Add(uwagiLayout);
            uwagiNavPage.Name = "uwagiNavPage";
            uwagiNavPage.Size = new Size(868, 501);
            //
            // uwagiLayout
            //
            uwagiLayout.Dock = DockStyle.Fill;
            uwagiLayout.Location = new Point(0, 0);
            uwagiLayout.Name = "uwagiLayout";
            uwagiLayout.Root = uwagiLayoutG;
            uwagiLayout.Size = new Size(868, 501);
            uwagiLayout.TabIndex = 0;
            uwagiLayout.Text = "layoutControl1";
            //
            // uwagiLayoutG
            //
            uwagiLayoutG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            uwagiLayoutG.GroupBordersVisible = false;
            uwagiLayoutG.Name = "uwagiLayoutG";
            uwagiLayoutG.Size = new Size(868, 501);
            uwagiLayoutG.TextVisible = false;
            //
            // pozostaleNavPage
            //
            pozostaleNavPage.BackgroundPadding = new Padding(0);
            pozostaleNavPage.Caption = "Pozostałe";
            pozostaleNavPage.Name = "pozostaleNavPage";
            pozostaleNavPage.Size = new Size(868, 501);
            //
            // przedmiotyNavPage
            //
            przedmiotyNavPage.Appearance.BackColor = Color.FromArgb(236, 242, 203);
            przedmiotyNavPage.Appearance.Options.UseBackColor = true;
            przedmiotyNavPage.BackgroundPadding = new Padding(0);
            przedmiotyNavPage.Caption = "Przedmioty";
            przedmiotyNavPage.Controls.Add(przedmiotyNotDxControl1);
            przedmiotyNavPage.Name = "przedmiotyNavPage";
            przedmiotyNavPage.Size = new Size(868, 501);
            //
            // przedmiotyNotDxControl1
            //
            przedmiotyNotDxControl1.CharakterPodmiotuFilter = "";
            przedmiotyNotDxControl1.Dock = DockStyle.Fill;
            przedmiotyNotDxControl1.Location = new Point(0, 0);
            przedmiotyNotDxControl1.Name = "przedmiotyNotDxControl1";
            przedmiotyNotDxControl1.Size = new Size(868, 501);
            przedmiotyNotDxControl1.TabIndex = 0;
            //
            // TrNotarialnaDxForm
            //
            Appearance.BackColor = Color.FromArgb(236, 242, 203);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(943, 607);
            Controls.Add(daneNavPanel);
            Controls.Add(titleLayout);
            IconOptions.Icon = (Icon)resources.GetObject("TrNotarialnaDxForm.IconOptions.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "TrNotarialnaDxForm";
            Text = "TransakcjaDxForm";
            Controls.SetChildIndex(titleLayout, 0);
            Controls.SetChildIndex(daneNavPanel, 0);
            ((ISupportInitialize)titleLayout).EndInit();
            titleLayout.ResumeLayout(false);
            ((ISupportInitialize)textEdit31.Properties).EndInit();
            ((ISupportInitialize)textEdit32.Properties).EndInit();
            ((ISupportInitialize)textEdit33.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)numerRepertoriumCItem).EndInit();
            ((ISupportInitialize)numerCzynnosciCItem).EndInit();
            ((ISupportInitialize)dataCItem).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)daneNavPanel).EndInit();
            daneNavPanel.ResumeLayout(false);
            podstawoweNavPage.ResumeLayout(false);
            ((ISupportInitialize)podstawoweLayout).EndInit();
            podstawoweLayout.ResumeLayout(false);
            ((ISupportInitialize)kodRodzajuRG.Properties).EndInit();
            ((ISupportInitialize)dlaGiifRG.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)textEdit3.Properties).EndInit();
            ((ISupportInitialize)textEdit5.Properties).EndInit();
            ((ISupportInitialize)tytulCBE.Properties).EndInit();
            ((ISupportInitialize)czyOdplatnaChB.Properties).EndInit();
            ((ISupportInitialize)dlaGiifChB.Properties).EndInit();
            ((ISupportInitialize)zalacznikCB.Properties).EndInit();
            ((ISupportInitialize)nrCrewanTE.Properties).EndInit();
            ((ISupportInitialize)podstawoweLayoutG).EndInit();
            ((ISupportInitialize)kwotaCitem).EndInit();
            ((ISupportInitialize)jednostkaCItem).EndInit();
            ((ISupportInitialize)kodRodzajuCItem).EndInit();
            ((ISupportInitialize)dyspozycjaCitem).EndInit();
            ((ISupportInitialize)tytulCItem).EndInit();
            ((ISupportInitialize)czyOdplatnaLCI).EndInit();
            ((ISupportInitialize)dlaGiifLCI).EndInit();
            ((ISupportInitialize)zalacznikLCI).EndInit();
            ((ISupportInitialize)dlaGiifRadioLCI).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)kodRodzajuRadioLCI).EndInit();
            ((ISupportInitialize)nrCrewanCItem).EndInit();
            uwagiNavPage.ResumeLayout(false);
            ((ISupportInitialize)uwagiLayout).EndInit();
            ((ISupportInitialize)uwagiLayoutG).EndInit();
            przedmiotyNavPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Owns toolTipTytul and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private LayoutControl titleLayout;
        private LayoutControlGroup layoutControlGroup1;
        private NavigationPane daneNavPanel;
        private NavigationPage podstawoweNavPage;
        private NavigationPage uwagiNavPage;
        private LayoutControl podstawoweLayout;
        private LayoutControlGroup podstawoweLayoutG;
        private LayoutControl uwagiLayout;
        private LayoutControlGroup uwagiLayoutG;
        private NavigationPage pozostaleNavPage;
        /// <summary>
        /// Amount editor under kwotaCitem, masked as a number.
        /// </summary>
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit5;
        private LayoutControlItem kwotaCitem;
        private LayoutControlItem jednostkaCItem;
        private LayoutControlItem kodRodzajuCItem;
        private LayoutControlItem dyspozycjaCitem;
        private ValueDescComboEdit tytulCBE;
        private LayoutControlItem tytulCItem;
        private NavigationPage przedmiotyNavPage;
        /// <summary>
        /// Receives the items, GiifTransakcja and the title filter from this form.
        /// </summary>
        private PrzedmiotyNotDxControl przedmiotyNotDxControl1;
        private CheckEdit czyOdplatnaChB;
        private CheckEdit dlaGiifChB;
        private LayoutControlItem czyOdplatnaLCI;
        private LayoutControlItem dlaGiifLCI;
        /// <summary>
        /// Its Values come from zalaczniki. Its selection writes the chosen attachment into the
        /// transaction.
        /// </summary>
        private ZalacznikComboEdit zalacznikCB;
        private LayoutControlItem zalacznikLCI;
        private ToolTip toolTipTytul;
        /// <summary>
        /// textEdit31, textEdit32 and textEdit33 sit under numerRepertoriumCItem,
        /// numerCzynnosciCItem and dataCItem.
        /// </summary>
        private TextEdit textEdit31;
        private TextEdit textEdit32;
        private TextEdit textEdit33;
        private SimpleButton sprawdzXmlBT;
        private LayoutControlItem numerRepertoriumCItem;
        private LayoutControlItem numerCzynnosciCItem;
        private LayoutControlItem dataCItem;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton wczytajXmlBT;
        private LayoutControlItem layoutControlItem1;
        private RadioGroup dlaGiifRG;
        private LayoutControlItem dlaGiifRadioLCI;
        private EmptySpaceItem emptySpaceItem1;
        private RadioGroup kodRodzajuRG;
        private LayoutControlItem kodRodzajuRadioLCI;
        private TextEdit nrCrewanTE;
        private LayoutControlItem nrCrewanCItem;
    }
}
