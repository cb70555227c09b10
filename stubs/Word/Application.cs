// Stand-in for Word's application object (Microsoft.Office.Interop.Word._Application / Application):
// the open documents, the active one and its selection, options, the active window's view and the
// Office command bars. A host program creates it and opens or adds documents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        private Document active;

        public _Application()
        {
            Documents = new Documents((Application)this);
        }

        public Application Application { get { return (Application)this; } }
        public string Version { get { return "16.0"; } }
        public Documents Documents { get; private set; }
        public Options Options { get; } = new Options();
        public Window ActiveWindow { get; } = new Window();
        public CommandBars CommandBars { get; } = new CommandBars();

        /// <summary>The active document; with none open it throws, as Word does.</summary>
        public Document ActiveDocument
        {
            get
            {
                if (active == null) throw new System.Runtime.InteropServices.COMException("This command is not available because no document is open.");
                return active;
            }
        }

        public Selection Selection { get { return active?.selection; } }

        internal void SetActive(Document doc) { active = doc; }
    }

    public class Application : _Application { }

    public class Documents : IEnumerable
    {
        private readonly Application app;
        private readonly List<Document> items = new List<Document>();
        private int untitled;

        internal Documents(Application app) { this.app = app; }

        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }

        /// <summary>A new empty document, made active.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            var d = new Document(app, "Dokument" + (++untitled));
            items.Add(d);
            app.SetActive(d);
            return d;
        }

        /// <summary>Opens a file (a .docx's paragraphs or a text file), made active.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles)
        {
            string file = Path.GetFullPath((string)FileName);
            var d = new Document(app, file);
            d.Load(file);
            items.Add(d);
            app.SetActive(d);
            return d;
        }

    }

    public class Options
    {
        public bool ReplaceSelection { get; set; } = true;
    }

    public class View
    {
        public bool ShowBookmarks { get; set; }
    }

    public class Window
    {
        public View View { get; } = new View();
    }
}
