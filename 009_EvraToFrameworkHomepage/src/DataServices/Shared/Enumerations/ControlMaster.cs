using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// The controls whose permission the purchasing manager's widgets ask for; no file gives their
    /// keys, so the key is the name.
    /// </summary>
    public enum ControlMaster
    {
        [EnumValueData(Name = "Items", KeyValue = "Items")]
        Items
    }
}
