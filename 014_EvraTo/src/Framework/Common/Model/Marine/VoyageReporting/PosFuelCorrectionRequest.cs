/*
 * Request holding two string identifiers, with no defaults or validation.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosFuelCorrectionRequest
    {
        public string FcdId { get; set; }

        public string VesId { get; set; }
    }
}
