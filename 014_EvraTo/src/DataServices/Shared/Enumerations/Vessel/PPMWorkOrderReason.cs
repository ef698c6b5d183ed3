/*
 * Lists the reasons a PPM work order can carry, each paired through EnumValueData with a display
 * name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PPMWorkOrderReason
    {
        /// <summary>
        /// Keys GLAS00000003 to GLAS00000005 also appear in QuestionAnswerType, so a key alone does
        /// not tell which enum it belongs to.
        /// </summary>
        [EnumValueData(Name = "Initial Inspection", KeyValue = "GLAS00000003")]
        InitialInspection,

        [EnumValueData(Name = "Damage Repair", KeyValue = "GLAS00000004")]
        DamageRepair,

        [EnumValueData(Name = "Recondition", KeyValue = "GLAS00000005")]
        Recondition,

        [EnumValueData(Name = "DryDock", KeyValue = "GLAS00000006")]
        DryDock,

        [EnumValueData(Name = "In Service", KeyValue = "GLAS00000007")]
        InService,

        [EnumValueData(Name = "No Spares", KeyValue = "GLAS00000008")]
        NoSpares,

        [EnumValueData(Name = "Other", KeyValue = "GLAS00000009")]
        Other,

        [EnumValueData(Name = "Layup", KeyValue = "GLAS00000010")]
        Layup
    }
}
