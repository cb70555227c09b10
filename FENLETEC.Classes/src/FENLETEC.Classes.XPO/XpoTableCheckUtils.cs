using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// Checks and repairs database tables through an XPO session.
    /// </summary>
    public class XpoTableCheckUtils
    {
        /// <summary>
        /// Runs CHECK TABLE and, when the table is not OK, REPAIR TABLE with the chosen options.
        /// Returns true when the table ends up OK.
        /// </summary>
        public bool RepairTable(Session session, string table, bool quick, bool extended)
        {
            if (TableOk(session, "CHECK TABLE `" + table + "`"))
                return true;
            string options = (quick ? " QUICK" : "") + (extended ? " EXTENDED" : "");
            return TableOk(session, "REPAIR TABLE `" + table + "`" + options);
        }

        static bool TableOk(Session session, string sql)
        {
            var data = session.ExecuteQuery(sql);
            foreach (var row in data.ResultSet[0].Rows)
            {
                // Msg_type / Msg_text are columns 2 and 3 of the result.
                if (string.Equals(row.Values[2] as string, "status") && !string.Equals(row.Values[3] as string, "OK"))
                    return false;
                if (string.Equals(row.Values[2] as string, "error"))
                    return false;
            }
            return true;
        }
    }
}
