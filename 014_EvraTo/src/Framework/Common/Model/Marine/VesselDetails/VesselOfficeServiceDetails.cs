/*
 * Links a company, as CmpId and Company, to an office type, as VotId and VesselOfficeType, under
 * VosId. It has nullable deleted and IsDirty flags, and nothing here sets IsDirty.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselOfficeServiceDetails
    {
        public string VosId { get; set; } = null!;
        public bool? VosDeleted { get; set; }
        public string CmpId { get; set; } = null!;

        public string VotId { get; set; } = null!;

        public virtual VesselOfficeTypeDetails VesselOfficeType { get; set; } = null!;

        public Model.Marine.Common.CompanyDetails Company { get; set; } = null!;
        public bool? IsDirty { get; set; }
    }
}
