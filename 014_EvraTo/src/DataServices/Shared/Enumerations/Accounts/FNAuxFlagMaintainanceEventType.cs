using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The FN Aux Flag Maintainance Event Type.
    /// </summary>
    public enum FNAuxFlagMaintainanceEventType
    {
    }
}
