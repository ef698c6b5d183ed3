using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The FN Fixed Asset Event Type.
    /// </summary>
    public enum FNFixedAssetEventType
    {
    }
}
