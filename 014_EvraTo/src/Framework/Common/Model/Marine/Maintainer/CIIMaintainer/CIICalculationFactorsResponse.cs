/*
 * Returns one vessel's CII calculation factors: ice class and SFOC types with their values, tanker
 * and self-unloader factors, and a default reference consumption and CII. Every numeric factor is
 * nullable, so a missing factor arrives as null rather than zero.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CIICalculationFactorsResponse
    {
        public string VesselId { get; set; }
        public string IceClassType { get; set; }
        public string SFOCType { get; set; }
        public decimal? SFOCValue { get; set; }
        public decimal? IceClassValue { get; set; }
        public decimal? DefaultReferConsValue { get; set; }
        public decimal? AFTankerValue { get; set; }
        public decimal? DefaultReferenceCII { get; set; }
        public decimal? RChemicalTanker { get; set; }
        public decimal? FcChemicalTanker { get; set; }
        public decimal? VseSelfUnloader { get; set; }
        public string VlkIdReferenceType { get; set; }
    }
}
