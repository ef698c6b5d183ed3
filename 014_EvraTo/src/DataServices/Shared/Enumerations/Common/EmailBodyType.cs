namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The format of an email's body.
    /// </summary>
    public enum EmailBodyType
    {
        Html
    }
}
