/*
 * Holds a company's auxiliary code together with its CmpId, CoyId and name.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyAuxDetailsV2
    {
        public string CmpId { get; set; }
        public string AuxiliaryCode { get; set; }
        public string CoyId { get; set; }
        public string CmpName { get; set; }
    }
}
