/*
 * Holds an incoterm's ItsId, ItsCode and ItsName.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchaseIncoTermResponse
    {
        public string ItsId { get; set; }

        public string ItsCode { get; set; }

        public string ItsName { get; set; }
    }
}
