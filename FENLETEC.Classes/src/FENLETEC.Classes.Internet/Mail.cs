using System;
using System.Net.Mail;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.Internet
{
    /// <summary>
    /// Mails a file through the SMTP server of the settings (KartaTransakcji.SerwerSmtp,
    /// PortSmtp): from the notary's own address (Setup) or from one of the program's accounts
    /// (SendS).
    /// </summary>
    public class Mail
    {
        /// <summary>The program's own sending accounts.</summary>
        public enum MailsInternal { giif }

        string nadawca = "";

        public void Setup(Uslugodawca uslugodawca)
        {
            nadawca = uslugodawca.Mail;
        }

        public bool Send(string to, string[] replyTo, string subject, string body, string attachment)
        {
            var ustawienia = RepertoriumConfiguration2.Repertorium.KartaTransakcji;
            using (MailMessage m = new MailMessage(nadawca, to, subject, body))
            using (SmtpClient smtp = new SmtpClient(ustawienia.SerwerSmtp, ustawienia.PortSmtp))
            {
                foreach (string r in replyTo ?? new string[0])
                    m.ReplyToList.Add(r);
                if (!string.IsNullOrEmpty(attachment))
                    m.Attachments.Add(new Attachment(attachment));
                smtp.Send(m);
            }
            return true;
        }

        public static bool SendS(string to, string[] replyTo, string subject, string body, string attachment, MailsInternal konto)
        {
            return new Mail { nadawca = konto + "@" + RepertoriumConfiguration2.Repertorium.KartaTransakcji.SerwerSmtp }.Send(to, replyTo, subject, body, attachment);
        }
    }
}
