/*
 * One order text entry with company and vessel names, two free text fields and update details;
 * UpdatedOn stays null when never set.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class PurchaseOrderTextDetail
    {
        public string PotId { get; set; }
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string VesselId { get; set; }
        public string CoyName { get; set; }
    }
}
