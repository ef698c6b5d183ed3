/*
 * Request holding three string identifiers, named in lowercase unlike most models here.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class VoyageActivityDetailsRequest
    {
        public string posId { get; set; }
        public string vesId { get; set; }
        public string plaId { get; set; }
    }
}
