/*
 * Response wrapper holding a single CmpId string, which is null when not populated.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CmpDetailsResponse
    {
        public string CmpId { get; set; }
    }
}
