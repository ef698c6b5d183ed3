/*
 * Lists the attributes of a ballast breakdown, each with a display name and key given through
 * EnumValueData. Values are set explicitly and run from 1 to 14 with no gap, so no member has the
 * value 0 that a default-initialised field of this type would hold.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Ballast break down attribute values.
    /// </summary>
    public enum BallastBreakDownAttribute
    {
        /// <summary>
        /// Initial quantity attribute
        /// </summary>
        [EnumValueData(Name = "Initial Qty (mt)", KeyValue = "GLAS00000045")]
        InitialQty = 1,

        /// <summary>
        /// Final quantity attribute.
        /// </summary>
        [EnumValueData(Name = "Final Qty (mt)", KeyValue = "GLAS00000046")]
        FinalQty = 2,

        /// <summary>
        /// Tank capacity attribute.
        /// </summary>
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity=3,
        /// <summary>
        /// From here on each key repeats the member name letter for letter, unlike the GLAS keys
        /// above.
        /// </summary>
        [EnumValueData(Name = "Requested Quantity", KeyValue = "RequestedQuantity")]
        RequestedQuantity = 4,
        [EnumValueData(Name = "Ballast Quantity", KeyValue = "BallastQuantity")]
        BallastQuantity = 5,
        [EnumValueData(Name = "Slush In Tank", KeyValue = "SlushInTank")]
        SlushInTank = 6,
        [EnumValueData(Name = "Quantity At Discharge Berth", KeyValue = "QuantityAtDischargeBerth")]
        QuantityAtDischargeBerth = 7,
        [EnumValueData(Name = "Ballast Total Rob", KeyValue = "BallastTotalRob")]
        BallastTotalRob = 8,
        [EnumValueData(Name = "Quantity", KeyValue = "Quantity")]
        Quantity = 9,
        /// <summary>
        /// TOTAL_ROB (10), ROB_PerTank (11) and BallastTotalRob (8) are three separate members with
        /// three separate keys.
        /// </summary>
        [EnumValueData(Name = "TOTAL ROB", KeyValue = "TOTAL_ROB")]
        TOTAL_ROB = 10,
        [EnumValueData(Name = "ROB Per Tank", KeyValue = "ROB_PerTank")]
        ROB_PerTank = 11,
        [EnumValueData(Name = "Ballast", KeyValue = "Ballast")]
        Ballast = 12,
        [EnumValueData(Name = "EA", KeyValue = "EA")]
        EA = 13,
        /// <summary>
        /// BallastPumped holds the highest value, 14, so a new member would take 15 to keep the run
        /// unbroken.
        /// </summary>
        [EnumValueData(Name = "Ballast Pumped", KeyValue = "BallastPumped")]
        BallastPumped = 14
    }
}
