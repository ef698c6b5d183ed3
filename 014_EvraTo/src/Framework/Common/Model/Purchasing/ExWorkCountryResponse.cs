/*
 * Returns RSPExWorksCountry for the order identified by CoyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ExWorkCountryResponse
    {
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public string RSPExWorksCountry { get; set; }
    }
}
