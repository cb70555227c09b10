// Stand-in for Add-in Express's add-in module (AddinExpress.MSO.ADXAddinModule): the component that
// holds an add-in's ribbon, command bars and host events. Instead of Office loading it over COM, a
// host program creates the module and calls Connect with its application object.
using System;
using System.ComponentModel;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public enum ADXOfficeHostApp { ohaWord = 1 }

    public class ADXAddinModule : Component
    {
        private IContainer container;

        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>The host's application object (Word's Application), set by Connect.</summary>
        public object HostApplication { get; private set; }

        public string AddinName { get; set; }
        public string Description { get; set; }
        public string PageTitle { get; set; }
        public bool RegisterForAllUsers { get; set; }
        public bool HandleShortcuts { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXEvents_EventHandler AddinInitialize;
        public event ADXEvents_EventHandler AddinStartupComplete;
        public event ADXEvents_EventHandler AddinBeginShutdown;

        public virtual IContainer GetContainer()
        {
            return container ?? (container = new Container());
        }

        public virtual void UninstallControls() { }

        // Registration with Office is the installer's job; the stand-in has nothing to register.
        public static void ADXRegister(Type t) { }
        public static void ADXUnregister(Type t) { }

        /// <summary>What Office does when it loads the add-in: hands it the host application and
        /// raises AddinInitialize, then AddinStartupComplete.</summary>
        public void Connect(object hostApplication)
        {
            HostApplication = hostApplication;
            CurrentInstance = this;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>What Office does when it unloads the add-in.</summary>
        public void Disconnect()
        {
            AddinBeginShutdown?.Invoke(this, EventArgs.Empty);
            if (CurrentInstance == this) CurrentInstance = null;
        }
    }

    /// <summary>Base of the module's components: each one adds itself to the container it is
    /// created with, so the host finds the ribbon, bars and events among the module's
    /// components.</summary>
    public class ADXComponent : Component
    {
        public ADXComponent() { }
        public ADXComponent(IContainer container) { container?.Add(this); }
    }

    public delegate void ADXAction_EventHandler(object sender);

    public class ADXKeyboardShortcut : ADXComponent
    {
        public string ShortcutText { get; set; }
        public event ADXAction_EventHandler Action;
    }
}

namespace AddinExpress.WD
{
    /// <summary>Stand-in for the Word task panes manager; the add-in defines no panes on it.</summary>
    public class ADXWordTaskPanesManager : AddinExpress.MSO.ADXComponent
    {
        public ADXWordTaskPanesManager(System.ComponentModel.IContainer container) : base(container) { }

        public void SetOwner(AddinExpress.MSO.ADXAddinModule owner) { }
    }
}
