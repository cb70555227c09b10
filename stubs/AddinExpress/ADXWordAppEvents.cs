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
        public ADXHostBeforeActionEventArgs(object hostObject) { HostObject = hostObject; }

        public object HostObject { get; private set; }
        public bool Cancel { get; set; }
    }

    public class ADXHostBeforeSaveEventArgs : ADXHostBeforeActionEventArgs
    {
        public ADXHostBeforeSaveEventArgs(object hostObject, bool saveAsUI) : base(hostObject) { SaveAsUI = saveAsUI; }

        public bool SaveAsUI { get; set; }
    }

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
        public bool RaiseDocumentBeforeSave(object document, bool saveAsUI)
        {
            var e = new ADXHostBeforeSaveEventArgs(document, saveAsUI);
            DocumentBeforeSave?.Invoke(this, e);
            return e.Cancel;
        }

        public bool RaiseWindowBeforeDoubleClick(object selection)
        {
            var e = new ADXHostBeforeActionEventArgs(selection);
            WindowBeforeDoubleClick?.Invoke(this, e);
            return e.Cancel;
        }

        public bool RaiseWindowBeforeRightClick(object selection)
        {
            var e = new ADXHostBeforeActionEventArgs(selection);
            WindowBeforeRightClick?.Invoke(this, e);
            return e.Cancel;
        }
    }
}
