/*
 * Asks for a vessel's applicable logbooks; IsVesselLogbookView defaults to false when the caller
 * leaves it out.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentVesselApplicableLogbookDetailRequest
    {
        public string VesselId { get; set; }
        public bool IsVesselLogbookView { get; set; }
    }
}
