/*
 * Single-member enum: Illness, explicitly 0, tagged with the display name "Illness Report" and the
 * key "MedIll".
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum HazoccClassifcationType: int
    {
        [EnumValueData(Name = "Illness Report", KeyValue = "MedIll")]
        Illness = 0
    }
}
