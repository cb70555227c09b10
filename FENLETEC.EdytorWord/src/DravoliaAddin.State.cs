namespace FENLETEC.EdytorWord
{
    public partial class DravoliaAddin
    {
        /// <summary>State of the editor: Off without a licence, OnOnline with the database
        /// reachable, OnOffline working on the document alone; Zapis while a deed is saved.</summary>
        public enum EdytorState
        {
            Off,
            OnOnline,
            OnOffline,
            Zapis
        }
    }
}
