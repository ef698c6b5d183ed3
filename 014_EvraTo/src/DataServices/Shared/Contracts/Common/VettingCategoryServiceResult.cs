/*
 * Pairs two string keys, CmtId and VcId, with no further behaviour.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingCategoryServiceResult
    {
        public string CmtId { get; set; }
        public string VcId { get; set; }
    }
}
