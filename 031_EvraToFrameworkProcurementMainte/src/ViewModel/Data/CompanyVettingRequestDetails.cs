/*
 * Holds the details of one vetting request and derives a KPI status from its short code.
 * VettingStatusKPI is recomputed on every read. The short code is turned into a VettingStatusEnum
 * through EnumsHelper, and each of the eight listed statuses maps to the KPI value of the same
 * name.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyVettingRequestDetails 
    {
        #region properties

        public string VrId { get; set; }

        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // A null, empty or whitespace short code skips the lookup entirely.
                if (!string.IsNullOrWhiteSpace(VettingStatusShortCode))
                {
                    
                    var vettingStatusEnum = EnumsHelper.GetEnumById<VettingStatusEnum>(VettingStatusShortCode);
                    switch (vettingStatusEnum)
                    {
                        case VettingStatusEnum.Approved:
                            return VettingStatusKPI.Approved;

                        case VettingStatusEnum.MeetingRequired:
                            return VettingStatusKPI.MeetingRequired;

                        case VettingStatusEnum.Pending:
                            return VettingStatusKPI.Pending;

                        case VettingStatusEnum.Rejected:
                            return VettingStatusKPI.Rejected;

                        case VettingStatusEnum.UnderReview:
                            return VettingStatusKPI.UnderReview;

                        case VettingStatusEnum.WaitingForApproval:
                            return VettingStatusKPI.WaitingForApproval;
                        
                        case VettingStatusEnum.Submitted:
                            return VettingStatusKPI.Submitted;

                        case VettingStatusEnum.AwaitingMeeting:
                            return VettingStatusKPI.AwaitingMeeting;
                    }
                }

                // Reached for a blank code and for any enum value the switch does not list, so all
                // of these read as default(VettingStatusKPI).
                return default(VettingStatusKPI);
            }
        }

        /// <summary>
        /// VettingStatusId and VettingStatusDescription play no part in the KPI; only the short
        /// code does.
        /// </summary>
        public string VettingStatusId { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingStatusDescription { get; set; }
        public DateTime? RequestedOn { get; set; }
        public string RequestedBy { get; set; }
        public string RequestType { get; set; }

        #endregion
    }
}
