/*
 * Names a vessel, a work order and a due date interval type for a planned-for validation.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ValidatePlannedForRequest
    {
        #region Props
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }

        public string DueDateIntervalTypeId { get; set; }
        #endregion
    }
}
