/*
 * Edits one natural person in a DevExpress layout, with nested controls for the address and the
 * business activity. Setting Osoba passes each layout item, a lambda over the matching osoba
 * property and GiiFDict.Notarialny to InitField, makes the items visible, and hands the address
 * and activity to the child controls. Reading Osoba copies the activity back from its child
 * control first. Two radio buttons switch between showing the PESEL field and showing the birth
 * date and birth country fields, all through HasPesel.
 */
using FENLETEC.Classes.XPO.Database;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENLETEC.Classes.GiiF;
using static FENLETEC.Controls.Extensions.ControlExtension;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using static FENLETEC.Controls.Dex.Helpers.LayoutControlHelper;
using FENLETEC.Classes.GiiF.Transakcja;

namespace FENLETEC.Repertorium.Widoki.Giif.Controls
{
    public partial class OsobaFizDxControl : XtraUserControl
    {
        /// <summary>
        /// True only while HasPesel is running, so a nested call made during that time returns
        /// without doing anything.
        /// </summary>
        private bool checkAction = false;

        private XPGiifTransakcja giifTransakcja;
        public XPGiifTransakcja GiifTransakcja 
        {
            get => giifTransakcja; 
            // The same transaction object is also given to the activity child control, so both
            // controls refer to one transaction.
            set 
            { 
                giifTransakcja = value;
                dzialalnoscGospDxControl1.GiifTransakcja = value;
            } 
        }
        private OsobaFizycznaBase osoba;

        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public OsobaFizycznaBase Osoba { 
            // Before returning, copies the activity object from the child control into osoba, so
            // callers get what the child currently holds; when osoba is null, returns null and
            // leaves the child alone.
            get 
            {
                if (osoba != null)
                    osoba.DzialalnoscGosp = dzialalnoscGospDxControl1.DzialalnoscGosp;
                return osoba; 
            }
            set
            {
                // The field is stored even in design mode; assigning null stores it but leaves the
                // current bindings and item visibility as they were.
                osoba = value;
                if (IsDesignMode(this))
                    return;
                if (osoba != null)
                {
                    // These four items are hidden before the PESEL group is bound; each one is
                    // shown again just after its own InitField call below.
                    imie1LCI.Visibility =
                    imie2LCI.Visibility =
                    nazwiskoLCI.Visibility =
                    obywatelstwoLCI.Visibility = LayoutVisibility.Never;
                    InitField(peselRBLCI, () => osoba.HasPESEL, GiiFDict.Notarialny);
                    InitField(peselLCI, () => osoba.PESEL, GiiFDict.Notarialny);
                    InitField(dataUrLCI, () => osoba.DataUrodzenia, GiiFDict.Notarialny);
                    InitField(krajUrLCI, () => osoba.KrajUrodzenia, GiiFDict.Notarialny);

                    // Hidden here and shown again right after each InitField call, so at the end
                    // of a non-null set every listed item is visible.
                    rodzajDokumentuLCI.Visibility =
                    seriaNrDokumentuLCI.Visibility =
                    krajUrodzeniaOsobyLCI.Visibility = LayoutVisibility.Never;
                    //imie
                    InitField(imie1LCI, () => osoba.ImiePierwsze, GiiFDict.Notarialny);
                    imie1LCI.Visibility = LayoutVisibility.Always;
                    InitField(imie2LCI, () => osoba.ImieDrugie, GiiFDict.Notarialny);
                    imie2LCI.Visibility = LayoutVisibility.Always;

                    //nazwisko
                    InitField(nazwiskoLCI, () => osoba.Nazwisko, GiiFDict.Notarialny);
                    nazwiskoLCI.Visibility = LayoutVisibility.Always;

                    //Obywatelstwo
                    InitField(obywatelstwoLCI, () => osoba.Obywatelstwo, GiiFDict.Notarialny);
                    obywatelstwoLCI.Visibility = LayoutVisibility.Always;

                    //dokument
                    InitField(rodzajDokumentuLCI, () => osoba.RodzajDokumentu, GiiFDict.Notarialny);
                    rodzajDokumentuLCI.Visibility = LayoutVisibility.Always;
                    InitField(seriaNrDokumentuLCI, () => osoba.SeriaINumerDokumentu, GiiFDict.Notarialny);
                    seriaNrDokumentuLCI.Visibility = LayoutVisibility.Always;
                    InitField(krajUrodzeniaOsobyLCI, () => osoba.KrajUrodzeniaOsoby, GiiFDict.Notarialny);
                    krajUrodzeniaOsobyLCI.Visibility = LayoutVisibility.Always;

                    var o = osoba;

                    adresDxControl1.Adres = osoba.AdresZamieszkania;
                    // o refers to the same object as osoba, so this passes osoba's own activity
                    // object to the child control.
                    dzialalnoscGospDxControl1.DzialalnoscGosp = o.DzialalnoscGosp;

                    // Applies the current radio state to the layout; with the designer defaults,
                    // noPeselRB is checked, so the birth date and country fields show.
                    HasPesel();
                }
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OsobaFizDxControl()
        {
            InitializeComponent();
            // At design time, binds the items to a sample OsobaFizycznaDesign object and returns
            // before MyInitialize, so auto-size is not set in the designer.
            if (IsDesignMode(this))
            {
                var osobaT = new OsobaFizycznaDesign();
                InitField(peselLCI, () => osobaT.PESEL, GiiFDict.Notarialny);
                InitField(dataUrLCI, () => osobaT.DataUrodzenia, GiiFDict.Notarialny);
                InitField(krajUrLCI, () => osobaT.KrajUrodzenia, GiiFDict.Notarialny);

                InitField(imie1LCI, () => osobaT.ImiePierwsze, GiiFDict.Notarialny);
                InitField(imie2LCI, () => osobaT.ImieDrugie, GiiFDict.Notarialny);
                InitField(nazwiskoLCI, () => osobaT.Nazwisko, GiiFDict.Notarialny);
                InitField(obywatelstwoLCI, () => osobaT.Obywatelstwo, GiiFDict.Notarialny);

                InitField(rodzajDokumentuLCI, () => osobaT.RodzajDokumentu, GiiFDict.Notarialny);
                InitField(seriaNrDokumentuLCI, () => osobaT.SeriaINumerDokumentu, GiiFDict.Notarialny);
                InitField(krajUrodzeniaOsobyLCI, () => osobaT.KrajUrodzeniaOsoby, GiiFDict.Notarialny);
                
                return;
            }
            MyInitialize();
            
        }

        /// <summary>
        /// If peselRB is checked, shows peselLCI and hides dataUrLCI and krajUrLCI; otherwise it
        /// does the reverse. Either way, exactly one of the two sets is visible.
        /// </summary>
        private void HasPesel()
        {
            if (!checkAction)
            {
                checkAction = true;
                if (peselRB.Checked)
                {
                    peselLCI.Visibility = LayoutVisibility.Always;
                    dataUrLCI.Visibility = LayoutVisibility.Never;
                    krajUrLCI.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    peselLCI.Visibility = LayoutVisibility.Never;
                    dataUrLCI.Visibility = LayoutVisibility.Always;
                    krajUrLCI.Visibility= LayoutVisibility.Always;
                }
                checkAction= false;
            }
        }


        /// <summary>
        /// Sets both the inner layout control and this control to GrowAndShrink; the constructor
        /// calls it only outside design mode.
        /// </summary>
        public void MyInitialize()
        {
            layoutControl1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        /// <summary>
        /// Checking one radio button unchecks the other, so both handlers run on each switch; both
        /// lead to HasPesel, which reads only peselRB.Checked.
        /// </summary>
        private void peselRB_CheckedChanged(object sender, EventArgs e)
        {
            HasPesel();
        }

        private void noPeselRB_CheckedChanged(object sender, EventArgs e)
        {
            HasPesel();
        }
    }
}
