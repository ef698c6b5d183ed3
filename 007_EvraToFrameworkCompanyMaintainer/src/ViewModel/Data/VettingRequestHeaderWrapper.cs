/*
 * Defines three plain parameter types, each pairing an identifier and a company id with a refresh
 * flag, and a wrapper around VettingApproverHeaderDetails. The wrapper derives two read-only
 * display values from the wrapped entity: a KPI status mapped from the entity's status short code,
 * and a comma-joined text of the sign-off roles assigned to its category. Neither value is stored,
 * so each read reflects the entity's current state.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    using System.Linq;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class VettingApproverRefreshParameter
    {
        public string VettingRequestId { get; set; }

        public string CompanyId { get; set; }

        public bool RefreshItem { get; set; }
    }

    public class VettingSignOffRefreshParameter
    {
        public string VettingRequestId { get; set; }

        public string CompanyId { get; set; }

        public bool RefreshItem { get; set; }
    }

    public class VettingApproverCreditControlParameter
    {
        public string CcsID { get; set; }

        public string CompanyId { get; set; }

        public bool RefreshItem { get; set; }
    }

    public class VettingRequestHeaderWrapper : BaseEntityWrapper<VettingApproverHeaderDetails>
    {
        public string VettingRequestId { get; set; }

        /// <summary>
        /// Collapses the detailed vetting status into the smaller KPI set; note that Accepted maps
        /// to DueForReview and PendingApprovers to ForAcceptance rather than to same-named values.
        /// </summary>
        public VettingStatusKPI VettingStatusKPI
        {
            get
            {
                if (Entity != null && !string.IsNullOrWhiteSpace(Entity.VettingStatusShortCode))
                {
                    // The short code is converted into VettingStatusEnum first, and the switch
                    // then works on that enum value.
                    var vettingStatus = EnumsHelper.GetEnumById<VettingStatusEnum>(Entity.VettingStatusShortCode);
                    switch (vettingStatus)
                    {
                        case VettingStatusEnum.Approved:
                            return VettingStatusKPI.Approved;
                        case VettingStatusEnum.Accepted:
                            return VettingStatusKPI.DueForReview;
                        case VettingStatusEnum.Rejected:
                            return VettingStatusKPI.Rejected;
                        case VettingStatusEnum.PendingApprovers:
                            return VettingStatusKPI.ForAcceptance;
                        case VettingStatusEnum.InTransit:
                            return VettingStatusKPI.InTransit;
                        case VettingStatusEnum.ReferenceCheck:
                            return VettingStatusKPI.ReferenceCheck;
                        case VettingStatusEnum.PrepareDocuments:
                            return VettingStatusKPI.PrepareDocument;
                        // Any status not listed above is shown as ForAcceptance.
                        default:
                            return VettingStatusKPI.ForAcceptance;
                    }
                }

                // A missing entity or a blank short code also yields ForAcceptance, so every path
                // ends in a value.
                return VettingStatusKPI.ForAcceptance;
            }
        }

        public string SignOffRole
        {
            get
            {
                // Unlike VettingStatusKPI, this getter reads Entity without a null check, so
                // Entity must be set. Roles "A" and "B" give "A, B"; a null or empty role list
                // gives null rather than an empty string.
                return Entity.SignOffRolesAssignedToCategory != null && Entity.SignOffRolesAssignedToCategory.Any()
                    ? string.Join(", ", Entity.SignOffRolesAssignedToCategory.ToList())
                    : null;
            }
        }
    }
}
