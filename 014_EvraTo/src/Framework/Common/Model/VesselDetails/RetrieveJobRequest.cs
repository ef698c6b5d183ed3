
/*
 * Holds JobId and VesselId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class RetrieveJobRequest
    {
        public string JobId { get; set; }

        public string VesselId { get; set; }

    }
}
