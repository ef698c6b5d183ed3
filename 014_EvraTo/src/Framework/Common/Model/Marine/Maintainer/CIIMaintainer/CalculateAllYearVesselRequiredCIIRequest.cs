/*
 * Supplies a vessel and its reference CII for computing required CII across years.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class CalculateAllYearVesselRequiredCIIRequest
    {
        public string VesselId { get; set; }

        public decimal ReferenceCII { get; set; }
    }
}
