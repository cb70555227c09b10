/*
 * Keeps a list of saved transfer forms and lets the user switch between that list and one editable
 * form of one of three kinds. The panel holds the loaded records in przelewy and the single open
 * form in przelew. The list view rows are rebuilt from przelewy, so a row index addresses the same
 * record. Opening a row or starting a new one goes through AktywujEdycje, which reuses or replaces
 * the form and hides the list; AktywujListe reverses that. Saving and deleting write through BD
 * first, then update przelewy and the rows together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using FENLETEC.Classes.DataBase;
using FENLETEC.Repertorium.Przelewy;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// Panel that shows either the list of saved transfers or one transfer form docked in
    /// przelewPanel. Both occupy the same bounds, so only one is visible at a time.
    /// </summary>
    public class PrzelewyPanel : WindowPanel
    {      
        /// <summary>
        /// These strings must equal the class names of the form controls. AktywujEdycje compares
        /// them with GetType().Name, and saving stores GetType().Name as the record's typ.
        /// </summary>
        private const string typZUS = "PrzelewZUS";
        private const string typBankowy = "Bankowy";
        private const string typUS = "PrzelewUS";

        /// <summary>
        /// The records behind the list view. New saves are inserted at index 0, and deletes remove
        /// the record and its row at the same index, so the two stay aligned.
        /// </summary>
        private FENLETEC.Classes.BasicData.ListaPrzelewow przelewy;
        /// <summary>
        /// The form currently docked in przelewPanel, or null until the first AktywujEdycje call.
        /// It is kept across switches back to the list and reused when the next opened transfer has
        /// the same type.
        /// </summary>
        private FENLETEC.Repertorium.Przelewy.PrzelewBase przelew;
        private ListView PrzelewyListView;
        private ColumnHeader Nazwa;
        private ColumnHeader Typ;
        private ColumnHeader Data;
        private ColumnHeader Kwota;
        private TextBox nazwaTextBox;
        private ComboBox typNowegoComboBox;
        private ColumnHeader Lp;
        private ToolStrip kpKwToolStrip;
        private ToolStripButton nowyTSButton;
        private ToolStripButton edycjaTSButton;
        private ToolStripButton usunTSButton;
        private ToolStripButton drukujTSButton;
        private ToolStripButton listaTSButton;
        private ToolStripButton podgladTSButton;
        private ToolStripSeparator pierwszyTSSeparator;
        private Label label1;
        private Label label2;
        private Panel przelewPanel;
        private MenuStrip przelewyMenuStrip;
        private ToolStripButton anulujTSButton;
        private ToolStripMenuItem dokumentToolStripMenuItem;
        private ToolStripButton OKTSButton;
        private ToolStripSeparator drugiTSSeparator;
        private ToolStripMenuItem nowyToolStripMenuItem;
        private ToolStripMenuItem otwórzToolStripMenuItem;
        private ToolStripMenuItem usuńToolStripMenuItem;
        private ToolStripMenuItem drukujToolStripMenuItem;
        private ToolStripMenuItem zapiszToolStripMenuItem;
        private ToolStripMenuItem anulujToolStripMenuItem;
        private ToolStripMenuItem odswiezToolStripMenuItem;
        private ToolStripMenuItem powielToolStripMenuItem;
        private ToolStripMenuItem wystFakturyToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem znajdźToolStripMenuItem;
        private ToolStripMenuItem blokujToolStripMenuItem;
        private ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private ToolStripMenuItem podglądToolStripMenuItem;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// The list view and przelewPanel get the same location (0, 58) and size 780x454, which the
        /// show/hide switch between list mode and form mode depends on. Toolbar buttons and
        /// Dokument menu items are wired to the same handlers, so a change to a handler affects
        /// both.
        /// </summary>
        private void InitializeComponent()
        {
            this.PrzelewyListView = new System.Windows.Forms.ListView();
            this.Lp = new System.Windows.Forms.ColumnHeader();
            this.Nazwa = new System.Windows.Forms.ColumnHeader();
            this.Typ = new System.Windows.Forms.ColumnHeader();
            this.Data = new System.Windows.Forms.ColumnHeader();
            this.Kwota = new System.Windows.Forms.ColumnHeader();
            this.nazwaTextBox = new System.Windows.Forms.TextBox();
            this.typNowegoComboBox = new System.Windows.Forms.ComboBox();
            this.kpKwToolStrip = new System.Windows.Forms.ToolStrip();
            this.nowyTSButton = new System.Windows.Forms.ToolStripButton();
            this.edycjaTSButton = new System.Windows.Forms.ToolStripButton();
            this.usunTSButton = new System.Windows.Forms.ToolStripButton();
            this.drukujTSButton = new System.Windows.Forms.ToolStripButton();
            this.pierwszyTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.listaTSButton = new System.Windows.Forms.ToolStripButton();
            this.podgladTSButton = new System.Windows.Forms.ToolStripButton();
            this.drugiTSSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OKTSButton = new System.Windows.Forms.ToolStripButton();
            this.anulujTSButton = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.przelewPanel = new System.Windows.Forms.Panel();
            this.przelewyMenuStrip = new System.Windows.Forms.MenuStrip();
            this.dokumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otwórzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drukujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anulujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odswiezToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.powielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wystFakturyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.znajdźToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blokujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.podglądToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kpKwToolStrip.SuspendLayout();
            this.przelewPanel.SuspendLayout();
            this.przelewyMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrzelewyListView
            // 
            this.PrzelewyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrzelewyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Lp,
            this.Nazwa,
            this.Typ,
            this.Data,
            this.Kwota});
            this.PrzelewyListView.FullRowSelect = true;
            this.PrzelewyListView.GridLines = true;
            this.PrzelewyListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PrzelewyListView.Location = new System.Drawing.Point(0, 58);
            this.PrzelewyListView.Name = "PrzelewyListView";
            this.PrzelewyListView.Size = new System.Drawing.Size(780, 454);
            this.PrzelewyListView.TabIndex = 0;
            this.PrzelewyListView.UseCompatibleStateImageBehavior = false;
            this.PrzelewyListView.View = System.Windows.Forms.View.Details;
            this.PrzelewyListView.ItemActivate += new System.EventHandler(this.PrzelewyListView_ItemActivate);
            this.PrzelewyListView.Enter += new System.EventHandler(this.PrzelewyListView_Enter);
            this.PrzelewyListView.SelectedIndexChanged += new System.EventHandler(this.PrzelewyListView_SelectedIndexChanged);
            // 
            // Lp
            // 
            this.Lp.Text = "Lp";
            this.Lp.Width = 30;
            // 
            // Nazwa
            // 
            this.Nazwa.Text = "Nazwa";
            this.Nazwa.Width = 197;
            // 
            // Typ
            // 
            this.Typ.Text = "Typ formularza";
            this.Typ.Width = 105;
            // 
            // Data
            // 
            this.Data.Text = "Data zapisu";
            this.Data.Width = 117;
            // 
            // Kwota
            // 
            this.Kwota.Text = "Kwota";
            this.Kwota.Width = 144;
            // 
            // nazwaTextBox
            // 
            this.nazwaTextBox.Enabled = false;
            this.nazwaTextBox.Location = new System.Drawing.Point(314, 31);
            this.nazwaTextBox.Name = "nazwaTextBox";
            this.nazwaTextBox.Size = new System.Drawing.Size(160, 20);
            this.nazwaTextBox.TabIndex = 4;
            // 
            // typNowegoComboBox
            // 
            this.typNowegoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typNowegoComboBox.Items.AddRange(new object[] {
            "Przelew bankowy",
            "Przelew do ZUS",
            "Przelew do Urzędu Skarbowego"});
            this.typNowegoComboBox.Location = new System.Drawing.Point(80, 31);
            this.typNowegoComboBox.Name = "typNowegoComboBox";
            this.typNowegoComboBox.Size = new System.Drawing.Size(176, 21);
            this.typNowegoComboBox.TabIndex = 2;
            // 
            // kpKwToolStrip
            // 
            this.kpKwToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.kpKwToolStrip.BackgroundImage = global::FENLETEC.Repertorium.Properties.Resources.tlo_menu;
            this.kpKwToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kpKwToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyTSButton,
            this.edycjaTSButton,
            this.usunTSButton,
            this.drukujTSButton,
            this.pierwszyTSSeparator,
            this.listaTSButton,
            this.podgladTSButton,
            this.drugiTSSeparator,
            this.OKTSButton,
            this.anulujTSButton});
            this.kpKwToolStrip.Location = new System.Drawing.Point(0, 0);
            this.kpKwToolStrip.Name = "kpKwToolStrip";
            this.kpKwToolStrip.Size = new System.Drawing.Size(780, 25);
            this.kpKwToolStrip.TabIndex = 10;
            this.kpKwToolStrip.Text = "KpKwToolStrip";
            // 
            // nowyTSButton
            // 
            this.nowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nowyTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_nowy;
            this.nowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nowyTSButton.Name = "nowyTSButton";
            this.nowyTSButton.Size = new System.Drawing.Size(23, 22);
            this.nowyTSButton.Text = "toolStripButton1";
            this.nowyTSButton.ToolTipText = "Nowy";
            this.nowyTSButton.Click += new System.EventHandler(this.nowyButton_Click);
            // 
            // edycjaTSButton
            // 
            this.edycjaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.edycjaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_otworz;
            this.edycjaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edycjaTSButton.Name = "edycjaTSButton";
            this.edycjaTSButton.Size = new System.Drawing.Size(23, 22);
            this.edycjaTSButton.Text = "toolStripButton2";
            this.edycjaTSButton.ToolTipText = "Edycja";
            this.edycjaTSButton.Click += new System.EventHandler(this.edycjaButton_Click);
            // 
            // usunTSButton
            // 
            this.usunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.usunTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_usun;
            this.usunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.usunTSButton.Name = "usunTSButton";
            this.usunTSButton.Size = new System.Drawing.Size(23, 22);
            this.usunTSButton.Text = "toolStripButton3";
            this.usunTSButton.ToolTipText = "Usuń";
            this.usunTSButton.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // drukujTSButton
            // 
            this.drukujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.drukujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_drukuj;
            this.drukujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.drukujTSButton.Name = "drukujTSButton";
            this.drukujTSButton.Size = new System.Drawing.Size(23, 22);
            this.drukujTSButton.Text = "toolStripButton4";
            this.drukujTSButton.ToolTipText = "Drukuj";
            this.drukujTSButton.Click += new System.EventHandler(this.drukujButton_Click);
            // 
            // pierwszyTSSeparator
            // 
            this.pierwszyTSSeparator.Name = "pierwszyTSSeparator";
            this.pierwszyTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // listaTSButton
            // 
            this.listaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.listaTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_zestawienia;
            this.listaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listaTSButton.Name = "listaTSButton";
            this.listaTSButton.Size = new System.Drawing.Size(23, 22);
            this.listaTSButton.ToolTipText = "Lista";
            this.listaTSButton.Click += new System.EventHandler(this.listaButton_Click);
            // 
            // podgladTSButton
            // 
            this.podgladTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.podgladTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_podglad;
            this.podgladTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.podgladTSButton.Name = "podgladTSButton";
            this.podgladTSButton.Size = new System.Drawing.Size(23, 22);
            this.podgladTSButton.Text = "toolStripButton6";
            this.podgladTSButton.ToolTipText = "Podgląd";
            this.podgladTSButton.Click += new System.EventHandler(this.podgladButton_Click);
            // 
            // drugiTSSeparator
            // 
            this.drugiTSSeparator.Name = "drugiTSSeparator";
            this.drugiTSSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // OKTSButton
            // 
            this.OKTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKTSButton.Enabled = false;
            this.OKTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_akceptuje;
            this.OKTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKTSButton.Name = "OKTSButton";
            this.OKTSButton.Size = new System.Drawing.Size(23, 22);
            this.OKTSButton.Text = "Ok - zapisz";
            this.OKTSButton.ToolTipText = "Potwierdź";
            this.OKTSButton.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // anulujTSButton
            // 
            this.anulujTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.anulujTSButton.Enabled = false;
            this.anulujTSButton.Image = global::FENLETEC.Repertorium.Properties.Resources.ikona_anuluje;
            this.anulujTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.anulujTSButton.Name = "anulujTSButton";
            this.anulujTSButton.Size = new System.Drawing.Size(23, 22);
            this.anulujTSButton.Text = "toolStripButton1";
            this.anulujTSButton.ToolTipText = "Anuluj";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Typ przelewu:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Nazwa:";
            // 
            // przelewPanel
            // 
            this.przelewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.przelewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.przelewPanel.Controls.Add(this.przelewyMenuStrip);
            this.przelewPanel.Location = new System.Drawing.Point(0, 58);
            this.przelewPanel.Name = "przelewPanel";
            this.przelewPanel.Size = new System.Drawing.Size(780, 454);
            this.przelewPanel.TabIndex = 13;
            // 
            // przelewyMenuStrip
            // 
            this.przelewyMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokumentToolStripMenuItem});
            this.przelewyMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.przelewyMenuStrip.Name = "przelewyMenuStrip";
            this.przelewyMenuStrip.Size = new System.Drawing.Size(780, 24);
            this.przelewyMenuStrip.TabIndex = 0;
            this.przelewyMenuStrip.Text = "menuStrip1";
            // 
            // dokumentToolStripMenuItem
            // 
            this.dokumentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyToolStripMenuItem,
            this.otwórzToolStripMenuItem,
            this.usuńToolStripMenuItem,
            this.drukujToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.anulujToolStripMenuItem,
            this.odswiezToolStripMenuItem,
            this.powielToolStripMenuItem,
            this.wystFakturyToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.znajdźToolStripMenuItem,
            this.blokujToolStripMenuItem,
            this.zapiszXMLToolStripMenuItem,
            this.podglądToolStripMenuItem});
            this.dokumentToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dokumentToolStripMenuItem.Name = "dokumentToolStripMenuItem";
            this.dokumentToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.dokumentToolStripMenuItem.Text = "Dokument";
            // 
            // nowyToolStripMenuItem
            // 
            this.nowyToolStripMenuItem.Name = "nowyToolStripMenuItem";
            this.nowyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.nowyToolStripMenuItem.Text = "Nowy";
            this.nowyToolStripMenuItem.Click += new System.EventHandler(this.nowyButton_Click);
            // 
            // otwórzToolStripMenuItem
            // 
            this.otwórzToolStripMenuItem.Name = "otwórzToolStripMenuItem";
            this.otwórzToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.otwórzToolStripMenuItem.Text = "Otwórz";
            this.otwórzToolStripMenuItem.Click += new System.EventHandler(this.edycjaButton_Click);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usunButton_Click);
            // 
            // drukujToolStripMenuItem
            // 
            this.drukujToolStripMenuItem.Name = "drukujToolStripMenuItem";
            this.drukujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.drukujToolStripMenuItem.Text = "Drukuj";
            this.drukujToolStripMenuItem.Click += new System.EventHandler(this.drukujButton_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.zapiszToolStripMenuItem.Text = "Zapisz";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszButton_Click);
            // 
            // anulujToolStripMenuItem
            // 
            this.anulujToolStripMenuItem.Enabled = false;
            this.anulujToolStripMenuItem.Name = "anulujToolStripMenuItem";
            this.anulujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.anulujToolStripMenuItem.Text = "Anuluj";
            // 
            // odswiezToolStripMenuItem
            // 
            this.odswiezToolStripMenuItem.Enabled = false;
            this.odswiezToolStripMenuItem.Name = "odswiezToolStripMenuItem";
            this.odswiezToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.odswiezToolStripMenuItem.Text = "Odśwież";
            // 
            // powielToolStripMenuItem
            // 
            this.powielToolStripMenuItem.Enabled = false;
            this.powielToolStripMenuItem.Name = "powielToolStripMenuItem";
            this.powielToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.powielToolStripMenuItem.Text = "Powiel";
            // 
            // wystFakturyToolStripMenuItem
            // 
            this.wystFakturyToolStripMenuItem.Enabled = false;
            this.wystFakturyToolStripMenuItem.Name = "wystFakturyToolStripMenuItem";
            this.wystFakturyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.wystFakturyToolStripMenuItem.Text = "Wyst. Faktury";
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.Enabled = false;
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dataToolStripMenuItem.Text = "Data";
            // 
            // znajdźToolStripMenuItem
            // 
            this.znajdźToolStripMenuItem.Enabled = false;
            this.znajdźToolStripMenuItem.Name = "znajdźToolStripMenuItem";
            this.znajdźToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.znajdźToolStripMenuItem.Text = "Znajdź";
            // 
            // blokujToolStripMenuItem
            // 
            this.blokujToolStripMenuItem.Enabled = false;
            this.blokujToolStripMenuItem.Name = "blokujToolStripMenuItem";
            this.blokujToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.blokujToolStripMenuItem.Text = "Blokuj";
            // 
            // zapiszXMLToolStripMenuItem
            // 
            this.zapiszXMLToolStripMenuItem.Enabled = false;
            this.zapiszXMLToolStripMenuItem.Name = "zapiszXMLToolStripMenuItem";
            this.zapiszXMLToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.zapiszXMLToolStripMenuItem.Text = "Zapisz XML";
            // 
            // podglądToolStripMenuItem
            // 
            this.podglądToolStripMenuItem.Name = "podglądToolStripMenuItem";
            this.podglądToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.podglądToolStripMenuItem.Text = "Podgląd";
            this.podglądToolStripMenuItem.Click += new System.EventHandler(this.podgladButton_Click);
            // 
            // PrzelewyPanel
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Controls.Add(this.przelewPanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kpKwToolStrip);
            this.Controls.Add(this.typNowegoComboBox);
            this.Controls.Add(this.nazwaTextBox);
            this.Controls.Add(this.PrzelewyListView);
            this.Name = "PrzelewyPanel";
            this.Size = new System.Drawing.Size(780, 512);
            this.kpKwToolStrip.ResumeLayout(false);
            this.kpKwToolStrip.PerformLayout();
            this.przelewPanel.ResumeLayout(false);
            this.przelewPanel.PerformLayout();
            this.przelewyMenuStrip.ResumeLayout(false);
            this.przelewyMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first because every later line uses the controls it
        /// creates.
        /// </summary>
        public PrzelewyPanel()
        {
            InitializeComponent();
            MenuPanelu = przelewyMenuStrip;
            przelew = null;
            przelewPanel.Visible = false;
            // przelewy must be set before OdswiezPrzelewyListView, which reads it to build the
            // rows.
            przelewy = FENLETEC.Classes.BasicData.ListaPrzelewow.Create();
            OdswiezPrzelewyListView();
            // Nothing is selected and no form is open yet, so delete, preview and print start
            // disabled.
            usunTSButton.Enabled = false;
            podgladTSButton.Enabled = false;
            drukujTSButton.Enabled = false;
            OKTSButton.Enabled = false;
            // Index 0 means bank transfer. The combo item order must match the index checks in
            // AktywujEdycje.
            typNowegoComboBox.SelectedIndex = 0;
        }

	    /// <summary>
	    /// Rebuilds the rows in the same order as przelewy, so a row index is also an index into
	    /// przelewy. Selection, opening and deleting all rely on this.
	    /// </summary>
	    private void OdswiezPrzelewyListView()
	    {
            string kwota = "";
    		// Clearing first makes repeated calls rebuild the rows instead of appending
    		// duplicates.
    		PrzelewyListView.Items.Clear();
		    for (int i = 0; i < przelewy.Count; i++)
		    {
                // ZUS forms keep their amount in k03, while bank and tax office forms keep it in
                // k05.
                if (przelewy[i].typ.Equals(typZUS))
                {
                    kwota = przelewy[i].k03;
                }
                if (przelewy[i].typ.Equals(typBankowy))
                {
                    kwota = przelewy[i].k05;
                }
                if (przelewy[i].typ.Equals(typUS))
                {
                    kwota = przelewy[i].k05;
                }
			    // Lp counts down. With 3 records the first row shows 3 and the last shows 1. k20
			    // holds the save date written as yyyy-MM-dd.
			    PrzelewyListView.Items.Add(new ListViewItem(new string[] { (przelewy.Count-i).ToString(), przelewy[i].nazwa, przelewy[i].typ, przelewy[i].k20, kwota}));
		    }
	    }

        /// <summary>
        /// Returns to list mode. Form-mode buttons are disabled here, and edit stays disabled until
        /// a selection or focus event re-enables it.
        /// </summary>
        private void AktywujListe()
        {
            this.SuspendLayout();
            // Before the first form is created the panel is already hidden by the constructor, so
            // the null case has nothing to hide.
            if (przelew != null)
            {
                przelewPanel.Visible = false;
            }
            PrzelewyListView.Visible = true;
            edycjaTSButton.Enabled = false;
            listaTSButton.Enabled = false;
            nazwaTextBox.Enabled = false;
            OKTSButton.Enabled = false;
            podgladTSButton.Enabled = false;
            drukujTSButton.Enabled = false;
            // The rebuild clears the selection, which matches edit being disabled above.
            OdswiezPrzelewyListView();
            this.ResumeLayout();
        }

        /// <summary>
        /// Opens a form for a new transfer (type taken from the combo) or for the selected row
        /// (type taken from its Typ column).
        /// </summary>
        private void AktywujEdycje(bool nowy)
        {
            String ind = "";
            if (nowy)
            {
                // The three indexes follow the combo's item order: bank, ZUS, tax office.
                if (typNowegoComboBox.SelectedIndex == 0)
                {
                    ind = typBankowy;
                }
                else if (typNowegoComboBox.SelectedIndex == 1)
                {
                    ind = typZUS;
                }
                else if (typNowegoComboBox.SelectedIndex == 2)
                {
                    ind = typUS;
                }
            }
            else
            {
                // Needs a selected row. The Open menu item stays enabled, so nothing is opened
                // while no row is selected.
                if (PrzelewyListView.SelectedIndices.Count == 0)
                {
                    return;
                }
                // The list view keeps its default multi-select, so with several rows selected only
                // the first one is opened.
                int index = PrzelewyListView.SelectedIndices[0];
                // Column 2 is Typ, filled from the record's typ, so it holds one of the three
                // class-name constants.
                ind = PrzelewyListView.Items[index].SubItems[2].Text;
            }                   
            if (przelew != null)
            {
                // A form of the same type is reused. Its text boxes are emptied and its controls
                // shown again, so no values from the previously opened transfer remain.
                if (przelew.GetType().Name.Equals(ind))
                {
                    // Only direct children of the form are visited, and only controls whose
                    // runtime class is exactly TextBox are emptied. Text boxes inside nested
                    // containers, or of a TextBox subclass, keep their text.
                    foreach (Control control in przelew.Controls)
                    {
                        if (control.GetType().Name == "TextBox")
                        {
                            control.Text = "";
                        }
                        control.Visible = true;
                    }
                    przelew.ResetImage();
                }
                else
                {
                    // For a different type, the old form is taken out of the panel and a new form
                    // of the requested type replaces it.
                    przelewPanel.Controls.Remove(przelew);
                    if (ind.Equals(typZUS))
                    {
                        przelew = new PrzelewZUS();
                    }
                    if (ind.Equals(typBankowy))
                    {
                        przelew = new Bankowy();
                    }
                    if (ind.Equals(typUS))
                    {
                        przelew = new PrzelewUS();
                    }
                    // The form is added before it is docked, and Fill makes it cover the whole
                    // panel.
                    przelewPanel.Controls.Add(przelew);
                    przelew.Dock = DockStyle.Fill;
                }
            }
            else
            {
                if (ind.Equals(typZUS))
                {
                    przelew = new PrzelewZUS();
                }
                if (ind.Equals(typBankowy))
                {
                    przelew = new Bankowy();
                }
                if (ind.Equals(typUS))
                {
                    przelew = new PrzelewUS();
                }
                // First opening: the form is created from ind, added to the panel and docked to
                // fill it, the same as when a form of a different type replaces the old one.
                przelewPanel.Controls.Add(przelew);
                przelew.Dock = DockStyle.Fill;
            }
            //formularz
            if (!nowy)
            {
                // Valid because list rows and przelewy share the same indexes.
                przelew.DoPaneluPrzelewu(przelewy[PrzelewyListView.SelectedIndices[0]]);
            }

            //panel wyświetlania
            przelewPanel.Visible = true;
            // Hiding the list completes the swap, since both controls occupy the same bounds.
            PrzelewyListView.Visible = false;
            //menu
            edycjaTSButton.Enabled = false;
            // Lista is enabled only in form mode, giving the way back that AktywujListe disables
            // again.
            listaTSButton.Enabled = true;
            nazwaTextBox.Enabled = true;
            OKTSButton.Enabled = true;
            podgladTSButton.Enabled = true;
            drukujTSButton.Enabled = true;
            this.ResumeLayout();
        }

        /// <summary>
        /// The preview button is enabled only by AktywujEdycje, after przelew has been assigned.
        /// </summary>
        private void podgladButton_Click(object sender, EventArgs e)
        {
            przelew.Podglad();
        }

        /// <summary>
        /// Activating a row, for example by double-click or Enter, opens it the same way as the
        /// edit button.
        /// </summary>
        private void PrzelewyListView_ItemActivate(object sender, EventArgs e)
        {
            AktywujEdycje(false);
        }

        private void listaButton_Click(object sender, EventArgs e)
        {
            AktywujListe();
        }

        private void edycjaButton_Click(object sender, EventArgs e)
        {
            AktywujEdycje(false);
        }

        /// <summary>
        /// Copies the selected name into nazwaTextBox. For example, after selecting and opening a
        /// row named "Czynsz", saving without editing the name finds "Czynsz" and shows the
        /// overwrite prompt.
        /// </summary>
        private void PrzelewyListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PrzelewyListView.SelectedIndices.Count > 0)
            {
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;

                int ind = PrzelewyListView.SelectedIndices[0];
                nazwaTextBox.Text = PrzelewyListView.Items[ind].SubItems[1].Text;
            }
            else
            {
                edycjaTSButton.Enabled = false;
                usunTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the buttons when the list gets focus, because AktywujListe disables edit even
        /// when a row is still selected.
        /// </summary>
        private void PrzelewyListView_Enter(object sender, EventArgs e)
        {
            if (PrzelewyListView.SelectedIndices.Count > 0)
            {
                edycjaTSButton.Enabled = true;
                usunTSButton.Enabled = true;
            }
            else
            {
                edycjaTSButton.Enabled = false;
                usunTSButton.Enabled = false;
            }
        }

        /// <summary>
        /// Saves the open form under the name in nazwaTextBox. The first record whose name matches
        /// exactly (case-sensitive) counts as a duplicate.
        /// </summary>
        private void zapiszButton_Click(object sender, EventArgs e)
        {
            // komunikIndex is meaningful only when komunik is true.
            int komunikIndex = 0;
            bool komunik = false;
            // Example: for stored names "A", "B", "A" and the typed name "A", the loop stops at
            // index 0, so only that record can be overwritten.
            for (int i = 0; i < przelewy.Count; i++)
            {
                if (nazwaTextBox.Text.Equals(przelewy[i].nazwa))
                {
                    komunik = true;
                    komunikIndex = i;
                    break;
                }
            }
            if (komunik)
            {
                DialogResult odp = MessageBox.Show("Przelew o podanej nazwie już istnieje.\nNadpisać dane?", "Uwaga", MessageBoxButtons.YesNoCancel);
                // Yes overwrites that record in place and refreshes its save date. No keeps it and
                // stores another record with the same name. Cancel saves nothing and returns to
                // the name box.
                if (odp == DialogResult.Yes)
                {
                    // The matched record itself is given to the form and then saved, so no record
                    // is added and przelewy keeps its count.
                    przelew.DoPrzelewu(przelewy[komunikIndex]);
                    przelewy[komunikIndex].k20 = DateTime.Now.ToString("yyyy-MM-dd");
                    // The Yes branch does not rebuild the rows, so the list still shows the old
                    // values until the next OdswiezPrzelewyListView call.
                    BD.SExNonQuery(przelewy[komunikIndex].Save(), 15);
                    MessageBox.Show("Przelew został nadpisany na istniejący", "Informacja", MessageBoxButtons.OK);
                }
                else if (odp == DialogResult.No)
                {
                    // The type comes from the open form's class name, which keeps it comparable
                    // with the typ constants.
                    Przelew prz = new Przelew();
                    prz.nazwa = nazwaTextBox.Text;
                    prz.typ = przelew.GetType().Name;
                    prz.k20 = DateTime.Now.ToString("yyyy-MM-dd");
                    przelew.DoPrzelewu(prz);
                    BD.SExNonQuery(prz.Save(), 15);
                    // The saved record is read back and placed at index 0. The visible list is
                    // rebuilt so its rows keep the indexes of przelewy.
                    przelewy.Insert(0, Przelew.CreateOstatni());
                    OdswiezPrzelewyListView();
                    MessageBox.Show("Przelew został zapisany jako nowy z tą samą nazwą", "Informacja", MessageBoxButtons.OK);
                }
                else if (odp == DialogResult.Cancel)
                {
                    // Nothing is written, and the user stays in the form to type a different name
                    // and save again.
                    nazwaTextBox.Focus();
                    nazwaTextBox.SelectAll();
                }
            }
            else
            {
                // With no name match, the new-record path is the same as the No branch above.
                Przelew prz = new Przelew();
                prz.nazwa = nazwaTextBox.Text;
                prz.typ = przelew.GetType().Name;
                prz.k20 = DateTime.Now.ToString("yyyy-MM-dd");
                przelew.DoPrzelewu(prz);
                BD.SExNonQuery(prz.Save(), 15);
                przelewy.Insert(0, Przelew.CreateOstatni());
                OdswiezPrzelewyListView();
                // After a first save there is a stored record, so deleting is offered again. New
                // forms disable deletion while nothing is stored.
                usunTSButton.Enabled = true;
                MessageBox.Show("Przelew został zapisany", "Informacja", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Deletes every selected transfer after confirmation, then returns to the list whatever
        /// the answer.
        /// </summary>
        private void usunButton_Click(object sender, EventArgs e)
        {
            // The question is asked even when no row is selected. In that case Yes deletes
            // nothing.
            DialogResult odp = MessageBox.Show("Usunąć zaznaczone przelewy?", "Potwierdzenie", MessageBoxButtons.YesNo);
            if (odp == DialogResult.Yes)
            {
                // Each pass takes the first selected index. Removing that row shifts the remaining
                // selection, so the loop ends once no selected rows are left.
                while (PrzelewyListView.SelectedIndices.Count > 0)
                {
                    // The index is read anew on each pass because the earlier RemoveAt calls shift
                    // the remaining rows.
                    int ind = PrzelewyListView.SelectedIndices[0];
                    // The database delete comes first. The in-memory record and its row are then
                    // removed together, so list and przelewy keep matching indexes.
                    BD.SExNonQuery(przelewy[ind].Delete(), 15);
                    przelewy.RemoveAt(ind);
                    PrzelewyListView.Items.RemoveAt(ind);
                }                
            }
            // Called after both answers, so a No also resets the buttons and rebuilds the rows,
            // which clears the selection.
            AktywujListe();
        }

        /// <summary>
        /// New starts a form of the type chosen in typNowegoComboBox. No row data is loaded.
        /// </summary>
        private void nowyButton_Click(object sender, EventArgs e)
        {
            AktywujEdycje(true);
            // A new form has no stored record yet, so there is nothing to delete.
            usunTSButton.Enabled = false;
        }

        /// <summary>
        /// Like preview, the print button is enabled only after AktywujEdycje has assigned przelew.
        /// </summary>
        private void drukujButton_Click(object sender, EventArgs e)
        {
            przelew.Drukuj();
        }
    }
}
