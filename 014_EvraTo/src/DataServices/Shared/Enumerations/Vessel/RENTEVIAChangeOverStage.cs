/*
 * Fuel change-over stages with explicit values 0 to 5. Each GLAS key number is the value plus six;
 * for example, RENTEVIAExit is 3 with GLAS00000009.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RENTEVIAChangeOverStage
    {
        [EnumValueData(Name = "Start Fuel Change Over", KeyValue = "GLAS00000006")]
        StartFuelChangeOver = 0,

        [EnumValueData(Name = "Complete Fuel Change Over", KeyValue = "GLAS00000007")]
        CompleteFuelChangeOver = 1,      

        [EnumValueData(Name = "RENTEVIA Entry", KeyValue = "GLAS00000008")]
        RENTEVIAEntry = 2,

        [EnumValueData(Name = "RENTEVIA Exit", KeyValue = "GLAS00000009")]
        RENTEVIAExit  = 3,

        /// <summary>
        /// ExitChangeOver and CompleteChangeOver have shorter identifiers than their Names, which
        /// spell out "on Exit".
        /// </summary>
        [EnumValueData(Name = "Start Change Over on Exit", KeyValue = "GLAS00000010")]
        ExitChangeOver  = 4,

        [EnumValueData(Name = "Complete Change Over on Exit", KeyValue = "GLAS00000011")]
        CompleteChangeOver   = 5
    }
}
