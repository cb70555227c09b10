/*
 * Wraps an AddinExpress.MSO keyboard shortcut, setting its shortcut text and keeping a function
 * name beside it. Only the two-argument constructor subscribes to the shortcut's Action event.
 */
using System;

namespace FENLETEC.EdytorWord.Doc
{
	public class ADXKeyShortcut
	{
		private string functionToExecute = "";
		private AddinExpress.MSO.ADXKeyboardShortcut adxKS;

		public ADXKeyShortcut()
		{
			adxKS = new AddinExpress.MSO.ADXKeyboardShortcut();
		}

		public ADXKeyShortcut(string functionToExecute, string shortcut)
		{
			adxKS = new AddinExpress.MSO.ADXKeyboardShortcut();
			this.functionToExecute = functionToExecute;
			adxKS.ShortcutText = shortcut;
			adxKS.Action += new AddinExpress.MSO.ADXAction_EventHandler(this.adxKS_Action);
		}

		public string FunctionToExecute
		{
			get { return functionToExecute; }
			set { functionToExecute = value; }
		}

		private void adxKS_Action(object sender)
		{
		}
	}
}
