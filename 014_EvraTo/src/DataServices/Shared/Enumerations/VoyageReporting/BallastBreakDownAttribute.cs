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
        TankCapacity=3
    }
}
