/*
 * Plain data holder that pairs a company's default Hfmc1 and Hfmc3 values with each code's short
 * code and description, with no behaviour of its own.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class CompanyHFMAuxDetails
    {
        public string DefaultHfmc1 { get; set; }

        public string DefaultHfmc3 { get; set; }

        public string CmpCoyId { get; set; }

        public string CompanyId { get; set; }

        public string Hfmc1ShortCode { get; set; }

        public string Hfmc1Desc { get; set; }

        public string Hfmc3ShortCode { get; set; }

        public string Hfmc3Desc { get; set; }
    }
}
