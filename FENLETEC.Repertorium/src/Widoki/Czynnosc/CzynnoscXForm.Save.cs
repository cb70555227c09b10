/*
 * Handles the save, template, document preview, navigation and questionnaire actions of the
 * repertory entry form. A save first rebuilds the parties text and may realign linked extracts to
 * a changed provider. It then shifts act numbers of later entries in the same year, writes the
 * entry through direct SQL together with an OstatnieId counter object, and reloads the entry
 * through a fresh unit of work. On that reloaded object it reconciles questionnaires and
 * attachments with the ones edited in the form, and commits. The questionnaire handlers edit a
 * duplicate in a scratch session and copy it back only when the dialog closes with OK; removing a
 * questionnaire only takes it out of the form's collection until the next save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Repertorium.Widoki.Ankieta;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.DB;
using DevExpress.XtraGrid.Views.Base;
using FENLETEC.Controls.Shared;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    public partial class CzynnoscXForm : XtraForm
    {
        /// <summary>
        /// Runs the full save in a fixed order: the parties text, the provider of linked extracts,
        /// act-number shifting, the direct SQL save with the counters, then child reconciliation on
        /// a reloaded object and a commit. Any exception is shown to the user and not rethrown, so
        /// callers cannot tell success from failure.
        /// </summary>
        private void SaveOperation()
        {
            // Rebuilds the parties text before Czynnosc.Save builds its statement, so the saved
            // text matches the current client list.
            InitializeSave();

            OstatnieId ostatni = new OstatnieId();
            // This local unit of work hides the form-level uow field that the questionnaire
            // handlers use, so everything below works on a separate unit of work.
            UnitOfWork uow = XPDB.NotarisXDB.UnitOfWorkNew(false);
            
            try
            {
                //uslugodawca na poziomie czynnosci
                if ((type == ViewType.Edycja) || type == ViewType.Archiwum)
                {
                    // Only edited or archived entries have a stored row to compare against, so
                    // only they check linked extracts.
                    Czynnosc.InitWypisy();
                    if (Czynnosc.Wypisy.Count > 0)
                    {
                        // Compares the provider id stored in the database with the one now in the
                        // form. Convert.ToString turns a missing row into an empty string, which
                        // then counts as a change.
                        if (Convert.ToString(xPczynnosc.Session.ExecuteScalar("SELECT id_uslugodawcy FROM czynnosc WHERE id_czynnosci = @idCzynnosci LIMIT 0,1",
                            new string[] { "@idCzynnosci" }, new object[] { Convert.ToString(Czynnosc.Dane.IdCzynnosci) })) != Czynnosc.Dane.IdUslugodawcy.ToString())
                        {
                            if (System.Windows.Forms.MessageBox.Show("Czynność ma powiązane wypisy czy zmienić notariusza w powiązanych wypisach?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                for (int i = 0; i < Czynnosc.Wypisy.Count; i++)
                                {
                                    // Both the id and the loaded provider object are replaced on
                                    // each linked extract, so the two stay consistent.
                                    Czynnosc.Wypisy[i].Dane.IdUslugodawcy = Czynnosc.Dane.IdUslugodawcy;
                                    Czynnosc.Wypisy[i].Uslugodawca = Uslugodawca.Create(Czynnosc.Dane.IdUslugodawcy);
                                }
                            }
                            else
                            {
                                // When the user declines, the extract list is emptied and the
                                // extracts are left unchanged.
                                Czynnosc.Wypisy.Clear();
                            }
                        }
                        else
                        {
                            // With an unchanged provider the extracts need no update, so the list
                            // is emptied here as well.
                            Czynnosc.Wypisy.Clear();
                        }
                    }
                }

                // The counters are loaded before the act-number steps below, which change
                // ostatni.NumerAktu in memory before ostatni.Save writes it.
                ostatni.Load();

                //updat akt-u

                long oldNumerAktu = 0;
                // Reads the act number stored for this repertory number. No row or a NULL gives an
                // empty string, which leaves oldNumerAktu at 0.
                string sNumerAktu = Convert.ToString(xPczynnosc.Session.ExecuteScalar("SELECT numer_aktu FROM czynnosc WHERE numer_repertorium  = @numerRepertorium LIMIT 0,1",
                    new string[] { "@numerRepertorium" }, new object[] { Czynnosc.Dane.NumerRepertorium.CalyNumer }));
                if (sNumerAktu != "")
                {
                    oldNumerAktu = Convert.ToInt64(sNumerAktu);
                }

                // A value typed into the spin editor wins, and no other rows are renumbered. Rows
                // shift only when the editor still holds the entry's current number.
                if (Czynnosc.Dane.NumerAktu != Convert.ToInt64(numerAktuSE.Value))
                {
                    Czynnosc.Dane.NumerAktu = Convert.ToInt64(numerAktuSE.Value);
                }
                else
                {
                    // No stored act number means the entry is gaining one now, so later acts in
                    // the same year move up by one when AktLast is positive.
                    if (oldNumerAktu == 0)
                    {
                        //zwikksz wszystkie wieksze od podanego o 1

                        if (AktLast > 0)
                        {
                            // The full number is padded to 14 characters and its first 9 are
                            // compared as text. For example, 125/2023 becomes 000000125/2023 and
                            // gives 000000125, which sorts after 000000120 for entry 120. Only
                            // rows whose last four characters equal the year and whose act number
                            // is positive change.
                            xPczynnosc.Session.ExecuteNonQuery("UPDATE czynnosc SET numer_aktu = numer_aktu + 1 WHERE numer_aktu > 0 AND RIGHT(numer_repertorium,4) = @rok" +
                                " AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD(@numer,9,'0')",
                                new string[] { "@rok", "@numer" },
                                new object[] { Convert.ToString(Czynnosc.Dane.NumerRepertorium.Rok), Convert.ToString(Czynnosc.Dane.NumerRepertorium.Numer) });
                            // Keeps the stored last act number in step with the shifted rows.
                            ostatni.NumerAktu++;
                        }
                    }
                    else
                    {
                        // A stored act number with AktLast at 0 means the entry gives up its act,
                        // so later acts in the same year move down by one and the counter goes
                        // down.
                        if (AktLast == 0)
                        {
                            //zmniejsz wszystkie  wieksze od podanego o 1
                            xPczynnosc.Session.ExecuteNonQuery("UPDATE czynnosc SET numer_aktu = numer_aktu - 1 WHERE numer_aktu > 0 AND RIGHT(numer_repertorium,4) = @rok" +
                                " AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD(@numer,9,'0')",
                                new string[] { "@rok", "@numer" },
                                new object[] { Convert.ToString(Czynnosc.Dane.NumerRepertorium.Rok), Convert.ToString(Czynnosc.Dane.NumerRepertorium.Numer) });
                            ostatni.NumerAktu--;
                        }
                    }
                }
                Czynnosc.Dane.NumerRepC = numerRepC_TE.Text;
                Czynnosc.Dane.NumerRepRef = this.numerRepRefCE.Text;

                // The counters are passed to Czynnosc.Save and then written with ostatni.Save, so
                // both are updated in the same pass.
                BD.SExNonQuery(Czynnosc.Save(ostatni), 15);
                ostatni.Save();

                // Reloads the entry inside the new unit of work, so children can be attached and
                // committed there. The lookup uses the repertory number, because a new entry has
                // no id in the form yet.
                XPCzynnosc xPczynnoscNew = XPCzynnosc.FromNumerRepertorium(Czynnosc.Dane.NumerRepertorium.CalyNumer, uow);

                List<XPAnkieta> ankietyNew = xPczynnoscNew.Ankiety.ToList();
                List<XPAnkieta> ankietyOld = xPczynnosc.Ankiety.ToList();

                #region Ankiety
                // Removes from the reloaded collection each stored questionnaire (Oid above 0)
                // that is no longer in the form's list, which is how a removal in the form reaches
                // the database. The loop variable walks the reloaded list despite its name.
                foreach (XPAnkieta anktOld in ankietyNew)
                {
                    if (anktOld.Oid > 0)
                    {
                        if (ankietyOld.Find(x => x.Oid == anktOld.Oid) == null)
                        {
                            xPczynnoscNew.Ankiety.Remove(anktOld);
                        }
                    }
                }

                // Questionnaires with Oid above 0 already exist: the form's values are copied onto
                // the reloaded copy and saved. A stored one with no reloaded match is skipped.
                foreach (XPAnkieta anktOld in ankietyOld)
                {
                    if (anktOld.Oid > 0)
                    {
                        XPAnkieta anktNew = ankietyNew.Find(x => x.Oid == anktOld.Oid);
                        if (anktNew != null)
                        {
                            anktNew.FromDuplicate(anktOld);
                            anktNew.Save();
                        }
                    }
                    else
                    {
                        // An Oid of 0 or less marks a questionnaire added in the form. It is
                        // rebuilt inside this unit of work and attached to the reloaded entry.
                        XPAnkieta anktNew = new XPAnkieta(uow);
                        anktNew.FromDuplicate(anktOld);
                        anktNew.Czynnosc = xPczynnoscNew;
                        int index = -1;
                        if(anktOld.OplataEdit != null)
                        {
                            // A new questionnaire is tied to a fee by its position. The index in
                            // the edited fee list is reused in the reloaded fee list, which
                            // assumes both lists keep the same order. When there is no fee, or the
                            // index falls outside the reloaded list, the questionnaire still
                            // belongs to this entry but gets no fee from this list.
                            index = Czynnosc.Oplaty.IndexOf(anktOld.OplataEdit);

                            if (index >= 0 && index < xPczynnoscNew.Oplaty.Count)
                            {
                                anktNew.Oplata = xPczynnoscNew.Oplaty[index];
                                anktNew.Save();
                            }
                        }
                    }
                }
                #endregion

                #region Zalaczniki
                List<XPZalacznik> zalacznikiNew = xPczynnoscNew.Zalaczniki.ToList();
                List<XPZalacznik> zalacznikiOld = xPczynnosc.Zalaczniki.ToList();

                // Attachments follow the same two passes as questionnaires: stored ones missing
                // from the form are removed, and matching ones are overwritten with the form's
                // values.
                foreach (XPZalacznik zalOld in zalacznikiNew)
                {
                    if (zalOld.Oid > 0)
                    {
                        if (zalacznikiOld.Find(x => x.Oid == zalOld.Oid) == null)
                        {
                            xPczynnoscNew.Zalaczniki.Remove(zalOld);
                        }
                    }
                }

                foreach (XPZalacznik zalOld in zalacznikiOld)
                {
                    if (zalOld.Oid > 0)
                    {
                        XPZalacznik zalNew = zalacznikiNew.Find(x => x.Oid == zalOld.Oid);
                        if (zalNew != null)
                        {
                            zalNew.FromDuplicate(zalOld);
                            zalNew.Save();
                        }
                    }
                    else
                    {
                        // A new attachment gets no explicit Save call. It stays in the unit of
                        // work that is committed below.
                        XPZalacznik zalNew = new XPZalacznik(uow);
                        zalNew.FromDuplicate(zalOld);
                        zalNew.Czynnosc = xPczynnoscNew;
                    }
                }
                #endregion

                uow.CommitChanges();
            }
            catch (Exception ex)
            {
                // The error is only shown. The form stays open with its edited state.
                System.Windows.Forms.MessageBox.Show("Zapisanie czynności repertorium nie powiodło się. " +
                    "Wystąpił błąd:\n\n" + ex.Message, "Błąd zapisu czynności repertorium",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                uow.Disconnect();
                // Abort runs on success as well as failure, and on the success path it comes after
                // ostatni.Save.
                ostatni.Abort();
            }
        }

        /// <summary>
        /// Rebuilds the parties text from the client list unless the text contains the phrase "jak
        /// wyżej", which keeps a hand-written entry. Each client adds one line, numbered "1.", "2."
        /// only when there are at least two clients. That line is the name when first name and
        /// surname are both empty, otherwise "surname first name", and it is followed by the
        /// description on its own line. An empty client list leaves an empty string.
        /// </summary>
        private void InitializeSave()
        {
            if (czynnosc.Dane.Strony.IndexOf("jak wyżej") == -1)
            {
                czynnosc.Dane.Strony = "";
                for (int i = 0; i < czynnosc.Klienci.Count; i++)
                {
                    KlientArchiwum klient = czynnosc.Klienci[i];

                    if (czynnosc.Klienci.Count > 1)
                    {
                        czynnosc.Dane.Strony += (i + 1).ToString() + ".";
                    }

                    if (klient.Imie.Length == 0 && klient.Nazwisko.Length == 0)
                    {
                        czynnosc.Dane.Strony += klient.Nazwa + "\n";
                    }
                    else
                    {
                        czynnosc.Dane.Strony += klient.Nazwisko + " " + klient.Imie + "\n";
                    }

                    czynnosc.Dane.Strony += klient.Opis + "\n";
                }
            }
        }

        /// <summary>
        /// Saves a copy of the current entry as a template under the title in tytulCE. An empty
        /// title or an existing template with the same title stops the save with a message.
        /// </summary>
        private void ZapiszSzablonButton_Click(object sender, EventArgs e)
        {
            if (tytulCE.Text.Length > 0)
            {
                // The title is matched with LIKE, so any wildcard characters in it act as a
                // pattern.
                if(Convert.ToInt32(xPczynnosc.Session.ExecuteScalar("SELECT COUNT(*) FROM czynnosc WHERE status LIKE 'SZABLON' AND tytul LIKE @tytul",
                    new string[] { "@tytul" }, new object[] { tytulCE.Text })) < 1)
                {
                    InitializeSave();
                    this.czynnosc.Rodzaje = statystyka.Rodzaje;

                    // The template is built from a copy, so the status and act number set below do
                    // not change the entry open in the form.
                    CzynnoscRepertoriumZWypisami nowaCzynnosc = new CzynnoscRepertoriumZWypisami(czynnosc, false);
                    OstatnieId ostatni = new OstatnieId();
                    try
                    {
                        ostatni.Load();

                        // A positive act number is replaced with -5, so a template never holds a
                        // positive act number. Zero and negative values are kept.
                        if (nowaCzynnosc.Dane.NumerAktu > 0)
                        {
                            nowaCzynnosc.Dane.NumerAktu = -5;
                        }
                        nowaCzynnosc.Dane.Status = StatusCzynnosci.Typ.Szablon;

                        BD.SExNonQuery(nowaCzynnosc.Save(ostatni), 15);
                        ostatni.Save();

                        System.Windows.Forms.MessageBox.Show("Czynność została poprawnie zapisana jako szablon.", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Zapisanie szablonu nie powiodło się. " +
    "Wystąpił błąd:\n\n" + ex.Message, "Błąd zapisu czynności repertorium",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Abort runs on every path, including after a successful ostatni.Save.
                        ostatni.Abort();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Szablon o podanej nazwie już istnieje !", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nie można zapisać szablonu bez nazwy !", "Informacja", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads a chosen template into the form as a new entry. Nothing is written to the database
        /// here.
        /// </summary>
        private void SelectSzablonButton_Click(object sender, EventArgs e)
        {
            SzablonSelectDxForm form = new SzablonSelectDxForm("Wybierz szablon do wczytania");
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The null-conditional comparison is false when nothing is selected, so the dialog
                // can return OK with no effect.
                if (form.Selected?.Id_czynnosci > 0)
                {
                    CzynnoscRepertoriumZWypisami nowaCzynnosc = CzynnoscRepertoriumZWypisami.Create(Convert.ToInt64(form.Selected?.Id_czynnosci));

                    // Clearing the id and taking the repertory number from the form makes this a
                    // new entry and not an edit of the template row.
                    nowaCzynnosc.Dane.IdCzynnosci = 0;
                    nowaCzynnosc.Dane.NumerRepertorium = new NumerRepertorium(numerRepTE.Text);
                    nowaCzynnosc.Dane.Status = StatusCzynnosci.Typ.Nowy;

                    // The date and act number come from the current counter data, not from the
                    // template.
                    nowaCzynnosc.Dane.Data = OstatnieId.CurrentData().DataRepertorium;
                    nowaCzynnosc.Dane.ZnacznikCzasu = DateTime.Now;

                    // Only a template with a positive act number gets a fresh one. AktLast is
                    // raised and the statistics handler is called so the rest of the form sees the
                    // new act.
                    if (nowaCzynnosc.Dane.NumerAktu > 0)
                    {
                        nowaCzynnosc.Dane.NumerAktu = OstatnieId.CurrentData().NumerAktu;

                        this.AktLast++;
                        rodzaje_StatChanged(null, null);
                    }

                    // The loaded entry is wrapped in a new CzynnoscRepertoriumZWypisami before it
                    // is assigned, as the template save does.
                    this.Czynnosc = new CzynnoscRepertoriumZWypisami(nowaCzynnosc, false);
                    SumaChanged(null, new FENLETEC.Controls.Delegates.SumaKontrolnaOplatEventArgs(0, -1, -1));

                    szablonSelectBT.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shows the selected document in the preview panel and picks a viewer by file extension.
        /// The previous viewer is always removed and disposed first, so a missing name or empty
        /// data leaves the preview blank.
        /// </summary>
        public void previewDocument(string fileName, byte[] fileData)
        {
            if (_viewer != null)
            {
                if (this.splitContainer.Panel1.Controls.Contains(_viewer))
                {
                    this.splitContainer.Panel1.Controls.Remove(_viewer);
                }

                _viewer.Dispose();
                _viewer = null;
            }

            // Stops unless there is a non-empty name and at least one byte of data.
            if (!((fileName?.Length > 0) && fileData != null && fileData.Length > 0))
                return;

            // Extensions are matched anywhere in the upper-cased name, and in this order:
            // word-processor and text types, then PDF, then images. For example, report.docx
            // contains .DOC and opens in the document viewer. A name matching no list shows
            // nothing and no message.
            if (new string[] { ".doc", ".docx", ".rtf", ".txt" }.Any(x => fileName.ToUpper().Contains(x.ToUpper())))
            {
                DocViewControl docViewControl = null;
                // Because _viewer was cleared above, this test fails and a new viewer control is
                // created on every call.
                if (_viewer?.GetType() == typeof(DocViewControl))
                {
                    docViewControl = (DocViewControl)_viewer;
                }
                else
                {
                    docViewControl = new DocViewControl();
                    if (_viewer != null && this.previewPanel.Controls.Contains(_viewer))
                    {
                        this.previewPanel.Controls.Remove(_viewer);
                        _viewer.Dispose();
                        _viewer = null;
                    }
                    this.previewPanel.Controls.Add(docViewControl);
                    docViewControl.Dock = DockStyle.Fill;
                    _viewer = docViewControl;
                }

                // A false result from LoadFile leaves the viewer in place and shows an error
                // message.
                if (!docViewControl.LoadFile(fileData, ""))
                {
                    XtraMessageBox.Show("Nie można wczytać dokumentu.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (new string[] { ".pdf" }.Any(x => fileName.ToUpper().Contains(x.ToUpper())))
            {
                PdfViewControl pdfViewControl = null;
                if (_viewer?.GetType() == typeof(PdfViewControl))
                {
                    pdfViewControl = (PdfViewControl)_viewer;
                }
                else
                {
                    pdfViewControl = new PdfViewControl();
                    if (_viewer != null && this.previewPanel.Controls.Contains(_viewer))
                    {
                        this.previewPanel.Controls.Remove(_viewer);
                        _viewer.Dispose();
                        _viewer = null;
                    }
                    this.previewPanel.Controls.Add(pdfViewControl);
                    pdfViewControl.Dock = DockStyle.Fill;
                    _viewer = pdfViewControl;
                }

                if (!pdfViewControl.LoadFile(fileData, ""))
                {
                    XtraMessageBox.Show("Nie można wczytać dokumentu.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (new string[] { ".jpg", ".png", ".gif", ".tiff", ".tif", ".svg", ".bmp" }.Any(x => fileName.ToUpper().Contains(x.ToUpper())))
            {
                ImageViewControl imageViewControl = null;
                if (_viewer?.GetType() == typeof(ImageViewControl))
                {
                    imageViewControl = (ImageViewControl)_viewer;
                }
                else
                {
                    imageViewControl = new ImageViewControl();
                    if (_viewer != null && this.previewPanel.Controls.Contains(_viewer))
                    {
                        this.previewPanel.Controls.Remove(_viewer);
                        _viewer.Dispose();
                        _viewer = null;
                    }
                    this.previewPanel.Controls.Add(imageViewControl);
                    imageViewControl.Dock = DockStyle.Fill;
                    _viewer = imageViewControl;
                }

                if (!imageViewControl.LoadFile(fileData, ""))
                {
                    XtraMessageBox.Show("Nie można wczytać dokumentu.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void documentCE_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selected = documentCE.SelectedValue;
            // With no selection both values are null, so previewDocument only clears the preview.
            string fileName = selected?.Nazwa;
            byte[] fileData = selected?.Dane_binarne;
            previewDocument(fileName, fileData);
        }

        #region Poprzednia i następna czynność
        /// <summary>
        /// Moves to the previous entry in listaCzynnosciID and reloads it from the database.
        /// Nothing is saved first, so unsaved edits in the form are replaced.
        /// </summary>
        private void poprzedniaCzynnoscBT_Click(object sender, EventArgs e)
        {
            if (ListaCzyCurrentItem > 0)
            {
                ListaCzyCurrentItem--;
                this.Cursor = Cursors.WaitCursor;
                this.Czynnosc = CzynnoscRepertoriumZWypisami.Create(listaCzynnosciID[ListaCzyCurrentItem]);
                // Both buttons are reset after each move. For example, with three entries,
                // stepping from index 1 to 0 disables previous and enables next.
                poprzedniaCzynnoscBT.Enabled = (ListaCzyCurrentItem > 0);
                nastepnaCzynnoscBT.Enabled = (ListaCzyCurrentItem < (listaCzynnosciID.Count - 1));
                this.Cursor = Cursors.Default;
            }
        }

        private void zapiszBT_Click(object sender, EventArgs e)
        {
            zapiszCzynnosc();
        }

        /// <summary>
        /// Mirrors the previous-entry handler in the other direction. The guard keeps the index
        /// below listaCzynnosciID.Count.
        /// </summary>
        private void nastepnaCzynnoscBT_Click(object sender, EventArgs e)
        {
            if (ListaCzyCurrentItem < (listaCzynnosciID.Count - 1))
            {
                ListaCzyCurrentItem++;
                this.Cursor = Cursors.WaitCursor;
                this.Czynnosc = CzynnoscRepertoriumZWypisami.Create(listaCzynnosciID[ListaCzyCurrentItem]);
                poprzedniaCzynnoscBT.Enabled = (ListaCzyCurrentItem > 0);
                nastepnaCzynnoscBT.Enabled = (ListaCzyCurrentItem < (listaCzynnosciID.Count - 1));
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Colours only the Ocena cell by the configured thresholds: light red at or above
        /// poziomKrytyczny, light green below poziomSredni, light yellow between them. The critical
        /// test runs first, so it wins if the thresholds overlap. With poziomSredni 10 and
        /// poziomKrytyczny 20, a score of 5 is green, 15 is yellow and 20 is red.
        /// </summary>
        private void ankietyGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column != ankietyGridView.Columns["Ocena"])
                return;
            int rowhandle = e.RowHandle;
            XPAnkieta ankieta = ankietyGridView.GetRow(rowhandle) as XPAnkieta;

            if (ankieta != null)
            {
                if (ankieta.Ocena >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 148, 148);
                }
                else if (ankieta.Ocena < RepertoriumConfiguration2.Repertorium.poziomSredni)
                {
                    e.Appearance.BackColor = Color.FromArgb(192, 255, 192);
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 204);
                }
            }
        }

        private void ankietyGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the same editor as the edit button. The null arguments
            // are not used there.
            analizaGiif_EditBT_ItemClick(null, null);
        }

        /// <summary>
        /// Creates a standard questionnaire. The dialog works on a new questionnaire and on a
        /// duplicate of the entry, both in a scratch session, so cancelling leaves the form's data
        /// untouched.
        /// </summary>
        private void analizaGiif_NewStandardBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Session session = XPDB.NotarisXDB.SesionNew(false);

            XPAnkieta ankietaNew = new XPAnkieta(session);
            ankietaNew.InitDefault();

            // The duplicate gives the dialog an entry to read from without binding it to the
            // form's own object.
            XPCzynnosc czynnoscDup = xPczynnosc.Duplicete(session);

            ankietaNew.Czynnosc = czynnoscDup;
            AnkietaDialog ankietaDialog = new AnkietaDialog(ankietaNew, session, PanelType.CzynnoscNew);
            if (ankietaDialog.ShowDialog() == DialogResult.OK)
            {
                ankietaDialog.Unbind();

                // On OK the result is rebuilt in the form-level unit of work and attached to the
                // form's entry. SaveOperation later treats it as new while its Oid is 0 or less.
                XPAnkieta ankieta = new XPAnkieta(uow);
                ankieta.Czynnosc = xPczynnosc;
                ankieta.FromDuplicate(ankietaNew);

                ankieta.Save();

                this.Refresh();

            }
            // The scratch session is released whether the dialog was confirmed or cancelled.
            session.Disconnect();
        }

        /// <summary>
        /// Same flow as the standard variant. Only the panel type given to the dialog differs.
        /// </summary>
        private void analizaGiif_NewModifiedBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Session session = XPDB.NotarisXDB.SesionNew(false);

            XPAnkieta ankietaNew = new XPAnkieta(session);
            ankietaNew.InitDefault();

            XPCzynnosc czynnoscDup = xPczynnosc.Duplicete(session);

            ankietaNew.Czynnosc = czynnoscDup;
            AnkietaDialog ankietaDialog = new AnkietaDialog(ankietaNew, session, PanelType.CzynnoscNewChanged);
            if (ankietaDialog.ShowDialog() == DialogResult.OK)
            {
                ankietaDialog.Unbind();

                XPAnkieta ankieta = new XPAnkieta(uow);
                ankieta.Czynnosc = xPczynnosc;
                ankieta.FromDuplicate(ankietaNew);

                ankieta.Save();

                this.Refresh();
            }
            session.Disconnect();
        }

        /// <summary>
        /// Edits the first selected questionnaire through a duplicate in a scratch session. Changes
        /// are copied back and saved only on OK, and any exception from the dialog or the copy is
        /// swallowed.
        /// </summary>
        private void analizaGiif_EditBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPAnkieta ankieta = ankietyGridView.GetSelectedFirst<XPAnkieta>();

            if (ankieta != null)
            {
                Session session = XPDB.NotarisXDB.SesionNew(false);

                // Working on a duplicate means cancelling the dialog leaves the original
                // questionnaire unchanged.
                XPAnkieta ankietaDup = ankieta.Duplicete(session);

                AnkietaDialog ankietaDialog = new AnkietaDialog(ankietaDup, session, PanelType.CzynnoscEdit);
                try
                {
                    if (ankietaDialog.ShowDialog() == DialogResult.OK)
                    {
                        ankietaDialog.Unbind();

                        ankieta.FromDuplicate(ankietaDup);

                        ankieta.Save();

                        this.Refresh();
                    }
                }
                catch (Exception)
                {
                }
                session.Disconnect();
            }
        }

        /// <summary>
        /// Only removes the questionnaire from the form's collection. The next SaveOperation sees
        /// that its Oid is missing from the form's list and removes it from the reloaded entry.
        /// </summary>
        private void analizaGiif_DeleteBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            XPAnkieta ankieta = ankietyGridView.GetSelectedFirst<XPAnkieta>();

            if (ankieta != null)
            {
                xPczynnosc.Ankiety.Remove(ankieta);
                ankietyGridView.RefreshData();

                this.Refresh();
            }
        }
        #endregion LiceniumStuff
    }
}
