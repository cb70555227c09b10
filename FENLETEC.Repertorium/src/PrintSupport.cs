using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing ;
using FENLETEC;
using FENLETEC.Classes;
using FENLETEC.Repertorium;

namespace FENLETEC.Repertorium
{
	/// <summary>
	/// Drives printing and preview of a BalanceSheet: it lays pages out one by one in the PrintPage
	/// handler, and for two-page spreads it alternates between the left and right page.
	/// </summary>
	public sealed class PrintSupport
	{
		#region Variables

		/// <summary>
		/// Register page number of the first printed page; the print dialog's FromPage/ToPage are
		/// offsets from it.
		/// </summary>
		int startNumber;

		//usage data
		bool firstEmpty;				//first page empty or not
		bool printInitialized;			//initialize print?
		bool numeruj;					//print page numbers

		bool first;						//first page of the print?
		FENLETEC.Classes.BalanceSheet sheet;	//the sheet
		PrintDocument print;			//print document
		PrintPreviewDialog preview;		//print preview

		int number;						//current page number
		int OddIndex;					//left page index in the BalanceSheet.Contents
		int NonOddIndex;				//right page index in the Contents
		bool IsOdd;						//if printing on the left side of the sheet in page
		
		#endregion

		#region Properties

		public PrintDocument Document
		{
			get{ return print; }
		}
		
		public int Number
		{
			get{ return number; }
		}

		#endregion

		#region Constructor

		public PrintSupport()
		{
			Initialize();
			try
			{
				InitializePrintSettings();
			}
			catch(InvalidPrinterException)
			{
				MessageBox.Show("Nie znaleziono drukarki !!!");
			}			
			InitializePreviewSettings();
		}
		
		#endregion

		#region Initialization

		/// <summary>
		/// The print document and preview must exist before InitializePrintSettings, because the
		/// constructor still calls InitializePreviewSettings when no printer is found.
		/// </summary>
		private void Initialize()
		{
			print = new PrintDocument();
			preview = new PrintPreviewDialog();			

			printInitialized = false;

			GraphicObjects.Initialize();
		}

		/// <summary>
		/// The duplex mode follows the default paper: A3 gets Vertical and every other kind gets
		/// Horizontal.
		/// </summary>
		private void InitializePrintSettings()
		{
			switch( print.DefaultPageSettings.PaperSize.Kind)
			{
					//a3: default is vertical, which is twoPage
				case PaperKind.A3:
					print.PrinterSettings.Duplex = Duplex.Vertical ; 
					break;
				
					//a4: default is horizontal, which is one page
				case PaperKind.A4:
					print.PrinterSettings.Duplex = Duplex.Horizontal; 
					break;
					
				default:
					print.PrinterSettings.Duplex = Duplex.Horizontal;
					break;
			}				

			// The handler is attached only here, so it is skipped when InvalidPrinterException is
			// thrown first.
			print.PrintPage += new PrintPageEventHandler(this.PrintSupport_PrintPage);
		}

		private void InitializePreviewSettings()
		{
			preview.Document = print;
			preview.WindowState = FormWindowState.Maximized;

			preview.PrintPreviewControl.Columns = 2;
			preview.PrintPreviewControl.StartPage= 1;			
			preview.PrintPreviewControl.Zoom = 0.75;
		}
		#endregion

		#region Print page event
		
