// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2, the browser control, which needs the
// Windows WebView2 runtime. This one is a plain text view: it reads the page at Source (http(s) or a
// local file), shows its title and text without the markup, and keeps a history for back and forward.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, System.ComponentModel.ISupportInitialize
    {
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = Color.White };
        readonly List<Uri> history = new List<Uri>();
        int position = -1;
        Uri source;

        public WebView2()
        {
            Controls.Add(view);
        }

        /// <summary>The page shown; setting it opens the page and adds it to the history.</summary>
        public Uri Source
        {
            get { return source; }
            set
            {
                if (value == null || value == source) return;
                history.RemoveRange(position + 1, history.Count - position - 1);
                history.Add(value);
                position = history.Count - 1;
                Show(value);
            }
        }

        public bool CanGoBack => position > 0;
        public bool CanGoForward => position < history.Count - 1;

        /// <summary>The text of the page as shown.</summary>
        public string DocumentText => view.Text;

        public event EventHandler<EventArgs> SourceChanged;

        public void GoBack()
        {
            if (CanGoBack) Show(history[--position]);
        }

        public void GoForward()
        {
            if (CanGoForward) Show(history[++position]);
        }

        public override void Refresh()
        {
            if (source != null) Show(source);
            base.Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }

        void Show(Uri uri)
        {
            source = uri;
            string html;
            try
            {
                if (uri.IsFile)
                    html = File.ReadAllText(uri.LocalPath);
                else
                    using (WebClient wc = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                        html = wc.DownloadString(uri);
            }
            catch (Exception ex)
            {
                html = "<title>" + uri + "</title>Nie można otworzyć strony: " + ex.Message;
            }
            view.Text = uri + Environment.NewLine + Environment.NewLine + Text(html);
            SourceChanged?.Invoke(this, EventArgs.Empty);
        }

        static string Text(string html)
        {
            string t = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"<(br|/p|/h\d|/li|/tr|/div|/title)[^>]*>", "\n", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]+>", "");
            t = WebUtility.HtmlDecode(t);
            t = Regex.Replace(t, @"[ \t]+", " ");
            t = Regex.Replace(t, @"\s*\n\s*", "\r\n");
            return t.Trim();
        }
    }
}
