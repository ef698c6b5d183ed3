/*
 * Carries Code, VesselId and VoyId strings with no checks; all default to null.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class IsVoyageCodeAlreadyExistRequest
    {
        public string Code { get; set; }

        public string VesselId { get; set; }

        public string VoyId { get; set; }
        
    }
}
