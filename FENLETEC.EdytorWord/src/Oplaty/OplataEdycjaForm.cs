/*
 * Edits one fee element (`ElOplata`) in a dialog. On Load the element's stored kind, amount,
 * notes, text, font and option codes are copied into the controls. The kind combo then decides
 * which option group box `showFeeForm` shows, and the Oblicz button runs the matching calculator
 * through `calcFee`, which writes the result into the amount box. Confirming writes everything
 * back, turning the checked options into the numeric codes `TexGrupa` and `TaxStawka`, and then
 * calls `Zapisz`. The radio handlers, the calculators and the confirm handler all read and change
 * the shared fields `mGrupa` and `mStawka`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FENLETEC.Controls.Common;
using FENLETEC.EdytorWord.Doc;

namespace FENLETEC.EdytorWord.Oplaty
{
	/// <summary>
	/// Description of OplataEdycjaForm.
	/// </summary>
	
	
	public partial class OplataEdycjaForm : Form
	{
		/// <summary>
		/// Subject value copied from the fee in Load; `showFeeForm` uses it to prefill the value
		/// box of the group box being shown.
		/// </summary>
		decimal wartoscPrzedmiotu;
		/// <summary>
		/// Starts at -1 and nothing in this class assigns it, so the prefill branches in
		/// `showFeeForm` always run.
		/// </summary>
		int mLoadedFeeId = -1;
		/// <summary>
		/// Option code that is saved to `Oplata.TexGrupa`, with -1 meaning none. For PCC, 0 to 3
		/// mean 1%, 2%, other rate and fixed amount. For the donation tax it is the tax group 1 to
		/// 3, plus 10 when the exempt amount is applied. For the notarial fee, 0 to 3 mean normal,
		/// /2, /4 and /10.
		/// </summary>
		int mGrupa = -1;
		/// <summary>
		/// Rate saved to `Oplata.TaxStawka`: for VAT -1 means exempt ("zw") and 0, 7, 22 or 23 is
		/// the percent. For PCC it is 1, 2 or the typed rate, and 0 for a fixed amount. -1 also
		/// stands for no rate.
		/// </summary>
		double mStawka = -1;
		public ElOplata Oplata;
		public ElOplaty Oplaty;
		/// <summary>
		/// The calculators store here the subject value they read, before any exempt amount is
		/// subtracted.
		/// </summary>
		decimal mSubjectValue;
		/// <summary>
		/// `oplaty` may be null; only `calcSuma` uses it and it does nothing without it.
		/// </summary>
		public OplataEdycjaForm(ElOplata eo, ElOplaty oplaty = null)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			
			InitializeComponent();
			
			this.Oplaty = oplaty;
			
			
			this.Oplata = eo;

			
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rounds a positive amount up to the next 0.1. A remainder below 0.05 is first rounded
		/// down by `decimal.Round` and then raised by 0.1, so 12.34 becomes 12.3 + 0.1 = 12.4. A
		/// larger remainder rounds away from zero, so 12.37 becomes 12.4. Exact tenths such as 12.3
		/// are returned unchanged. A negative value has a remainder that is not above zero, so it
		/// is returned as is.
		/// </summary>
		private decimal RoundUp(decimal dana)
		{
			decimal minimal = 1/(decimal)10.0; //0.1
			if (dana%minimal > decimal.Zero)
			{
		            if (dana % minimal < minimal/2)
		            {
		                dana = decimal.Round(dana,1);
		                dana += minimal;
		            }
		            else
		            {
		                dana = decimal.Round(dana, 1, MidpointRounding.AwayFromZero);
		            }
			}

			return dana;
		}
		
		private decimal Zaokragl(decimal liczba, int sposob)
		{
			switch(sposob)
			{
				case 0:
				{
					break;
				}
				case 1:
				{
					break;
				}
				case 2:
				{
					break;
				}
				case 3:
				{
					break;
				}
				case 4:
				{
					break;
				}
				case 5:
				{
					break;
				}
				case 6:
				{
					break;
				}
				case 7:
				{
					break;
				}
				case 8:
				{
					break;
				}
				case 9:
				{
					break;
				}
				case 10:
				{
					break;
				}
				case 11:
				{
					break;
				}
				case 12:
				{
					break;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Fills the combo with one `NazwaOplaty` per enum value. The `none` entry is added only
		/// when the edited fee itself has kind `none`, so it cannot be chosen for a fee that
		/// already has a kind. Load selects the entry again afterwards by comparing `Rodzaj`.
		/// </summary>
		void UstawComboRodzajOplat()
		{
			
			rodzajOplatyComboBox.Items.Clear();
			foreach (RodzajOplaty ro in (RodzajOplaty[]) RodzajOplaty.GetValues(typeof(RodzajOplaty)))
			{
				NazwaOplaty no = new NazwaOplaty(ro);
				if (ro != RodzajOplaty.none)
				{
					rodzajOplatyComboBox.Items.Add(no);
					if (no.Rodzaj == Oplata.Rodzaj)
						rodzajOplatyComboBox.SelectedItem = ro;
				}
				else
				{
					if (Oplata.Rodzaj == RodzajOplaty.none)
					{
						rodzajOplatyComboBox.Items.Add(no);
						if (no.Rodzaj == Oplata.Rodzaj)
							rodzajOplatyComboBox.SelectedItem = ro;
					}
				}
			}
		}
		
		
		#region Mapowanie rodzaju oplaty
		/// <summary>
		/// Maps a fee kind to a display label; any kind not listed, including `oplata_zars`, gives
		/// "brak".
		/// </summary>
		String PobierzTyp(RodzajOplaty rodzaj)
		{
			switch (rodzaj)
			{
					case RodzajOplaty.oplata_pcc: return "Podatek od czynnosci";
					case RodzajOplaty.oplata_sd: return "Podatek od darowizny";
					case RodzajOplaty.oplata_sadowa: return "Opłata sądowa"; ;
					case RodzajOplaty.oplata_notarialna: return "Opłata notarialna";
					case RodzajOplaty.oplata_vat: return "Podatek VAT";
					case RodzajOplaty.oplata_suma: return "Suma opłat";
					default : return "brak";
			}
		}
		/// <summary>
		/// Turns the combo text back into a kind for the confirm handler. The text must equal one
		/// of these labels exactly; any other text falls through to `none`, and that is what gets
		/// saved.
		/// </summary>
		RodzajOplaty PobierzTyp(String rodzaj)
		{
			switch (rodzaj)
			{
				case "Podatek od czynności" :
				{
					return RodzajOplaty.oplata_pcc;
				}
				case "Podatek od darowizny" :
				{
					return RodzajOplaty.oplata_sd;
				}
				case "Opłata sądowa" :
				{
					return RodzajOplaty.oplata_sadowa;
				}
				case "Opłata notarialna":
				{
					return RodzajOplaty.oplata_notarialna;
				}
				case "Opłata za wpis do Rejestru spadkowego":
				{
					return RodzajOplaty.oplata_zars;
				}
				case "Podatek VAT" :
				{
					return RodzajOplaty.oplata_vat;
				}
				case "Suma opłat" :
				{
					return RodzajOplaty.oplata_suma;
				}
				case "brak" :
				{
					return RodzajOplaty.none;
				}
			}
			
			return RodzajOplaty.none;
			
		}
		#endregion
		
		#region Kalkulacja
		
		#region Podatek od daroizny
		public void calcDarowizna()
		{
			mStawka = -1;
			decimal szacowanie;
			decimal wart1 = Convert.ToDecimal(wartDarowiznaT.Value);
			double kwWolnaSD = kwWolnaSDPTextBox.Value;
			mSubjectValue = wart1;
			if (kwWolnaSDCheckBox.Checked)
			{
				// With the exemption checked, the exempt amount is subtracted first. A base that
				// goes negative is replaced by 3/100 rather than zero.
				wart1 = wart1 - new Decimal(kwWolnaSD);
				if (wart1 < new Decimal(0))
				{
					wart1 = new Decimal(3)/100;
				}
			}
			
			

			if (pgDarowiznaR.Checked == true)
			{
				if (wart1 <= new Decimal(10278))
				{
					szacowanie = (decimal) 0.03 * wart1;
				}
				else if (wart1 <= new Decimal(20556))
				{
					szacowanie = 308.3m + (decimal) 0.05*(wart1-10278);
				}
				else
				{
					szacowanie = 822.2m + (decimal) 0.07*(wart1-20556);
				}
				
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mGrupa = 1;
			}
			else if (dgDarowiznaR.Checked == true)
			{
				if (wart1 <= new Decimal(10278))
				{
					szacowanie = (decimal) 0.07 * wart1;
				}
				else if (wart1 <= new Decimal(20556))
				{
					szacowanie = 719.5m + (decimal) 0.09*(wart1-10278);
				}
				else
				{
					szacowanie = 1644.5m + (decimal) 0.12*(wart1-20556);
				}
				
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mGrupa = 2;
			}
			else if (tgDarowiznaR.Checked == true)
			{
				if (wart1 <= new Decimal(10278))
				{
					szacowanie = (decimal) 0.12 * wart1;
				}
				else if (wart1 <= new Decimal(20556))
				{
					szacowanie = 1233.4m + (decimal) 0.16*(wart1-10278);
				}
				else
				{
					szacowanie = 2877.9m + (decimal) 0.20*(wart1-20556);
				}
				
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mGrupa = 3;
			}
		}
		#endregion
		
		#region Oplata sadowa
		/// <summary>
		/// Court fee. In fixed mode the typed amount is clamped to 0..100000, rounded up and
		/// returned, with no minimum of 30. In progressive mode the bands join without a jump: 0.08
		/// × 10000 = 800, then 800 + 0.07 × 40000 = 3600, then 3600 + 0.06 × 50000 = 6600. A
		/// negative value matches no band and ends up at the minimum of 30.
		/// </summary>
		public void calcOplataSadowa()
		{
			decimal szacowanie = new Decimal(0);
			
			if (stSadR.Checked == true)
			{
				szacowanie = Convert.ToDecimal(sadT.Value);
				if (szacowanie > 100000) szacowanie = 100000;
				if (szacowanie < 0) szacowanie = 0;
				
				szacowanie = RoundUp(szacowanie);
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			decimal wartosc = Convert.ToDecimal(wartSadT.Value);
			mSubjectValue = wartosc;
			if (progSadR.Checked == true)
			{
				if (wartosc >= 0 && wartosc < 10000)
				{
					szacowanie = (decimal) 0.08 * wartosc;
					if (szacowanie < 30) szacowanie = 30;
				}
				else if (wartosc >= 10000 && wartosc < 50000)
				{
					szacowanie = (decimal) 800  + (decimal) 0.07 * (wartosc - 10000);
				}
				else if (wartosc >= 50000 && wartosc < 100000)
				{
					szacowanie = (decimal) 3600  + (decimal) 0.06 * (wartosc - 50000);
				}
				else if (wartosc >= 100000)
				{
					szacowanie = (decimal) 6600  + (decimal) 0.05 * (wartosc - 100000);
				}
				
				
			}
			
			// The order matters here: the cap is applied first, then the chosen fraction, then the
			// minimum of 30 and rounding. So 25000 at 1/5 gives 1850 / 5 = 370. With 1/20, 5000
			// gives 400 / 20 = 20, which is raised to 30.
			if (szacowanie > 100000) szacowanie = 100000;
			
			if (jpSadR.Checked)
			{
				szacowanie = szacowanie / 5;
			}
			if (jdzSadR.Checked)
			{
				szacowanie = szacowanie / 10;
			}
			if (jdwSadR.Checked)
			{
				szacowanie = szacowanie / 20;
			}
			
			
			if (szacowanie < 30) szacowanie = 30;
			
			szacowanie = RoundUp(szacowanie);
			kwotaTextBox.Value = Convert.ToDouble(szacowanie);
		}
		#endregion
		
		#region Oplata skarbowa
		/// <summary>
		/// Stamp duty is simply the fixed amount typed in `skarbT`; the subject value is only
		/// recorded, and both codes are reset to -1.
		/// </summary>
		public void calcOplataSkarbowa()
		{
			mGrupa = -1;
			mStawka = -1;
			decimal szacowanie;
			decimal wart1 = Convert.ToDecimal(wartSkarbT.Value);
			mSubjectValue = wart1;
			szacowanie = Convert.ToDecimal(skarbT.Value);
			kwotaTextBox.Value = Convert.ToDouble(szacowanie);
		}
		#endregion
		
		#region taksa notarialna
		/// <summary>
		/// Notarial fee by bands: 100 below 3000, then 100 + 3% of the excess, and so on. Each
		/// band's constant is the fee at its lower edge, for example 1010 + 0.004 × 940000 = 4770
		/// at 1000000. A negative value gives 0.
		/// </summary>
		public void calcTaksa()
		{
			decimal szacowanie;
			decimal wart1 = Convert.ToDecimal(wartTaksaT.Value);
			mSubjectValue = wart1;
			szacowanie = new Decimal(0);
			if (wart1 >= 0 && wart1 < 3000)
			{
				szacowanie = 100; 
			}
			else if (wart1 >= 3000 && wart1 < 10000)
			{
				szacowanie = (decimal) 100  + (decimal) 0.03 * (wart1 - 3000);
			}
			else if (wart1 >= 10000 && wart1 < 30000)
			{
				szacowanie = (decimal) 310  + (decimal) 0.02 * (wart1 - 10000);
			}
			else if (wart1 >= 30000 && wart1 < 60000)
			{
				szacowanie = (decimal) 710  + (decimal) 0.01 * (wart1 - 30000);
			}
			else if (wart1 >= 60000 && wart1 < 1000000)
			{
				szacowanie = (decimal) 1010  + (decimal) 0.004 * (wart1 - 60000);
			}
			else if (wart1 >= 1000000 && wart1 < 2000000)
			{
				szacowanie = (decimal) 4770  + (decimal) 0.002 * (wart1 - 1000000);
			}
			else if (wart1 >= 2000000)
			{
				szacowanie = (decimal) 6770  + (decimal) 0.0025 * (wart1 - 2000000);
			}
			
			// The cap of 10000 applies before the division, so the most the /10 option can give is
			// 1000. Example: 50000 gives 710 + 200 = 910, and the /4 option gives 227.5. If no
			// radio is checked, the amount box is left unchanged.
			if (szacowanie > 10000) szacowanie = 10000;
			if (normTaksaR.Checked == true)
			{
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			
			if (p2TaksaR.Checked == true)
			{
				szacowanie = szacowanie/2;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			if (p4TaksaR.Checked == true)
			{
				szacowanie = szacowanie/4;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			
			if (p10TaksaR.Checked == true)
			{
				szacowanie = szacowanie/10;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			
			
		}
		#endregion 
		
		#region oplata za wypis aktu
		public void calcKW()
		{
			mGrupa = -1;
			mStawka = -1;
			decimal szacowanie, wart1;
			
			// A blank box counts as 0 instead of being read through `Value`.
			if (wartKWT.Text.Trim().Length == 0)
			{
				wart1 = 0;
			}
			else
			{
				wart1 = Convert.ToDecimal(wartKWT.Value);
			}
			mSubjectValue = wart1;
			if (stKWR.Checked == true)
			{
				if (stKWT.Text.Trim().Length == 0)
				{
					szacowanie = 0;
				}
				else
				{
					szacowanie = Convert.ToDecimal(stKWT.Value);
				}
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
			else if (innaKWR.Checked == true)
			{
				if (innaKWT.Text.Trim().Length == 0)
				{
					szacowanie = 0;
				}
				else
				{
					szacowanie = Convert.ToDecimal(innaKWT.Value);
				}
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				return;
			}
		}
		#endregion
		
		#region vat
		/// <summary>
		/// VAT is the checked rate times the value, for example 1000 at 23% gives 230. "zw" and 0%
		/// both give 0 and differ only in the stored rate, -1 or 0. A blank value box counts as 0.
		/// </summary>
		public void calcVat()
		{
			mGrupa = -1;
			decimal szacowanie;
			decimal wart1;
			
			if (wartVatT.Text.Trim().Length == 0)
			{
				wart1 = 0;
			}
			else
			{
				wart1 = Convert.ToDecimal(wartVatT.Value);
			}
			mSubjectValue = wart1;
			if (zwVatR.Checked == true)
			{
				szacowanie = (decimal) 0 * wart1;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = -1;
				return;
			}
			else if (zrVatR.Checked == true)
			{
				szacowanie = (decimal) 0 * wart1;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 0;
				return;
			}
			else if (sVatR.Checked == true)
			{
				szacowanie = (decimal) 0.07 * wart1;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 7;
				return;
			}
			else if (dwVatR.Checked == true)
			{
				szacowanie = (decimal) 0.22 * wart1;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 22;
				return;
			}
			else if (dw2VATR.Checked == true)
			{
				szacowanie = (decimal) 0.23 * wart1;
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 23;
				return;
			}

		}
		#endregion
		
		#region PCC
		/// <summary>
		/// PCC is the percent times the value, rounded up to 0.1. For example 2% of 123456.78 =
		/// 2469.1356, which becomes 2469.2.
		/// </summary>
		public void calcPCC()
		{
			mGrupa = -1;
			decimal szacowanie;
			decimal wart1 = Convert.ToDecimal(wartPodatekCCT.Value);
			mSubjectValue = wart1;
			if (jPCCR.Checked == true)
			{
				szacowanie = (decimal) 0.01 * wart1;
				szacowanie = RoundUp(szacowanie);
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 1;
				return;
			}
			else if (dwPCCR.Checked == true)
			{
				szacowanie = (decimal) 0.02 * wart1;
				szacowanie = RoundUp(szacowanie);
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 2;
				return;
			}
			else if (innaPCCR.Checked == true)
			{
				// `innaPCCT` holds a percent in this mode, but in the fixed-amount mode below it
				// holds the amount itself.
				szacowanie = (decimal) (innaPCCT.Value/100.0) * wart1;
				szacowanie = RoundUp(szacowanie);
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = Convert.ToDouble(innaPCCT.Text);
				return;
			}
			else if (stalaPCCR.Checked == true)
			{
				szacowanie = new Decimal(innaPCCT.Value);
				szacowanie = RoundUp(szacowanie);
				kwotaTextBox.Value = Convert.ToDouble(szacowanie);
				mStawka = 0;
				return;
			}
			
		}
		#endregion
		#region suma
		/// <summary>
		/// Sums the fees of the same `Gr` through the collection passed to the constructor; without
		/// a collection the amount box keeps its value.
		/// </summary>
		public void calcSuma()
		{
			if (Oplaty != null)
			{
				kwotaTextBox.Value = Convert.ToDouble(this.Oplaty.Sum(Oplata.Gr));
			}
		}
		#endregion
		#endregion
		
		#region Formularz
		
		/// <summary>
		/// Runs the calculator for the given kind; `oplata_zars` and any kind not listed leave the
		/// amount unchanged.
		/// </summary>
		public void calcFee(RodzajOplaty rodzaj)
		{
			switch (rodzaj)
			{
				case RodzajOplaty.oplata_pcc:
					calcPCC();
					break;
				case RodzajOplaty.oplata_sd:
					calcDarowizna();
					break;
				case RodzajOplaty.oplata_sadowa:
					calcOplataSadowa();
					break;
				case RodzajOplaty.oplata_notarialna:
					calcTaksa();
					break;
				case RodzajOplaty.oplata_vat:
					calcVat();
					break;
				case RodzajOplaty.oplata_suma:
					calcSuma();
					break;
				case RodzajOplaty.oplata_zars:
					break;
			}
		}
		/// <summary>
		/// Hides every option group box and then shows only the one for the kind. It brings that
		/// box to the front because they all share one place on the form. On a new edit it prefills
		/// the subject value and sets `mGrupa` and `mStawka` from the radios that are checked.
		/// </summary>
		public void showFeeForm(RodzajOplaty rodzaj)
		{
			vatG.Visible = false;
			taksaG.Visible = false;
			oplataSadowaG.Visible = false;
			darowiznaG.Visible = false;
			podatekCCG.Visible = false;
			oplataSkarbowaG.Visible = false;
			oplataZaKWG.Visible = false;
			calculateB.Visible = true;
			switch (rodzaj)
			{
				case RodzajOplaty.oplata_pcc:
					if (mLoadedFeeId == -1)
					{
						wartPodatekCCT.Value = Convert.ToDouble(wartoscPrzedmiotu);
						if (this.jPCCR.Checked == true)
						{
							this.mStawka = 1;
						}
						if (this.dwPCCR.Checked == true)
						{
							this.mStawka = 2;
						}
						if (this.innaPCCR.Checked == true)
						{
							this.mStawka = Convert.ToDouble(innaPCCT.Value);
						}
						this.mGrupa = -1;
					}
					podatekCCG.BringToFront();
					podatekCCG.Visible = true;
					break;
				case RodzajOplaty.oplata_sd:
					if (mLoadedFeeId == -1)
					{
						wartDarowiznaT.Value = Convert.ToDouble(wartoscPrzedmiotu);
						if (this.pgDarowiznaR.Checked == true)
						{
							this.mGrupa = 1;
						}
						if (this.dgDarowiznaR.Checked == true)
						{
							this.mGrupa = 2;
						}
						if (this.tgDarowiznaR.Checked == true)
						{
							this.mGrupa = 3;
						}
						
						this.mStawka = -1;
					}
					darowiznaG.BringToFront();
					darowiznaG.Visible = true;
					break;
				case RodzajOplaty.oplata_sadowa:
					if (mLoadedFeeId == -1)
					{
						wartSadT.Value = Convert.ToDouble(wartoscPrzedmiotu);
					}
					oplataSadowaG.BringToFront();
					oplataSadowaG.Visible = true;
					break;
				case RodzajOplaty.oplata_notarialna:
					if (mLoadedFeeId == -1)
					{
						wartTaksaT.Text = wartoscPrzedmiotu.ToString("F");
					}
					taksaG.BringToFront();
					taksaG.Visible = true;
					break;
				case RodzajOplaty.oplata_vat:
					if (mLoadedFeeId == -1)
					{
						// The VAT base is taken from the first notarial fee with the same `Gr` and
						// `Nr` in the active document. If there is none, "0,00" is written, using
						// a comma as the decimal separator.
						List<ElOplata> ls = DravoliaAddin.CurrentInstance.AKT3docs.Active.Oplaty.Find(this.Oplata.Gr,this.Oplata.Nr,RodzajOplaty.oplata_notarialna);
						ElOplata eo = null;
						if (ls.Count > 0)
						eo = ls[0];
						else
						{
							eo = null;
						}
						if (eo != null)
						wartVatT.Text = eo.SubjectValue.ToString("F");
						else
						wartVatT.Text = "0,00";
						// The 23% option is not among those checked here, so while it is selected
						// `mStawka` keeps its earlier value until `calcVat` or confirm sets it.
						if (this.zwVatR.Checked == true)
						{
							this.mStawka = -1;
						}
						if (this.zrVatR.Checked == true)
						{
							this.mStawka = 0;
						}
						if (this.sVatR.Checked == true)
						{
							this.mStawka = 7;
						}
						if (this.dwVatR.Checked == true)
						{
							this.mStawka = 22;
						}
						this.mGrupa = -1;
					}
					vatG.BringToFront();
					vatG.Visible = true;
					break;
				case RodzajOplaty.oplata_suma:
				case RodzajOplaty.oplata_zars:
					// Sum and `zars` have no option box; `zars` also hides Oblicz, because
					// `calcFee` has nothing to compute for it.
					if (rodzaj == RodzajOplaty.oplata_zars)
					calculateB.Visible = false;
					break;
			}
		}
		/// <summary>
		/// Shows a stored PCC rate. A rate of 0 is shown like 2%, and any rate other than 1 or 2
		/// goes into the other-rate box with two decimals.
		/// </summary>
		public void updateTaxStawkaView()
		{
			if (Oplata.TaxStawka == 1)
			{
				jPCCR.Checked = true;
			}
			else if (Oplata.TaxStawka == 2 || Oplata.TaxStawka ==0)
			{
				dwPCCR.Checked = true;
			}
			else
			{
				innaPCCR.Checked = true;
				innaPCCT.Text = Oplata.TaxStawka.ToString("F");
			}
		}
		/// <summary>
		/// Shows the stored donation group; any value other than 1 or 2 selects group III.
		/// </summary>
		public void updateTaxGrupaView()
		{
			if (Oplata.TexGrupa == 1)
			{
				pgDarowiznaR.Checked = true; 
			}
			else if (Oplata.TexGrupa == 2)
			{
				dgDarowiznaR.Checked = true;
			}
			else
			{
				 tgDarowiznaR.Checked = true;
			}
		}
		#endregion
		
		void OplataEdycjaForm_Load(object sender, EventArgs e)
		{
			{
				// Centres the form horizontally on the screen it is on and places it 100 pixels
				// above the vertical centre. For example, a 1920 × 1080 screen and a 740 pixel
				// wide form give Left = 960 − 370 = 590.
				Rectangle r = System.Windows.Forms.Screen.GetBounds(Bounds);
				this.Left = r.Width/2 - this.Width/2;
				this.Top = r.Height/2 - this.Height/2 - 100;
			};
			this.mGrupa = Oplata.TexGrupa;
			this.mStawka = Oplata.TaxStawka;
			this.UstawComboRodzajOplat();
			this.richTextBox1.Text = Oplata.Text;
			this.kwotaTextBox.Value = Convert.ToDouble(Oplata.Kwota);
			this.uwagiTextBox.Text = Oplata.Uwagi;
			this.richTextBox1.Font = new Font(Oplata.TextFontName, this.richTextBox1.Font.Size);
			this.wartVatT.Text = Oplata.SubjectValue.ToString("F");
			// This must be set before the combo selection below. Selecting an item raises
			// `SelectedIndexChanged`, which calls `showFeeForm`, and that prefills the value box
			// from this field.
			wartoscPrzedmiotu = this.Oplata.SubjectValue;
			// Zaznacz rodzaj oplaty do edycji
			foreach (object oo in rodzajOplatyComboBox.Items)
			{
				NazwaOplaty no = (NazwaOplaty) oo;
				if (Oplata.Rodzaj == no.Rodzaj)
				{
					this.rodzajOplatyComboBox.SelectedItem = oo;
				}
			}
			// The stored codes are loaded again because `showFeeForm` and the radio handlers it
			// triggers may have overwritten them during the selection.
			this.mGrupa = Oplata.TexGrupa;
			this.mStawka = Oplata.TaxStawka;
			
			
			// zaznacz widok opcji odpowiednich dla odpowiedniego typu oplaty:
			switch(this.Oplata.Rodzaj)			    
			{
				case RodzajOplaty.oplata_pcc:
					this.wartPodatekCCT.Value = Convert.ToDouble(Oplata.SubjectValue);
					// PCC codes 0 to 3 select 1%, 2%, other rate and fixed amount. For the last
					// two, `innaPCCT` is loaded with the stored rate or with the stored amount.
					// Any other code selects 2%. Checking a radio here also runs its handler,
					// which can change `mGrupa` and `mStawka` again.
					switch (mGrupa)
					{
						case 0: this.jPCCR.Checked = true;break;
						case 1: this.dwPCCR.Checked = true;break;
						case 2: this.innaPCCR.Checked = true; innaPCCT.Value = Oplata.TaxStawka;break;
						case 3: this.stalaPCCR.Checked = true; innaPCCT.Value = Convert.ToDouble(Oplata.Kwota);break;
						default: dwPCCR.Checked = true;break;
					}
					break;
				case RodzajOplaty.oplata_sd:
					int grupaDarowizna = mGrupa;
					bool bZwolniony = false;
					// Group codes of 10 and above mean the exempt amount was applied, so 12
					// restores group II with the exemption box checked. This reverses the +10
					// added on confirm.
					if (grupaDarowizna >= 10)
					{
						grupaDarowizna -= 10;
						bZwolniony = true;
					}
					switch (grupaDarowizna)
					{
						case 1: pgDarowiznaR.Checked = true;break;
						case 2: dgDarowiznaR.Checked = true;break;
						case 3: tgDarowiznaR.Checked = true;break;
						default: pgDarowiznaR.Checked = true;break;
					}
					kwWolnaSDCheckBox.Checked = bZwolniony;
					this.wartDarowiznaT.Value = Convert.ToDouble(Oplata.SubjectValue);
					break;
				case RodzajOplaty.oplata_sadowa:
					this.wartSadT.Value = Convert.ToDouble(Oplata.SubjectValue);
					break;
				case RodzajOplaty.oplata_notarialna:
					this.wartTaksaT.Value = Convert.ToDouble(Oplata.SubjectValue);
					mSubjectValue = Oplata.SubjectValue;
					// Notarial codes 0 to 3 select normal, /2, /4 and /10. An unknown code falls
					// back to /2, not to normal.
					switch(this.mGrupa)
					{
						case 0:
							this.normTaksaR.Checked = true;
							this.wartTaksaT.Value = Convert.ToDouble(Oplata.SubjectValue);
							break;
						case 1: this.p2TaksaR.Checked = true;break;
						case 2: this.p4TaksaR.Checked = true;break;
						case 3: this.p10TaksaR.Checked = true;break;
						default: this.p2TaksaR.Checked = true;break;
					}
					break;
				case RodzajOplaty.oplata_vat:
					this.wartVatT.Text =  this.Oplata.SubjectValue.ToString("F"); ;
					// A stored rate that is not one of these values leaves the default 23% radio
					// checked.
					if (Oplata.TaxStawka < 0)
						zwVatR.Checked = true;
					else if (Oplata.TaxStawka == 0)
						zrVatR.Checked = true;
					else if (Oplata.TaxStawka == 7)
					    sVatR.Checked = true;
					else if (Oplata.TaxStawka == 22)
						dwVatR.Checked = true;
					else if (Oplata.TaxStawka == 23)
						dw2VATR.Checked = true;
					break;
				
				// For the sum, the stored subject value is shown as the amount.
				case RodzajOplaty.oplata_suma:
					this.kwotaTextBox.Text = Oplata.SubjectValue.ToString("F");
					 break;
				// A fee with no kind still restores a VAT rate radio, but a negative rate is not
				// mapped here.
				case RodzajOplaty.none:
					if (Oplata.TaxStawka == 0)
						zrVatR.Checked = true;
					else if (Oplata.TaxStawka == 7)
					   	sVatR.Checked = true;
					else if (Oplata.TaxStawka == 22)
					   	dwVatR.Checked = true;
					else if (Oplata.TaxStawka == 23)
						dw2VATR.Checked = true;
					break;
			}
		}
		
		// Przycisk 'Potwierdz' / 'OK'
		void Potwierdz_Click(object sender, EventArgs e)
		{
			// `Usun` is called before any field is rewritten, and `Zapisz` is the last step of
			// this handler. Because the button's DialogResult is OK, the form closes after the
			// click.
			this.Oplata.Usun();
			this.Oplata.Rodzaj = PobierzTyp(this.rodzajOplatyComboBox.Text);
			this.Oplata.Uwagi = this.uwagiTextBox.Text;
			this.Oplata.Text = this.richTextBox1.Text;
			this.Oplata.Kwota = Convert.ToDecimal(this.kwotaTextBox.Value);
			// These are provisional values from the shared fields; the switch below replaces them
			// from the checked radios for PCC, notarial and VAT fees, and replaces the group code
			// for donation.
			this.Oplata.TexGrupa = this.mGrupa;
			this.Oplata.TaxStawka = this.mStawka;
			this.Oplata.TextRange.Text = this.Oplata.Text;
			switch (Oplata.Rodzaj)
			{
				case RodzajOplaty.oplata_pcc:
					Oplata.SubjectValue = Convert.ToDecimal(this.wartPodatekCCT.Value);
					if (jPCCR.Checked)
					{
						mStawka = 1;
						mGrupa = 0;
					}
					else if (dwPCCR.Checked)
					{
						mStawka = 2;
						mGrupa = 1;
					}
					else if (innaPCCR.Checked)
					{
						mStawka = Convert.ToDouble(innaPCCT.Value);
						mGrupa = 2;
					}
					
					// This is a separate `if`, not another `else`, so a checked fixed-amount
					// option overrides whatever the chain above chose.
					if (stalaPCCR.Checked)
					{
						mStawka = 0;
						mGrupa = 3;
					}
					Oplata.TexGrupa = mGrupa;
					Oplata.TaxStawka = mStawka;
					break;
					
				case RodzajOplaty.oplata_sd:
					if (pgDarowiznaR.Checked)
					{
						this.mGrupa = 1;
					}
					if (dgDarowiznaR.Checked == true)
					{
						mGrupa = 2;
					}
					if (tgDarowiznaR.Checked)
					{
						mGrupa = 3;
					}
					// The exemption adds 10 to the group code, so group II with exemption is
					// stored as 12; Load decodes this.
					if (kwWolnaSDCheckBox.Checked)
					{
						mGrupa = mGrupa + 10;
					}
					this.Oplata.TexGrupa = this.mGrupa;
					this.Oplata.SubjectValue = Convert.ToDecimal(this.wartDarowiznaT.Value);
					break;
				case RodzajOplaty.oplata_sadowa:
					this.Oplata.SubjectValue = Convert.ToDecimal(this.wartSadT.Value);
					break;
				case RodzajOplaty.oplata_notarialna:
					this.Oplata.SubjectValue = Convert.ToDecimal(this.wartTaksaT.Value);
					if (normTaksaR.Checked)
					{
						mGrupa = this.Oplata.TexGrupa = 0;
					}
					if (p2TaksaR.Checked)
					{
						mGrupa = this.Oplata.TexGrupa = 1;
					}
					if (p4TaksaR.Checked)
					{
						mGrupa = this.Oplata.TexGrupa = 2;
					}
					if (p10TaksaR.Checked)
					{
						mGrupa = this.Oplata.TexGrupa = 3;
					}
					break;
				// For `zars` and the sum there is no value box, so the final amount is also stored
				// as the subject value.
				case RodzajOplaty.oplata_zars:
					this.Oplata.SubjectValue = Convert.ToDecimal(this.kwotaTextBox.Value);
					break;
				case RodzajOplaty.oplata_vat:
					this.Oplata.SubjectValue = Convert.ToDecimal(this.wartVatT.Value);
					if (zwVatR.Checked)
					{
						mStawka = -1;
					}
					else if (zrVatR.Checked)
					{
						mStawka = 0;
					}
					else if (sVatR.Checked)
					{
						mStawka = 7;
					}
					else if (dwVatR.Checked)
					{
						mStawka = 22;
					}
					else if (dw2VATR.Checked)
					{
						mStawka = 23;
					}
					Oplata.TaxStawka = mStawka;
					break;
				case RodzajOplaty.oplata_suma:
					this.Oplata.SubjectValue = Convert.ToDecimal(kwotaTextBox.Value);
					break;
				case RodzajOplaty.none:
					this.Oplata.SubjectValue = 0.0m;
					break;
			}

			// The whole box is selected so that both plain text and RTF can be read from the
			// selection. Empty or whitespace-only text clears both, and the RTF is set to null.
			if (this.richTextBox1.Text.Trim().Length != 0)
			{
				this.richTextBox1.SelectAll();
				this.Oplata.Text = this.richTextBox1.SelectedText;
				this.Oplata.TextRtf = this.richTextBox1.SelectedRtf;
			}
			else
			{
				this.Oplata.Text = "";
				this.Oplata.TextRtf = null;
			}
			// Only the font name is kept; Load reopens it at the box's current size.
			this.Oplata.TextFontName = this.richTextBox1.Font.Name;
			
			
			this.Oplata.Zapisz();
		}
		// Zmiana rodzaju oplaty - zmiana widoku formularza
		void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the fee kind only switches the visible option box; the amount is not
			// recalculated until Oblicz is pressed.
			showFeeForm(((NazwaOplaty)this.rodzajOplatyComboBox.SelectedItem).Rodzaj);
		}
		
		// Formatowanie tekstu
		void button3_Click(object sender, EventArgs e)
		{
			// With text selected, the chosen font applies only to that selection; otherwise it
			// replaces the font of the whole box. Cancelling the dialog changes nothing.
			if (richTextBox1.SelectedText.Length != 0)
			{
				FontDialog fontDialog1 = new FontDialog();
					if(fontDialog1.ShowDialog()!= DialogResult.Cancel)
						{
							richTextBox1.SelectionFont = fontDialog1.Font; 
						}
			}
			else
			{
					FontDialog fontDialog1 = new FontDialog();
					if(fontDialog1.ShowDialog()!= DialogResult.Cancel)
						{
							richTextBox1.Font = fontDialog1.Font; 
						}
				
			}
		}
		// undo
		void button11_Click(object sender, EventArgs e)
		{
			richTextBox1.Undo();
		}
		void richTextBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			int i = Convert.ToInt32(e.KeyChar);
		}
		// przycisk ANULUJ
		void button2_Click(object sender, EventArgs e)
		{
			// Also reached by Escape, because this button is the form's CancelButton.
			Close();
		}
		// przycisk 'Oblicz' - liczy kwote z podanej przez uzytkownika wartosci
		void calculateB_Click(object sender, EventArgs e)
		{
			// Computes for the kind selected in the combo, which may differ from the stored kind
			// until confirm.
			this.calcFee(((NazwaOplaty)this.rodzajOplatyComboBox.SelectedItem).Rodzaj);
		}
		// kwota stala/inna za wypis aktu
		void stKWR_CheckedChanged(object sender, EventArgs e)
		{
			// `innaKWR` has no handler of its own; switching to it unchecks `stKWR`, whose event
			// then swaps which box is enabled.
			this.stKWT.Enabled = this.stKWR.Checked;
			this.innaKWT.Enabled = !this.stKWR.Checked;
		}
		// inna/stala kwota StawkaPodatkowa
		void innaPCCR_CheckedChanged(object sender, EventArgs e)
		{
			// This runs on both check and uncheck, so choosing another option disables the shared
			// box again.
			this.innaPCCT.Enabled = this.innaPCCR.Checked;
			if (this.innaPCCR.Checked==true)	
				mStawka = Convert.ToDouble(innaPCCT.Value);
			this.mGrupa = -1;
		}
		// stala kwota podatku od czynnosci cywilnoprawnych
		void stalaPCCR_CheckedChanged(object sender, EventArgs e)
		{
			// `innaPCCT` is shared with the other-rate option; in fixed mode it holds an amount,
			// so the percent label is hidden.
			this.innaPCCT.Enabled = this.stalaPCCR.Checked;
			if (this.stalaPCCR.Checked)
				this.label13.Visible = false;
			else
				this.label13.Visible = true;
			
			mGrupa = -1;
		}
		//  wybor typu opisu
		void progSadR_CheckedChanged(object sender, EventArgs e)
		{
			// The typed fixed fee can be edited only in fixed mode, and the fractions only in
			// progressive mode.
			this.sadT.Enabled = !this.progSadR.Checked;
			this.jpSadR.Enabled = this.progSadR.Checked;
			this.jdzSadR.Enabled = this.progSadR.Checked;
			this.jdwSadR.Enabled = this.progSadR.Checked;
		}
		void jpSadR_CheckedChanged(object sender, EventArgs e)
		{
			// These three check boxes act as an exclusive choice that may also be left empty:
			// clicking one clears the other two.
			this.jdzSadR.Checked = false;
			this.jdwSadR.Checked = false;
		}
		void jdzSadR_CheckedChanged(object sender, EventArgs e)
		{
			this.jpSadR.Checked = false;
			this.jdwSadR.Checked = false;

		}
		void jdwSadR_CheckedChanged(object sender, EventArgs e)
		{
			this.jpSadR.Checked = false;
			this.jdzSadR.Checked = false;
		}
		// notariusz wcisnal przycisk paragrafu!
		void button4_Click(object sender, EventArgs e)
		{
			// Replaces the selected text with the character of code 167, or appends it when
			// nothing is selected.
			char paragraf = (char) 167;
			if (richTextBox1.SelectedText.Length != 0)
			{
				richTextBox1.SelectedText = paragraf.ToString();
			}
			else
			{
				richTextBox1.AppendText(paragraf.ToString());
			}
		}
		/// <summary>
		/// The VAT radios update `mStawka` only when they become checked; the 23% radio has no
		/// handler.
		/// </summary>
		void dwVatR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.dwVatR.Checked)
			{
				mStawka = 22;
			}
		}
		void sVatR_CheckedChanged(object sender, EventArgs e)
		{
				if (this.sVatR.Checked)
			{
				mStawka = 7;
			}
		}
		void zrVatR_CheckedChanged(object sender, EventArgs e)
		{
				if (this.zrVatR.Checked)
			{
				mStawka = 0;
			}
		}
		void zwVatR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.zwVatR.Checked)
			{
				mStawka = -1;
			}
		}
		/// <summary>
		/// Each donation group radio records its group, clears the rate, and refreshes the group's
		/// exempt amount while the exemption box is checked.
		/// </summary>
		void tgDarowiznaR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.tgDarowiznaR.Checked)
			{
				mGrupa = 3;
			}
			mStawka = -1;
			if (this.kwWolnaSDCheckBox.Checked == true)
			this.kwWolnaSDPTextBox.Value = 4902;
		}
		void dgDarowiznaR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.dgDarowiznaR.Checked)
			{
				mGrupa = 2;
			}
			mStawka = -1;
			
			if (this.kwWolnaSDCheckBox.Checked == true)
			this.kwWolnaSDPTextBox.Value = 7276;
		}
		void pgDarowiznaR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.pgDarowiznaR.Checked)
			{
				mGrupa = 1;
			}
			mStawka = -1;

			if (this.kwWolnaSDCheckBox.Checked == true)
			this.kwWolnaSDPTextBox.Value = 9637;
		}
		void kwWolnaSDCheckBox_CheckedChanged(object sender, EventArgs e)
		{

			// Fills in the exempt amount for the checked group; unchecking the box sets it back to
			// 0.
			if (this.kwWolnaSDCheckBox.Checked == true)
			{
				if (this.pgDarowiznaR.Checked == true)
				{
					this.kwWolnaSDPTextBox.Value = 9637;
				}
				else if (this.dgDarowiznaR.Checked == true)
				{
					this.kwWolnaSDPTextBox.Value = 7276;
				}
				else if (this.tgDarowiznaR.Checked == true)
				{
					this.kwWolnaSDPTextBox.Value = 4902;
				}
			}
			else
			{
				this.kwWolnaSDPTextBox.Value = 0;
			}
		}
		/// <summary>
		/// The PCC rate radios clear `mGrupa`; confirm works the group code out again from the
		/// checked radio.
		/// </summary>
		void jPCCR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.jPCCR.Checked == true)
			{
				mStawka = 1;
			}
			mGrupa = -1;
		}
		void dwPCCR_CheckedChanged(object sender, EventArgs e)
		{
			if (this.dwPCCR.Checked == true)
			{
				mStawka = 2;
			}
			mGrupa = -1;
		}
	}
}
