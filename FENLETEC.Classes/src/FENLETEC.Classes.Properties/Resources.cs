/*
 * Reads XSD schema text embedded in the library and supplies blank placeholder icons. Text looks
 * up a manifest resource of the executing assembly and decodes it as UTF-8. Each string property
 * calls Text again on every read, so nothing is cached, and each bitmap property builds a new
 * image on every access.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace FENLETEC.Classes.Properties
{
    /// <summary>
    /// Zasoby biblioteki: schematy XSD (pliki w Resources/ wbudowane w bibliotekę) i ikony
    /// (puste obrazki zastępcze).
    /// </summary>
    public static class Resources
    {
        /// <summary>Tekst wbudowanego pliku Resources/nazwa.xsd ("" gdy go brak).</summary>
        public static string Text(string name)
        {
            // The lookup name is the namespace prefix plus name plus ".xsd"; for example,
            // Text("adres") looks for "FENLETEC.Classes.Properties.Resources.adres.xsd".
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("FENLETEC.Classes.Properties.Resources." + name + ".xsd"))
            {
                // A missing resource gives an empty string instead of throwing, so a caller such
                // as TrNotXml gets an empty XsdSchema.
                if (s == null) return "";
                using (StreamReader r = new StreamReader(s, System.Text.Encoding.UTF8)) return r.ReadToEnd();
            }
        }

        /// <summary>
        /// Each call creates a new 16x16 Bitmap, so every icon access hands the caller a separate
        /// disposable object.
        /// </summary>
        private static Bitmap Pusty()
        {
            return new Bitmap(16, 16);
        }

        public static Bitmap ed_status_err { get { return Pusty(); } }
        public static Bitmap ed_status_inprogress { get { return Pusty(); } }
        public static Bitmap ed_status_upo_ok { get { return Pusty(); } }

        /// <summary>
        /// Each of these reads and decodes the embedded resource again on every access, so callers
        /// that need the text repeatedly should keep it in a local variable.
        /// </summary>
        public static string mf20110621eDDefinicjeTypyKodyUrzedowSkarbowych_v3_0E { get { return Text("mf20110621eDDefinicjeTypyKodyUrzedowSkarbowych_v3_0E"); } }
        public static string ElementarneTypyDanych_v4_0E { get { return Text("ElementarneTypyDanych_v4_0E"); } }
        public static string KodyKrajow_v4_1E { get { return Text("KodyKrajow_v4_1E"); } }
        public static string KodyCechKrajow_v3_0E { get { return Text("KodyCechKrajow_v3_0E"); } }
        public static string KodyUrzedowSkarbowych_v4_0E { get { return Text("KodyUrzedowSkarbowych_v4_0E"); } }
        public static string StrukturyDanych_v4_0E { get { return Text("StrukturyDanych_v4_0E"); } }
        public static string Schemat_JPK_FA_v1_0 { get { return Text("Schemat_JPK_FA_v1_0"); } }
        public static string Schemat_JPK_VAT_3_v1_1 { get { return Text("Schemat_JPK_VAT_3_v1_1"); } }
        public static string transakcja_transfer { get { return Text("transakcja_transfer"); } }
        public static string CountryCode { get { return Text("CountryCode"); } }
        public static string adres { get { return Text("adres"); } }
        public static string instytucja { get { return Text("instytucja"); } }
        public static string meta { get { return Text("meta"); } }
        public static string osoba { get { return Text("osoba"); } }
        public static string struktura { get { return Text("struktura"); } }
        public static string typy { get { return Text("typy"); } }
    }
}
