/*
 * Holds one attribute with its description, a vessel-specific value, a global value, an optional
 * bit value and an extra VlkParam1 parameter.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselAttributeSpecificValue
    {
        #region Props
        public string VlkId { get; set; }

        public string Description { get; set; }

        public string VesselSpecificValue { get; set; }

        public string GlobalValue { get; set; }

        public bool? BitValue { get; set; }

        public string VlkParam1 { get; set; }
        #endregion
    }
}
