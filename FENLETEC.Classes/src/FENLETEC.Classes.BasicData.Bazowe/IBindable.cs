namespace FENLETEC.Classes.BasicData.Bazowe
{
    /// <summary>Obiekt wiązany z listą wyboru: nazwy właściwości wartości i opisu.</summary>
    public interface IBindable
    {
        string ValueMemberString();
        string DisplayMemberString();
    }
}
