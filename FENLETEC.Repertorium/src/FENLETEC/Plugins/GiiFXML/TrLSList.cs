/*
 * Keeps a running amount per login and drops a login once its amount is used up.
 */
using System.Collections.Generic;

namespace FENLETEC.Plugins.GiiFXML
{
    public class TrLSList : List<TrLS>
    {
        /// <summary>
        /// Only the first entry with the login changes; an unknown login is ignored, not added.
        /// </summary>
        public void AddToSum(double kwota, long login)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Login == login)
                {
                    this[i].Suma = this[i].Suma + kwota;
                    return;
                }
            }
        }

        public void SubFromSum(double kwota, long login)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Login == login)
                {
                    // Reaching zero or below removes the entry; for example, 100 minus 100 leaves
                    // 0 and the login disappears from the list.
                    this[i].Suma = this[i].Suma - kwota;

                    if (this[i].Suma <= 0) // trochę ryzykowne, ale...
                    {
                        this.RemoveAt(i);
                    }
                    return;
                }
            }
        }
    }

    public class TrLS
    {
        public long Login;
        public double Suma;

        public TrLS()
        {
            Login = 0;
            Suma = 0;
        }

        public TrLS(long login, double suma)
        {
            Login = login;
            Suma = suma;
        }
    }
}
