// Stand-in for Add-in Express's classic command bars (AddinExpress.MSO.ADXCommandBar*, ADXContextMenu):
// toolbars, popups and buttons that hold what the add-in sets on them; a host calls PerformClick,
// which raises Click as an Office toolbar would.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXClick_EventHandler(object sender);

    public class ADXCommandBarControls : List<ADXCommandBarControl>
    {
        public ADXCommandBarControls(object owner) { Owner = owner; }

        public object Owner { get; private set; }
    }

    public class ADXCommandBarControl : ADXComponent
    {
        public ADXCommandBarControl(IContainer container) : base(container) { }

        public string Caption { get; set; }
        public string ControlTag { get; set; }
        public string DescriptionText { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int UpdateCounter { get; set; }
        public ImageList ImageList { get; set; }
        public int Image { get; set; } = -1;
        public Color ImageTransparentColor { get; set; }
    }

    public class ADXCommandBarButton : ADXCommandBarControl
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }

        public event ADXClick_EventHandler Click;

        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this);
        }
    }

    public class ADXCommandBarPopup : ADXCommandBarControl
    {
        public ADXCommandBarPopup(IContainer container) : base(container) { Controls = new ADXCommandBarControls(this); }

        public ADXCommandBarControls Controls { get; private set; }
    }

    public class ADXCommandBar : ADXComponent
    {
        public ADXCommandBar(IContainer container) : base(container) { Controls = new ADXCommandBarControls(this); }

        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public string Description { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public int UpdateCounter { get; set; }
        public ADXCommandBarControls Controls { get; private set; }
    }

    public class ADXContextMenu : ADXCommandBar
    {
        public ADXContextMenu(IContainer container) : base(container) { }

        public ADXOfficeHostApp SupportedApp { get; set; }
    }
}
