/*
 * Carries one service's details as plain auto-properties with no change notification: ids, names,
 * a vetting flag, category, status, remarks, and who added or closed it and when.
 */
using System;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class ServiceDetailsViewModel
    {
        public string ServiceId { get; set; } 
         
        public string ServiceName { get; set; } 

        public string ShortCode { get; set; } 

        public bool IsVettingRequired { get; set; } 

        /// <summary>
        /// The dates are nullable, so a missing start, end, added or closed date stays null rather
        /// than defaulting.
        /// </summary>
        public DateTime? StartDate { get; set; } 

        public DateTime? EndDate { get; set; } 

        public string Category { get; set; } 

        public string Status { get; set; } 

        public DateTime? AddedOn { get; set; } 

        public string AddedBy { get; set; } 

        public DateTime? ClosedOn { get; set; } 

        public string ClosedBy { get; set; } 

        public string Remarks { get; set; } 

        public string CloseCancelReason { get; set; } 
    }
}
