/*
 * Builds the ten-cell text rows of a balance sheet of notarial operations and the closing total
 * row that follows them. OtherContents fills cells either from ten raw strings or from an
 * operation's data and per-category price sums. Cells 0 and 1 are centred, cell 2 is left-aligned
 * and cells 3–9 are right-aligned. OtherBalance takes the seven category totals, blanks any that
 * are zero or unparsable, and lays them under the same columns behind a "Razem" label.
 */
namespace FENLETEC.Repertorium.BalanceSheet
{
	using FENLETEC.Classes;

	/// <summary>
	/// Klasa wymieniają opcjonalne czynności dokonane w akcie notarialnym.
	/// </summary>
	public sealed class OtherContents : StringContent
	{
		/// <summary>
		/// Empty row: each of the ten cells gets an empty string with the default alignment.
		/// </summary>
		public OtherContents()
		{
			strings[0] = new StringContentData("");
			strings[1] = new StringContentData("");
			strings[2] = new StringContentData("");
			strings[3] = new StringContentData("");
			strings[4] = new StringContentData("");
			strings[5] = new StringContentData("");
			strings[6] = new StringContentData("");
			strings[7] = new StringContentData("");
			strings[8] = new StringContentData("");
			strings[9] = new StringContentData("");
		}
	
		public OtherContents(string lp, string data, string opis, string spadek, string cywilny, string skarbowa, string sadowa, string ksiegi, string wynagrodzenie, string podatek)
		{
			strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			strings[1] = new StringContentData(data, GraphicObjects.TopCenter);
			strings[2] = new StringContentData(opis, GraphicObjects.TopLeft);
			strings[3] = new StringContentData(spadek, GraphicObjects.TopRight);
			strings[4] = new StringContentData(cywilny, GraphicObjects.TopRight);
			strings[5] = new StringContentData(skarbowa, GraphicObjects.TopRight);
			strings[6] = new StringContentData(sadowa, GraphicObjects.TopRight);
			strings[7] = new StringContentData(ksiegi, GraphicObjects.TopRight);
			strings[8] = new StringContentData(wynagrodzenie, GraphicObjects.TopRight);
			strings[9] = new StringContentData(podatek, GraphicObjects.TopRight);
		}

        /// <summary>
        /// Cell 1 uses the pattern dd-MM-yyyy, so the day and month are zero-padded to two digits
        /// and the year has four digits, joined by hyphens.
        /// </summary>
        public OtherContents(string lp, Classes.RepertoriumOperationData operation)
		{
			strings[0] = new StringContentData(lp, GraphicObjects.TopCenter);
			strings[1] = new StringContentData(operation.Data.DataCzynnosci.ToString("dd-MM-yyyy"),
				GraphicObjects.TopCenter);

			// The title is appended after " - " only when it is non-empty, so a row with no title
			// shows the repertorium number alone, without a dangling separator.
			if (operation.Data.Tytul.Length > 0)
			{
				strings[2] = new StringContentData(operation.Data.NumerRepertorium + " - " + operation.Data.Tytul,
					GraphicObjects.TopLeft);
			}
			else
			{
				strings[2] = new StringContentData(operation.Data.NumerRepertorium,
					GraphicObjects.TopLeft);
			}

			// Cells 3–9 take the category sums in the same order as the parameters of the
			// ten-string constructor, so both constructors line up with the same columns.
			strings[3] = new StringContentData(operation.Prices.PodatekOdSpadkowIDarowiznSum(),
				GraphicObjects.TopRight);
			strings[4] = new StringContentData(operation.Prices.PodatekOdCzynnosciCywilnoprawnychSum(),
				GraphicObjects.TopRight);
			strings[5] = new StringContentData(operation.Prices.OplataSkarbowaSum(),
				GraphicObjects.TopRight);
			strings[6] = new StringContentData(operation.Prices.OplataSadowaSum(),
				GraphicObjects.TopRight);
			strings[7] = new StringContentData(operation.Prices.OplataZaDrukKsiegiWieczystejSum(),
				GraphicObjects.TopRight);
			strings[8] = new StringContentData(operation.Prices.WynagrodzenieNotariuszaSum(),
				GraphicObjects.TopRight);
			strings[9] = new StringContentData(operation.Prices.PodatekVatSum(),
				GraphicObjects.TopRight);
		}
	}

	/// <summary>
	/// Klasa reprezentuje obecne saldo z obecnych zmian
	/// </summary>
	public sealed class OtherBalance : StringContent
	{
		public OtherBalance(string spadek, string cywilny, string skarbowa, string sadowa, string ksiegi, string wynagrodzenie, string podatek)
		{

			// All seven values are parsed before any is formatted. If any one parse throws, the
			// catch blanks all seven cells, not only the one that failed.
			try
			{
				double spad = Classes.Convertions.DoubleMToR(spadek);
				double cyw = Classes.Convertions.DoubleMToR(cywilny);
				double skar = Classes.Convertions.DoubleMToR(skarbowa);
				double sad = Classes.Convertions.DoubleMToR(sadowa);
				double ksie = Classes.Convertions.DoubleMToR(ksiegi);
				double wyn = Classes.Convertions.DoubleMToR(wynagrodzenie);
				double podat = Classes.Convertions.DoubleMToR(podatek);

				// A zero total is shown as an empty cell. Any other total is written in
				// fixed-point "F" format using the current culture's default number of decimals;
				// with two decimals, 1234.5 becomes "1234.50".
				if (spad != 0.0)
				{
					spadek = spad.ToString("F");
				}
				else
				{
					spadek = "";
				}
				if (cyw != 0.0)
				{
					cywilny = cyw.ToString("F");
				}
				else
				{
					cywilny = "";
				}
				if (skar != 0.0)
				{
					skarbowa = skar.ToString("F");
				}
				else
				{
					skarbowa = "";
				}
				if (sad != 0.0)
				{
					sadowa = sad.ToString("F");
				}
				else
				{
					sadowa = "";
				}
				if (ksie != 0.0)
				{
					ksiegi = ksie.ToString("F");
				}
				else
				{
					ksiegi = "";
				}
				if (wyn != 0.0)
				{
					wynagrodzenie = wyn.ToString("F");
				}
				else
				{
					wynagrodzenie = "";
				}
				if (podat != 0.0)
				{
					podatek = podat.ToString("F");
				}
				else
				{
					podatek = "";
				}

			}
			catch
			{
				spadek = "";
				cywilny = "";
				skarbowa = "";
				sadowa = "";
				ksiegi = "";
				wynagrodzenie = "";
				podatek = "";
			}

			// Cells 0 and 1 come from the bool constructor, and the label sits in cell 2, the
			// description column, right-aligned so it ends next to the totals.
			strings[0] = new StringContentData(true);
			strings[1] = new StringContentData(true);
			strings[2] = new StringContentData("Razem", GraphicObjects.TopRight, false);
			strings[3] = new StringContentData(spadek, GraphicObjects.TopRight);
			strings[4] = new StringContentData(cywilny, GraphicObjects.TopRight);
			strings[5] = new StringContentData(skarbowa, GraphicObjects.TopRight);
			strings[6] = new StringContentData(sadowa, GraphicObjects.TopRight);
			strings[7] = new StringContentData(ksiegi, GraphicObjects.TopRight);
			strings[8] = new StringContentData(wynagrodzenie, GraphicObjects.TopRight);
			strings[9] = new StringContentData(podatek, GraphicObjects.TopRight);

		}
	}
}
