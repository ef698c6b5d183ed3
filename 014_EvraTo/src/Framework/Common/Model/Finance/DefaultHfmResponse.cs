/*
 * Returns a default Hfm entry for a company. It adds the company name and a description for
 * DhmHfmC1 and for DhmHfmC3 to the fields that are sent on save.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DefaultHfmResponse
    {
        public string DhmId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string DhmHfmC1 { get; set; }
        public string DhmHfmC1Desc { get; set; }
        public string DhmHfmC3 { get; set; }
        public string DhmHfmC3Desc { get; set; }
    }
}
