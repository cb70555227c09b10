/*
 * Defines the seven column headings of the stamp duty register, numbered 1 to 7. Each heading has
 * three sizes passed to HeaderColumnData and a caption. The fifth caption is "Tytuł czynności"
 * when RepertoriumConfiguration.TytulWZestawieniach equals "1" and "Treść czynności" otherwise.
 */
using System;
using System.Drawing;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;


namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class UGHeader:FENLETEC.Classes.Header
	{
		public UGHeader()
		{
			// Indexes 0 to 6 match the cell indexes filled by UGContents and UGBalance, so the
			// rows line up with these headings.
			this[0]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(140,120),new Size(70,120),"Lp.",1,false,true));
			this[1]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(140,120),new Size(80,120),"Data\nczynności",2,false,true));
			this[2]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(140,120),new Size(85,120),"Numer\nrepertorium",3,false,true));
			this[3]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(350,120),new Size(280,120),"Imiona, nazwiska, nazwalub firma,\n miejsce wystawienia (siedziba) wystawcy\ndokumentu (mocodawcy, poręczyciela)",4,false,true));
            if (RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
            {
                this[4]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(450,120),new Size(340,120),"Tytuł czynności",5,false,true));
            }
            else
            {
                this[4] = new SingleHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Treść czynności", 5, false, true));
            }
			this[5]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(140,120),new Size(100,120),"Kwota pobranej\noplaty skarbowej",6,false,true));
			this[6]=new SingleHeaderColumn(new HeaderColumnData(new Size(0,0),new Size(100,120),new Size(60,120),"Uwagi",7,false,true));
		}
	}
}
