using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Document Direction.
    /// </summary>
    public enum DocumentDirection
    {
    }
}
