/*
 * Keeps one calendar resource row for each service provider. Each XPResWorker points at a provider
 * by the provider's key in Uslugodawca, and it owns the appointments linked through the named
 * association. UpdateFromUslugodawca reads all providers and all workers in one session. It
 * creates workers for providers that have none and rewrites every worker's caption from the
 * provider's NazwaId.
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
    /// A person of the office shown as a resource of the calendar.
    /// </summary>
    [Persistent("xpresworker")]
    public partial class XPResWorker : XPLiteObject
    {
        /// <summary>
        /// Generated on insert, so it stays 0 until the worker is saved.
        /// </summary>
        int fOid;
        [Key(true)]
        [Persistent("OID")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        long fUslugodawca;
        [Persistent("Uslugodawca")]
        public long Uslugodawca
        {
            get { return fUslugodawca; }
            set { SetPropertyValue("Uslugodawca", ref fUslugodawca, value); }
        }
        string fCaption = "";
        [Size(255)]
        [Persistent("Caption")]
        public string Caption
        {
            get { return fCaption; }
            set { SetPropertyValue("Caption", ref fCaption, value); }
        }
        int fColor;
        [Persistent("Color")]
        public int Color
        {
            get { return fColor; }
            set { SetPropertyValue("Color", ref fColor, value); }
        }
        [Association("XPResWorkerResources-XPAppointmentAppointments")]
        public XPCollection<XPAppointment> Appointments
        {
            get { return GetCollection<XPAppointment>("Appointments"); }
        }

        public XPResWorker(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Makes one calendar resource per service provider and keeps their names current.
        /// </summary>
        public static void UpdateFromUslugodawca(Session session)
        {
            // With a null argument, a new session from XPDB.NotarisXDB.SesionNew() is used for
            // both reads and saves.
            Session s = session ?? XPDB.NotarisXDB.SesionNew();
            // Loaded once into a list so that each provider is matched in memory; workers whose
            // provider no longer exists are left as they are.
            var workers = new XPCollection<XPResWorker>(s).ToList();
            foreach (XPUslugodawca u in new XPCollection<XPUslugodawca>(s))
            {
                // Example: a worker with Uslugodawca 7 is reused for provider 7, while provider 9
                // with no worker gets a new one with Uslugodawca 9 and Color 0.
                var w = workers.FirstOrDefault(x => x.Uslugodawca == u.Id_uslugodawcy) ?? new XPResWorker(s) { Uslugodawca = u.Id_uslugodawcy };
                w.Caption = u.NazwaId;
                // Nothing is committed here, so with a UnitOfWork the rows reach the database only
                // when the caller commits.
                w.Save();
            }
        }
    }
}
