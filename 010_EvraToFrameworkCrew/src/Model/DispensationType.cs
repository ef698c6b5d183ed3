using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.Model
{
    /// <summary>
    /// The type a new crew dispensation (waiver) starts with. No file gives the stored key: it is the name.
    /// </summary>
    public enum DispensationType
    {
        [EnumValueData(Name = "Standard", KeyValue = "Standard")]
        Standard
    }
}
