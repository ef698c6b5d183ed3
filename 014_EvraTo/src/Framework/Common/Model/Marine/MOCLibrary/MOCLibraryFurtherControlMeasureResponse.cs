using System;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    /// <summary>
    /// A further control measure of a MOC library hazard, taken over from the control measures
    /// added to the hazard.
    /// </summary>
    public class MOCLibraryFurtherControlMeasureResponse
    {
        public string MfmId { get; set; }
        public string MohId { get; set; }
        public string AdditionalControlRARNumber { get; set; }
        public string FurtherRisk { get; set; }
        public DateTime ActionDate { get; set; }
        public DateTime ReviewDate { get; set; }
        public string UpdatedSite { get; set; }
        public string UpdatedBy { get; set; }
    }
}
