/*
 * Maps a vessel to one fuel correction type lookup entry, given by id, code, name and parent.
 * IsDeleted is nullable, so it can be unset as well as true or false.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class VesselFuelCorrectionTypeMappingResponse
    {
        public string PlkId { get; set; }
        public string VesselId { get; set; }
        public string LookupCode { get; set; }
        public string PlkName { get; set; }
        public string ParentId { get; set; }
        public bool? IsDeleted { get; set; }
        public string VfcId { get; set; }
    }
}
