/*
 * Part of the operation summary form: a helper that drops a survey object from the current
 * operation's collection, and the enum of view kinds the form works with.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Podsumowanie czynności.
    /// </summary>
    public partial class OperationView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only removes the given item from the Ankiety collection of whatever object xPczynnosc
        /// holds at the call.
        /// </summary>
        private void UsunAnkiete(XPAnkieta x)
        {
            xPczynnosc.Ankiety.Remove(x);
        }
        public enum ViewType
        {
            /// <summary>
            /// Nowa czynność.
            /// </summary>
            Nowa,
            /// <summary>
            /// Edycja czynności.
            /// </summary>
            Edycja,
            /// <summary>
            /// Archiwum.
            /// </summary>
            Archiwum,
            /// <summary>
            /// Nowa EKW.
            /// </summary>
            NowaEKW,
            /// <summary>
            /// Takes the next implicit value, 4.
            /// </summary>
            Niewybrany,
            /// <summary>
            /// Alias with value 0: Dodaj and Nowa compare equal, so a switch cannot have separate
            /// cases for both.
            /// </summary>
            Dodaj = Nowa
        };
    }
}
