/*
 * A base dialog form with a bottom strip that holds OK and Cancel buttons; derived forms add their
 * own content. A Resize handler keeps both buttons pinned to the right edge of the strip. Derived
 * forms can override okBT_Click to check their data before the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Okno dialogowe z przyciskami OK i Anuluj w dolnym pasku; treść dodają klasy pochodne.
    /// </summary>
    public class DialogOkCencelDxBase : XtraForm
    {
        protected PanelControl buttonsPanel;
        protected SimpleButton okBT;
        protected SimpleButton cencelBT;

        public DialogOkCencelDxBase()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            buttonsPanel = new PanelControl();
            okBT = new SimpleButton();
            cencelBT = new SimpleButton();
            buttonsPanel.SuspendLayout();
            SuspendLayout();

            okBT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okBT.DialogResult = DialogResult.OK;
            okBT.Location = new Point(buttonsPanel.Width - 170, 8);
            okBT.Name = "okBT";
            okBT.Size = new Size(75, 23);
            okBT.TabIndex = 0;
            okBT.Text = "OK";
            okBT.Click += (s, e) => okBT_Click(s, e);

            cencelBT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cencelBT.DialogResult = DialogResult.Cancel;
            cencelBT.Location = new Point(buttonsPanel.Width - 88, 8);
            cencelBT.Name = "cencelBT";
            cencelBT.Size = new Size(75, 23);
            cencelBT.TabIndex = 1;
            cencelBT.Text = "Anuluj";

            buttonsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            buttonsPanel.Controls.Add(okBT);
            buttonsPanel.Controls.Add(cencelBT);
            buttonsPanel.Dock = DockStyle.Bottom;
            buttonsPanel.Height = 40;
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Resize += (s, e) =>
            {
                cencelBT.Left = buttonsPanel.ClientSize.Width - cencelBT.Width - 12;
                okBT.Left = cencelBT.Left - okBT.Width - 8;
            };

            AcceptButton = okBT;
            CancelButton = cencelBT;
            ClientSize = new Size(600, 400);
            Controls.Add(buttonsPanel);
            StartPosition = FormStartPosition.CenterParent;
            buttonsPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>Czy Enter zatwierdza okno (przycisk OK jako AcceptButton).</summary>
        public bool AcceptButtonEnable
        {
            // Enter confirms the dialog only while AcceptButton is okBT; assigning false clears
            // AcceptButton.
            get { return AcceptButton == okBT; }
            set { AcceptButton = value ? okBT : null; }
        }

        /// <summary>Zatwierdzenie okna (przycisk OK zamyka je z DialogResult.OK); klasy pochodne sprawdzają
        /// dane i przy błędzie ustawiają DialogResult.None.</summary>
        public virtual void okBT_Click(object sender, EventArgs e)
        {
            // In a modal dialog, setting DialogResult is enough to close it. A non-modal form
            // needs the explicit Close.
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Pasek przycisków dokuje się pierwszy, treść okna wypełnia resztę.
            buttonsPanel.SendToBack();
            base.OnLoad(e);
        }
    }
}
