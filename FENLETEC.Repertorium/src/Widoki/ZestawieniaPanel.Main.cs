/*
 * Drives the statements panel. The constructor fills the PCC-2 filters and shows the first PCC-2
 * list, and the remaining methods react to buttons on the SD-2 and JPK_VAT XML tabs. The SD-2
 * handlers all act on the first selected grid row, which they get through WybranaSD2. They move
 * files in and out through the Plik store, reach the gateway through a fresh client per request,
 * and record each gateway answer as an eDStatus row. Any handler that changes a declaration ends
 * by calling eSD2_Enter, which reloads the year's list, restores the row position and runs
 * UpdateSD2Buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Repertorium.MFTest;
using static FENLETEC.Classes.XPO.XPDB;
using DevExpress.Xpo.DB;
using FENLETEC.Classes.XPO.Extensions;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Zestawienia: statystyki RejNET, zestawienie PCC-2, e-deklaracje SD-2 (bramka e-Deklaracji), JPK CSV i JPK_VAT XML.
    /// </summary>
    public partial class ZestawieniaPanel
    {
        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// The two RejNET left-arrow handlers are then called once directly, as if they had been
        /// clicked.
        /// </summary>
        public ZestawieniaPanel()
        {
            InitializeComponent();
            statKwartRejNetLeftBT_Click(this, EventArgs.Empty);
            daneStatRoczneRejNetLeftBT_Click(this, EventArgs.Empty);

            UslugodawcaListLite notariusze = new UslugodawcaListLite();
            notariusze.Read();
            notariusze.Populate(pccNotariuszCB, true);
            // Two marker entries come first: Kod "-1" for all municipalities and "-2" for the
            // grouped statement. They are built in NotarisXDB.Session, but nothing here saves
            // them, and the real municipalities follow in query order.
            pccGminaCB.Items.Add(new NameObjectMap<XPTerc>("Wszystkie gminy", new XPTerc(NotarisXDB.Session) { Kod = "-1" }));
            pccGminaCB.Items.Add(new NameObjectMap<XPTerc>("Zestawienie grupowe", new XPTerc(NotarisXDB.Session) { Kod = "-2" }));
            // Only municipalities that some oplata row points to (id_edgminy_pcc above 0) are
            // offered, and DISTINCT lists each of them once. An id with no XPTerc record is
            // skipped rather than listed.
            SelectedData gminy = NotarisXDB.Session.ExecuteQuery("SELECT DISTINCT id_edgminy_pcc FROM oplata WHERE id_edgminy_pcc > 0");
            foreach (SelectStatementResultRow r in gminy.ResultSet[0].Rows)
            {
                XPTerc t = NotarisXDB.Session.GetObjectByKeyLong<XPTerc>(Convert.ToInt64(r.Values[0]));
                if (t != null) pccGminaCB.Items.Add(new NameObjectMap<XPTerc>(t.NazwaId, t));
            }
            // Index 0 is the "Wszystkie gminy" entry. This assignment also raises
            // pccGminaCB_SelectedIndexChanged, which InitializeComponent has already wired.
            pccGminaCB.SelectedIndex = 0;
            // The default month is last month. The ValueChanged and SelectedIndexChanged handlers
            // are attached only after this assignment, so setup does not call PokazPCC several
            // times; the explicit call below loads the list once.
            pccMiesiacDTP.Value = DateTime.Now.AddMonths(-1);
            pccMiesiacDTP.ValueChanged += (s, e) => PokazPCC();
            pccNotariuszCB.SelectedIndexChanged += (s, e) => PokazPCC();
            PokazPCC();

            // The checkbox takes its value from the stored configuration before CheckedChanged is
            // attached, so loading the panel never runs skladkaNotarialnaChBox_CheckedChanged.
            skladkaNotarialnaChBox.Checked = RepertoriumConfiguration2.Repertorium.Zestawienia.SkladkaNotarialnaWBilansieMiesiecznym;
            skladkaNotarialnaChBox.CheckedChanged += skladkaNotarialnaChBox_CheckedChanged;
            UpdateSD2Buttons();
        }

        /// <summary>Podatek PCC wybranego miesiąca i notariusza według gmin i numerów repertorium.</summary>
        private void PokazPCC()
        {
            // With no notary selected, the method returns and the grid keeps whatever it showed
            // before.
            UslugodawcaDaneLite u = pccNotariuszCB.SelectedItem as UslugodawcaDaneLite;
            if (u == null) return;
            DataTable pcc = GetPCC(pccMiesiacDTP.Value, u.IdUslugodawcy);
            // Column 1 of the GetPCC table is renamed "kwota" and a "gmina" column is added,
            // because the grid columns bind to those DataPropertyName values. The loop then reads
            // a column named id_edgminy_pcc, so the table must have one. An id with no XPTerc
            // record gets an empty name.
            pcc.Columns[1].ColumnName = "kwota";
            pcc.Columns.Add("gmina");
            foreach (DataRow r in pcc.Rows)
            {
                XPTerc t = NotarisXDB.Session.GetObjectByKeyLong<XPTerc>(Convert.ToInt64(r["id_edgminy_pcc"]));
                r["gmina"] = t != null ? t.NazwaId : "";
            }
            zestPCC2DGV.DataSource = pcc;
        }

        /// <summary>
        /// Podatek od spadków i darowizn miesiąca daty data: usługodawca, suma, gmina (id terc), numer repertorium,
        /// uporządkowane według gminy.
        /// </summary>
        private DataTable GetSD(DateTime data, long idUslugodawcy)
        {
            // The window is half-open, from the first day of data's month up to, but not
            // including, the first day of the next month, so any day selects the whole month.
            // AddMonths(1) on a December start rolls into January of the next year.
            DateTime od = new DateTime(data.Year, data.Month, 1);
            // Only actions with status DZISIEJSZY or ARCHIWUM and do_zestawienia_sd set to 'Y' are
            // summed, giving one row per municipality and repertory number.
            SelectedData sd = NotarisXDB.Session.ExecuteQuery("SELECT id_uslugodawcy, SUM(podatek_od_spadkow_i_darowizn), id_edgminy_sd, numer_repertorium FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') AND id_uslugodawcy = @p0 AND data >= @p1 AND data < @p2 AND do_zestawienia_sd='Y' GROUP BY id_uslugodawcy, id_edgminy_sd, numer_repertorium ORDER BY id_uslugodawcy, id_edgminy_sd",
                new object[] { idUslugodawcy, od, od.AddMonths(1) });
            DataTable dt = new DataTable();
            // Four unnamed columns receive the row values by position, in the order of the SELECT
            // list. A month with no matching actions gives an empty table that still has its four
            // columns.
            for (int i = 0; i < 4; i++) dt.Columns.Add();
            foreach (SelectStatementResultRow r in sd.ResultSet[0].Rows) dt.Rows.Add(r.Values);
            return dt;
        }

        private void eSD2_Enter(object sender, EventArgs e)
        {
            // The method remembers the position of the selected row, not the declaration itself.
            // After the reload, whatever row sits at that index is selected, even if the list has
            // changed.
            int it = zestSD2DGV.SelectedRows.Count > 0 ? zestSD2DGV.SelectedRows[0].Index : -1;
            try
            {
                // Clearing DataSource first forces a full rebind. If GetByYear throws, the
                // exception is swallowed and the grid stays empty, because DataSource is already
                // null.
                zestSD2DGV.DataSource = null;
                zestSD2DGV.DataSource = ZestSD2.GetByYear((int)zestSD2RokDB.Value);
            }
            catch (Exception) { }
            if (it > -1 && it < zestSD2DGV.Rows.Count)
                zestSD2DGV.Rows[it].Selected = true;
            UpdateSD2Buttons();
        }

        private ZestSD2 WybranaSD2()
        {
            // Returns null when no row is selected or the bound item is not a ZestSD2, so every
            // caller tests for null before acting.
            return zestSD2DGV.SelectedRows.Count > 0 ? zestSD2DGV.SelectedRows[0].DataBoundItem as ZestSD2 : null;
        }

        private static void ZapiszPlik(long idPliku, string filtr)
        {
            // A file id of 0 or below means there is no file, and then, or when no Plik is found,
            // no dialog opens. Cancelling the dialog writes nothing, and WriteAllBytes overwrites
            // any file already at the chosen path.
            Plik pl = idPliku > 0 ? Plik.GetById(idPliku) : null;
            if (pl == null) return;
            SaveFileDialog sf = new SaveFileDialog { Filter = filtr, FileName = pl.Nazwa };
            if (sf.ShowDialog() == DialogResult.OK)
                File.WriteAllBytes(sf.FileName, pl.GetBytes());
        }

        private void zapiszXMLSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            if (si != null) ZapiszPlik(si.PlikXml, "Pliki xml (*.xml)|*.xml");
        }

        /// <summary>Wczytuje deklarację podpisaną poza programem (plik xml z podpisem) i zapisuje ją przy deklaracji.</summary>
        private void wszytajXMLSigSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            if (si == null) return;
            OpenFileDialog of = new OpenFileDialog { Filter = "Podpisana deklaracja (*.xml;*.xades;*.sig)|*.xml;*.xades;*.sig|Wszystkie pliki|*.*" };
            if (of.ShowDialog() == DialogResult.OK)
                WczytajPodpisanaSD2(si, of.FileName);
        }

        internal void WczytajPodpisanaSD2(ZestSD2 si, string plik)
        {
            // The new file is saved before the old signed file is deleted. If loading or saving
            // throws, the declaration still points at its previous signed file.
            Plik pl = new Plik();
            pl.LoadFile(plik);
            pl.Save(true);
            if (si.PlikXmlSig > 0) Plik.Delete(si.PlikXmlSig);
            si.PlikXmlSig = pl.IdPliku;
            // RefId is reset to empty, so a reference number obtained for an earlier signed file
            // does not stay attached to the new one.
            si.RefId = "";
            si.Save();
            eSD2_Enter(this, EventArgs.Empty);
        }

        private static void ZapiszStatus(ZestSD2 si, int status, string opis)
        {
            // Each call adds a new eDStatus row rather than updating an existing one, so the table
            // keeps the full history of gateway answers. A null description is stored as an empty
            // string.
            new eDStatus { IdDeklaracji = si.IdZestSD2, Tabela = "zestsd2", StatusNr = status, Opis = opis ?? "", Data = DateTime.Now }.Save();
        }

        private static GateServicePortTypeClient Bramka()
        {
            // A new client is built on every call from the configured gateway address. Each caller
            // closes it after its single request.
            return new GateServicePortTypeClient(RepertoriumConfiguration2.Repertorium.Zestawienia.AdresBramkiEDeklaracji);
        }

        /// <summary>Wysyła podpisaną deklarację do bramki; numer referencyjny i status trafiają do deklaracji.</summary>
        private void wyslijXMLSigSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            if (si == null || !si.CanSendXmlSig()) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                Plik pl = Plik.GetById(si.PlikXmlSig);
                GateServicePortTypeClient gate = Bramka();
                sendDocumentResponse r = gate.sendDocument(new sendDocumentRequest { sendDocument = new sendDocument { document = pl.GetBytes() } }).sendDocumentResponse;
                gate.Close();
                // A null refId from the gateway is saved as an empty string. RefId is saved before
                // the status row is written.
                si.RefId = r.refId ?? "";
                si.Save();
                ZapiszStatus(si, r.status, r.statusOpis);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wysłanie deklaracji nie powiodło się.\r\n" + ex.Message, "Uwaga !!!");
            }
            // The cursor reset and the reload sit after the try block, so both run whether the
            // send succeeded or failed.
            Cursor = Cursors.Default;
            eSD2_Enter(this, EventArgs.Empty);
        }

        /// <summary>Pyta bramkę o status; przy statusie 200 zapisuje otrzymane UPO.</summary>
        private void sprawdzStatusSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            // A status check runs only when CanCheckStatus allows it. The request sends the stored
            // RefId and asks for a Polish-language answer.
            if (si == null || !si.CanCheckStatus()) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                GateServicePortTypeClient gate = Bramka();
                requestUPOResponse r = gate.requestUPO(new requestUPORequest { requestUPO = new requestUPO { refId = si.RefId, language = requestUPOLanguage.pl } }).requestUPOResponse;
                gate.Close();
                ZapiszStatus(si, r.status, r.statusOpis);
                // Every answer is logged, but an UPO is stored only for status 200 with a
                // non-empty upo. The file name is built from the reference number, so RefId ABC
                // gives UPO_ABC.xml, and PlikUPO then points at the new file.
                if (r.status == 200 && !string.IsNullOrEmpty(r.upo))
                {
                    Plik upo = new Plik();
                    upo.LoadFile(r.upo, "UPO_" + si.RefId + ".xml", ".xml");
                    upo.Save(true);
                    si.PlikUPO = upo.IdPliku;
                    si.Save();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sprawdzenie statusu nie powiodło się.\r\n" + ex.Message, "Uwaga !!!");
            }
            Cursor = Cursors.Default;
            eSD2_Enter(this, EventArgs.Empty);
        }

        private void zapiszUPOSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            if (si != null) ZapiszPlik(si.PlikUPO, "Pliki xml (*.xml)|*.xml");
        }

        /// <summary>UPO jako dokument PDF w przeglądarce.</summary>
        private void zapiszUPOPdfSd2TSButton_Click(object sender, EventArgs e)
        {
            ZestSD2 si = WybranaSD2();
            Plik pl = si != null && si.PlikUPO > 0 ? Plik.GetById(si.PlikUPO) : null;
            if (pl == null) return;
            try
            {
                // RTF written here: Mono's RichTextBox.Rtf spoils letters past Latin-1 (ę, ś)
                string tekst = "Urzędowe Poświadczenie Odbioru\r\nNumer referencyjny: " + si.RefId + "\r\n\r\n" + pl.GetFileString();
                // Backslashes are escaped before braces, because the reverse order would double
                // the backslashes just placed in front of the braces. For example, a{b}\c becomes
                // a\{b\}\\c. Line feeds become \par only after all escaping, so the inserted
                // control words are not escaped again.
                string rtf = "{\\rtf1\\ansi " + Classes.TextTools.StringUtils.ReplaceRtfUnicode(tekst.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}")).Replace("\n", "\\par ") + "}";
                // Encoding.ASCII turns any character still outside ASCII into a question mark, so
                // the RTF must be pure ASCII by this point.
                byte[] pdf = Classes.Pdf.DexDocGenerator.Rtf2Pdf(System.Text.Encoding.ASCII.GetBytes(rtf));
                new FENLETEC.Controls.PdfViewerForm(pdf).ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Problem z generacją UPO w pdf.", "Uwaga !!");
            }
        }

        private void deleteSd2TSButton_Click(object sender, EventArgs e)
        {
            bool del = false;
            // Each selected row is checked on its own with CanDelete, and rows that may not be
            // deleted are skipped silently. The list is reloaded once, and only if something was
            // removed.
            foreach (DataGridViewRow r in zestSD2DGV.SelectedRows)
            {
                ZestSD2 zes = r.DataBoundItem as ZestSD2;
                if (zes != null && zes.CanDelete())
                {
                    zes.Delete();
                    del = true;
                }
            }
            if (del) eSD2_Enter(this, EventArgs.Empty);
        }

        private ZestJpkVatXml WybranyJpkVatXml()
        {
            return zestJpkVatXmlDGV.SelectedRows.Count > 0 ? zestJpkVatXmlDGV.SelectedRows[0].DataBoundItem as ZestJpkVatXml : null;
        }

        private void edytojJpkVatXmlTSButton_Click(object sender, EventArgs e)
        {
            ZestJpkVatXml si = WybranyJpkVatXml();
            // Nothing opens unless the selected JPK_VAT entry has a file id above 0 and that file
            // can be found.
            Plik pl = si != null && si.IdPlik > 0 ? Plik.GetById(si.IdPlik) : null;
            if (pl == null) return;
            FENLETEC.Controls.XmlViewer xv = new FENLETEC.Controls.XmlViewer(pl.GetFileString(), pl.Nazwa);
            xv.SaveXml += new FENLETEC.Controls.SaveEventHandler(XmlViewer_SaveXml);
            xv.ShowDialog();
        }

        private void pobierzJpkVatXmlTSButton_Click(object sender, EventArgs e)
        {
            ZestJpkVatXml si = WybranyJpkVatXml();
            if (si != null) ZapiszPlik(si.IdPlik, "Pliki xml (*.xml)|*.xml");
        }

        private void deleteJpkVatXmlTSButton_Click(object sender, EventArgs e)
        {
            bool del = false;
            foreach (DataGridViewRow r in zestJpkVatXmlDGV.SelectedRows)
            {
                ZestJpkVatXml zes = r.DataBoundItem as ZestJpkVatXml;
                if (zes != null && zes.CanDelete())
                {
                    zes.Delete();
                    del = true;
                }
            }
            if (del) jpkVatXmlTab_Enter(this, EventArgs.Empty);
        }

        private void zestPCC2_podgladBT_Click(object sender, EventArgs e)
        {
            zestPCC2_doPliku(true);
        }

        private void zestPCC2_wydrukBT_Click(object sender, EventArgs e)
        {
            // Both combo boxes need a selection, because the casts and the IdUslugodawcy access
            // assume one. The printout takes the chosen month, municipality and notary.
            new Wydruki.ZestPCC2PDoc { Data = pccMiesiacDTP.Value, Gmina = ((NameObjectMap<XPTerc>)pccGminaCB.SelectedItem).Object, Notariusz = Classes.DataBase.Uslugodawca.GetById(((UslugodawcaDaneLite)pccNotariuszCB.SelectedItem).IdUslugodawcy) }.Print();
        }
    }
}
