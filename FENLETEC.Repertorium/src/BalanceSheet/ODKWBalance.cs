/*
 * Builds the closing total row of the ODKW register: eight cells matching the header's eight
 * columns, with the label in column 4 and the summed fee in column 6.
 */
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
    public sealed class ODKWBalance : StringContent
    {
        public ODKWBalance(string oplatazadkw)
        {
            // Any exception while converting or formatting leaves "0.00" in the total cell instead
            // of failing the row.
            try
            {
                oplatazadkw = Convertions.DoubleMToR(oplatazadkw).ToString("F");
            }
            catch
            {
                oplatazadkw = "0.00";
            }

            strings[0] = new StringContentData(true);
            strings[1] = new StringContentData(true);
            strings[2] = new StringContentData(true);
            strings[3] = new StringContentData(true);
            strings[4] = new StringContentData("Razem", GraphicObjects.TopRight, false);
            strings[5] = new StringContentData();
            strings[6] = new StringContentData(oplatazadkw, GraphicObjects.TopRight);
            strings[7] = new StringContentData();
        }
    }
}
