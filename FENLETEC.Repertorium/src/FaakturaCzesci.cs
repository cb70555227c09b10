/*
 * Lists twelve ordered parts, C0 to C11, of an invoice layout, running from start through header,
 * fees, collected fees and payment to total and signatures.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium
{
    internal enum FaakturaCzesci
    {
        C0_Start,
        C1_Naglowek_NumerDatyFZaplaty,
        C2_Naglowek_Sprzed_Nab,
        C3_Oplaty,
        C4_Oplaty_Podsumowanie,
        C5_Oplaty_Podpisy,
        C6_OplatyPobrane,
        C7_OplatyPobrane_Podsumowanie,
        C8_OplatyPobrane_Podpisy,
        C9_Zaplacono,
        C10_Razem,
        C11_Podpisy,
    }
    

}
