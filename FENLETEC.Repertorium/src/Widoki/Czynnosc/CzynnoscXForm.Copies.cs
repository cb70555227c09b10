/*
 * Turns the copies tab of the form into the act's list of copies, with one copy for each unit of
 * each recipient's count and a fee, VAT, rate, page count, description and odbior text on every
 * copy. InitializeWypisy builds the list from per-page prices and hands out the selected parties
 * through addWypisy. The key handler on the fee field instead spreads one total fee evenly over
 * all copies. Both start by clearing the act's copy list, so whichever runs last decides its
 * contents, and both empty it again on any error. Tab changes refresh the party pickers on the
 * copies tab and relabel the confirm button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using FENLETEC.Controls;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.BasicData;

using FENLETEC.Controls.Shared;
using FENLETEC.Controls.Common;
using FENLETEC.Repertorium.Controls;

namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
	public partial class CzynnoscXForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Rebuilds the copy list from one total fee typed into the fee field and spreads it evenly
		/// over the copies. Unlike InitializeWypisy it ignores per-page prices and description
		/// boxes, and it hands no selected parties to the copies.
		/// </summary>
		private void wynagrodzenie_KeyUp(object sender, KeyEventArgs e)
		{
			// Clearing first makes each keystroke replace the list rather than add to it.
			this.czynnosc.Wypisy.Clear();

			try
			{
				Double wyn = wynagrodzenie.Value;
				Double wynStrony = 0;
				int i;

				// The tax office count joins the divisor only when BezOplatyUs is "0"; otherwise
				// those copies get a zero fee and stay out of the split. For example, with a fee
				// of 300, 2 party copies and 1 tax office copy get 100 each when the office is
				// charged, while the two party copies get 150 each when it is not.
				int ile = klienci.Value + ksiegi.Value + geodezja.Value + spoldzielnia.Value + (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0 ? skarbowy.Value : 0) + gmina.Value + ministerstwo.Value + rolnictwo.Value + krus.Value + inne.Value;

				// For example, a fee of 300 spread over 3 copies gives 100 per copy and, at a 23%
				// rate, 23 VAT per copy.
				wynStrony = wyn / ile;

				// Each loop adds one copy per unit of its count, all with the same per-copy fee.
				// VAT uses the item's stawka as a percentage, while Stawka and IdStawki are passed
				// on as they are. A rate box with no selection makes the member access throw,
				// which lands in the catch below.
				for (i = 0; i < klienci.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, klientLStron.Value, "dla stron", klienciOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)klienciStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)klienciStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < ksiegi.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, ksiegiLStron.Value, "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < geodezja.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, geodezjaLStron.Value, "do geodezji", geodezjaOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < spoldzielnia.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, spoldzielniaLStron.Value, "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < skarbowy.Value; i++)
				{
					// This is the same test as in the count, so a free tax office copy gets zero
					// fee and zero VAT but still carries the selected rate.
					if (RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0)
						this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki));
					else
						this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, skarbowyLStron.Value, "do urzędu skarbowego", skarbowyOdbiorTextBox.Text, 0.0, 0.0, ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki));
				}
				for (i = 0; i < gmina.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, gminaLStron.Value, "do gminy", gminaOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)gminaStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)gminaStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < ministerstwo.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, ministerstwoLStron.Value, "do Ministerstwa Spraw Wewnętrznych i Administracji", ministerstwoOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < rolnictwo.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, rolnictwoLStron.Value, "do Krajowego Ośrodka Wsparcia Rolnictwa ", rolnictwoOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).IdStawki));

				for (i = 0; i < krus.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, krusLStron.Value, "do KRUS", krusOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)krusStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)krusStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)krusStVatCB.SelectedItem).IdStawki));

				// The description is "do " followed by whatever is in the other-recipient
				// description box, even when that box is empty.
				for (i = 0; i < inne.Value; i++)
					this.czynnosc.Wypisy.Add(WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium, inneLStron.Value, "do " + innyOpisTextBox.Text, inneOdbiorTextBox.Text, wynStrony, wynStrony * ((PodatekStawkiDane)inneStVatCB.SelectedItem).stawka / 100, ((PodatekStawkiDane)inneStVatCB.SelectedItem).Stawka, ((PodatekStawkiDane)inneStVatCB.SelectedItem).IdStawki));

				// The classification that KlasyfikujWypisy selects for the act's date is attached
				// to every copy. r?.IdRodzaju > 0 is false for a null r, so a missing
				// classification just skips this step.
				Rodzaj r = Rodzaj.CreateByNr(RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy, czynnosc.Dane.Data);
				if (r?.IdRodzaju > 0)
				{
					// One Rodzaj instance, with CzyNadrzedny set, is shared by all copies rather
					// than created per copy.
					r.CzyNadrzedny = true;
					foreach (var wypis in this.czynnosc.Wypisy)
						((WypisCzynnosciRepertorium)wypis).Rodzaje.Add(r);
				}
			}
			catch
			{
				// Any failure silently discards the partial list and shows no message, unlike
				// InitializeWypisy.
				this.czynnosc.Wypisy.Clear();
			}
		}

		/// <summary>
		/// Changing the party copies' VAT rate reruns the fee field's text-changed handler with the
		/// same sender and arguments.
		/// </summary>
		private void klienciStVatCB_SelectionChangeCommitted(object sender, EventArgs e)
		{
			oplata_TextChanged(sender, e);
		}


		/// <summary>
		/// Adds ile copies of one recipient kind, all with the same fee and a VAT computed once: a
		/// fee of 40 at a stawka of 23 gives 9.2. Selected parties are handed out in order, one per
		/// copy, and removed from stronyK, so the caller's list shrinks. With 3 copies and 2
		/// parties the third copy gets no party, and with 1 copy and 2 parties the second party
		/// goes unused.
		/// </summary>
		private void addWypisy(int ile, List<KlientArchiwum> stronyK, double wynagrodzenie, double stawka, int idStawki, int lStron, string gdzie, string odbior)
		{
			var vat = wynagrodzenie * stawka / 100;

			for (int i = 0; i < ile; i++)
			{
				var wypis = WypisCzynnosciRepertorium.Create(this.czynnosc, "jak wyżej", "Wypis aktu Repertorium A Nr " + this.czynnosc.Dane.NumerRepertorium,
					lStron, gdzie, odbior, wynagrodzenie, vat, stawka, idStawki);

				// A null or empty selection is allowed and leaves the copy with no party and no
				// Strony value.
				if (stronyK != null && stronyK.Count > 0 )
				{
					var k = stronyK[0];
					wypis.Klienci.Add(k);
					stronyK.RemoveAt(0);
					wypis.Dane.Strony = k.NazwaId;
				}
				this.czynnosc.Wypisy.Add(wypis);
			}
		}


		/// <summary>
		/// Rebuilds the whole copy list from the copies tab, one group per recipient kind, in a
		/// fixed order: parties, land registry, surveying, cooperative, tax office, municipality,
		/// ministry, agriculture, farmers' insurance, other. The order of the calls is the order of
		/// the copies in the list. When a copy cannot be built, the error is shown, the list is
		/// left empty and false is returned.
		/// </summary>
		private bool InitializeWypisy()
		{
			this.czynnosc.Wypisy.Clear();

			try
			{
				// Each group's fee per copy is its page count times its price per page, so 4 pages
				// at 10 give 40. An empty description box falls back to the recipient's default
				// text.
				addWypisy(klienci.Value, wypisyStronyKlient.ValuesSelected(), klientLStron.Value* klienciPriceBox.Value,
					((PodatekStawkiDane)klienciStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)klienciStVatCB.SelectedItem).IdStawki, klientLStron.Value, klientOpisTextBox.Text.Length > 0 ? klientOpisTextBox.Text : "dla stron", klienciOdbiorTextBox.Text);

				addWypisy(ksiegi.Value, wypisyStronyKsiegi.ValuesSelected(), ksiegiLStron.Value * ksiegiPriceBox.Value, 
					((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)ksiegiStVatCB.SelectedItem).IdStawki, ksiegiLStron.Value, ksiegiOpisTextBox.Text.Length > 0 ? ksiegiOpisTextBox.Text : "do ksiąg wieczystych", ksiegiOdbiorTextBox.Text);

				addWypisy(geodezja.Value, wypisyStronyGeodezja.ValuesSelected(), geodezjaLStron.Value*geodezjaPriceBox.Value, 
					((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)geodezjaStVatCB.SelectedItem).IdStawki, geodezjaLStron.Value, geodezjaOpisTextBox.Text.Length > 0 ? geodezjaOpisTextBox.Text : "do geodezji", geodezjaOdbiorTextBox.Text);

				addWypisy(spoldzielnia.Value, wypisyStronySpoldzielnia.ValuesSelected(), spoldzielniaLStron.Value * spoldzielniaPriceBox.Value, 
					((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)spoldzielniaStVatCB.SelectedItem).IdStawki, spoldzielniaLStron.Value, spoldzielniaOpisTextBox.Text.Length > 0 ? spoldzielniaOpisTextBox.Text : "do spółdzielni mieszkaniowej", spoldzielniaOdbiorTextBox.Text);

				// Tax office copies are free unless BezOplatyUs is "0". They still get the
				// selected rate, and 0 times any rate gives zero VAT.
				addWypisy(skarbowy.Value, wypisyStronyUS.ValuesSelected(), RepertoriumConfiguration.BezOplatyUs.CompareTo("0") == 0 ?  skarbowyLStron.Value * skarbowyPriceBox.Value : 0.0,
					((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)skarbowyStVatCB.SelectedItem).IdStawki, skarbowyLStron.Value, skarbowyOpisTextBox.Text.Length > 0 ? skarbowyOpisTextBox.Text : "do urzędu skarbowego", skarbowyOdbiorTextBox.Text);

				addWypisy(gmina.Value, wypisyStronyGminy.ValuesSelected(), gminaLStron.Value * gminaPriceBox.Value,
					((PodatekStawkiDane)gminaStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)gminaStVatCB.SelectedItem).IdStawki, gminaLStron.Value, gminaOpisTextBox.Text.Length > 0 ? gminaOpisTextBox.Text : "do gminy", gminaOdbiorTextBox.Text);

				addWypisy(ministerstwo.Value, wypisyStronyMinisterstwa.ValuesSelected(), ministerstwoLStron.Value * ministerstwoPriceBox.Value,
					((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)ministerstwoStVatCB.SelectedItem).IdStawki, ministerstwoLStron.Value, ministerstwoOpisTextBox.Text.Length > 0 ? ministerstwoOpisTextBox.Text : "do Ministerstwa Spraw Wewnętrznych i Administracji", ministerstwoOdbiorTextBox.Text);

				addWypisy(rolnictwo.Value, wypisyStronyRolnictwa.ValuesSelected(), rolnictwoLStron.Value * rolnictwoPriceBox.Value,
					((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)rolnictwoStVatCB.SelectedItem).IdStawki, rolnictwoLStron.Value, rolnictwoOpisTextBox.Text.Length > 0 ? rolnictwoOpisTextBox.Text : "do Krajowego Ośrodka Wsparcia Rolnictwa", rolnictwoOdbiorTextBox.Text);

				addWypisy(krus.Value, wypisyStronyKrus.ValuesSelected(), krusLStron.Value * krusPriceBox.Value,
					((PodatekStawkiDane)krusStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)krusStVatCB.SelectedItem).IdStawki, krusLStron.Value, krusOpisTextBox.Text.Length > 0 ? krusOpisTextBox.Text : "do KRUS", krusOdbiorTextBox.Text);

				addWypisy(inne.Value, wypisyStronyInny.ValuesSelected(), inneLStron.Value * innePriceBox.Value,
					((PodatekStawkiDane)inneStVatCB.SelectedItem).stawka, ((PodatekStawkiDane)inneStVatCB.SelectedItem).IdStawki, inneLStron.Value, innyOpisTextBox.Text.Length > 0 ? innyOpisTextBox.Text : "do inny", inneOdbiorTextBox.Text);


				// This is the same classification step as in the fee handler, with the null check
				// written out.
				Rodzaj r = Rodzaj.CreateByNr(RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy, czynnosc.Dane.Data);
				if (r != null && r.IdRodzaju > 0)
				{
					r.CzyNadrzedny = true;
					foreach (var wypis in this.czynnosc.Wypisy)
						((WypisCzynnosciRepertorium)wypis).Rodzaje.Add(r);
				}
				return true;
			}
			catch (Exception ex)
			{
				// The list is emptied before the message so the act never keeps a partial set of
				// copies. The false result tells the caller the list could not be built.
				this.czynnosc.Wypisy.Clear();
				XtraMessageBox.Show("Nie udało się przygotować wypisów. Wystąpił błąd:\n\n" + ex.Message, "Błąd zapisu czynności repertorium", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Opening the statistics page starts its search. Opening the copies page reloads all ten
		/// party pickers from the act's current clients, so parties entered on other tabs can be
		/// selected. The button is relabelled on every page change.
		/// </summary>
		private void CzynnoscTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (CzynnoscTab.SelectedTabPage == statystykaTPage)
			{
				statystyka.ActivateSearch();
			}
			else if (CzynnoscTab.SelectedTabPage == wypisyTPage)
			{
				wypisyStronyRolnictwa.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyGeodezja.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyGminy.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyInny.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyKlient.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyKrus.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyKsiegi.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyMinisterstwa.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronySpoldzielnia.ValuesUpdate(this.czynnosc.Klienci);
				wypisyStronyUS.ValuesUpdate(this.czynnosc.Klienci);
			}
			SwitchView();
		}

		/// <summary>
		/// Relabels the confirm button by comparing the selected page with LastVisiblePageIndex.
		/// </summary>
		void SwitchView()
		{
			// last page saves
			if (CzynnoscTab.SelectedTabPageIndex == LastVisiblePageIndex)
			{
				// On the last visible page the button reads "Zapisz i zamknij", has no image
				// (index -1) and is centred.
				PotwierdzButton.TextAlign = ContentAlignment.TopCenter;
				PotwierdzButton.ImageIndex = -1;
				PotwierdzButton.ImageAlign = ContentAlignment.TopCenter;
				PotwierdzButton.Text = "Zapisz i zamknij";
			}
			else
			{
				// On every other page it reads "Dalej", with the text on the left and image 0 on
				// the right.
				PotwierdzButton.Text = "Dalej";
				PotwierdzButton.TextAlign = ContentAlignment.TopLeft;
				PotwierdzButton.ImageAlign = ContentAlignment.TopRight;
				PotwierdzButton.ImageIndex = 0;
			}
		}
	}
}
