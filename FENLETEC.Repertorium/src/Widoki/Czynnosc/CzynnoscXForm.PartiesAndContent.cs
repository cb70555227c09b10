/*
 * Manages the parties list and the content editor of the form. Deleting selected parties removes
 * them from czynnosc.Klienci, then refreshes the list through FromKlienci. The toolbar buttons
 * follow the current selection. Every edit of tresc is written back to czynnosc.Dane.Tresc. The
 * title line and marker buttons change that text and show it again in the editor. The chosen font
 * is saved in RepertoriumConfiguration and applied again by InitializeFont.
 */
namespace FENLETEC.Repertorium.Widoki.Czynnosc
{
    using System;
    using System.Windows.Forms;
    using FENLETEC.Classes.BasicData;
    using DevExpress.XtraBars;
    using FENLETEC.Classes.DataBase;
    using FENLETEC.Classes.Configuration;
    using DevExpress.XtraEditors;

    public partial class CzynnoscXForm : DevExpress.XtraEditors.XtraForm
    {

        #region --delete--
        private void strony_DeleteBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (strony.SelectedIndices.Count > 0)
            {
                // Walks the selection from its last entry; with ascending indices such as 1 and 3,
                // removing 3 first keeps index 1 pointing at the intended party.
                for (int i = strony.SelectedIndices.Count - 1; i >= 0; i--)
                    czynnosc.Klienci.RemoveAt(strony.SelectedIndices[i]);
                // Called once, after all removals.
                FromKlienci();
            }
        }
        #endregion --delete--

        private void strony_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (strony.SelectedIndices.Count > 0)
            {
                // Editing needs exactly one selected party, while deleting and NewDb accept any
                // non-empty selection.
                strony_EditBT.Enabled = strony.SelectedIndices.Count == 1;
                strony_NewDbBT.Enabled = true;
                strony_DeleteBT.Enabled = true;
            }
            else
            {
                strony_NewDbBT.Enabled = false;
                strony_EditBT.Enabled = false;
                strony_DeleteBT.Enabled = false;
            }
        }

        private void strony_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler, passing strony_NewDbBT as sender and a null event argument.
            strony_EditBT_ItemClick(strony_NewDbBT, null);
        }

        private void tresc_TextChanged(object sender, EventArgs e)
        {
            czynnosc.Dane.Tresc = tresc.Text;
        }

        private void tresc_WstawTytulBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            string wert = czynnosc.Dane.Tytul;
            // References are added only when at least one is non-empty; Tytul "Umowa", Ref "12"
            // and an empty C give "Umowa / Rep.A.Ref 12 / Rep.C \n".
            if (czynnosc.Dane.NumerRepRef.Length > 0 || czynnosc.Dane.NumerRepC.Length > 0)
                wert += " / Rep.A.Ref " + czynnosc.Dane.NumerRepRef +
              		 " / Rep.C " + czynnosc.Dane.NumerRepC;
            wert += "\n";
            
            // A text longer than 16 characters that starts with the 15-character heading, in any
            // case, gets the title right after that heading. Any other text gets it in front,
            // unless it already starts with it.
            if (czynnosc.Dane.Tresc.Length > 16 &&
                czynnosc.Dane.Tresc.ToUpper().Substring(0, 15) == "AKT NOTARIALNY\n")
            {
                czynnosc.Dane.Tresc = czynnosc.Dane.Tresc.Insert(15, wert);
            }
            else
                if (czynnosc.Dane.Tresc.IndexOf(wert) != 0)
                    czynnosc.Dane.Tresc = wert + czynnosc.Dane.Tresc;

            // Shows the updated text; the TextChanged handler copies it back into Dane.Tresc.
            tresc.Text = czynnosc.Dane.Tresc;
        }

        private void tresc_WstawZnacznikOsBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            int prz1 = tresc.SelectionStart;
            int prz2 = tresc.SelectionStart + tresc.SelectionLength;

            // The end marker goes in first so prz1 still points at the selection start; a
            // selection from 5 to 9 gets markers at 9, then at 5.
            tresc.SelectionStart = prz2;
            tresc.SelectionLength = 0;

            tresc.SelectedText = "<os00>";

            tresc.SelectionStart = prz1;
            tresc.SelectionLength = 0;
            tresc.SelectedText = "<os00>";

            tresc.Focus();
        }


        private void InitializeFont()
        {
            if (!DesignMode)
            {
                tresc.Font = RepertoriumConfiguration.NewDocumentFont;
            }
        }

        private void tresc_CzcionkaBT_ItemClick(object sender, ItemClickEventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = RepertoriumConfiguration.NewDocumentFont;
            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                // Reloads the stored settings so that Save writes them back with only the font
                // replaced.
                RepertoriumConfiguration.Load();
                RepertoriumConfiguration.NewDocumentFont = fd.Font;
                RepertoriumConfiguration.Save();
                InitializeFont();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
