namespace FENLETEC.Controls
{
    /// <summary>
    /// Stan etapu pokazywany w oknie postępu.
    /// </summary>
    public enum LabelState
    {
        Wait,
        Work,
        OK,
        Error
    }
}
