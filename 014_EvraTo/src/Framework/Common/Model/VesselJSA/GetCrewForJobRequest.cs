/*
 * Lists crew for a vessel; IsTempCrewRequired defaults to false.
 */
namespace EvraTo.Framework.Common.Model.VesselJSA
{
    public class GetCrewForJobRequest
    {
        public string VesselId { get; set; }
        public bool IsTempCrewRequired { get; set; } = false;

    }
}
