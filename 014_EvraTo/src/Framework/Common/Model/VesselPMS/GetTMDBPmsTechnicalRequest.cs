/*
 * Holds a plain int Type, not bound to any enum, plus office and user ids.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetTMDBPmsTechnicalRequest
    {
        public int Type { get; set; }
        public string OfficeId { get; set; }
        public string UserId { get; set; }
    }
}
