/*
 * Three in-memory previewers that share the same LoadFile(byte[], string) shape and return false
 * when the data does not suit them. DocViewControl chooses a parser from the first bytes, and
 * PdfViewControl checks the PDF header and counts pages. ImageViewControl lets the image decoder
 * decide.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;

namespace FENLETEC.Controls.Dex
{
    /// <summary>Preview of a text document (DOCX, RTF, plain text) held in memory.</summary>
    public class DocViewControl : UserControl
    {
        readonly RichTextBox text = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };

        public DocViewControl() { Controls.Add(text); }

        public bool LoadFile(byte[] data, string password)
        {
            try
            {
                // Up to five leading bytes decide the parser: "{\rtf" means RTF, and "PK", a ZIP
                // header, is loaded as OpenXml. Anything else is decoded as UTF-8 text.
                string head = Encoding.ASCII.GetString(data, 0, Math.Min(5, data.Length));
                if (head.StartsWith("{\\rtf")) text.Rtf = Encoding.Default.GetString(data);
                else if (head.StartsWith("PK"))
                    using (var server = new RichEditDocumentServer())
                    {
                        // Only the plain text of the DOCX is shown, so its formatting is not kept.
                        if (!server.LoadDocument(data, DevExpress.XtraRichEdit.DocumentFormat.OpenXml)) return false;
                        text.Text = server.Document.Text;
                    }
                else text.Text = Encoding.UTF8.GetString(data);
                return true;
            }
            catch (Exception) { return false; }
        }
    }

    /// <summary>
    /// Preview of a PDF: no PDF renderer is at hand here, so it shows the document's page count
    /// and size and opens it in the system's viewer on request.
    /// </summary>
    public class PdfViewControl : UserControl
    {
        readonly Label info = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft };
        readonly Button open = new Button { Dock = DockStyle.Top, Text = "Otwórz w przeglądarce PDF", Height = 28 };
        byte[] pdf;

        public PdfViewControl()
        {
            Controls.Add(open);
            Controls.Add(info);
            open.Click += (s, e) =>
            {
                // Each click writes the bytes to a new temp file with a random name and opens it
                // with the file's shell association.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
                File.WriteAllBytes(file, pdf);
                System.Diagnostics.Process.Start(file);
            };
        }

        public bool LoadFile(byte[] data, string password)
        {
            // Data is rejected before pdf is replaced, so a failed load keeps the previous
            // document for the button.
            if (data == null || Encoding.ASCII.GetString(data, 0, Math.Min(5, data.Length)) != "%PDF-") return false;
            pdf = data;
            // Counts "/Type /Page" markers not followed by "s", so "/Pages" tree nodes are left
            // out.
            int pages = System.Text.RegularExpressions.Regex.Matches(Encoding.ASCII.GetString(data), @"/Type\s*/Page[^s]").Count;
            // Integer division plus one: 2048 bytes shows as 3 kB.
            info.Text = "Dokument PDF: " + pages + " str., " + (data.Length / 1024 + 1) + " kB";
            return true;
        }
    }

    /// <summary>Preview of an image (JPG, PNG, BMP, GIF, TIFF).</summary>
    public class ImageViewControl : UserControl
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public ImageViewControl() { Controls.Add(picture); }

        public bool LoadFile(byte[] data, string password)
        {
            try
            {
                // The stream is left open because an image decoded this way needs its source
                // stream for as long as it is used. Data that is not an image throws and returns
                // false.
                picture.Image = Image.FromStream(new MemoryStream(data));
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
