/*
 * Builds the "Razem" summary row of the stamp duty register. The sum is formatted with "F". Text
 * is empty when Convertions.DoubleMToR gives zero or throws. Seven cells are filled, with the
 * label in the fifth and the amount right-aligned in the sixth.
 */
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.BalanceSheet
{
	public sealed class UGBalance:StringContent
	{
		public UGBalance(string skarbowa)
		{
            try
            {
                double skr = FENLETEC.Classes.Convertions.DoubleMToR(skarbowa);
                if (skr != 0)
                {
                    skarbowa = skr.ToString("F");
                }
                else
                {
                    skarbowa = "";
                }
            }
            catch
            {
                skarbowa = "";
            }
			strings[0]=new StringContentData(true);
			strings[1]=new StringContentData(true);
			strings[2]=new StringContentData(true);
			strings[3]=new StringContentData(true);
			strings[4]=new StringContentData("Razem",GraphicObjects.TopRight,false);
			strings[5]=new StringContentData(skarbowa,GraphicObjects.TopRight);
			strings[6]=new StringContentData();
		}
	}
}
