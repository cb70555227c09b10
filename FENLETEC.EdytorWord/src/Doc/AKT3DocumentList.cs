/*
 * Keeps a list of wrappers around Word documents and tracks which one is active. Setting Active
 * also copies that wrapper's document into the static Element.dokument, which every element's
 * variable and bookmark operation uses. Add skips a duplicate by comparing the Word.Document
 * reference. RemoveAll and ClearClosed drop entries that match a given document or have no
 * document, and detach the active wrapper when it no longer belongs to the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace FENLETEC.EdytorWord.Doc
{
    using Classes.Configuration;
    using Classes.TextTools;

    public class AKT3DocumentList : List<AKT3Document>
    {
        public AKT3DocumentList()
            : base()
        {
            // Assigned through the property rather than the field so that Element.dokument is
            // synchronised from the start.
            Active = new AKT3Document(null);
        }

        /// <summary>
        /// Jeżeli nie istnieje taki dokument, a wDoc == null, to zakłada się, że jest to pusty dokument bez przypisania Microsoft.Office.Interop.Word.Document
        /// </summary>
        public void Add(Word.Document wDoc, bool setActive = false)
        {
            // This overload of Exists never matches entries whose dokument is null, so Add(null)
            // always appends a new wrapper.
            if (!Exists(wDoc))
            {
                AKT3Document aktDoc = new AKT3Document(wDoc);
                if (setActive)
                    Active = aktDoc;
                base.Add(aktDoc);
            }
            else if (setActive) Active = Find(wDoc);
        }

        /// <summary>
        /// usunięcie wszystkich elementów wskazujących na dokument
        /// </summary>
        public void RemoveAll(Word.Document wDoc)
        {
            // Active is cleared first so that Element.dokument stops pointing at the removed
            // document.
            if (Active != null && active.dokument == wDoc)
                Active = null;
            // This binds to List.RemoveAll(Predicate), not to this method, so it does not recurse.
            this.RemoveAll(x => x != null && x.dokument == wDoc);
        }

        public bool Exists(AKT3Document aktDoc)
        {
            if (aktDoc == null) return false;

            return Exists(aktDoc.dokument);
        }

        public bool Exists(Word.Document wDoc)
        {
            // Exists(null) is always false, because entries without a document are excluded.
            return this.Exists(x => (x.dokument != null) && (x.dokument == wDoc));
        }

        public AKT3Document Find(Word.Document wDoc)
        {
            return this.Find(x => (x != null && x.dokument == wDoc));
        }

        /// <summary>
        /// Czyszczone są elemnty wskazujące na nieistniejące dokumenty
        /// </summary>
        public void ClearClosed()
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i] == null || this[i].dokument == null)
                {
                    RemoveAt(i);
                    // After RemoveAt the next element shifts into slot i, so the index is stepped
                    // back to examine it.
                    i--;
                }
            }
            // Exists(active) compares by document, so an active wrapper whose document is null
            // fails here and is detached but stays Active.
            if (active != null && !Exists(active))
            {
                active.SetDocument(null);
            }
        }

        public AKT3Document Active
        {
            get { return active; }
            set
            {
                active = value;
                // Element.dokument is static and shared by all elements, so it must follow the
                // active document; a null Active sets it to null.
                Element.dokument = active?.dokument;
            }
        }
        private AKT3Document active = null;
    }
}
