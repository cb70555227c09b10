using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Repertorium.GIIF;
using MySql.Data.MySqlClient;
using Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca;

namespace FENLETEC.Repertorium.Widoki {
    partial class GIIFPanel {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip KartyFiltrToolTip;
        private System.Windows.Forms.ToolStrip giifToolStrip;
        private System.Windows.Forms.ToolStripButton nowaTSButton;
        private System.Windows.Forms.ToolStripButton edytujTSButton;
        private System.Windows.Forms.ToolStripButton korygujTSButton;
        private System.Windows.Forms.ToolStripButton usunTSButton;
        private System.Windows.Forms.ToolStripButton zablokojTSButton;
        private System.Windows.Forms.ToolStripButton drukujTSButton;
        private System.Windows.Forms.ToolStripButton zapiszXmlPodpisziWyslijTSButton;
        private System.Windows.Forms.ToolStripButton giifTSButton;
        private System.Windows.Forms.ToolStripButton przypiszKarteTSButton;
        private System.Windows.Forms.ToolStripComboBox wyborNotariuszaTSCombo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Panel OpcjePanel;
        private System.Windows.Forms.GroupBox CzynnosciFiltrGroupBox;
        private System.Windows.Forms.Button CzynnosciZastosujButton;
        private System.Windows.Forms.Label CzynnosciPokazWartoscLabel;
        private System.Windows.Forms.Label CzynnosciOdLabel;
        private System.Windows.Forms.Label CzynnosciDoLabel;
        private System.Windows.Forms.DateTimePicker CzynnosciOdDateTimePicker;
        private System.Windows.Forms.DateTimePicker CzynnosciDoDateTimePicker;
        private System.Windows.Forms.ComboBox CzynnosciWartoscComboBox;
        private System.Windows.Forms.Label CzynnosciPokazKartyLabel;
        private System.Windows.Forms.ComboBox CzynnosciPokazKartyComboBox;
        private System.Windows.Forms.ComboBox CzynnosciJednostkaComboBox;
        private System.Windows.Forms.GroupBox KartyFiltrGroupBox;
        private System.Windows.Forms.Label KartyKategorieLabel;
        private System.Windows.Forms.Button KartyZastosujButton;
        private System.Windows.Forms.ComboBox KartyPowiazaneComboBox;
        private System.Windows.Forms.DateTimePicker KartyOdDateTimePicker;
        private System.Windows.Forms.DateTimePicker KartyDoDateTimePicker;
        private System.Windows.Forms.ComboBox KartyPodejrzaneComboBox;
        private System.Windows.Forms.ComboBox KartyStatusComboBox;
        private System.Windows.Forms.ComboBox KartyKategorieComboBox;
        private System.Windows.Forms.ComboBox KartyTytulyComboBox;
        private System.Windows.Forms.Label KartyTytulLabel;
        private System.Windows.Forms.ComboBox AutoFiltrComboBox;
        private System.Windows.Forms.ComboBox KartyZablokowaneComboBox;
        private System.Windows.Forms.CheckBox UwzglednijCheckBox;
        private System.Windows.Forms.ContextMenu KartyContextMenu;
        private System.Windows.Forms.MenuItem ZaznaczMenuItem;
        private System.Windows.Forms.MenuItem OdznaczMenuItem;
        private System.Windows.Forms.PrintPreviewDialog preview;
        private System.Drawing.Printing.PrintDocument print;
        private System.Windows.Forms.PrintDialog printer;
        private System.Windows.Forms.Panel KartyPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView KartyListView;
        private System.Windows.Forms.ColumnHeader KartyNrKartyColumnHeader;
        private System.Windows.Forms.ColumnHeader KratyNumerKartyColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyDataKartyColumnHeader;
        private System.Windows.Forms.ColumnHeader NumerRejestracjiColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyStatusColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyBladColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyNrRepertoriumColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyWartoscColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyPodejrzanaColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyPowiazanieColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyNotariuszColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyStatusTransmisjiColumnHeader;
        private System.Windows.Forms.ColumnHeader KartyStatusDrukowania;
        private System.Windows.Forms.Label liczKartlabel;
        private System.Windows.Forms.MenuStrip GiifmenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dokumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otwórzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drukujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anulujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odswiezToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem powielToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wystFakturyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem znajdźToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blokujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszXMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem podglądToolStripMenuItem;
        private System.Windows.Forms.Label KartyLabel;
        private System.Windows.Forms.Panel CzynnosciPanel;
        private System.Windows.Forms.ListView CzynnosciListView;
        private System.Windows.Forms.ColumnHeader CzynnosciNrRepertoriumColumnHeader;
        private System.Windows.Forms.ColumnHeader CzynnosciDataRepertoriumColumnHeader;
        private System.Windows.Forms.ColumnHeader CzynnosciWartoscColumnHeader;
        private System.Windows.Forms.ColumnHeader CzynnosciRodzajColumnHeader;
        private System.Windows.Forms.ColumnHeader CzynnosciNotariuszColumnHeader;
        private System.Windows.Forms.ColumnHeader CzynnosciLpKartyColumnHeader;
        private System.Windows.Forms.Label CzynnosciLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton pospisziSzyfrujTSButton;
        private System.Windows.Forms.ToolStripButton wyslijGiiFTSButton;
        private System.Windows.Forms.ToolStripButton podpisziSzyfrujWskazanyPlikTSButton;
        private System.Windows.Forms.ToolStripButton wyslijwskazanyPlikDoGiifTSButton;
        private System.Windows.Forms.ToolStripButton plikiGiifTSButton;
        private ColumnHeader KartyStatusPliku;
        private ToolStripButton zapiszXMLTSButton;
        private MenuItem OtworzFolderMenuItem;

        public RepertoriumForm Parent {
            get { return parent; }
            set { parent = value; }
        }

        public Uslugodawca AktualnyUslugodawca {
            get {
                if(this.wyborNotariuszaTSCombo.SelectedItem != null) {
                    return (Uslugodawca)this.wyborNotariuszaTSCombo.SelectedItem;
                } else {
                    return new Uslugodawca();
                }
            }
        }
    }
}
