/*
 * Wraps one value of any type as event data; the value is set in the constructor and cannot be
 * changed afterwards.
 */
using System;

namespace FENLETEC.Classes.Delegates
{
    /// <summary>Event data carrying one value.</summary>
    public class GenericEventArgs<T> : EventArgs
    {
        public T EventData { get; }

        public GenericEventArgs(T eventData)
        {
            EventData = eventData;
        }
    }
}
