/*
 * Builds the title banner for the "Repertorium A" printout as a tree of ELNEDOR.PrintLib
 * PrintSquare boxes. BanerPS first reads the configuration, then loads the service provider whose
 * id it names and joins that provider's non-empty contact fields into one text block. It stacks
 * boxes into a single OnePagePS container and returns it: the provider text, the title, the period
 * taken from DataOd and DataDo, and a footer. The dates come from the document's DataOd and DataDo
 * members, so these must hold the intended range before BanerPS is called.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.Repertorium;
using ELNEDOR.PrintLib;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using DevExpress.Xpo;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Repertorium.Wydruki
{
    public partial class RepertoriumAPDoc : ELNEDOR.PrintLib.PrintDoc
    {
        public PrintSquare BanerPS()
        {
            ELNEDOR.PrintLib.Rant FrameRant;
            FrameRant = new ELNEDOR.PrintLib.Rant();
            FrameRant.Top = 0F;
            FrameRant.Bottom = 0F;
            FrameRant.Left = 0F;
            FrameRant.Right = 0F;
            ELNEDOR.PrintLib.Rant NoFrameRant;
            NoFrameRant = new ELNEDOR.PrintLib.Rant();
            NoFrameRant.Top = 0F;
            NoFrameRant.Bottom = 0F;
            NoFrameRant.Left = 0F;
            NoFrameRant.Right = 0F;

            string txt = "";
            // The configuration is read before IdUslugodawcy is used, so the provider lookup uses
            // the settings as just loaded rather than whatever was in memory before.
            RepertoriumConfiguration2.ReadConfiguration();
            Uslugodawca usluga = Uslugodawca.Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
            // Each contact field is added only when it is non-empty, and every line except the
            // e-mail ends with CRLF. For example, a provider with only a name and a phone gives
            // "Name\r\ntel. 123\r\n", and the trailing break stays.
            if (usluga.Nazwa.Length > 0)
            {
                txt += usluga.Nazwa + "\r\n";
            }
            if (usluga.Adres.Length > 0)
            {
                txt += usluga.Adres + "\r\n";
            }
            if (usluga.Telefon.Length > 0)
            {
                txt += "tel. " + usluga.Telefon + "\r\n";
            }
            if (usluga.Email.Length > 0)
            {
                txt += "e-mail " + usluga.Email;
            }
            // The 14-point font is shared by the provider and period boxes. The 30-point font is
            // used only for the title.
            Font f = new Font("Arial", 14);
            Font dzisF = new Font("Arial", 30);
            PrintSquare bannerPS = new ELNEDOR.PrintLib.OnePagePS("BanerRepA");
            (((OnePagePS)(bannerPS))).PageMargins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            bannerPS.Width = (float) 500;
            bannerPS.Height = (float) 500;
            bannerPS.Frame = FrameRant;
            bannerPS.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            bannerPS.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            // The three text boxes below each request 25 percent of the height, 75 percent
            // together. They are added to the container alongside the footer, which has an
            // absolute height of 20.
            bannerPS.ChildrenArrange = ChildrenArrangeType.subBoard1x1;
            bannerPS.FrameColor = System.Drawing.Color.Red;
            PrintSquare ps1 = new ELNEDOR.PrintLib.PrintSquare("DaneFirmyPS");
            ps1.Font = f;
            ps1.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps1.HeightSizeType = System.Windows.Forms.SizeType.Percent;
            ps1.PercentHeight = 25;
            ps1.ChildrenArrange = ChildrenArrangeType.text;
            // Near horizontal alignment keeps the multi-line provider block left-aligned, while
            // the title and period boxes are centred.
            ps1.TextAligment = System.Drawing.StringAlignment.Near;
            ps1.LineAligment = System.Drawing.StringAlignment.Center;
            ps1.Text = txt;

            ps1.Frame = NoFrameRant;
            ps1.FrameColor = System.Drawing.Color.DarkKhaki;

            bannerPS.Childrens.Add(ps1);

            PrintSquare ps2 = new ELNEDOR.PrintLib.PrintSquare("NaglowekPS");
            ps2.Font = dzisF;
            ps2.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps2.HeightSizeType = System.Windows.Forms.SizeType.Percent;
            ps2.PercentHeight = 25;
            ps2.ChildrenArrange = ChildrenArrangeType.text;
            ps2.TextAligment = System.Drawing.StringAlignment.Center;
            ps2.LineAligment = System.Drawing.StringAlignment.Center;
            ps2.Text = "Repertorium A";
            ps2.Frame = NoFrameRant;
            ps2.FrameColor = System.Drawing.Color.LavenderBlush;

            bannerPS.Childrens.Add(ps2);

            PrintSquare ps22 = new ELNEDOR.PrintLib.PrintSquare("ZakresPS");
            ps22.Font = f;
            ps22.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps22.HeightSizeType = System.Windows.Forms.SizeType.Percent;
            ps22.PercentHeight = 25;
            ps22.ChildrenArrange = ChildrenArrangeType.text;
            ps22.TextAligment = System.Drawing.StringAlignment.Center;
            ps22.LineAligment = System.Drawing.StringAlignment.Near;
            // The "yyyy-MM-dd" format gives a four-digit year with two-digit month and day. The
            // line break after "okres" puts the range on a second line.
            ps22.Text = "Wydruk za okres\r\n od " + DataOd.ToString("yyyy-MM-dd") + " do " + DataDo.ToString("yyyy-MM-dd");
            ps22.Frame = NoFrameRant;
            ps22.FrameColor = System.Drawing.Color.LavenderBlush;

            bannerPS.Childrens.Add(ps22);

            PrintSquare ps3 = new ELNEDOR.PrintLib.PrintSquare("WypelniaczPS");
            ps3.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps3.HeightSizeType = System.Windows.Forms.SizeType.AutoSize;
            ps3.ChildrenArrange = ChildrenArrangeType.text;
            ps3.Frame = NoFrameRant;
            ps3.FrameColor = System.Drawing.Color.Red;

            // The footer is the only box with an Absolute height, so its Height of 20 is used as
            // given. Its text includes the current value of AKTVersion.ActualVersion.
            PrintSquare stopka = new PrintSquare();
            stopka.Frame = NoFrameRant;
            stopka.FrameColor = System.Drawing.Color.Black;
            stopka.HeightSizeType = System.Windows.Forms.SizeType.Absolute;
            stopka.WidthSizeType = System.Windows.Forms.SizeType.AutoSize;
            stopka.Height=20;
            stopka.LineAligment=System.Drawing.StringAlignment.Center;
            stopka.ChildrenArrange = ChildrenArrangeType.text;
            stopka.Text = "vendor.example PrintLib v. 0.3 Notaris v. "+AKTVersion.ActualVersion;
            stopka.TextAligment = System.Drawing.StringAlignment.Near;
            bannerPS.Childrens.Add(stopka);
            return bannerPS;
            
        }

        /// <summary>
        /// Defaults to true. Nothing in BanerPS reads this field.
        /// </summary>
        public bool StrABPolaczone=true;
        public RepertoriumAPDoc()
        {

        }
    }
}
