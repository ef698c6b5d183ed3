/*
 * Asks to reactivate a list of PostponementDetail work orders on a vessel, with an optional
 * reactivation date.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReactivationDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime? ReactivationDate { get; set; }
        public List<PostponementDetail> ReactivateWorkOrders { get; set; }
    }
}
