using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Voyage Group Type Enum.
    /// </summary>
    public enum VoyageGroupTypeEnum
    {
    }
}
