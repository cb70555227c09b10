/*
 * A panel that captures a handwritten signature for a confirmation record and shows it as an
 * image. When a record whose exact type is XPPrzeslanyDokumentPOSign is assigned, the picture
 * editor is bound to PodpisImg, which rebuilds a bitmap from the signature text stored in the
 * record's Podpis file. The group header buttons run the signing flow, which saves new signature
 * text into that file and refreshes the picture, or load empty content into the file and clear the
 * picture.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using Florentis;
using System;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FENLETEC.Repertorium.Widoki.PrzeslaneDokumenty
{
    public partial class PoPodpisXPanel : PoBaseXPanel
    {
        public Image PodpisImg
        {
            get
            {
                Image result = null;
                // The exact-type comparison means a subclass of XPPrzeslanyDokumentPOSign gets no
                // image here, although the click handler's is test would accept it.
                if (po != null && po.GetType() == typeof(XPPrzeslanyDokumentPOSign))
                    try
                    {
                        SigObj signature = new SigObjClass();
                        // If Podpis is null this throws, and the empty catch turns that into a
                        // null image.
                        signature.SigText = ((XPPrzeslanyDokumentPOSign)po).Podpis.GetFileString();
                        if (signature != null && signature.IsCaptured)
                            using (MemoryStream myStream = new MemoryStream(signature.RenderBitmap("", 200, 150, "image/png", 0.5f, 0xff0000, 0xffffff, 10f, 10f, RBFlags.RenderOutputBinary | RBFlags.RenderColor32BPP) as byte[]))
                            {
                                // The image is copied into a new bitmap, so it does not need the
                                // stream once that is disposed; render output is PNG at 200x150
                                // with a red ink colour on white.
                                using (Image obraz = Image.FromStream(myStream))
                                    result = new Bitmap(obraz);
                            }
                    }
                    catch { }

                // Null is returned when po is null or of another type, when nothing is captured,
                // or when any step throws.
                return result;
            }
        }
        public override FENLETEC.Classes.XPO.Database.XPPrzeslanyDokumentPO Potwierdzenie
        {
            get
            {
                return base.Potwierdzenie;
            }
            set
            {
                base.Potwierdzenie = value;
                if (po != null && po.GetType() == typeof(XPPrzeslanyDokumentPOSign))
                {
                    // The binding is only set up for the signature record type; other records
                    // leave podpisPE as it was.
                    ControlHelper.Bind(() => podpisPE.Image, () => PodpisImg);
                }
            }
        }
        public PoPodpisXPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons are told apart by their position in CustomHeaderButtons, so index 0 must stay
        /// the sign button and index 1 the remove button as added in InitializeComponent.
        /// </summary>
        private void podpisLCG_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            XPPrzeslanyDokumentPOSign pod = null;

            podpisPE.Focus();
            if (po != null && po is XPPrzeslanyDokumentPOSign)
            {
                pod = (XPPrzeslanyDokumentPOSign)(po as XPPrzeslanyDokumentPOSign);
                if (e.Button == podpisLCG.CustomHeaderButtons[0])
                {
                    SigCtl signCtl = new SigCtlClass();
                    signCtl.Caption = "Podpisywanie";
                    signCtl.Licence = "<SIGNATURE_SDK_LICENCE>";
                    DynamicCapture capture = new DynamicCaptureClass();
                    // Example: Imie "Jan" and Nazwisko "" give "Jan " trimmed to "Jan"; if both
                    // are empty the trimmed result is "" and becomes a single space.
                    string title = (pod.Imie + " " + pod.Nazwisko).Trim();
                    if (title.Length == 0)
                        title = " ";
                    // Starting from DynCaptError means that when Capture throws, the error box is
                    // followed by the message from the DynCaptError branch below.
                    DynamicCaptureResult captureResult = DynamicCaptureResult.DynCaptError;
                    try
                    {
                        captureResult = capture.Capture(signCtl, title, "Podpis własnoręczny", null, null);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show((ex.Message), "Błąd komponentu podpisu !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (captureResult == DynamicCaptureResult.DynCaptOK)
                    {
                        SigObj signatureObj = (SigObj)signCtl.Signature;
                        // The extra data is set before SigText is read, so it is part of the text
                        // that gets stored.
                        signatureObj.set_ExtraData("Notaris", "Podpiwane notaris " + AKTVersion.ActualVersionFull);
                        try
                        {
                            // A new XPPlik is created in the record's own session when the record
                            // has no file yet.
                            if (pod.Podpis == null)
                                pod.Podpis = new XPPlik(pod.Session);
                            pod.Podpis.LoadFile(signatureObj.SigText, "Podpis", "*.psig");
                            // The picture is set again by re-rendering from the stored text, so
                            // what is shown comes from the saved signature.
                            podpisPE.Image = PodpisImg;
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show((ex.Message));
                        }
                    }
                    else
                    {
                        string msg = "Błąd podpisu ";
                        switch (captureResult)
                        {
                            case DynamicCaptureResult.DynCaptNotLicensed:
                                msg = msg + "- Brak licencji";
                                break;
                            case DynamicCaptureResult.DynCaptCancel:
                                msg = msg + "- Anulowano";
                                break;
                            case DynamicCaptureResult.DynCaptError:
                                msg = msg + "- Brak urzadzenia";
                                break;
                            case DynamicCaptureResult.DynCaptPadError:
                                msg = msg + "- Błąd urzadzenia";
                                break;
                            default:
                                msg = msg + "- Nieznany " + captureResult.ToString();
                                break;
                        }
                        XtraMessageBox.Show(msg, "Uwaga !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (e.Button == podpisLCG.CustomHeaderButtons[1])
                {
                    // The existing file is kept and only its content is replaced with an empty
                    // array; the picture is cleared even when there was no file.
                    if (pod.Podpis != null)
                        pod.Podpis.LoadFile(new byte[] { }, "", "");
                    podpisPE.Image = null;
                }
            }
        }
    }
}
