/*
 * Holds plain company header fields in CompanyHeaderViewModel. CompanyHeaderWrapper wraps them and
 * turns the VettingStatusId string into a vetting KPI for display.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class CompanyHeaderViewModel
    {
        public string CompanyName { get; set; }
        public bool IsOneTimeSupplier { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string RequestedBy { get; set; }
        public string Origin { get; set; }
        public string RequestType { get; set; }
        public string Service { get; set; }
        public string VettingCategory { get; set; }
        /// <summary>
        /// The wrapper reads only this id to work out VettingStatusKPI.
        /// </summary>
        public string VettingStatusId { get; set; }
        public string VettingStatus { get; set; }
        public string CntId { get; set; }
    }

    public class CompanyHeaderWrapper : BaseEntityWrapper<CompanyHeaderViewModel>
    {
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                // A missing entity or a blank id falls through to NoVettingRequired below.
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VettingStatusId))
                {
                    // GetEnumById converts the id string to VettingStatusEnum. Any value not
                    // listed in the cases goes to the default branch and also gives
                    // NoVettingRequired.
                    var vettingStatus = Entity.VettingStatusId.GetEnumById<VettingStatusEnum>();
                    switch (vettingStatus)
                    {
                        case VettingStatusEnum.NoVettingRequired:
                            return VettingStatusKPI.NoVettingRequired;
                        case VettingStatusEnum.Conditional:
                            return VettingStatusKPI.Conditional;
                        case VettingStatusEnum.Vetted:
                            return VettingStatusKPI.Vetted;
                        case VettingStatusEnum.Rejected:
                            return VettingStatusKPI.Rejected;
                        case VettingStatusEnum.InProgress:
                            // InProgress is shown with the OnHold KPI.
                            return VettingStatusKPI.OnHold;
                        case VettingStatusEnum.Expired:
                            return VettingStatusKPI.Expired;
                        case VettingStatusEnum.PendingApproval:
                            // PendingApproval is shown with the Blacklist KPI.
                            return VettingStatusKPI.Blacklist;
                        default:
                            return VettingStatusKPI.NoVettingRequired;
                    }
                }
                return VettingStatusKPI.NoVettingRequired;
            }
        }

        public CompanyHeaderWrapper(CompanyHeaderViewModel entity, INavigationContext context) : base(entity, context, true, true)
        {
        }
    }
}
