/*
 * Names where a crew change came from, each with a display name and a text key, valued 0 to 11 in
 * declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Change Source Type.
    /// </summary>
    public enum CrewChangeSourceType
    {
        /// <summary>
        /// For these four upper-case members the key keeps underscores while the display name uses
        /// spaces and splits "B2B" as "B2 B", so name and key differ.
        /// </summary>
        [EnumValueData(Name = "B2 B PLANNING", KeyValue = "B2B_PLANNING")]
        B2B_PLANNING,

        [EnumValueData(Name = "RELIEF PLAN", KeyValue = "RELIEF_PLAN")]
        RELIEF_PLAN,

        [EnumValueData(Name = "CREW CHANGE B2 B", KeyValue = "CREW_CHANGE_B2B")]
        CREW_CHANGE_B2B,

        [EnumValueData(Name = "RELIEF MANAGEMENT", KeyValue = "RELIEF_MANAGEMENT")]
        RELIEF_MANAGEMENT,

        /// <summary>
        /// From here on the keys are the member names in mixed case with no underscores.
        /// </summary>
        [EnumValueData(Name = "Crew Change Drydock", KeyValue = "CrewChangeDrydock")]
        CrewChangeDrydock,

        [EnumValueData(Name = "Crew Change Vessel Sign Off", KeyValue = "CrewChangeVesselSignOff")]
        CrewChangeVesselSignOff,

        [EnumValueData(Name = "Crew Change Drydock Sign On", KeyValue = "CrewChangeDrydockSignOn")]
        CrewChangeDrydockSignOn,

        [EnumValueData(Name = "Crew Change Vessel Sign On", KeyValue = "CrewChangeVesselSignOn")]
        CrewChangeVesselSignOn,

        /// <summary>
        /// Transfer members come in out and in pairs for DP and B2B, and the display name again
        /// writes B2B as "B2 B".
        /// </summary>
        [EnumValueData(Name = "Transfer Out DP", KeyValue = "TransferOutDP")]
        TransferOutDP,

        [EnumValueData(Name = "Transfer Out B2 B", KeyValue = "TransferOutB2B")]
        TransferOutB2B,

        [EnumValueData(Name = "Transfer In DP", KeyValue = "TransferInDP")]
        TransferInDP,

        [EnumValueData(Name = "Transfer In B2 B", KeyValue = "TransferInB2B")]
        TransferInB2B
    }
}