		/// <summary>
		/// Lays out one physical page per call. Pages outside the chosen range are laid out without
		/// drawing so that the content indexes and page number still advance.
		/// </summary>
		private void PrintSupport_PrintPage(object sender, PrintPageEventArgs e)
		{
			PrinterPage.InPoints(sender, e);

			//initializing the print values
			if(!printInitialized)
			{
				InitializePrint();
				printInitialized = true;
			}

			try
			{
			//the first page in print is a dummy page
			if(first)
			{
				// Emits a blank page and keeps the content state untouched, so the real first page
				// follows it.
				e.HasMorePages = true;
				first = false;
				return;
			}

			bool printed = false; //jeszcze nie wydrukowano

			//print loop
			while(!printed)
			{
				//set hasmorepages to false, set true to print on next page if needed
				e.HasMorePages = false; 

				//check variables
				if( print.PrinterSettings.PrintRange == PrintRange.AllPages ||
					number >= print.PrinterSettings.FromPage + startNumber &&
					number <= print.PrinterSettings.ToPage + startNumber ) 
					printed = true;
				
				//variables
				int lineHeight;
				int drawTop;
				int drawBottom;
				int drawWidth;

				//initialize variables
				lineHeight = e.Graphics.MeasureString("W", GraphicObjects.Font ).ToSize().Height;
				// Margins.Left/Right may have been swapped by the previous two-page call, so they
				// are read fresh for each page.
				drawTop = e.PageSettings.Margins.Top;
				// FootSpacing is reserved above the bottom margin so content never runs into the
				// footer.
				drawBottom = e.PageBounds.Bottom - e.PageSettings.Margins.Bottom - sheet.PageSettingsEx.FootSpacing;
				drawWidth = e.PageBounds.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
				
				
				//print values for headers
				if(printed)
				{
					drawTop += sheet.PageSettingsEx.DrawHeader( e.Graphics, 0, drawTop, e.PageBounds.Width, number, sheet.IsTwoPage, IsOdd ).Height;
					drawTop += sheet.PageSettingsEx.HeaderSpacing;
					drawTop += sheet.Header.Print(e.Graphics, e.PageSettings.Margins.Left, drawTop, IsOdd, e.PageSettings.PaperSize.Kind ).Height;

					// The footer is drawn below the content area, at the bottom margin line.
					if(numeruj) sheet.PageSettingsEx.DrawFoot(e.Graphics, 0, (e.PageBounds.Bottom - e.PageSettings.Margins.Bottom), e.PageBounds.Width, number, sheet.IsTwoPage, IsOdd );
				}
				else
					drawTop = 260;

			// Each page side resumes from its own saved index, so the left and right pages walk
			// the contents independently.
			int i = NonOddIndex;                //numer czesci arkusza (tab contents) do wydrukowania
			if( sheet.IsTwoPage && IsOdd ) i = OddIndex;

			//drukowanie zawartosci strony arkusza
			while( i < sheet.Contents.Count && drawTop + lineHeight < drawBottom)
			{
				//suma kontroli
				if(sheet.Contents[i] is BalanceSheet.SkladkaNotaria || sheet.Contents[i] is BalanceSheet.ZaWpisDoRejestruSpadkowego || sheet.Contents[i] is BalanceSheet.ZaPCCSKap)
				{
					// For these three item types all column widths are merged into one, so the
					// item prints across the whole row. Example: widths 100, 50, 30 become a
					// single 180.
					int suma = 0;
					foreach(int n in sheet.Contents[i].Widths)
						suma += n;
					sheet.Contents[i].Widths.Clear();
					sheet.Contents[i].Widths.Add(suma);
				}

				// When false, the item only measures itself, which keeps the pagination of skipped
				// pages the same as real printing.
				sheet.Contents[i].Drukuj = printed; //ustawia czy ma drukowac

				PrintData printData = sheet.Contents[i].Print( e.Graphics, e.PageSettings.Margins.Left, drawTop, drawWidth, drawBottom - drawTop , printed, IsOdd     ) ;
				drawTop += printData.PrintedSize.ToSize().Height;
				
				//go to next item
				if(printData.IsWhole) i++;

				//new page needed
				if(printData.NewPage) break;
			}
			
			//save page data
			if(sheet.IsTwoPage && IsOdd) OddIndex = i;
			else NonOddIndex = i;

			//set to print more
			if(!IsOdd)
			{
				// The page number advances only after the right (or single) page. On a spread,
				// both halves share one number.
				if(NonOddIndex < sheet.Contents.Count) e.HasMorePages = true;
				number ++;
			}
			else
			{
				// A left page is always followed by its right half.
				e.HasMorePages = true;
			}
			
			//set flip layout
			if(sheet.IsTwoPage)
			{
				IsOdd = (!IsOdd);
				// The margins are mirrored so the binding edge alternates between the two halves
				// of a spread.
				int temp = e.PageSettings.Margins.Left;
				e.PageSettings.Margins.Left = e.PageSettings.Margins.Right;
				e.PageSettings.Margins.Right = temp;
			}
			
			//check if i don't have to print more
			if(number > print.PrinterSettings.ToPage + startNumber && 
				print.PrinterSettings.PrintRange == PrintRange.SomePages)
				e.HasMorePages = false;
			
			//can't print more, stop printing
			if(!e.HasMorePages)
			{
				// Clearing the state and the flag makes the next print or preview start from the
				// first content item again.
				sheet.Contents.ClearPrinted();
				printInitialized = false;
				break;
			}
			} // while printed loop

			}catch(Exception ex)
			{
				// Errors are shown rather than rethrown, so a failing page ends the job without
				// crashing the print loop.
				MessageBox.Show(ex.ToString());
			}
		}

