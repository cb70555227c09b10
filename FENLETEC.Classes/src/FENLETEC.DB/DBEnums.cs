namespace FENLETEC.DB
{
    /// <summary>
    /// Rodzaj połączenia. Wszystkie łączą się z serwerem MySQL/MariaDB przez MySql.Data.
    /// </summary>
    public enum DBType
    {
        MySQL,
        MySQLNet,
        MSSQL,
        MSSQLServer
    }

    /// <summary>
    /// Konta systemowe serwera używane przez program.
    /// </summary>
    public enum DBSysUsers
    {
        Admin,
        Root,
        User,
        DBUzy
    }
}
