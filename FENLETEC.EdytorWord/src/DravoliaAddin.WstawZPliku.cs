/*
 * Ribbon handlers send clicks on the insert-from-file split buttons to the active document. Each
 * split button's position in the adxWstawZPlikuRG group is the index passed to the document
 * methods and used to look up the configured buttons, so the group order and the configuration
 * order must match.
 */
using FENLETEC.Classes.Configuration;
using FENLETEC.EdytorWord.Doc;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace FENLETEC.EdytorWord
{
  public partial class DravoliaAddin : AddinExpress.MSO.ADXAddinModule
  {
        private void adxWP_RSB_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            int id = this.adxWstawZPlikuRG.Controls.IndexOf((AddinExpress.MSO.ADXRibbonSplitButton)sender);
            AKT3docs.Active.WstawZPliku(id);
        }

        private void adxEditWPBT_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            // The edit button sits two collection levels below its split button, so climbing Owner
            // twice gets the split button whose group index identifies the entry.
            int id = this.adxWstawZPlikuRG.Controls.IndexOf((AddinExpress.MSO.ADXRibbonSplitButton)((AddinExpress.MSO.ADXRibbonButton)sender).Collection.Owner.Collection.Owner);
            AKT3docs.Active.EditWstawZPliku(id, true);
        }

        private void adxEditTextWPBT_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            var WstawZPlikuSB = (AddinExpress.MSO.ADXRibbonSplitButton)((AddinExpress.MSO.ADXRibbonButton)sender).Collection.Owner.Collection.Owner;

            int id = this.adxWstawZPlikuRG.Controls.IndexOf(WstawZPlikuSB);
            AKT3docs.Active.EditTextWstawZPliku(id);

            // Reload the caption from configuration after editing so the ribbon label shows the
            // configured text.
            WstawZPlikuSB.Caption = EdytorConfiguration.Edytor.WstawTextZPliku.Buttons[id].Text;
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose (disposing);
        }
  }
}
