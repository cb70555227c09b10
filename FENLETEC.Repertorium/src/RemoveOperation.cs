/*
 * Shows which repertorium operations will be removed, lets the user widen or regroup that
 * selection, and deletes them once confirmed. The constructor fills the numbers combo with every
 * repertorium number from today's groups. It then lists either the groups or the operations it was
 * given. If both are null, it lists the last of today's groups. The groups and operations fields
 * hold the current selection: the check box and combo handlers rebuild one and set the other to
 * null, and InitializeList reads groups first. On confirmation every listed XPCzynnosc is loaded
 * into a fresh session and deleted, the collected queries are executed, and an OstatnieId is
 * saved.
 */
namespace FENLETEC.Repertorium
{
    using FENLETEC.Classes;
    using FENLETEC.Classes.DataBase;
    using FENLETEC.Classes.XPO;
    using FENLETEC.Classes.XPO.Database;
    using FENLETEC.Classes.XPO.Extensions;
    using FENLETEC.DataBase;
    using FENLETEC.DB;
    using DevExpress.Xpo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class RemoveOperation : Form
    {
        // Fields
        private Button PotwierdzButton;
        private Button AnulujButton;
        private Label DescriptionLabel;
        private ListBox GroupOperationsListBox;
        private Container components;
        private CheckBox RemoveTo;
        private CheckBox single;
        /// <summary>
        /// Current selection as groups of operations; when set it takes precedence over operations
        /// in InitializeList.
        /// </summary>
        private RepertoriumGroups groups;
        private ComboBox numbers;
        /// <summary>
        /// Current selection as a flat list of operations, used only while groups is null.
        /// </summary>
        private RepertoriumOperations operations;

        // Methods
        public RemoveOperation() : this(null, null)
        {
        }

        public RemoveOperation(RepertoriumGroups groups, RepertoriumOperations operations)
        {
            this.InitializeComponent();
            // InitializeNumbers must run before InitializeList, because InitializeList selects the
            // combo item matching the first listed number. If that changes the index, WinForms
            // raises SelectedIndexChanged and numbers_SelectedIndexChanged replaces the selection
            // with a range from that number to the combo's last item.
            this.InitializeNumbers();
            this.InitializeLists(groups, operations);
            this.InitializeList();
        }

        private void InitializeNumbers()
        {
            // Items are added in group and operation order, and the combo's last item is later
            // used as the end of every range built from it.
            foreach (OperationGroupData data in RepertoriumGroups.CreateToday())
            {
                foreach (RepertoriumOperationData data2 in data.Operations)
                {
                    this.numbers.Items.Add(data2.Data.NumerRepertorium);
                }
            }
        }

        private void InitializeLists(RepertoriumGroups groups, RepertoriumOperations operations)
        {
            this.groups = groups;
            this.operations = operations;
            // Fallback used only when neither collection was passed. If today has three groups,
            // only groups3[2] is wrapped in a new collection; if today is empty, both fields stay
            // null and the list stays empty.
            if ((this.groups == null) && (this.operations == null))
            {
                RepertoriumGroups groups3 = RepertoriumGroups.CreateToday();
                if ((groups3 != null) && (groups3.Count > 0))
                {
                    this.groups = new RepertoriumGroups();
                    this.groups.Add(groups3[groups3.Count - 1]);
                }
            }
        }

        private void InitializeList()
        {
            this.GroupOperationsListBox.Items.Clear();
            if (this.groups != null)
            {
                foreach (OperationGroupData data in this.groups)
                {
                    foreach (RepertoriumOperationData data2 in data.Operations)
                    {
                        this.GroupOperationsListBox.Items.Add(data2.Data.NumerRepertorium);
                    }
                }
                // Guards the [0][0] index; an empty first group leaves the combo selection
                // untouched.
                if (((this.groups.Count > 0) && (this.groups[0].Operations.Count > 0)) && (this.numbers != null))
                {
                    this.numbers.SelectedIndex = this.numbers.Items.IndexOf(this.groups[0][0].Data.NumerRepertorium);
                }
            }
            else if (this.operations != null)
            {
                foreach (RepertoriumOperationData data3 in this.operations)
                {
                    this.GroupOperationsListBox.Items.Add(data3.Data.NumerRepertorium);
                }
                if ((this.operations.Count > 0) && (this.numbers != null))
                {
                    this.numbers.SelectedIndex = this.numbers.Items.IndexOf(this.operations[0].Data.NumerRepertorium);
                }
            }
        }

        private void RemoveTo_CheckedChanged(object sender, EventArgs e)
        {
            // The combo can be used only while the from-number option is checked; the handler is
            // called with nulls because it ignores its arguments, and it then rebuilds the
            // selection from the combo.
            this.numbers.Enabled = this.RemoveTo.Checked;
            this.numbers_SelectedIndexChanged(null, null);
            this.InitializeList();
        }

        private void single_CheckedChanged(object sender, EventArgs e)
        {
            // With the from-number option on, the range comes from the combo, so only the grouping
            // is recomputed; otherwise the current selection is converted to the other form with
            // the same first and last numbers.
            if (this.RemoveTo.Checked)
            {
                this.numbers_SelectedIndexChanged(null, null);
            }
            else
            {
                if (this.groups == null)
                {
                    if ((this.operations != null) && (this.operations.Count > 0))
                    {
                        // For operations numbered first X and last Y, groups becomes Create(X, Y)
                        // and operations is cleared, so exactly one form remains set.
                        this.groups = RepertoriumGroups.Create(this.operations[0].Data.NumerRepertorium, this.operations[this.operations.Count - 1].Data.NumerRepertorium);
                        this.operations = null;
                    }
                }
                else if (((this.operations == null) && (this.groups.Count > 0)) && ((this.groups[0].Operations.Count > 0) && (this.groups[this.groups.Count - 1].Operations.Count > 0)))
                {
                    // End number is the last operation of the last group, so the range spans the
                    // whole grouped selection.
                    this.operations = RepertoriumOperations.Create(this.groups[0].Operations[0].Data.NumerRepertorium, this.groups[this.groups.Count - 1].Operations[this.groups[this.groups.Count - 1].Operations.Count - 1].Data.NumerRepertorium);
                    this.groups = null;
                }
                this.InitializeList();
            }
        }

        private void numbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an empty combo the selection is kept and the list is only redrawn.
            if (this.numbers.Items.Count > 0)
            {
                if (this.single.Checked)
                {
                    this.groups = null;
                    this.operations = RepertoriumOperations.Create(this.numbers.SelectedItem.ToString(), this.numbers.Items[this.numbers.Items.Count - 1].ToString());
                }
                else
                {
                    this.operations = null;
                    this.groups = RepertoriumGroups.Create(this.numbers.SelectedItem.ToString(), this.numbers.Items[this.numbers.Items.Count - 1].ToString());
                }
            }
            this.InitializeList();
        }

