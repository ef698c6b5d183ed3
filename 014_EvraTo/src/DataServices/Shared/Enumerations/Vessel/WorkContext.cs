namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The context a piece of work is done in. Files import it by name only; no line names a
    /// member yet.
    /// </summary>
    public enum WorkContext
    {
    }
}
