/*
 * Defines the eight OS register header columns, which match ODKWHeader's except for column 6's
 * label. They run at indices 0 to 7 with running numbers 1 to 8, three sizes per column with
 * height 120, and labels split into lines at \n.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using System.Drawing;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class OSHeader : Header
    {
        public OSHeader() : base()
        {
            this[0] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(90, 120), new Size(50, 120), "Lp.", 1, false, true));

            this[1] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(75, 120), "Numer\nrepertorium", 2, false, true));

            this[2] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(120, 120), new Size(70, 120), "Data\nczynności", 3, false, true));

            this[3] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(290, 120), new Size(250, 120), "Imiona i nazwiska oraz miejsce\nzamieszkania stron,\nnazwa i siedziba osób prawnych lub\ninnych podmiotów biorących udział w akcie\nNumer identyfikacji podatkowej (NIP)", 4, false, true));

            // The title label is used only when TytulWZestawieniach equals "1"; any other string
            // gives the content label.
            if(RepertoriumConfiguration.TytulWZestawieniach.CompareTo("1") == 0)
            {
                this[4] = new SingleHeaderColumn(
                    new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Tytuł czynności", 5, false, true));
            }
            else
            {
                this[4] = new SingleHeaderColumn(
                    new HeaderColumnData(new Size(0, 0), new Size(450, 120), new Size(340, 120), "Treść czynności", 5, false, true));
            }
            
            // Columns 5 and 6 share the same second and third sizes (110 and 75), so the two
            // amount columns are equally sized.
            this[5] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(75, 120), "Wartość\nprzedmiotu", 6, false, true));

            this[6] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(110, 120), new Size(75, 120), "Opłata\nsądowa", 7, false, true));

            // Column 7 is the last one; StringContent rows set cells 0 to 7 to line up with these
            // columns.
            this[7] = new SingleHeaderColumn(
                new HeaderColumnData(new Size(0, 0), new Size(80, 120), new Size(50, 120), "Uwagi", 8, false, true));
        }
    }
}
