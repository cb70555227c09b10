namespace FENLETEC.Classes.Internet
{
    /// <summary>The answer of a web service call: Ok with the value read, or not Ok.</summary>
    public class RestResponse<T>
    {
        public bool Ok { get; set; }
        public T Value { get; set; }
    }
}
