/*
 * Builds the rows of a one-day balance sheet table: a ten-column header, one row per repertorium
 * operation on a given date, and a totals row. GetDayContents reads that day's operations, turns
 * each operation's price sums into a DayContents row, and appends three summary entries after the
 * rows. DayBalance takes already-summed amount strings, recomputes the gross and grand totals and
 * lays them out in the same ten columns. Column indices 0 to 9 must stay aligned across all three
 * classes.
 */
namespace FENLETEC.Repertorium.BalanceSheet
{    
    using System;
    using Controls;
    using Classes;
    using BasicData = FENLETEC.Classes.BasicData;
    using System.Drawing;
    using System.Data.SqlClient;
    using System.IO;

    #region DayHeader
    /// <summary>
    /// The integer argument runs from 1 to 10 across the columns, and the last column's title names
    /// columns by that numbering.
    /// </summary>
    public sealed class DayHeader : FENLETEC.Classes.Header
	{
		public DayHeader() : base()
		{
			this[ 0 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 50, 120 ), new Size( 25, 120 ), "Lp.", 1, false, true ) );
			this[ 1 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 110, 120 ), new Size( 70, 120 ), "Numer\nrepertorium", 2, false, true ) );
			this[ 2 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 390, 120 ), new Size( 145, 120 ), "Opis", 3, false, true ) );
			this[ 3 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Podatek od\nspadków i darowizn", 4, false, true ) );
			this[ 4 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 100, 120 ), "Podatek od czynności\ncywilnoprawnych", 5, false, true ) );
			this[ 5 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Opłata sądowa", 6, false, true ) );
			this[ 6 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Wynagrodzenie\nnotariusza", 7, false, true ) );
			this[ 7 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Podatek\nVAT", 8, false, true ) );
			this[ 8 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Wynagrodzenie\nnotariusza\nbrutto", 9, false, true ) );
			this[ 9 ] = new SingleHeaderColumn( new HeaderColumnData( new Size( 0, 0 ), new Size( 125, 120 ), new Size( 80, 120 ), "Razem\n(4,5,6,7,8)", 10, false, true ) );
			
		}
	}
	#endregion

	#region DayContents
	public sealed class DayContents : StringContent
	{		
		public DayContents() : base()
		{
			// Fills all ten columns with empty text, so every cell exists even in a blank row.
			for( int i = 0; i < 10; i++ )
			{
				this.strings[ i ] = new StringContentData( "" );
			}
		}

		/// <summary>
		/// The two numbers are centred, the description is left-aligned and the amounts are
		/// right-aligned, in DayHeader's column order.
		/// </summary>
		public DayContents( string lp, string numer, string opis, string spadek, string cywilny, string skarbowa, string sadowa, string ksiegi, string wynagrodzenie, string podatek, string wbrutto, string razem ) : base()
		{
			this.strings[ 0 ] = new StringContentData( lp, GraphicObjects.TopCenter );
			this.strings[ 1 ] = new StringContentData( numer, GraphicObjects.TopCenter );
			this.strings[ 2 ] = new StringContentData( opis, GraphicObjects.TopLeft );
			this.strings[ 3 ] = new StringContentData( spadek, GraphicObjects.TopRight );
			this.strings[ 4 ] = new StringContentData( cywilny, GraphicObjects.TopRight );
			this.strings[ 5 ] = new StringContentData( sadowa, GraphicObjects.TopRight );
			this.strings[ 6 ] = new StringContentData( wynagrodzenie, GraphicObjects.TopRight );
			this.strings[ 7 ] = new StringContentData( podatek, GraphicObjects.TopRight );
			this.strings[ 8 ] = new StringContentData( wbrutto, GraphicObjects.TopRight );
			this.strings[ 9 ] = new StringContentData( razem, GraphicObjects.TopRight );
		}

		/// <summary>
		/// Both date arguments of Create are the same day, so only that day's operations are read.
		/// </summary>
		public static Contents GetDayContents( DateTime date, long idNotariusza, long idZastepcy, long idReferenta )
		{
			Contents contents = new Contents();
			// Row numbers start at 1 and rise by one per operation.
			int i = 1;
			try
			{
                Classes.RepertoriumOperations repertoriumOperations = Classes.RepertoriumOperations.Create(date, date, idNotariusza, idZastepcy, idReferenta);
                double sumarzd = 0;
				double sumakrwan = 0;
				foreach( RepertoriumOperationData data in repertoriumOperations )
				{
					contents.Add( new DayContents( i.ToString(), data.Data.NumerRepertorium,
						data.Data.Tytul,
						data.Prices.PodatekOdSpadkowIDarowiznSum(),
						data.Prices.PodatekOdCzynnosciCywilnoprawnychSum(),							
						data.Prices.OplataSkarbowaSum(),						
						data.Prices.OplataSadowaSum(),
						data.Prices.OplataZaDrukKsiegiWieczystejSum(),
						data.Prices.WynagrodzenieNotariuszaSum(),
						data.Prices.PodatekVatSum(),
						data.Prices.KwotaBrutto(),
						data.Prices.Razem() ) );

					// These two sums do not appear in any row; they are carried into the summary
					// entries added after the loop.
					sumarzd += Convertions.ToDoubleZPL( data.Prices.OplataZaWpisDoRejestruSpadkowegoSum() );
					sumakrwan += Convertions.ToDoubleZPL( data.Prices.OplataZaWpisDoCrewanSum() );
					i++;
				}
				contents.Add( new ZaWpisDoRejestruSpadkowego( sumarzd, date, date ) );
				contents.Add( new ZaWpisDoCrewan( sumakrwan, date, date ) );

				// The period sum is cast to double for the third summary entry, again covering
				// only the single day.
				contents.Add( new ZaPCCSKap( (double)BasicData.ListaOplat.SumaPCCKZaOkres(date, date), date, date ) );
            }
            catch
			{
				//no action				
			}
			// Any exception is swallowed, so the result holds only what was added before the
			// failure. For example, if the third operation throws, two rows and no summary entries
			// are returned.
			return contents;
		}		
	}
	#endregion

	#region DayBalance
	/// <summary>
	/// Totals row, where each argument is an amount string that Convertions.DoubleMToR turns into a
	/// double.
	/// </summary>
	public sealed class DayBalance : StringContent
	{		
		public DayBalance( string spadek, string cywilny, string sadowa,
			string wynagrodzenie, string podatek ) : base()
		{
			string vat = "";
			string wbrutto = "";
			try
			{
				double dspadek = Convertions.DoubleMToR( spadek );
				double dcywilny = Convertions.DoubleMToR( cywilny );
				double dsadowa = Convertions.DoubleMToR( sadowa );
				double dkancelaria = Convertions.DoubleMToR( wynagrodzenie );
				double dvat = Convertions.DoubleMToR( podatek );
				// Worked example: fee 100 and VAT 23 give dkbrutto 123. With dspadek 0, dcywilny
				// 50 and dsadowa 0, drazem is 173.
				double dkbrutto = dkancelaria + dvat;
				double drazem = dspadek + dcywilny + dsadowa + dkbrutto;

				// A zero amount is shown as a blank cell rather than 0. Non-zero amounts use the
				// "F" fixed-point format with the culture's default number of decimals.
				if ( dspadek != 0 )
					spadek = dspadek.ToString( "F" );
				else
					spadek = "";

				if ( dcywilny != 0 )
					cywilny = dcywilny.ToString( "F" );
				else
					cywilny = "";

				if ( dsadowa != 0 )
					sadowa = dsadowa.ToString( "F" );
				else
					sadowa = "";

				// vat receives the gross fee only when the net fee is non-zero, so with a zero fee
				// column 8 stays blank even if VAT alone is non-zero.
				if ( dkancelaria != 0 )
				{
					wynagrodzenie = dkancelaria.ToString( "F" );
					vat = dkbrutto.ToString( "F" );
				}
				else
					wynagrodzenie = "";

				if ( dvat != 0 )
					podatek = dvat.ToString( "F" );
				else
					podatek = "";

				// The grand total is always written, even when it is zero.
				wbrutto = drazem.ToString( "F" );
			}
			catch
			{
				// If a conversion throws, all five amounts are blanked. vat and wbrutto are still
				// empty here, because they are set only after every conversion has succeeded.
				spadek = "";
				cywilny = "";
				sadowa = "";
				wynagrodzenie = "";
				podatek = "";
			}

			// Columns 0 and 1 get the boolean constructor rather than text, and the "Razem" label
			// sits in the description column.
			this.strings[ 0 ] = new StringContentData( true );
			this.strings[ 1 ] = new StringContentData( true );
			this.strings[ 2 ] = new StringContentData( "Razem", GraphicObjects.TopRight, false );
			this.strings[ 3 ] = new StringContentData( spadek, GraphicObjects.TopRight );
			this.strings[ 4 ] = new StringContentData( cywilny, GraphicObjects.TopRight );
			this.strings[ 5 ] = new StringContentData( sadowa, GraphicObjects.TopRight );
			this.strings[ 6 ] = new StringContentData( wynagrodzenie, GraphicObjects.TopRight );
			this.strings[ 7 ] = new StringContentData( podatek, GraphicObjects.TopRight );
			this.strings[ 8 ] = new StringContentData( vat, GraphicObjects.TopRight );
			this.strings[ 9 ] = new StringContentData( wbrutto, GraphicObjects.TopRight );			
		}
	}
	#endregion
}
