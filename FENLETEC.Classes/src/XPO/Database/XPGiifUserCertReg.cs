/*
 * Maps a GIIF certificate registration to the giifusercertreg table through XPO. Each record links
 * two provider objects. Register is the side of the "Uslugodawca-GiifRegisteredUser" association,
 * and Uslugodawca is a plain reference to the registered person. The certificate request, RSA
 * private key, communication certificate and its hash are stored as text, and the Zatwierdzony and
 * Zastrzezony flags mark the registration's state. CanDelete allows removal only while no
 * communication certificate is stored, and null counts as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// The GIIF (IO) certificates of one person registered for a reporting institution.
    /// </summary>
    [Persistent("giifusercertreg")]
    public partial class XPGiifUserCertReg : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPUslugodawca fRegister;
        /// <summary>
        /// This reference is the one that joins the record to the named association. Uslugodawca
        /// below is not part of any association, so the two may point at different providers.
        /// </summary>
        [Association("Uslugodawca-GiifRegisteredUser")]
        [Persistent("id_register")]
        public XPUslugodawca Register
        {
            get { return fRegister; }
            set { SetPropertyValue("Register", ref fRegister, value); }
        }
        XPUslugodawca fUslugodawca;
        [Persistent("id_uslugodawcy")]
        public XPUslugodawca Uslugodawca
        {
            get { return fUslugodawca; }
            set { SetPropertyValue("Uslugodawca", ref fUslugodawca, value); }
        }
        string fCertSignRequest = "";
        [Size(-1)]
        [Persistent("cert_sign_request")]
        public string CertSignRequest
        {
            get { return fCertSignRequest; }
            set { SetPropertyValue("CertSignRequest", ref fCertSignRequest, value); }
        }
        string fCertPrivRsa = "";
        /// <summary>
        /// This is stored in an unlimited text column, and this class applies no encoding or
        /// conversion of its own.
        /// </summary>
        [Size(-1)]
        [Persistent("cert_priv_rsa")]
        public string CertPrivRsa
        {
            get { return fCertPrivRsa; }
            set { SetPropertyValue("CertPrivRsa", ref fCertPrivRsa, value); }
        }
        string fCertCommunication = "";
        [Size(-1)]
        [Persistent("cert_communication")]
        public string CertCommunication
        {
            get { return fCertCommunication; }
            set { SetPropertyValue("CertCommunication", ref fCertCommunication, value); }
        }
        string fCertCommSHA = "";
        /// <summary>
        /// The hash is kept in a 255-character column, separate from the certificate text in
        /// CertCommunication.
        /// </summary>
        [Size(255)]
        [Persistent("cert_comm_sha")]
        public string CertCommSHA
        {
            get { return fCertCommSHA; }
            set { SetPropertyValue("CertCommSHA", ref fCertCommSHA, value); }
        }
        bool fZatwierdzony;
        [Persistent("zatwierdzony")]
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue("Zatwierdzony", ref fZatwierdzony, value); }
        }
        bool fZastrzezony;
        [Persistent("zastrzezony")]
        public bool Zastrzezony
        {
            get { return fZastrzezony; }
            set { SetPropertyValue("Zastrzezony", ref fZastrzezony, value); }
        }

        public XPGiifUserCertReg(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Both helpers return a neutral value when Uslugodawca is null: 0 for the id and "" for
        /// the name.
        /// </summary>
        [NonPersistent]
        public long UslugodawcaId => Uslugodawca?.Id_uslugodawcy ?? 0;
        [NonPersistent]
        public string UslugodawcaStringName => Uslugodawca?.NazwaId ?? "";
        /// <summary>
        /// A registration without a communication certificate may be removed.
        /// </summary>
        public bool CanDelete() => string.IsNullOrEmpty(CertCommunication);
    }
}
