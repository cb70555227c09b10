// Stand-in for Add-in Express's ribbon controls (AddinExpress.MSO.ADXRibbon*): tabs, groups, buttons,
// split buttons, menus, labels and the ribbon context menu. They hold what the add-in sets on them;
// a host draws them and calls PerformClick, which raises OnClick as Office's ribbon would.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    [Flags]
    public enum ADXRibbons { ribbonWord = 1 }

    public enum ADXRibbonXControlSize { ADXRibbonXControlSizeRegular = 0, ADXRibbonXControlSizeLarge = 1 }

    /// <summary>The control Office passes to a ribbon callback.</summary>
    public interface IRibbonControl
    {
        string Id { get; }
    }

    /// <summary>The child controls of a ribbon container; Owner is the container.</summary>
    public class ADXRibbonControls : List<ADXRibbonCustomControl>
    {
        public ADXRibbonControls(ADXRibbonCustomControl owner) { Owner = owner; }

        public ADXRibbonCustomControl Owner { get; private set; }

        public new void Add(ADXRibbonCustomControl control)
        {
            control.Collection = this;
            base.Add(control);
        }
    }

    public class ADXRibbonCustomControl : ADXComponent, IRibbonControl
    {
        private ADXRibbonControls controls;

        public ADXRibbonCustomControl(IContainer container) : base(container) { }

        public string Id { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public ImageList ImageList { get; set; }
        public int Image { get; set; } = -1;
        public Color ImageTransparentColor { get; set; }
        public ADXRibbonXControlSize Size { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public string InsertBeforeIdMso { get; set; }

        /// <summary>The collection this control was added to.</summary>
        public ADXRibbonControls Collection { get; internal set; }

        public ADXRibbonControls Controls
        {
            get { return controls ?? (controls = new ADXRibbonControls(this)); }
        }
    }

    public class ADXRibbonTab : ADXRibbonCustomControl
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
    }

    public class ADXRibbonGroup : ADXRibbonCustomControl
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
    }

    public class ADXRibbonMenu : ADXRibbonCustomControl
    {
        public ADXRibbonMenu(IContainer container) : base(container) { }
    }

    public class ADXRibbonLabel : ADXRibbonCustomControl
    {
        public ADXRibbonLabel(IContainer container) : base(container) { }
    }

    public class ADXRibbonButton : ADXRibbonCustomControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }

        public bool ToggleButton { get; set; }
        public bool Pressed { get; set; }

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>A click on the ribbon: a toggle button flips Pressed first, as Office does.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            if (ToggleButton) Pressed = !Pressed;
            OnClick?.Invoke(this, this, Pressed);
        }
    }

    public class ADXRibbonSplitButton : ADXRibbonCustomControl
    {
        public ADXRibbonSplitButton(IContainer container) : base(container) { }

        public event ADXRibbonOnAction_EventHandler OnClick;

        public void PerformClick()
        {
            if (Enabled) OnClick?.Invoke(this, this, false);
        }
    }

    public class ADXRibbonContextMenu : ADXRibbonCustomControl
    {
        public ADXRibbonContextMenu(IContainer container) : base(container) { }

        public StringCollection ContextMenuNames { get; } = new StringCollection();
    }
}
