/*
 * Request naming one vessel and one company by id strings.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class CharterRequest
    {
        public string VesselId { get; set; }

        public string CompanyId { get; set; }
    }
}
