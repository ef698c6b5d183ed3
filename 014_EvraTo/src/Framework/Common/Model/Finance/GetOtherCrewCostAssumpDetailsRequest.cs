/*
 * Request payload carrying two string ids, HeaderId and WatId, with no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetOtherCrewCostAssumpDetailsRequest
    {
        public string HeaderId { get; set; }
        public string WatId { get; set; }
    }
}
