/*
 * Lists reasons for rejecting a landing, each with a display name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RejectLandingReason
    {
        [EnumValueData(Name = "Supplier Refused to Accept", KeyValue = "SYST00000234")]
        SupplierRefusedToAccept,
        [EnumValueData(Name = "Costly to Offload", KeyValue = "SYST00000235")]
        CostlyToOffload,
        [EnumValueData(Name = "Spares Consumed", KeyValue = "SYST00000236")]
        SparesConsumed,
        /// <summary>
        /// Others is the catch-all at value 3; adding a reason before it changes its integer.
        /// </summary>
        [EnumValueData(Name = "Others", KeyValue = "SYST00000237")]
        Others
    }
}
