namespace FENLETEC.DataBase
{
    /// <summary>Czasy wykonania (w sekundach) zapytań wywoływanych z poszczególnych miejsc programu;
    /// wywołujący podaje wartość jako limit czasu polecenia.</summary>
    public enum MethodCalls
    {
        atOplata = 60
    }
}
