/*
 * Links a permit to a work order and its history entry; Deleted is a plain bool that reads false
 * unless set.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderPermitParameter
    {
        public string WorkOrderId { get; set; }

        public string WorkOrderHistoryId { get; set; }

        public string PermitId { get; set; }

        public string PermitName { get; set; }
        
        public bool Deleted { get; set; }

        public string WpmID { get; set; }
        public string HpmID { get; set; }
        

    }
}
