/*
 * Maps calendar appointments to the xpappointment table: start and end times, subject,
 * description, location, an all-day flag, integer codes for label, status and type, and recurrence
 * data kept as text. Each appointment also reaches its XPResWorker resources through a named
 * association. No logic runs beyond storing and reading back these values.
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
    /// A calendar appointment.
    /// </summary>
    [Persistent("xpappointment")]
    public partial class XPAppointment : XPLiteObject
    {
        int fOid;
        /// <summary>
        /// Key(true) makes the database assign OID on insert; a new appointment keeps 0 until it is
        /// saved.
        /// </summary>
        [Key(true)]
        [Persistent("OID")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        DateTime fStart;
        [Persistent("Start")]
        public DateTime Start
        {
            get { return fStart; }
            set { SetPropertyValue("Start", ref fStart, value); }
        }
        /// <summary>
        /// Nothing here checks that Finish is not before Start, so callers are responsible for
        /// keeping the two in order.
        /// </summary>
        DateTime fFinish;
        [Persistent("Finish")]
        public DateTime Finish
        {
            get { return fFinish; }
            set { SetPropertyValue("Finish", ref fFinish, value); }
        }
        string fSubject = "";
        /// <summary>
        /// Size(255) limits the column length of Subject and Location, while Description and
        /// RecurrenceInfo use Size(-1) for text of any length.
        /// </summary>
        [Size(255)]
        [Persistent("Subject")]
        public string Subject
        {
            get { return fSubject; }
            set { SetPropertyValue("Subject", ref fSubject, value); }
        }
        string fDescription = "";
        [Size(-1)]
        [Persistent("Description")]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue("Description", ref fDescription, value); }
        }
        string fLocation = "";
        [Size(255)]
        [Persistent("Location")]
        public string Location
        {
            get { return fLocation; }
            set { SetPropertyValue("Location", ref fLocation, value); }
        }
        bool fAllDay;
        [Persistent("AllDay")]
        public bool AllDay
        {
            get { return fAllDay; }
            set { SetPropertyValue("AllDay", ref fAllDay, value); }
        }
        /// <summary>
        /// Label, Status and AppointmentType are stored as plain integers with no range check in
        /// this class.
        /// </summary>
        int fLabel;
        [Persistent("Label")]
        public int Label
        {
            get { return fLabel; }
            set { SetPropertyValue("Label", ref fLabel, value); }
        }
        int fStatus;
        [Persistent("Status")]
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }
        int fAppointmentType;
        [Persistent("AppointmentType")]
        public int AppointmentType
        {
            get { return fAppointmentType; }
            set { SetPropertyValue("AppointmentType", ref fAppointmentType, value); }
        }
        /// <summary>
        /// Starts empty; whatever format the recurrence uses is stored and read back as one string.
        /// </summary>
        string fRecurrenceInfo = "";
        [Size(-1)]
        [Persistent("RecurrenceInfo")]
        public string RecurrenceInfo
        {
            get { return fRecurrenceInfo; }
            set { SetPropertyValue("RecurrenceInfo", ref fRecurrenceInfo, value); }
        }
        /// <summary>
        /// The association name has to match the one on the corresponding collection of XPResWorker
        /// for XPO to pair the two sides.
        /// </summary>
        [Association("XPResWorkerResources-XPAppointmentAppointments")]
        public XPCollection<XPResWorker> Resources
        {
            get { return GetCollection<XPResWorker>("Resources"); }
        }

        public XPAppointment(Session session)
            : base(session)
        {
        }
    }
}
