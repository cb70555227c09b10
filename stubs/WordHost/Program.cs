// Example host standing in for Word itself: it does Word's part for the add-in and no more. It
// creates the Word application stand-in, loads the add-in module (FENLETEC.EdytorWord.DravoliaAddin)
// and connects it, raises Startup, opens the file named on the command line (DocumentOpen) or
// creates a new document (NewDocument), and shows HostForm.
using System;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var word = new Word.Application();
            var addin = new FENLETEC.EdytorWord.DravoliaAddin();
            addin.Connect(word);

            var form = new HostForm(word, addin);
            form.Raise(e => e.RaiseStartup());
            if (args.Length > 0) form.OpenDocument(args[0]);
            else form.NewDocument();
            Application.Run(form);
            addin.Disconnect();
        }
    }
}
