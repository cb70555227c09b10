// Stand-in for Add-in Express's Word application events component (AddinExpress.MSO.ADXWordAppEvents).
// Word raises these itself; here the host program calls the Raise* methods at the same moments
// (start, document opened, new document, active document changed, double and right click, save).
using System;
using System.ComponentModel;

namespace AddinExpress.MSO
{
    public delegate void ADXHostActiveObject_EventHandler(object sender, object hostObj);
    public delegate void ADXHostBeforeAction_EventHandler(object sender, ADXHostBeforeActionEventArgs e);
    public delegate void ADXHostBeforeSave_EventHandler(object sender, ADXHostBeforeSaveEventArgs e);

    public class ADXHostBeforeActionEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    public class ADXHostBeforeSaveEventArgs : ADXHostBeforeActionEventArgs { }

    public class ADXWordAppEvents : ADXComponent
    {
        public ADXWordAppEvents(IContainer container) : base(container) { }

        public event EventHandler Startup;
        public event EventHandler DocumentChange;
        public event ADXHostActiveObject_EventHandler DocumentOpen;
        public event ADXHostActiveObject_EventHandler NewDocument;
        public event ADXHostBeforeSave_EventHandler DocumentBeforeSave;
        public event ADXHostBeforeAction_EventHandler WindowBeforeDoubleClick;
        public event ADXHostBeforeAction_EventHandler WindowBeforeRightClick;

        public void RaiseStartup() { Startup?.Invoke(this, EventArgs.Empty); }
        public void RaiseDocumentChange() { DocumentChange?.Invoke(this, EventArgs.Empty); }
        public void RaiseDocumentOpen(object document) { DocumentOpen?.Invoke(this, document); }
        public void RaiseNewDocument(object document) { NewDocument?.Invoke(this, document); }

        /// <summary>Returns true when a handler cancelled the save.</summary>
        public bool RaiseDocumentBeforeSave()
        {
            var e = new ADXHostBeforeSaveEventArgs();
            DocumentBeforeSave?.Invoke(this, e);
            return e.Cancel;
        }

        public bool RaiseWindowBeforeDoubleClick()
        {
            var e = new ADXHostBeforeActionEventArgs();
            WindowBeforeDoubleClick?.Invoke(this, e);
            return e.Cancel;
        }

        public bool RaiseWindowBeforeRightClick()
        {
            var e = new ADXHostBeforeActionEventArgs();
            WindowBeforeRightClick?.Invoke(this, e);
            return e.Cancel;
        }
    }
}
