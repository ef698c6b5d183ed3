/*
 * Asks for the surveys and services of one vessel, with a flag requesting all of them.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class SurveyAndServiceDetailRequest
    {
        public string VesselId { get; set; }
        public bool RequiredAllSurveyAndServices { get; set; }
    }
}
