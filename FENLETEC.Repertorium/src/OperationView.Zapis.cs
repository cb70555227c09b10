/*
 * Part of the repertory entry form. It rebuilds a new entry from a chosen template and keeps the
 * notary, deputy and clerk combo boxes in step with the entry. SaveOperation writes the entry by
 * SQL, shifts the act numbers of later entries in the same year and syncs the entry's
 * questionnaires through an XPO unit of work. Around that flow sit saving and deleting templates,
 * stepping through a list of entries, and editing questionnaires. The questionnaire handlers edit
 * a duplicate in a separate session and copy it back onto the form's objects only when the dialog
 * returns OK. SaveOperation loads the OstatnieId counters before it builds the save query and
 * commits the unit of work only after the entry row has been written, because the questionnaires
 * look up the saved entry by its repertory number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.DataBase;

using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using FENLETEC.Controls;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.XPO.Database;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Repertorium.Widoki.Ankieta;

namespace FENLETEC.Repertorium
{
	/// <summary>
	/// Okno operacji repertorium.
	/// </summary>
	public partial class OperationView : Form
	{
		#region Aktualizacja danych

		/// <summary>
		/// Metoda odpowiedzialna za zmianę szablonu, która jest wywoływana gdy użytkownik wybierze inny szablon w polu
		/// combo box.
		/// </summary>
		private void TytulComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The template id is read from idSzablonow at the combo box's selected index, so that
			// list must stay aligned with the combo items. The loaded template is then turned into
			// a new started entry with id 0, the number typed in the form, the current repertory
			// date and the present time.
			CzynnoscRepertoriumZWypisami czynnosc = CzynnoscRepertoriumZWypisami.Create(Convert.ToInt64(idSzablonow[TytulComboBox.SelectedIndex]));
			czynnosc.Dane.IdCzynnosci = 0;
			czynnosc.Dane.NumerRepertorium = new NumerRepertorium(number.Text);
			czynnosc.Dane.Status = StatusCzynnosci.Typ.Rozpoczeta;
			czynnosc.Dane.Data = OstatnieId.CurrentData().DataRepertorium;
			czynnosc.Dane.ZnacznikCzasu = DateTime.Now;

			// Only a template with a positive act number gets the next act number from the
			// counters. In that case AktLast is raised and the kinds handler is rerun with null
			// arguments.
			if (czynnosc.Dane.NumerAktu > 0)
			{
				czynnosc.Dane.NumerAktu = OstatnieId.CurrentData().NumerAktu;
				AktLast += 1;

				rodzaje_StatChanged(null, null);
			}
			Czynnosc = new CzynnoscRepertoriumZWypisami(czynnosc, false);
			// Resets the fee checksum display, passing 0 and -1 for both indexes.
			SumaChanged(null, new SumaKontrolnaOplatEventArgs(0, -1, -1));

			UsunSzablonButton.Enabled = true;
		}

		private void inicjaly_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{

				// Here index 0 counts as a real notary. Without a selection only the object is
				// cleared, and Dane.IdUslugodawcy keeps its last value.
				if (notariuszCzyCB.SelectedIndex >= 0)
				{
					czynnosc.Uslugodawca = Uslugodawca.Create(
						((UslugodawcaDaneLite)this.notariuszCzyCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdUslugodawcy = czynnosc.Uslugodawca.IdUslugodawcy;
				}
				else
				{
					czynnosc.Uslugodawca = null;
				}
			}
		}

		private void zastepcaNotCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{
				// For the deputy, index 0 means no one, so both the object and the stored id (0)
				// are cleared.
				if (zastepcaNotCB.SelectedIndex > 0)
				{
					czynnosc.ZastepcaUslugodawcy = Uslugodawca.Create(
						((UslugodawcaDaneLite)this.zastepcaNotCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdZastUslugodawcy = czynnosc.ZastepcaUslugodawcy.IdUslugodawcy;
				}
				else
				{
					czynnosc.ZastepcaUslugodawcy = null;
					czynnosc.Dane.IdZastUslugodawcy = 0;
				}
			}

		}

		private void referentCzyCB_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (czynnosc != null)
			{
				// Same convention as for the deputy: index 0 clears the clerk object and sets its
				// id to 0.
				if (referentCzyCB.SelectedIndex > 0)
				{
					czynnosc.ReferentCzynnosci = Uslugodawca.Create(
						((UslugodawcaDaneLite)this.referentCzyCB.SelectedItem).IdUslugodawcy);
					czynnosc.Dane.IdReferentaCzynnosci = czynnosc.ReferentCzynnosci.IdUslugodawcy;
				}
				else
				{
					czynnosc.ReferentCzynnosci = null;
					czynnosc.Dane.IdReferentaCzynnosci = 0;
				}
			}
		}
		#endregion

		#region Zapis czynności

		private void SaveOperation()
		{
			InitializeSave();

			var last = new OstatnieId(false);
			var uow = FENLETEC.Classes.XPO.XPDB.NotarisXDB.UnitOfWorkNew(false, false);
			try
			{
				// In edit and archive mode the linked extracts are loaded. Their notary is changed
				// only if the notary stored in the database differs from the current one and the
				// user agrees. In every other case the list is emptied before the entry is saved.
				if (type == ViewType.Edycja || type == ViewType.Archiwum)
				{
					czynnosc.InitWypisy();
					if (czynnosc.Wypisy.Count > 0)
					{
						if (BD.SExQueryS("SELECT id_uslugodawcy FROM czynnosc WHERE id_czynnosci = '" +
							czynnosc.Dane.IdCzynnosci + "' LIMIT 0,1") != czynnosc.Dane.IdUslugodawcy.ToString())
						{
							if (MessageBox.Show("Czynność ma powiązane wypisy czy zmienić notariusza " +
								"w powiązanych wypisach?", "Uwaga !!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								for (int i = 0; i < czynnosc.Wypisy.Count; i++)
								{
									czynnosc.Wypisy[i].Dane.IdUslugodawcy = czynnosc.Dane.IdUslugodawcy;
									czynnosc.Wypisy[i].Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
								}
							}
							else
							{
								czynnosc.Wypisy.Clear();
							}
						}
						else
						{
							czynnosc.Wypisy.Clear();
						}
					}
				}

				// Counters must be loaded before the act numbers below are adjusted and before
				// Save(last) uses them.
				last.Load();

				#region Przeszukuje tabelę czynności w poszukiwaniu tego samego numeru repertorium

				long foundAktuNumber = 0;
				// Looks up an existing row with the same full number, escaped like
				// EscapeSqlLiteral. An empty result means no such row, and foundAktuNumber stays
				// 0.
				var foundAktu = BD.SExQueryS("SELECT numer_aktu FROM czynnosc WHERE numer_repertorium  = '"
					+ (czynnosc.Dane.NumerRepertorium.CalyNumer ?? "").Replace("\\", "\\\\").Replace("'", "\\'")
					+ "' LIMIT 0,1");
				if (foundAktu != "")
				{
					foundAktuNumber = Convert.ToInt64(foundAktu);
				}

				#endregion

				#region Obsługa zmiany w polu albo nowe albo edycja


				// Three cases. If the act number box differs from the entry, its value is taken
				// and no other row moves. If no row has this repertory number and AktLast > 0,
				// later entries of the same year get +1 and the counter rises. If a row exists and
				// AktLast is 0, they get -1 and the counter falls.
				if (czynnosc.Dane.NumerAktu != NumerAktuTextBox.Value)
				{
					czynnosc.Dane.NumerAktu = (long)NumerAktuTextBox.Value;
				}
				else if (foundAktuNumber == 0)
				{
					if (AktLast > 0)
					{
						// Year is the last 4 characters of the stored number. The number part is
						// the first 9 characters after left-padding to 14 with zeros. Example:
						// "12/" plus a four-digit year pads to seven zeros and that text, giving
						// "000000012", which equals LPAD of "12" to 9. Zero padding makes this
						// string comparison follow numeric order.
						BD.SExNonQuery(
							"UPDATE czynnosc SET numer_aktu = numer_aktu + 1 "
							+ "WHERE numer_aktu>0 "
							+ "AND RIGHT(numer_repertorium,4) = '" + EscapeSqlLiteral(czynnosc.Dane.NumerRepertorium.Rok)
							+ "' " + "AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD('"
							+ EscapeSqlLiteral(czynnosc.Dane.NumerRepertorium.Numer) + "',9,'0')"
						);

						last.NumerAktu++;
					}
				}
				else if (AktLast == 0)
				{
					BD.SExNonQuery(
							"UPDATE czynnosc SET numer_aktu = numer_aktu - 1 "
							+ "WHERE numer_aktu>0 "
							+ "AND RIGHT(numer_repertorium,4) = '" + EscapeSqlLiteral(czynnosc.Dane.NumerRepertorium.Rok)
							+ "' " + "AND LEFT(LPAD(numer_repertorium,14,'0'),9) > LPAD('"
							+ EscapeSqlLiteral(czynnosc.Dane.NumerRepertorium.Numer) + "',9,'0')"
						);

					last.NumerAktu--;
				}

				#endregion

				#region Numery repertoriów recznego i referencji

				// The manual and reference repertory numbers are taken as typed.
				czynnosc.Dane.NumerRepC = numerRepCTB.Text;
				czynnosc.Dane.NumerRepRef = numerRepRefCB.Text;

				#endregion

				// Save(last) builds the SQL and the counters are saved after it. Attachments are
				// then stored under the entry id as it stands after that call, cast to int.
				BD.SExNonQuery(czynnosc.Save(last), 15);
				last.Save();
				details.ZapiszZalaczniki((int)czynnosc.Dane.IdCzynnosci);

				#region Analizy ryzyka i jakości dla czynności

				// The stored entry is reloaded by its full number inside the unit of work. Its
				// questionnaires are compared with those edited on the form (xPczynnosc).
				XPCzynnosc xCzyn = XPCzynnosc.FromNumerRepertorium(czynnosc.Dane.NumerRepertorium.CalyNumer, uow);

				var xPostAnaliz = xCzyn.Ankiety.ToList();
				var innerxAnaliz = xPczynnosc.Ankiety.ToList();

				// Stored questionnaires with an Oid that no longer appear on the form are deleted.
				// Removal happens from a list separate from the one being iterated, which keeps
				// the loop valid.
				foreach (var old in xPostAnaliz.ToList())
				{
					if (old.Oid > 0)
					{
						if (innerxAnaliz.Find(x => x.Oid == old.Oid) == null)
						{
							old.Delete();
							xPostAnaliz.Remove(old);
						}
					}
				}

				foreach (var xInner in innerxAnaliz)
				{
					// Questionnaires that already exist are overwritten from the form copy and
					// saved.
					if (xInner.Oid > 0)
					{
						var xPost = xPostAnaliz.Find(x => x.Oid == xInner.Oid);
						if (xPost != null)
						{
							xPost.FromDuplicate(xInner);
							xPost.Save();
						}
					}
					else
					{
						// A questionnaire with no Oid is new and belongs to the saved entry. It
						// gets its fee when that fee is found by position in the entry's fee list
						// and that position also exists in the saved entry's fees.
						var xPost = new XPAnkieta(uow);
						xPost.FromDuplicate(xInner);
						xPost.Czynnosc = xCzyn;
						int foundOplataIndex = -1;

						if (xInner.OplataEdit != null)
						{
							// Example: a fee at position 2 of czynnosc.Oplaty, where the stored
							// entry has 3 fees, links to xCzyn.Oplaty[2]. An index of -1 or one
							// past the stored count links no fee and skips the Save call.
							foundOplataIndex = czynnosc.Oplaty.IndexOf(xInner.OplataEdit);
							if (foundOplataIndex >= 0 && foundOplataIndex < xCzyn.Oplaty.Count)
							{
								xPost.Oplata = xCzyn.Oplaty[foundOplataIndex];
								xPost.Save();
							}
						}
					}
				}

				#endregion

				// Reached only when every step above succeeded. An exception shows its message and
				// skips the commit.
				uow.CommitChanges();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Zapisanie czynności repertorium nie powiodło się. Wystąpił błąd:\n\n"
						+ ex.Message, "Błąd zapisu czynności repertorium", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Runs on success and failure alike, so the session is disconnected and Abort is
				// called even after last.Save().
				uow.Disconnect();
				last.Abort();
			}
		}

		/// <summary>
		/// Metoda wywołane przed zapisem repertorium, w wyniku której
		/// funkcja SaveOperation() będzie tylko zapisywała
		/// </summary>
		private void InitializeSave()
		{
			// Unless the parties text contains "jak wyżej", it is rebuilt from the clients. The
			// "n." prefixes appear only with more than one client. The company name is used when
			// both first and last name are empty. Example for two clients: "1.<surname> <first
			// name>\n<description>\n2.<name>\n<description>\n".
			if (czynnosc.Dane.Strony.IndexOf("jak wyżej") == -1)
			{
				czynnosc.Dane.Strony = "";
				for (int i = 0; i < czynnosc.Klienci.Count; i++)
				{
					KlientArchiwum kl = czynnosc.Klienci[i];
					if (czynnosc.Klienci.Count > 1)
					{
						czynnosc.Dane.Strony += (i + 1) + ".";
					}
					if (kl.Imie.Length == 0 && kl.Nazwisko.Length == 0)
						czynnosc.Dane.Strony += kl.Nazwa + "\n";
					else
						czynnosc.Dane.Strony += kl.Nazwisko + " " + kl.Imie + "\n";
					czynnosc.Dane.Strony += kl.Opis + "\n";
				}
			}
		}

		private static string EscapeSqlLiteral(object value)
		{
			// Backslashes are doubled before quotes are escaped; the other order would double the
			// backslash just added. Example: a'b becomes a\'b.
			return (Convert.ToString(value) ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
		}


		#endregion

		#region Modyfikacja szablonu

		private void ZapiszSzablonButton_Click(object sender, EventArgs e)
		{
			// Since the name is matched with LIKE, % or _ in it act as wildcards when checking for
			// a duplicate template.
			if (TytulComboBox.Text.Length > 0)
			{
				DataTable dt = BD.SExQueryDT("SELECT COUNT(*) FROM czynnosc WHERE status LIKE 'SZABLON' " +
					"AND tytul LIKE '" + TytulComboBox.Text.Replace("\\", "\\\\").Replace("'", "\\'") + "'");
				if (dt.Rows.Count > 0)
				{
					// The count is read by the column name "COUNT(*)" that the query returns.
					if (Convert.ToInt32(dt.Rows[0]["COUNT(*)"].ToString()) < 1)
					{
						InitializeSave();
						czynnosc.Rodzaje = rodzaje.Rodzaje;
						CzynnoscRepertoriumZWypisami czynFix = new CzynnoscRepertoriumZWypisami(czynnosc, false);
						var last = new OstatnieId(false);

						try
						{
							last.Load();
							// The template is saved from czynFix with status Szablon, and a
							// positive act number becomes -5. The template list is reloaded
							// afterwards, whether or not the save failed.
							if (czynFix.Dane.NumerAktu > 0)
							{
								czynFix.Dane.NumerAktu = -5;
							}
							czynFix.Dane.Status = StatusCzynnosci.Typ.Szablon;

							string query = czynFix.Save(last);
							BD.SExNonQuery(query, 15);
							last.Save();
							MessageBox.Show("Czynność została poprawnie zapisana jako szablon.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						catch (Exception er)
						{
							MessageBox.Show("Zapisanie szablonu nie powiodło się. Wystąpił błąd:\n\n"
							+ er.Message, "Błąd zapisu czynności repertorium", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						finally
						{
							last.Abort();
						}

						ZaladujSzablonButton_Click(null, null);
					}
					else
					{
						MessageBox.Show("Szablon o podanej nazwie już istnieje !", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie można zapisać szablonu bez nazwy !", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Usuwa szablon
		/// </summary>
		private void UsunSzablonButton_Click(object sender, EventArgs e)
		{
			Queries q = new Queries();

			// Like template loading, this relies on idSzablonow matching the combo box order.
			string id_sz = idSzablonow[TytulComboBox.SelectedIndex].ToString();

			q.Add("DELETE FROM czynnosc WHERE id_czynnosci='" + id_sz + "'");
			q.Add("DELETE FROM oplata WHERE id_czynnosci='" + id_sz + "'");
			// Removes the template's clients from the archive together with their link rows in one
			// multi-table DELETE.
			q.Add("DELETE powiazanie_czynnosc_klient, klient_archiwum FROM "
					+ "powiazanie_czynnosc_klient, klient_archiwum WHERE "
					+ "powiazanie_czynnosc_klient.id_klienta=klient_archiwum.id_klienta AND "
					+ "powiazanie_czynnosc_klient.id_czynnosci='" + id_sz + "'");
			q.Add("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci='" + id_sz + "'");

			try
			{
				// The four deletes go in one call. Afterwards the list is reloaded and the form is
				// cleared through FromCzynnosc with no entry.
				BD.SExNonQuery(q, 15);
				ZaladujSzablonButton_Click(null, null);
				czynnosc = null;
				FromCzynnosc();
			}
			catch (Exception er)
			{
				MessageBox.Show("Wystąpił błąd przy próbie skasowania szablonu.\n" +
					er.ToString(), "Błąd zapisu", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Obsługa przeglądarki czynności repertorium

		private void poprzedniaCzynnoscBT_Click(object sender, EventArgs e)
		{
			// Example: with 3 ids at index 1, going back loads index 0 and disables the previous
			// button. The next button stays enabled because 0 < 2.
			if (ListaCzyCurrentItem > 0)
			{
				ListaCzyCurrentItem--;

				// Ustawia kursor oczekiwania.
				Cursor = Cursors.WaitCursor;

				Czynnosc = CzynnoscRepertoriumZWypisami.Create(listaCzynnosciID[ListaCzyCurrentItem]);

				poprzedniaCzynnoscBT.Enabled = ListaCzyCurrentItem > 0;
				nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < listaCzynnosciID.Count - 1;

				Cursor = Cursors.Default;
			}

		}

		private void zapiszBT_Click(object sender, EventArgs e)
		{
			zapiszCzynnosc();
		}

		private void nastepnaCzynnoscBT_Click(object sender, EventArgs e)
		{
			if (ListaCzyCurrentItem < listaCzynnosciID.Count - 1)
			{
				ListaCzyCurrentItem++;

				// Ustawia kursor oczekiwania.
				Cursor = Cursors.WaitCursor;

				Czynnosc = CzynnoscRepertoriumZWypisami.Create(listaCzynnosciID[ListaCzyCurrentItem]);

				poprzedniaCzynnoscBT.Enabled = ListaCzyCurrentItem > 0;
				nastepnaCzynnoscBT.Enabled = ListaCzyCurrentItem < listaCzynnosciID.Count - 1;

				Cursor = Cursors.Default;
			}
		}

		#endregion

		private void ankietyGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			// Only the Ocena cell is coloured. A rating at or above the critical level is red,
			// below the medium level green, and anything between yellow.
			if (e.Column != ankietyGridView.Columns["Ocena"])
				return;

			int rowHandle = e.RowHandle;
			XPAnkieta analiza = ankietyGridView.GetRow(rowHandle) as XPAnkieta;

			if (analiza != null)
			{
				if (analiza.Ocena >= RepertoriumConfiguration2.Repertorium.poziomKrytyczny)
					e.Appearance.BackColor = Color.FromArgb(255, 148, 148);
				else if (analiza.Ocena < RepertoriumConfiguration2.Repertorium.poziomSredni)
					e.Appearance.BackColor = Color.FromArgb(192, 255, 192);
				else
					e.Appearance.BackColor = Color.FromArgb(255, 255, 204);
			}
		}

		#region Analizy

		private void ankietyGrid_DoubleClick(object sender, EventArgs e)
		{
			editAnalizaBT_Click(null, null);
		}

		private void newAnalizaBT_Click(object sender, EventArgs e)
		{
			// The dialog works on a default questionnaire and a duplicate of the entry in its own
			// session, so cancelling leaves xPczynnosc untouched.
			var session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false);

			var pre = new XPAnkieta(session);
			pre.InitDefault();

			var cz = xPczynnosc.Duplicete(session);
			pre.Czynnosc = cz;

			AnkietaDialog ankietaDialog = new AnkietaDialog(pre, session, PanelType.CzynnoscNew, default(DateTime));

			if (ankietaDialog.ShowDialog() == DialogResult.OK)
			{
				ankietaDialog.Unbind();
				// On OK the dialog result is copied into a new questionnaire in the form's uow,
				// attached to xPczynnosc. SaveOperation later treats it as new because it has no
				// Oid.
				var post = new XPAnkieta(uow);
				post.Czynnosc = xPczynnosc;
				post.FromDuplicate(pre);
				post.Save();
				Refresh();

			}

			session.Disconnect();
		}

		private void nowaAnalizaBModified_Click(object sender, EventArgs e)
		{
			var session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false);

			var pre = new XPAnkieta(session);
			pre.InitDefault();

			var cz = xPczynnosc.Duplicete(session);
			pre.Czynnosc = cz;

			// Same flow as newAnalizaBT_Click, except the dialog opens in the CzynnoscNewChanged
			// panel mode.
			AnkietaDialog ankietaDialog = new AnkietaDialog(pre, session, PanelType.CzynnoscNewChanged, default(DateTime));

			if (ankietaDialog.ShowDialog() == DialogResult.OK)
			{
				ankietaDialog.Unbind();
				var post = new XPAnkieta(uow);
				post.Czynnosc = xPczynnosc;
				post.FromDuplicate(pre);
				post.Save();
				Refresh();
			}

			session.Disconnect();
		}

		private void editAnalizaBT_Click(object sender, EventArgs e)
		{
			var post = GridHelper.GetSelectedFirst<XPAnkieta>(ankietyGridView);
			if (post != null)
			{
				var session = FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew(false, false);

				// The selected questionnaire is edited as a duplicate and copied back only on OK.
				// Any exception from the dialog or the copy is caught and ignored, and the session
				// is still disconnected.
				var pre = post.Duplicete(session);

				AnkietaDialog ankietaDialog = new AnkietaDialog(
					pre, session, PanelType.CzynnoscEdit, default(DateTime));


				try
				{
					if (ankietaDialog.ShowDialog() == DialogResult.OK)
					{

						ankietaDialog.Unbind();
						post.FromDuplicate(pre);
						post.Save();
						Refresh();
					}
				}
				catch (Exception)
				{

				}

				session.Disconnect();
			}
		}

		private void removeAnalizeB_Click(object sender, EventArgs e)
		{
			var ankieta = GridHelper.GetSelectedFirst<XPAnkieta>(ankietyGridView);
			if (ankieta != null)
			{
				// Removing it from xPczynnosc.Ankiety also means SaveOperation deletes the stored
				// copy when the entry is saved.
				ankieta.Delete();
				xPczynnosc.Ankiety.Remove(ankieta);

				ankietyGridView.RefreshData();
				Refresh();
			}
		}

		#endregion

		#region ToolTip do pól typu (Multiline) TextBox

		private void opisTextBox_SetToolTip(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			// The sender is cast to TextBox, and its full text becomes its tooltip, so long
			// multiline text can be read on hover.
			toolTip1.SetToolTip(tb, tb.Text);
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
