/*
 * Builds the fee-and-tax summary section of the repertory printout as trees of PrintSquare cells.
 * Both builders clone template squares supplied by the caller and derive a three-column row
 * template: label, amount (width 100) and payment date/receipt (width 100). They then append a
 * header row followed by total and breakdown rows for PCC, PCCK, SD and court fees, each amount
 * queried from Classes.BasicData.ListaOplat for the odData–doData range. podsumowanieOplatA fills
 * one container after a 20-high spacer, while podsumowanieOplatAB fills container B and mirrors
 * every row with a spacer in container A so both stacks keep the same row count. The ref row
 * argument must be non-null on entry because one of its cells is blanked first, and on return it
 * points at the last row appended.
 */
using System;
using IPL.PrintLib;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Raport z podsumowaniem pobranych opłat i podatków.
    /// </summary>
    public partial class RepertoriumAPDoc : ELNEDOR.PrintLib.PrintDoc
    {
        /// <summary>Numer z rep. A od podaje użytkownik.</summary>
        public string NumerOd;

        /// <summary>Numer z rep. A do podaje użytkownik.</summary>
        public string NumerDo;

        /// <summary>Data od podaje użytkownik. Kontrola ciąglości numeracji.</summary>
        public DateTime DataOd;

        /// <summary>Data do podaje użytkownik. Kontrola ciąglości numeracji.</summary>
        public DateTime DataDo;

        /// <summary>Sprawdza czy użytkownik chce podsumowanie za okres patrz na DataOd i DataDo.</summary>
        public bool PoDacie;

        /// <summary>Sprawdza czy użytkownik chce wydruk podsumowania pobranych opłat i podatków.</summary>
        public bool PodsumowanieOplat;

        /// <summary>
        /// Public flag alongside PodsumowanieOplat; neither builder below reads it.
        /// </summary>
        public bool PodsumowanieOplatMiesieczne;

        public bool SzczegolyOsob;

        /// <summary>
        /// Returns the header caption for the summary table; ReportTitle.Month gives the monthly
        /// wording, and every other value, End included, gives the final-summary wording.
        /// </summary>
        private string getTitle(ReportTitle title)
        {
            switch(title)
            {
                case ReportTitle.Month: return "Miesięczne podsumowanie pobranych opłat i podatków.";
                case ReportTitle.End: return "Końcowe podsumowanie pobranych opłat i podatków.";
            }

            // Fallback for any ReportTitle value not matched by the switch, so the method always
            // returns a caption.
            return "Końcowe podsumowanie pobranych opłat i podatków.";
        }

        /// <summary>
        /// Appends a one-column-stack summary to autoYABPS, using bilansABPS and its first child as
        /// style templates; rows go in a fixed order: spacer, header, PCC total, PCC breakdown,
        /// PCCK, SD total, SD breakdown, court-fee total, per-court breakdown.
        /// </summary>
        private void podsumowanieOplatA(
                                        PrintSquare bilansABPS,
                                        PrintSquare autoYABPS,
                                        ref PrintSquare pBilA, 
                                        DateTime odData, 
                                        DateTime doData,
                                        ReportTitle title
                                       )
        {
            // The spacer keeps the template's styling but loses children and frame, giving an
            // invisible gap of absolute height 20 above the table.
            PrintSquare pBilSpacer = (PrintSquare)bilansABPS.Clone();
            pBilSpacer.Childrens.Clear();
            pBilSpacer.Text = " ";
            pBilSpacer.Frame.Left = 0;
            pBilSpacer.Frame.Right = 0;
            pBilSpacer.Frame.Top = 0;
            pBilSpacer.Frame.Bottom = 0;
            pBilSpacer.HeightSizeType = SizeType.Absolute;
            pBilSpacer.Height = 20;

            // Row template: its children are rebuilt from scratch, so bilansABPS must hold at
            // least one child cell to copy from.
            PrintSquare pBil = (PrintSquare)bilansABPS.Clone();
            pBil.Childrens.Clear();
            pBil.LineAligment = StringAlignment.Near;

            // Three identical cells become the label, amount and payment-date/receipt columns,
            // styled by index below.
            pBil.Childrens.Add((PrintSquare)bilansABPS.Childrens[0].Clone());
            pBil.Childrens.Add((PrintSquare)bilansABPS.Childrens[0].Clone());
            pBil.Childrens.Add((PrintSquare)bilansABPS.Childrens[0].Clone());

            pBil.HeightSizeType = SizeType.AutoSize;

            // Only the label column auto-sizes; columns 1 and 2 are fixed at 100, so long labels
            // take the remaining width.
            pBil.Childrens[0].TextAligment = StringAlignment.Near;
            pBil.Childrens[1].TextAligment = StringAlignment.Far;
            pBil.Childrens[1].WidthSizeType = SizeType.Absolute;
            pBil.Childrens[1].Width = 100;
            pBil.Childrens[1].Text = " ";

            // Blanks the amount cell of the row object passed in before the reference is replaced,
            // so the caller's square needs at least two children.
            pBilA.Childrens[1].Text = " ";

            pBil.Childrens[2].TextAligment = StringAlignment.Center;
            pBil.Childrens[2].WidthSizeType = SizeType.Absolute;
            pBil.Childrens[2].Width = 100;
            pBil.Childrens[2].Text = " ";

            // Spacer goes first so the header row is separated from whatever the container already
            // holds.
            autoYABPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            // From here pBilA is reused for each new row; on return the caller's reference points
            // at the last row appended, which is already inside autoYABPS.
            pBilA = (PrintSquare)pBil.Clone();
            pBilA.Childrens[2].Text = "Data płatności / Pokwitowanie";
            pBilA.Childrens[2].TextAligment = StringAlignment.Center;
            pBilA.Childrens[2].LineAligment = StringAlignment.Center;
            // new Font(font, FontStyle.Bold) makes a bold variant of the same family and size; all
            // three header cells derive from column 1's font.
            pBilA.Childrens[2].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            pBilA.Childrens[1].TextAligment = StringAlignment.Center;
            pBilA.Childrens[1].LineAligment = StringAlignment.Center;
            pBilA.Childrens[1].Text = "Kwota pobrania";
            pBilA.Childrens[1].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            pBilA.Childrens[0].TextAligment = StringAlignment.Center;
            pBilA.Childrens[0].LineAligment = StringAlignment.Center;
            pBilA.Childrens[0].Text = getTitle(title);
            pBilA.Childrens[0].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            autoYABPS.Childrens.Add((PrintSquare)pBilA);

            // Each data row starts from a fresh clone of pBil, leaving the template itself
            // unchanged and never added to the container.
            pBilA = (PrintSquare)pBil.Clone();
            pBilA.Childrens[0].Text = "Podatek od czynności cywilno prawnych.";
            // "F" formats with the current culture's default decimal digits, e.g. 1234.5 becomes
            // "1234,50 zł" under Polish culture; totals are bold, breakdown rows below are not.
            pBilA.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaPCCZaOkres(odData, doData).ToString("F") + " zł";
            pBilA.Childrens[1].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            autoYABPS.Childrens.Add((PrintSquare)pBilA);

            // One "W tym do" row per entry returned for the period; when the sequence is empty, no
            // breakdown rows appear and the PCCK row follows directly.
            foreach (var oneName in Classes.BasicData.ListaOplat.SumyPCCZNieprzypisane(odData, doData))
            {
                pBilA = (PrintSquare)pBil.Clone();
                pBilA.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilA.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYABPS.Childrens.Add((PrintSquare)pBilA);
            }

            pBilA = (PrintSquare)pBil.Clone();
            // In this single-stack layout the PCCK amount keeps the regular font, unlike the bold
            // totals around it.
            pBilA.Childrens[0].Text = "W tym kwota podatku od umowy spółki kapitałowej i jej zmian.";
            pBilA.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaPCCKZaOkres(odData, doData).ToString("F") +
                                      " zł";

            autoYABPS.Childrens.Add((PrintSquare)pBilA);

            pBilA = (PrintSquare)pBil.Clone();
            pBilA.Childrens[0].Text = "Podatek od spadków i darowizn.";
            pBilA.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaSDZaOkres(odData, doData).ToString("F") + " zł";
            pBilA.Childrens[1].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            autoYABPS.Childrens.Add((PrintSquare)pBilA);

            foreach (var oneName in Classes.BasicData.ListaOplat.SumySDNieprzypisane(odData, doData))
            {
                pBilA = (PrintSquare)pBil.Clone();
                pBilA.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilA.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYABPS.Childrens.Add((PrintSquare)pBilA);
            }

            pBilA = (PrintSquare)pBil.Clone();
            pBilA.Childrens[0].Text = "Opłata sądowa.";
            pBilA.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaOSZaOkres(odData, doData).ToString("F") + " zł";
            pBilA.Childrens[1].Font = new Font(pBilA.Childrens[1].Font, FontStyle.Bold);

            autoYABPS.Childrens.Add((PrintSquare)pBilA);

            // Court fees are broken down per court name in the same label/amount form as the tax
            // breakdowns.
            foreach (var oneName in Classes.BasicData.ListaOplat.SumyOSZpodzialemNaSady(odData, doData))
            {
                pBilA = (PrintSquare)pBil.Clone();
                pBilA.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilA.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYABPS.Childrens.Add((PrintSquare)pBilA);
            }
        }

        /// <summary>
        /// Two-stack variant: real rows go to autoYBPS, and for every row added there a spacer
        /// clone goes to autoYAPS, so row i of A always sits beside row i of B; a 1-unit terminator
        /// row closes both stacks.
        /// </summary>
        private void podsumowanieOplatAB(
                                         PrintSquare bilansAPS,
                                         PrintSquare autoYAPS,
                                         PrintSquare autoYBPS,
                                         ref PrintSquare pBilB,
                                         DateTime odData,
                                         DateTime doData,
                                         ReportTitle title
                                        )
        {
            // Unlike the single-stack spacer, this one keeps its children; only the first child's
            // frame and text are cleared, and its height stays as in bilansAPS.
            PrintSquare pBilSpacer = (PrintSquare)bilansAPS.Clone();
            pBilSpacer.Childrens[0].Frame.Left = 0;
            pBilSpacer.Childrens[0].Frame.Right = 0;
            pBilSpacer.Childrens[0].Frame.Top = 0;
            pBilSpacer.Childrens[0].Frame.Bottom = 0;
            pBilSpacer.Childrens[0].Text = " ";
            pBilSpacer.Frame.Left = 0;
            pBilSpacer.Frame.Right = 0;
            pBilSpacer.Frame.Top = 0;
            pBilSpacer.Frame.Bottom = 0;

            // Children are not cleared here, so bilansAPS is expected to hold a single child; the
            // two clones then become columns 1 and 2.
            PrintSquare pBil = (PrintSquare)bilansAPS.Clone();
            pBil.LineAligment = StringAlignment.Near;
            pBil.HeightSizeType = SizeType.AutoSize;
            pBil.Childrens.Add((PrintSquare)pBil.Childrens[0].Clone());
            pBil.Childrens.Add((PrintSquare)pBil.Childrens[0].Clone());
            pBil.Childrens[0].TextAligment = StringAlignment.Near;
            pBil.Childrens[1].TextAligment = StringAlignment.Far;
            pBil.Childrens[1].WidthSizeType = SizeType.Absolute;
            pBil.Childrens[1].Width = 100;
            pBil.Childrens[1].Text = " ";

            // Blanks the first cell of the incoming row object before the reference is reassigned,
            // so the caller's square needs at least one child.
            pBilB.Childrens[0].Text = " ";

            pBil.Childrens[2].TextAligment = StringAlignment.Center;
            pBil.Childrens[2].WidthSizeType = SizeType.Absolute;
            pBil.Childrens[2].Width = 100;
            pBil.Childrens[2].Text = " ";

            // Both stacks get a spacer first, keeping them aligned before the header.
            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());
            autoYBPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            pBilB = (PrintSquare)pBil.Clone();
            pBilB.Childrens[2].Text = "Data płatności / Pokwitowanie";
            // Column 2's font is derived from column 1 before column 1 is made bold, but the
            // result is bold either way.
            pBilB.Childrens[2].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);
            pBilB.Childrens[2].TextAligment = StringAlignment.Center;
            pBilB.Childrens[2].LineAligment = StringAlignment.Center;

            pBilB.Childrens[1].TextAligment = StringAlignment.Center;
            pBilB.Childrens[1].LineAligment = StringAlignment.Center;
            pBilB.Childrens[1].Text = "Kwota pobrania";
            pBilB.Childrens[1].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            pBilB.Childrens[0].TextAligment = StringAlignment.Center;
            pBilB.Childrens[0].LineAligment = StringAlignment.Center;
            pBilB.Childrens[0].Text = getTitle(title);
            pBilB.Childrens[0].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            // Paired spacer in A for the header row added to B; every Add to autoYBPS below has
            // this matching Add to autoYAPS.
            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            autoYBPS.Childrens.Add((PrintSquare)pBilB);

            pBilB = (PrintSquare)pBil.Clone();
            pBilB.Childrens[0].Text = "Podatek od czynności cywilno prawnych.";
            pBilB.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaPCCZaOkres(odData, doData).ToString("F") + " zł";
            pBilB.Childrens[1].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            autoYBPS.Childrens.Add((PrintSquare)pBilB);

            // The pairing holds inside loops too: one spacer in A per breakdown row in B, whatever
            // the entry count.
            foreach (var oneName in Classes.BasicData.ListaOplat.SumyPCCZNieprzypisane(odData, doData))
            {
                pBilB = (PrintSquare)pBil.Clone();
                pBilB.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilB.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

                autoYBPS.Childrens.Add((PrintSquare)pBilB);
            }

            pBilB = (PrintSquare)pBil.Clone();
            pBilB.Childrens[0].Text = "W tym kwota podatku od umowy spółki kapitałowej i jej zmian.";
            pBilB.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaPCCKZaOkres(odData, doData).ToString("F") +
                                      " zł";
            // Here the PCCK amount is bold, unlike in podsumowanieOplatA.
            pBilB.Childrens[1].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            autoYBPS.Childrens.Add((PrintSquare)pBilB);

            pBilB = (PrintSquare)pBil.Clone();
            pBilB.Childrens[0].Text = "Podatek od spadków i darowizn.";
            pBilB.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaSDZaOkres(odData, doData).ToString("F") + " zł";
            pBilB.Childrens[1].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

            autoYBPS.Childrens.Add((PrintSquare)pBilB);

            foreach (var oneName in Classes.BasicData.ListaOplat.SumySDNieprzypisane(odData, doData))
            {
                pBilB = (PrintSquare)pBil.Clone();
                pBilB.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilB.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());

                autoYBPS.Childrens.Add((PrintSquare)pBilB);
            }

            pBilB = (PrintSquare)pBil.Clone();
            pBilB.Childrens[0].Text = "Opłata sądowa.";
            pBilB.Childrens[1].Text = Classes.BasicData.ListaOplat.SumaOSZaOkres(odData, doData).ToString("F") + " zł";
            pBilB.Childrens[1].Font = new Font(pBilB.Childrens[1].Font, FontStyle.Bold);

            autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());
            autoYBPS.Childrens.Add((PrintSquare)pBilB);

            foreach (var oneName in Classes.BasicData.ListaOplat.SumyOSZpodzialemNaSady(odData, doData))
            {
                pBilB = (PrintSquare)pBil.Clone();
                pBilB.Childrens[0].Text = "W tym do " + oneName.Nazwa;
                pBilB.Childrens[1].Text = oneName.Suma.ToString("F") + " zł";

                autoYAPS.Childrens.Add((PrintSquare)pBilSpacer.Clone());
                autoYBPS.Childrens.Add((PrintSquare)pBilB);
            }


            // Closing row: a clone of the template reduced to absolute height 1 with no text or
            // frame, so it adds a thin invisible line; pBilB keeps pointing at it after return.
            pBilB = (PrintSquare)pBil.Clone();
            pBilB.HeightSizeType = SizeType.Absolute;
            pBilB.Height = 1;
            pBilB.Text = "";
            pBilB.Frame.Left = 0;
            pBilB.Frame.Right = 0;
            pBilB.Frame.Top = 0;
            pBilB.Frame.Bottom = 0;

            // Cells have their own frame and height, so each must be zeroed as well as the row.
            foreach (PrintSquare one in pBilB.Childrens)
            {
                one.Text = "";
                one.HeightSizeType = SizeType.Absolute;
                one.Height = 1;
                one.Frame.Left = 0;
                one.Frame.Right = 0;
                one.Frame.Top = 0;
                one.Frame.Bottom = 0;
            }

            // Matching 1-unit terminator for stack A, keeping both stacks with the same number of
            // rows at the end.
            PrintSquare pBilSpacerTmp = (PrintSquare)pBilSpacer.Clone();
            pBilSpacerTmp.HeightSizeType = SizeType.Absolute;
            pBilSpacerTmp.Height = 1;

            foreach (PrintSquare one in pBilSpacerTmp.Childrens)
            {
                one.Text = "";
                one.HeightSizeType = SizeType.Absolute;
                one.Height = 1;
                one.Frame.Left = 0;
                one.Frame.Right = 0;
                one.Frame.Top = 0;
                one.Frame.Bottom = 0;
            }

            // Added without cloning, unlike the earlier spacers, since these terminator objects
            // are not reused.
            autoYAPS.Childrens.Add(pBilSpacerTmp);
            autoYBPS.Childrens.Add(pBilB);
        }
    }
}
