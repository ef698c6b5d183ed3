/*
 * Identifies a vessel and VivId pair for requesting spare serial number details.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SpareSerialNumberDetailRequest
    {
        #region Props
        public string VesselId { get; set; }

        public string VivId { get; set; }
        #endregion
    }
}
