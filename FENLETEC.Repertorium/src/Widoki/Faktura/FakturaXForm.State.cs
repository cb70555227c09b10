using System.Windows.Forms;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;

namespace FENLETEC.Repertorium.Widoki.Faktura
{
    // The editor's state: the invoice, its unit of work, and the bindings of its editors.
    public partial class FakturaXForm
    {
        private UnitOfWork uow;
        private XPFaktura faktura;
        // Set while the constructor fills the form (rows are not rebuilt meanwhile).
        private bool loading;
        private bool eventsEnabled = true;

        /// <summary>
        /// The invoice being edited: setting it builds its rows for editing and binds the editors.
        /// </summary>
        public XPFaktura Value
        {
            get { return faktura; }
            set
            {
                faktura = value;
                faktura.ToWierszeEdit();
                notariusz.LoadValues(faktura.Session);
                Bind(numerTE, "EditValue", "Numer");
                Bind(dataFaktury, "EditValue", "DataFaktury");
                Bind(dataPlatnosci, "EditValue", "DataPlatnosci");
                Bind(dataCzynnosci, "EditValue", "DataCzynnosci");
                Bind(uwagiME, "EditValue", "Uwagi");
                Bind(odbiorcaJestCHB, "EditValue", "OdbiorcaNaFVat");
                Bind(grupowanieCB, "RodzajGrupowania");
                Bind(nipPeselCB, "NipPesel");
                Bind(formaPlatnosci, "FormaZaplaty");
                Bind(notariusz, "Uslugodawca");
                Bind(gotowkaBTE, "EditValue", "GotowkaEdit");
                Bind(kartaBTE, "EditValue", "KartaEdit");
                Bind(przelewBTE, "EditValue", "PrzelewEdit");
                Bind(oplataSkarbowaTE, "EditValue", "Oplata_skarbowa");
                Bind(oplataSdTE, "EditValue", "Oplata_sd");
                Bind(oplataRsTE, "EditValue", "Oplata_za_wpis_rs");
                Bind(oplataKwTE, "EditValue", "Oplata_za_ksiege");
                Bind(oplataPccTE, "EditValue", "Oplata_pcc");
                Bind(oplataSadowaTE, "EditValue", "Oplata_sadowa");
                Bind(oplataCrewanTE, "EditValue", "Oplata_za_wpis_crewan");
                Bind(lacznieTE, "EditValue", "OplatySumEdit");
                Bind(zaplaconoTE, "EditValue", "DoKasyEdit");
                Bind(saldoTE, "EditValue", "ZaplaconoSum");
                danePlatnika.Value = faktura.KlientArchiwum ?? (faktura.KlientArchiwum = new XPKlient_archiwum(faktura.Session));
                daneOdbiorcy.Value = faktura.Platnik ?? (faktura.Platnik = new XPKlient_archiwum(faktura.Session));
                wierszeGrid.DataSource = faktura.WierszeEdit.Wiersze;
            }
        }

        /// <summary>
        /// Reads the editors from the invoice again: Mono's bindings do not follow its change
        /// notices, and the totals (OplatySumEdit, ZaplaconoSum) are computed.
        /// </summary>
        private void ReadBindings()
        {
            foreach (Control c in mainLC.Controls)
                foreach (Binding b in c.DataBindings) b.ReadValue();
        }

        private void Bind(Control control, string property, string member)
        {
            control.DataBindings.Clear();
            control.DataBindings.Add(new Binding(property, faktura, member, true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>A list binds its item (EditValue) and writes back the item's value.</summary>
        private void Bind<T>(ValueComboEdit<T> combo, string member)
        {
            combo.DataBindings.Clear();
            var b = new Binding("EditValue", faktura, member, true, DataSourceUpdateMode.OnPropertyChanged);
            // the item is chosen again only when it changed (choosing raises SelectedValueChanged)
            b.Format += (s, e) => { T v = e.Value is T t ? t : default(T); if (!Equals(combo.SelectedValue, v)) combo.SelectedValue = v; e.Value = combo.EditValue; };
            b.Parse += (s, e) => e.Value = combo.SelectedValue;
            combo.DataBindings.Add(b);
        }

        /// <summary>Switches the editors' change handlers off while the form is set up.</summary>
        private void DisableEvents()
        {
            eventsEnabled = false;
            grupowanieCB.SelectedValueChanged -= grupowanieCB_SelectedValueChanged;
            gotowkaBTE.EditValueChanged -= update_EditValueChanged;
            kartaBTE.EditValueChanged -= update_EditValueChanged;
            przelewBTE.EditValueChanged -= update_EditValueChanged;
        }

        private void EnableEvents()
        {
            if (eventsEnabled) return;
            eventsEnabled = true;
            grupowanieCB.SelectedValueChanged += grupowanieCB_SelectedValueChanged;
            gotowkaBTE.EditValueChanged += update_EditValueChanged;
            kartaBTE.EditValueChanged += update_EditValueChanged;
            przelewBTE.EditValueChanged += update_EditValueChanged;
        }

        /// <summary>The rows grid: text, quantity and unit price are edited, the rest is computed.</summary>
        private void InitWierszeGrid()
        {
            wierszeGridV.AddColumnLp();
            wierszeGridV.AddColumn("Opis", "Opis", allowEdit: true);
            wierszeGridV.AddColumn("Ilosc", "Ilość", typeof(decimal), FieldType.Decimal, fixedWidth: 60, allowEdit: true);
            wierszeGridV.AddColumn("NettoJednostkowoEdit", "Cena netto", typeof(decimal), FieldType.Money, fixedWidth: 90, allowEdit: true);
            wierszeGridV.AddColumn("Netto", "Netto", typeof(decimal), FieldType.Money, fixedWidth: 90);
            wierszeGridV.AddColumn("StawkaVat", "VAT %", typeof(decimal), FieldType.Decimal, fixedWidth: 60);
            wierszeGridV.AddColumn("KwotaVat", "VAT", typeof(decimal), FieldType.Money, fixedWidth: 90);
            wierszeGridV.AddColumn("Brutto", "Brutto", typeof(decimal), FieldType.Money, fixedWidth: 90);
        }
    }
}