		#endregion

		#region Create print

		/// <summary>
		/// The printer dialog must return OK before any state is reset or printing starts.
		/// </summary>
		public void Print(FENLETEC.Classes.BalanceSheet sheet, int number, bool FirstEmpty, bool numeruj)
		{	
			this.sheet = sheet;	//set sheet
			this.startNumber = number; //set current page number
			this.firstEmpty = FirstEmpty; //set first empty page
			this.numeruj = numeruj; //set numeruj

			if(UstawieniaDrukowania())
			{
				InitializePrint();
				this.printInitialized = true;
				print.Print();
			}
		}

		public void Preview(FENLETEC.Classes.BalanceSheet sheet, int number, bool FirstEmpty,bool numeruj)
		{
			// A sheet with fewer than two content items is not previewed at all.
			if(sheet.Contents.Count < 2) return;

			this.sheet = sheet;	//set sheet
			this.startNumber = number; //set current page number
			this.firstEmpty = FirstEmpty; //set first empty page
			this.numeruj = numeruj; //set numeruj

			if(UstawieniaDrukowania())
			{
				InitializePrint();
				this.printInitialized = true;
				print.PrintController = null; // Mono's print dialog leaves its own controller, which would keep the preview empty
				preview.ShowDialog();
			}
		}

		private void InitializePrint()
		{
			OddIndex = 0;
			NonOddIndex = 0; 
			
			number = startNumber;
			first = firstEmpty;

			// A spread's header spans both pages, so it is scaled to twice the printable width.
			if(sheet.IsTwoPage)
				sheet.Header.ReScale( print.DefaultPageSettings.PaperSize.Kind, 2 * (print.DefaultPageSettings.Bounds.Width - print.DefaultPageSettings.Margins.Left - print.DefaultPageSettings.Margins.Right) );
			else
				sheet.Header.ReScale( print.DefaultPageSettings.PaperSize.Kind, print.DefaultPageSettings.Bounds.Width - print.DefaultPageSettings.Margins.Left - print.DefaultPageSettings.Margins.Right);

			sheet.SetContentsData( sheet.Header.GetContentsData( print.DefaultPageSettings.PaperSize.Kind ) );

			// Two-page sheets always start on the left page.
			if(sheet.IsTwoPage) IsOdd = true;
			else                IsOdd = false;
		}

		private bool UstawieniaDrukowania()
		{
			PrintDialog d = new PrintDialog();
			d.Document = print;
			d.AllowPrintToFile = false;
			d.AllowSomePages = true;
			// The landscape setting is applied before the dialog so the user sees it and can still
			// change it.
			d.Document.DefaultPageSettings.Landscape = sheet.LandscapeW;
			if( d.ShowDialog() == DialogResult.OK )	return true;
			else return false;
		}
		
		#endregion
	}
}
