/*
 * Holds one management period of a vessel under a company, keyed by VesId and CoyId. It has owner
 * codes, management, purchasing and estimated date ranges, and authority limits. It also links
 * responsibility and office-service lists, owner companies, the office type and the vessel itself.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselManagementDetail
    {
        public string VesId { get; set; } = null!;

        public string CoyId { get; set; } = null!;

        public string? WelnerenAlternativeCode { get; set; }
        public string? WelnerenId { get; set; }
        /// <summary>
        /// Starts null, not empty, and so does VesselOfficeServices.
        /// </summary>
        public List<VesselResponsibilityServiceDetails> VesselResponsibilityServices { get; set; }

        /// <summary>
        /// VmoId and the VesselManagementOfficeType object both identify the office type; nothing
        /// here keeps them in step, so code that changes one must also set the other.
        /// </summary>
        public string VmoId { get; set; } = null!;

        public string? WelnerenBenOwner { get; set; }

        public string? WelnerenOwner { get; set; }

        public string? WelnerenRegOwner { get; set; }

        public string? WelnerenAuxcode { get; set; }

        public string? WelnerenVesselName { get; set; }

        public DateTime? WelnerenManageStart { get; set; }

        public DateTime? WelnerenManageEnd { get; set; }

        /// <summary>
        /// Reference back to a VesselDetail whose VesselManagementDetail list may hold this object,
        /// which forms a cycle.
        /// </summary>
        public virtual VesselDetail Vessel { get; set; }

        public virtual VesselManagementOfficeTypeDetails VesselManagementOfficeType { get; set; } = null!;

        public virtual Model.Marine.Common.CompanyDetails VesselBeneficiaryOwner { get; set; }

        public virtual Model.Marine.Common.CompanyDetails VesselOwner { get; set; }

        public virtual Model.Marine.Common.CompanyDetails VesselRegisteredOwner { get; set; }
        public Model.Marine.Common.CompanyDetails CompanyGroupEffectiveClient { get; set; }

        public decimal? WelnerenAuthOfficeLimit { get; set; }

        /// <summary>
        /// The three levels and two limits are separate nullable values; no ordering between them
        /// is enforced here.
        /// </summary>
        public decimal? WelnerenAuthLevel1 { get; set; }

        public decimal? WelnerenAuthLevel2 { get; set; }

        public decimal? WelnerenAuthLevel3 { get; set; }
        public virtual List<VesselOfficeServiceDetails> VesselOfficeServices { get; set; }
        public decimal? WelnerenAuthVesselLimit { get; set; }
        public DateTime? WelnerenPurchStart { get; set; }
        public DateTime? WelnerenPurchEnd { get; set; }
        public DateTime? WelnerenManEstdateStart { get; set; }
        public DateTime? WelnerenManEstdateEnd { get; set; }
    }
}
