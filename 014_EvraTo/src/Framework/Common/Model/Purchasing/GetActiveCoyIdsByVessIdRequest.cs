/*
 * Input of a VesselId and AccountingCompanyId for looking up active CoyIds.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetActiveCoyIdsByVessIdRequest
    {     
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
