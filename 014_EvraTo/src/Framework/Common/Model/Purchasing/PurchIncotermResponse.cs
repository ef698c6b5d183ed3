/*
 * Holds an incoterm's id, name and code.
 */
namespace EvraTo.Framework.Common.Model.Purchasing {
    public class PurchIncotermResponse {
        public string ItsId { get; set; }
        public string ItsName { get; set; }
        public string ItsCode { get; set; }
    }
}
