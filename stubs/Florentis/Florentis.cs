// Stand-in for the Wacom signature pad library (Florentis FlSigCaptLib). There is no pad here:
// Capture opens a small window where the signature is drawn with the mouse; the strokes are the
// signature's text (SigText) and RenderBitmap draws them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Florentis
{
    public enum DynamicCaptureResult { DynCaptOK = 0, DynCaptCancel = 1, DynCaptPadError = 100, DynCaptError = 101, DynCaptNotLicensed = 103 }

    [Flags]
    public enum RBFlags { RenderOutputBase64 = 0x1, RenderOutputBinary = 0x2, RenderOutputPicture = 0x4, RenderOutputFilename = 0x8, RenderColor1BPP = 0x400, RenderColor24BPP = 0x1000, RenderColor32BPP = 0x2000 }

    public class SigObj
    {
        // strokes: points of each stroke; SigText holds them as "x,y x,y;x,y ..."
        List<List<Point>> strokes = new List<List<Point>>();
        Dictionary<string, string> extra = new Dictionary<string, string>();

        internal List<List<Point>> Strokes => strokes;

        public bool IsCaptured => strokes.Any(s => s.Count > 0);

        public string SigText
        {
            get => string.Join(";", strokes.Select(s => string.Join(" ", s.Select(p => p.X + "," + p.Y))));
            set
            {
                strokes = (value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => s.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Split(',')).Select(p => new Point(int.Parse(p[0]), int.Parse(p[1]))).ToList()).ToList();
            }
        }

        public void set_ExtraData(string key, string value) { extra[key] = value; }
        public string get_ExtraData(string key) => extra.TryGetValue(key, out var v) ? v : "";

        /// <summary>
        /// mimeType and the output and colour bits of flags are ignored: this stub always returns
        /// the PNG bytes as a byte array, writing them to outputFilename too when
        /// RenderOutputFilename is set. The Wacom library instead honours the MIME type and returns
        /// base64 text, binary data or a picture, as the flags ask.
        /// </summary>
        public object RenderBitmap(string outputFilename, int width, int height, string mimeType, float inkWidth, int inkColor, int backgroundColor, float paddingX, float paddingY, RBFlags flags)
        {
            using (var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.FromArgb(255, Color.FromArgb(backgroundColor)));
                var all = strokes.SelectMany(s => s).ToList();
                if (all.Count > 0)
                {
                    int minX = all.Min(p => p.X), minY = all.Min(p => p.Y);
                    float w = Math.Max(1, all.Max(p => p.X) - minX), h = Math.Max(1, all.Max(p => p.Y) - minY);
                    float scale = Math.Min((width - 2 * paddingX) / w, (height - 2 * paddingY) / h);
                    using (var pen = new Pen(Color.FromArgb(255, Color.FromArgb(inkColor)), Math.Max(1f, inkWidth * 2)))
                        foreach (var s in strokes.Where(s => s.Count > 1))
                            g.DrawLines(pen, s.Select(p => new PointF(paddingX + (p.X - minX) * scale, paddingY + (p.Y - minY) * scale)).ToArray());
                }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    if ((flags & RBFlags.RenderOutputFilename) != 0 && !string.IsNullOrEmpty(outputFilename))
                        File.WriteAllBytes(outputFilename, ms.ToArray());
                    return ms.ToArray();
                }
            }
        }
    }
    public class SigObjClass : SigObj { }

    public class SigCtl
    {
        public string Caption { get; set; }
        public string Licence { get; set; }
        public object Signature { get; set; } = new SigObj();
    }
    public class SigCtlClass : SigCtl { }

    public class DynamicCapture
    {
        /// <summary>
        /// Shows the signing window (who, why); OK stores the drawn strokes in sigCtl.Signature.
        /// </summary>
        public DynamicCaptureResult Capture(SigCtl sigCtl, string who, string why, object what, object key)
        {
            // The Licence is never checked and what and key are ignored, so no hash data is bound
            // to the signature and DynCaptNotLicensed is never returned, unlike the Wacom library,
            // which needs a valid licence on the SigCtl.
            var sig = new SigObj();
            List<Point> cur = null;
            using (var f = new Form { Text = sigCtl.Caption, Size = new Size(460, 300), StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var pad = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
                var lbl = new Label { Dock = DockStyle.Top, Text = who + " - " + why, Height = 20 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
                var clear = new Button { Text = "Wyczyść" };
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
                bar.Controls.AddRange(new Control[] { cancel, ok, clear });
                pad.MouseDown += (s, e) => { cur = new List<Point> { e.Location }; sig.Strokes.Add(cur); };
                pad.MouseMove += (s, e) => { if (cur != null) { cur.Add(e.Location); pad.Invalidate(); } };
                pad.MouseUp += (s, e) => cur = null;
                pad.Paint += (s, e) => { foreach (var st in sig.Strokes.Where(x => x.Count > 1)) e.Graphics.DrawLines(Pens.Black, st.ToArray()); };
                clear.Click += (s, e) => { sig.Strokes.Clear(); pad.Invalidate(); };
                f.Controls.Add(pad); f.Controls.Add(lbl); f.Controls.Add(bar);
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK)
                    return DynamicCaptureResult.DynCaptCancel;
            }
            sig.set_ExtraData("who", who);
            sig.set_ExtraData("why", why);
            sigCtl.Signature = sig;
            return DynamicCaptureResult.DynCaptOK;
        }
    }
    public class DynamicCaptureClass : DynamicCapture { }
}
