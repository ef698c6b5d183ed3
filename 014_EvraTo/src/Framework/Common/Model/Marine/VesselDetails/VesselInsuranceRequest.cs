namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    /// <summary>
    /// ExtraInfoDetails has no initializer, so it may arrive null.
    /// </summary>
    public class VesselInsuranceRequest
    {
        public VesselExtraInfoDetails ExtraInfoDetails { get; set; }

        public bool? RefetchAfterSave { get; set; }
    }
}
