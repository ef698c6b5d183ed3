/*
 * One reason entry; the two bool? flags are nullable, so null differs from false, and Attributes
 * stays null unless set.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderReasonDetail
    {
        public string PwrId { get; set; }

        public string PwrDescription { get; set; }

        public bool? ApplicableForReschedule { get; set; }
        
        public bool? OverwriteRescheduleRules { get; set; }

        public WorkOrderReasonAttributeDetail Attributes { get; set; }
        
    }
}
