using System;

namespace FENLETEC.Classes.Delegates.BasicType
{
    /// <summary>Argument zdarzenia z jedną wartością logiczną.</summary>
    public class BooleanEventArgs : EventArgs
    {
        public bool Value { get; set; }

        public BooleanEventArgs(bool value)
        {
            Value = value;
        }
    }
}
