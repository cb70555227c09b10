/*
 * A dialog for closing the register day. The user picks a new register date, which may run from
 * the day after the stored register date up to today, and can run a data check first. Confirming
 * then gives archive status to today's deeds and today's status to the deeds of the chosen date.
 * It also stores the chosen date as the register date and may reset the counters. Potwierdz runs
 * IntegrityCheck and then CloseDay. Anuluj closes the form through CancelButton without touching
 * data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.DataIntegrity;
using MySql.Data.MySqlClient;
using FENLETEC.DB;

namespace FENLETEC.Repertorium
{
    public sealed class CloseDayForm : Form
    {
        DateTimePicker date;
        [Theme(ThemeAttribute.ThemeType.Button, true)] Button PotwierdzButton;
        [Theme(ThemeAttribute.ThemeType.Button, true)] Button AnulujButton;
        [Theme(ThemeAttribute.ThemeType.Label, true)] Label DateLabel;
        [Theme(ThemeAttribute.ThemeType.Label, true)] CheckBox integrity;
        bool once;
        Container components;

        public CloseDayForm()
        {
            InitializeComponent();
            Initialize();
        }
        
        void Initialize()
        {
            once = true;
            date.Value = DateTime.Now;
            // The earliest allowed date is the day after the current register date, so a day
            // cannot be closed twice or moved backwards.
            DateTime now = DateTime.Now;
            DateTime min = OstatnieId.CurrentData().DataRepertorium.AddDays(1);
            // If the stored date is already today or later, min is tomorrow. The picker and
            // Potwierdz are then disabled and no limits are set, so only Anuluj is left.
            if (min > now)
            {
                date.Enabled = false;
                PotwierdzButton.Enabled = false;
                return;
            }
            // date.Value was set to now above, and min ≤ now here, so narrowing the range keeps
            // the current value inside it.
            date.MinDate = min;
            date.MaxDate = now;
        }

        private void PotwierdzButton_Click(object sender, EventArgs e)
        {
            // Closing goes ahead when the check is off, or when the check passes or the user
            // accepts its warnings.
            if ((integrity.Checked && IntegrityCheck()) || !integrity.Checked)
            {                
                CloseDay();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        bool IntegrityCheck()
        {
            try
            {
                string message;
                // A passing check returns true with no prompt. Otherwise message holds the
                // warnings, and answering Yes still lets the close go ahead.
                if (DataIntegrity.RepertoriumCloseDayIntegrityCheck(out message)) { return true; }
                else { if (MessageBox.Show(message, "Sprawdzenie poprawności danych", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)== DialogResult.Yes) { return true; } }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd:\n\n" + ex.Message, "Błąd odczytu dancyh", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached when the user declines the warning or the check throws, and in both cases
            // closing is blocked.
            return false;
        }

        void CloseDay()
        {
            if (once)
            {
                // The record with the register date and counters; the changes below are made on it
                // in place and written by Save.
                OstatnieId last = OstatnieId.CurrentData();
                try
                {

                    // Order matters: today's deeds are archived first, then the deeds from the
                    // chosen date are brought back as today's. Reversed, the new day's deeds would
                    // be archived straight away.
                    BD.SExNonQuery("UPDATE czynnosc SET status='ARCHIWUM' WHERE status='DZISIEJSZY'");
                    // The chosen date goes through Convertions.DateRToM into the query text. Only
                    // archived deeds with exactly that date become today's.
                    BD.SExNonQuery("UPDATE czynnosc SET status='DZISIEJSZY' WHERE data='" + Convertions.DateRToM(date.Value) + "' AND status='ARCHIWUM'");
                    // When the new date falls in a later year, both the register number and the
                    // deed number restart at 1. For example, moving from 30.12 to 02.01 of the
                    // next year resets both counters.
                    if (last.DataRepertorium.Year < date.Value.Year)
                    {
                        last.NumerRepertorium = 1;
                        last.NumerAktu = 1;
                    }
                    // Stored as the new register date, so on the next opening the earliest
                    // selectable date is the day after it.
                    last.DataRepertorium = date.Value;
                    last.Save();

                    once = true;
                }
                catch (Exception ex)
                {
                    // Abort drops the unsaved changes to last, but the two status UPDATEs that
                    // already ran are not undone by it.
                    last.Abort();
                    MessageBox.Show(ex.Message, "Błąd podczas zamykania dnia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region Inicjalizacja
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The integrity box starts checked. Enter triggers Potwierdz, and Esc triggers Anuluj,
        /// whose Cancel result closes the form without CloseDay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloseDayForm));
            this.PotwierdzButton = new System.Windows.Forms.Button();
            this.AnulujButton = new System.Windows.Forms.Button();
            this.DateLabel = new System.Windows.Forms.Label();
            this.date = new System.Windows.Forms.DateTimePicker();
            this.integrity = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // PotwierdzButton
            // 
            this.PotwierdzButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PotwierdzButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PotwierdzButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.PotwierdzButton.ForeColor = System.Drawing.Color.Black;
            this.PotwierdzButton.Location = new System.Drawing.Point(69, 110);
            this.PotwierdzButton.Name = "PotwierdzButton";
            this.PotwierdzButton.Size = new System.Drawing.Size(75, 23);
            this.PotwierdzButton.TabIndex = 0;
            this.PotwierdzButton.Text = "Potwierdź";
            this.PotwierdzButton.UseVisualStyleBackColor = false;
            this.PotwierdzButton.Click += new System.EventHandler(this.PotwierdzButton_Click);
            // 
            // AnulujButton
            // 
            this.AnulujButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AnulujButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AnulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AnulujButton.ForeColor = System.Drawing.Color.Black;
            this.AnulujButton.Location = new System.Drawing.Point(150, 110);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujButton.TabIndex = 1;
            this.AnulujButton.Text = "Anuluj";
            this.AnulujButton.UseVisualStyleBackColor = false;
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.DateLabel.ForeColor = System.Drawing.Color.Black;
            this.DateLabel.Location = new System.Drawing.Point(49, 19);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(192, 13);
            this.DateLabel.TabIndex = 2;
            this.DateLabel.Text = "Podaj nową datę czynności repertorium";
            this.DateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // date
            // 
            this.date.CustomFormat = "dd-MM-yyyy";
            this.date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date.Location = new System.Drawing.Point(93, 46);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(104, 20);
            this.date.TabIndex = 4;
            // 
            // integrity
            // 
            this.integrity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.integrity.Checked = true;
            this.integrity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.integrity.ForeColor = System.Drawing.Color.Black;
            this.integrity.Location = new System.Drawing.Point(65, 81);
            this.integrity.Name = "integrity";
            this.integrity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.integrity.Size = new System.Drawing.Size(176, 20);
            this.integrity.TabIndex = 6;
            this.integrity.Text = "Sprawdź poprawność danych";
            // 
            // CloseDayForm
            // 
            this.AcceptButton = this.PotwierdzButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.CancelButton = this.AnulujButton;
            this.ClientSize = new System.Drawing.Size(290, 145);
            this.Controls.Add(this.integrity);
            this.Controls.Add(this.date);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.AnulujButton);
            this.Controls.Add(this.PotwierdzButton);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloseDayForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamykanie dnia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
