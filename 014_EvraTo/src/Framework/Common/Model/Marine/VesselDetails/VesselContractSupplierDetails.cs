/*
 * Assigns a supplier company, as VcsCmpId with an optional Company object, to a vessel under a
 * CstId. It has optional start and end dates, and VcsId may be null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselContractSupplierDetails
    {
        public string CstId { get; set; } = null!;

        public string VesId { get; set; } = null!;

        public string VcsCmpId { get; set; } = null!;

        public string? VcsId { get; set; }

        public DateTime? VcsStartDate { get; set; }

        public DateTime? VcsEndDate { get; set; }
        public Model.Marine.Common.CompanyDetails? Company { get; set; }
    }
}
