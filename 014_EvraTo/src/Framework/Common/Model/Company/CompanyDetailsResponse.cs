/*
 * Holds one company's CmpId, CoyId and CompanyId with its name, CntId and town, as returned by a
 * company details lookup.
 */
namespace EvraTo.Framework.Common.Model.Company
{
    public class CompanyDetailsResponse
    {
        public string CmpId { get; set; }
        public string Name { get; set; }
        public string CntId { get; set; }
        public string Town { get; set; }
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
    }
}
