/*
 * Restriction levels for a crew plan whose KeyValues "0" to "3" equal each member's underlying
 * integer; RestrictedAndEscalated, for example, is 2 both ways.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewPlanRestrictType
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Open", KeyValue = "0")]
        Open,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Restricted", KeyValue = "1")]
        Restricted,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "RestrictedAndEscalated", KeyValue = "2")]
        RestrictedAndEscalated,
        /// <summary>
        /// The display Name has a hyphen, "Open-Esc", unlike the member name.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Open-Esc", KeyValue = "3")]
        OpenEsc
    }
}