        private void PotwierdzButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno chcesz usunąć wybrane czynności repertorium?", "Usuwanie czynności repertorium", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The deleted objects are loaded through this new session.
                Session session = XPDB.NotarisXDB.SesionNew(false, false);
                List<XPCzynnosc> list = new List<XPCzynnosc>();
                try
                {
                    OstatnieId ostatnieId = new OstatnieId(true);
                    Queries priorities = new Queries();
                    if (this.groups?.Count > 0)
                    {
                        // Both loops run from last to first, so after the loop NumerRepertorium
                        // comes from the first item, and NumerAktu from the first item with a
                        // nonzero act number. Items A(5), B(0), C(7) are visited C, B, A, giving
                        // A's number and NumerAktu 5.
                        for (int i = this.groups.Count - 1; i >= 0; i--)
                        {
                            OperationGroupData opGr = this.groups[i];
                            for (int j = opGr.Count - 1; j >= 0; j--)
                            {
                                RepertoriumOperationData data = opGr[j];
                                // A number that fails to convert throws here, before anything is
                                // deleted, and is reported by the outer handler.
                                ostatnieId.NumerRepertorium = Convert.ToInt32(new FENLETEC.Classes.BasicData.NumerRepertorium(data.Data.NumerRepertorium).Numer);
                                if (data.Data.NumerAktu != 0L)
                                {
                                    ostatnieId.NumerAktu = data.Data.NumerAktu;
                                }
                                list.Add(session.GetObjectByKeyLong<XPCzynnosc>(data.Data.IdCzynnosci));
                            }
                        }
                        // Queries returned by Delete are gathered in priorities and executed only
                        // later by BD.SExNonQuery.
                        priorities.AddRange(this.groups.Delete());
                    }
                    else if (this.operations?.Count > 0)
                    {
                        priorities.AddRange(this.operations.Delete());
                        for (int k = this.operations.Count - 1; k >= 0; k--)
                        {
                            RepertoriumOperationData data2 = this.operations[k];
                            ostatnieId.NumerRepertorium = Convert.ToInt32(new FENLETEC.Classes.BasicData.NumerRepertorium(data2.Data.NumerRepertorium).Numer);
                            if (data2.Data.NumerAktu != 0L)
                            {
                                ostatnieId.NumerAktu = data2.Data.NumerAktu;
                            }
                            list.Add(session.GetObjectByKeyLong<XPCzynnosc>(data2.Data.IdCzynnosci));
                        }
                    }
                    try
                    {
                        try
                        {
                            // Wypisy are removed for the whole list before any object is deleted.
                            XPCzynnosc.RemoveWypisy(list);
                            list.ForEach(delegate (XPCzynnosc x)
                            {
                                x.Delete();
                            });
                            // The queries run after the objects are deleted, and ostatnieId is
                            // saved only if they succeed.
                            BD.SExNonQuery(priorities, 0xf);
                            ostatnieId.Save();
                            // Confirm has no DialogResult set in the designer, so the dialog
                            // closes with OK only here, after a successful removal.
                            base.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        catch (Exception exception)
                        {
                            // On failure the message is shown and the dialog stays open with its
                            // selection intact.
                            MessageBox.Show("Wystąpił błąd:\n\n" + exception.Message, "Błąd usuwania czynności repertorium", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    finally
                    {
                        // Abort runs whether or not the inner block succeeded, including after
                        // Save.
                        ostatnieId.Abort();
                    }
                }
                catch (Exception exception2)
                {
                    MessageBox.Show("Wystąpił błąd:\n\n" + exception2.Message, "Błąd usuwania czynności repertorium", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers PotwierdzButton through AcceptButton, and Escape closes with Cancel
        /// through AnulujButton. The combo starts disabled and is a drop-down list, so only listed
        /// numbers can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(RemoveOperation));
            this.DescriptionLabel = new Label();
            this.PotwierdzButton = new Button();
            this.AnulujButton = new Button();
            this.GroupOperationsListBox = new ListBox();
            this.RemoveTo = new CheckBox();
            this.numbers = new ComboBox();
            this.single = new CheckBox();
            base.SuspendLayout();
            this.DescriptionLabel.Location = new Point(0x1d, 9);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new Size(0x14c, 0x1c);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "W wyniku operacji usunięcia czynności zostaną usunięte czynności o następujących numerach repertorium:";
            this.DescriptionLabel.TextAlign = ContentAlignment.BottomCenter;
            this.PotwierdzButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.PotwierdzButton.BackColor = Color.WhiteSmoke;
            this.PotwierdzButton.DialogResult = DialogResult.None;
            this.PotwierdzButton.Location = new Point(0x75, 0xe5);
            this.PotwierdzButton.Name = "PotwierdzButton";
            this.PotwierdzButton.Size = new Size(0x4b, 0x17);
            this.PotwierdzButton.TabIndex = 5;
            this.PotwierdzButton.Text = "Potwierdź";
            this.PotwierdzButton.UseVisualStyleBackColor = false;
            this.PotwierdzButton.Click += new EventHandler(this.PotwierdzButton_Click);
            this.AnulujButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AnulujButton.BackColor = Color.WhiteSmoke;
            this.AnulujButton.DialogResult = DialogResult.Cancel;
            this.AnulujButton.Location = new Point(0xc6, 0xe5);
            this.AnulujButton.Name = "AnulujButton";
            this.AnulujButton.Size = new Size(0x4b, 0x17);
            this.AnulujButton.TabIndex = 6;
            this.AnulujButton.Text = "Anuluj";
            this.AnulujButton.UseVisualStyleBackColor = false;
            this.GroupOperationsListBox.Location = new Point(0x37, 0x31);
            this.GroupOperationsListBox.Name = "GroupOperationsListBox";
            this.GroupOperationsListBox.SelectionMode = SelectionMode.None;
            this.GroupOperationsListBox.Size = new Size(0x118, 0x6c);
            this.GroupOperationsListBox.TabIndex = 1;
            this.RemoveTo.AutoSize = true;
            this.RemoveTo.Location = new Point(0x37, 0xa6);
            this.RemoveTo.Name = "RemoveTo";
            this.RemoveTo.Size = new Size(0x9f, 0x11);
            this.RemoveTo.TabIndex = 2;
            this.RemoveTo.Text = "Usuń od numeru repertorium";
            this.RemoveTo.CheckedChanged += new EventHandler(this.RemoveTo_CheckedChanged);
            this.numbers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.numbers.Enabled = false;
            this.numbers.Location = new Point(0xdf, 0xa2);
            this.numbers.Name = "numbers";
            this.numbers.Size = new Size(0x70, 0x15);
            this.numbers.TabIndex = 3;
            this.numbers.SelectedIndexChanged += new EventHandler(this.numbers_SelectedIndexChanged);
            this.single.AutoSize = true;
            this.single.Location = new Point(0x37, 0xbd);
            this.single.Name = "single";
            this.single.Size = new Size(0x9e, 0x11);
            this.single.TabIndex = 4;
            this.single.Text = "Usuń pojedyńcze czynności";
            this.single.CheckedChanged += new EventHandler(this.single_CheckedChanged);
            base.AcceptButton = this.PotwierdzButton;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.FromArgb(0xec, 0xf2, 0xcb);
            base.CancelButton = this.AnulujButton;
            base.ClientSize = new Size(390, 0x108);
            base.Controls.Add(this.single);
            base.Controls.Add(this.numbers);
            base.Controls.Add(this.RemoveTo);
            base.Controls.Add(this.GroupOperationsListBox);
            base.Controls.Add(this.AnulujButton);
            base.Controls.Add(this.PotwierdzButton);
            base.Controls.Add(this.DescriptionLabel);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RemoveOperation";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Usuwanie ostatniej czynności";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
