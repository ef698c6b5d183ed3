/*
 * Plain data holder for one supplier's name, category and cost-related figures, all kept as
 * strings, with no validation or logic.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierDetail
    {
        public string SupplierName { get; set; }
        public string Quoted { get; set; }
        public string Exworks { get; set; }
        public string POandIv { get; set; }
        public string Order { get; set; }
        public string Freight { get; set; }
        public string Projected { get; set; }

        public string Category { get; set; }
    }
}
