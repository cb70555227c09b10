/*
 * Lets the user pick a print range in one of four ways: a single day, a range of dates, a single
 * number or a range of numbers. Each way is a row with a radio button and one or two inputs. All
 * the radio buttons share this container, so WinForms keeps exactly one of them checked. The Is*
 * properties read the buttons, and Groups turns the chosen mode into RepertoriumGroups built from
 * the matching inputs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Wybór zakresu wydruku: dzień, zakres dat, numer albo zakres numerów repertorium.
    /// </summary>
    public partial class PeriodSelection : UserControl
    {
        /// <summary>
        /// Checked from the start, so with no user choice the selection is a single day.
        /// </summary>
        private readonly RadioButton dzienRB = new RadioButton { Text = "Dzień", Checked = true };
        private readonly RadioButton datyRB = new RadioButton { Text = "Daty od - do" };
        private readonly RadioButton numerRB = new RadioButton { Text = "Numer" };
        private readonly RadioButton numeryRB = new RadioButton { Text = "Numery od - do" };
        private readonly DateTimePicker dzien = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dataOd = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dataDo = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly TextBox numer = new TextBox();
        private readonly TextBox numerOd = new TextBox();
        private readonly TextBox numerDo = new TextBox();

        public PeriodSelection()
        {
            Size = new Size(552, 164);
            Wiersz(0, dzienRB, dzien, null);
            Wiersz(1, datyRB, dataOd, dataDo);
            Wiersz(2, numerRB, numer, null);
            Wiersz(3, numeryRB, numerOd, numerDo);
        }

        /// <summary>
        /// Rows are 38 px apart starting at y = 8, so row 3 sits at y = 122; the inputs sit at x =
        /// 145 and x = 290.
        /// </summary>
        private void Wiersz(int i, RadioButton rb, Control od, Control doC)
        {
            int y = 8 + i * 38;
            rb.SetBounds(8, y, 130, 24);
            od.SetBounds(145, y, 130, 24);
            Controls.Add(rb);
            Controls.Add(od);
            if (doC != null)
            {
                doC.SetBounds(290, y, 130, 24);
                Controls.Add(doC);
            }
        }

        /// <summary>Dostępne daty (null: dowolne).</summary>
        public List<DateTime> Dates { get; set; }

        /// <summary>Dostępne numery (null: dowolne).</summary>
        public List<string> Numbers { get; set; }

        /// <summary>
        /// Date drops the time of day, so Groups steps through whole days.
        /// </summary>
        public DateTime Day { get { return dzien.Value.Date; } set { dzien.Value = value; } }

        public DateTime DayFrom { get { return dataOd.Value.Date; } set { dataOd.Value = value; } }

        public DateTime DayTo { get { return dataDo.Value.Date; } set { dataDo.Value = value; } }

        /// <summary>
        /// Number texts are returned exactly as typed; nothing here checks that they are numbers.
        /// </summary>
        public string SingleNumber { get { return numer.Text; } set { numer.Text = value; } }

        public string FromNumber { get { return numerOd.Text; } set { numerOd.Text = value; } }

        public string ToNumber { get { return numerDo.Text; } set { numerDo.Text = value; } }

        /// <summary>Czy wybrano zakres po dacie (dzień lub daty od - do).</summary>
        public bool IsDate => dzienRB.Checked || datyRB.Checked;

        public bool IsDateFromTo => datyRB.Checked;

        public bool IsNumberFromTo => numeryRB.Checked;

        /// <summary>Wpisy repertorium z wybranego zakresu, każda czynność z wypisami.</summary>
        public RepertoriumGroups Groups
        {
            get
            {
                // The date-range test must come before IsDate, because IsDate is also true when
                // the range button is checked.
                if (IsDateFromTo)
                {
                    var grupy = new RepertoriumGroups();
                    // Both ends are inclusive, e.g. the 1st to the 3rd gives three Create calls;
                    // when DayTo is before DayFrom the loop never runs and the result is empty.
                    for (DateTime d = DayFrom; d <= DayTo; d = d.AddDays(1))
                        grupy.AddRange(RepertoriumGroups.Create(d));
                    return grupy;
                }
                if (IsDate) return RepertoriumGroups.Create(Day);
                // A single number is passed as both ends of a range.
                return IsNumberFromTo ? RepertoriumGroups.Create(FromNumber, ToNumber) : RepertoriumGroups.Create(SingleNumber, SingleNumber);
            }
        }
    }
}
