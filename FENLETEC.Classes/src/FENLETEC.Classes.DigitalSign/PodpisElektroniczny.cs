using System;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace FENLETEC.Classes.DigitalSign
{
    /// <summary>
    /// Signs a GIIF file with the notary's qualified certificate (the card in the reader) and
    /// encrypts it for the authority with its public GIIF certificate: a CMS SignedData
    /// (the file inside) wrapped in a CMS EnvelopedData.
    /// </summary>
    public class PodpisElektroniczny
    {
        X509Certificate2 kluczPubliczny;
        X509Certificate2 kluczPrywatny;
        string serial = "";

        /// <summary>Reads the authority's certificate from its file.</summary>
        public bool UstawKluczPubliczny(string plikCertyfikatu)
        {
            try
            {
                if (string.IsNullOrEmpty(plikCertyfikatu) || !File.Exists(plikCertyfikatu))
                    return false;
                kluczPubliczny = new X509Certificate2(plikCertyfikatu);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool PospisPublicznyAktualny()
        {
            return Aktualny(kluczPubliczny, "Certyfikat GIIF");
        }

        /// <summary>Takes the card certificate of the given serial number (with its private key).</summary>
        public bool UstawKluczPrywatny(string numerSeryjny)
        {
            serial = (numerSeryjny ?? "").Replace(" ", "");
            kluczPrywatny = Znajdz();
            return kluczPrywatny != null;
        }

        /// <summary>Whether the card with the chosen certificate is in the reader.</summary>
        public bool PodpisPrywatnyWCzytniku()
        {
            return Znajdz() != null;
        }

        public bool PospisPrywatnyAktualny()
        {
            return Aktualny(kluczPrywatny, "Certyfikat podpisu elektronicznego");
        }

        /// <summary>
        /// Signs plik and writes it, encrypted for the authority, to plikPodpisany.
        /// </summary>
        public bool PodpiszIszyfrojGiiF(string plik, string plikPodpisany)
        {
            try
            {
                if (kluczPubliczny == null || kluczPrywatny == null || string.IsNullOrEmpty(plikPodpisany))
                    return false;
                SignedCms podpis = new SignedCms(new ContentInfo(File.ReadAllBytes(plik)), false);
                podpis.ComputeSignature(new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, kluczPrywatny));
                EnvelopedCms koperta = new EnvelopedCms(new ContentInfo(podpis.Encode()));
                koperta.Encrypt(new CmsRecipient(SubjectIdentifierType.IssuerAndSerialNumber, kluczPubliczny));
                File.WriteAllBytes(plikPodpisany, koperta.Encode());
                return true;
            }
            catch (Exception e)
            {
                SimpleLogger.Logger.Log(e);
                return false;
            }
        }

        X509Certificate2 Znajdz()
        {
            return Crypto.SelectPricateKey(serial, "");
        }

        static bool Aktualny(X509Certificate2 c, string nazwa)
        {
            if (c == null)
                return false;
            if (DateTime.Now < c.NotBefore || DateTime.Now > c.NotAfter)
            {
                MessageBox.Show(nazwa + " " + c.Subject + " jest nieważny (ważny od " + c.NotBefore.ToShortDateString() + " do " + c.NotAfter.ToShortDateString() + ").", "Uwaga !!!");
                return false;
            }
            return true;
        }
    }
}
