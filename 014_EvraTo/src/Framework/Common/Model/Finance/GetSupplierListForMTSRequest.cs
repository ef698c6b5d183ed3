/*
 * Request payload carrying a single SearchText string and no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetSupplierListForMTSRequest
    {
        public string SearchText { get; set; }
    }
}
