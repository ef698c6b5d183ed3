using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Controller Event Type.
    /// </summary>
    public enum ControllerEventType
    {
    }
}
