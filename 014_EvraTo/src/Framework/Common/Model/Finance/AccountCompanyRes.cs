/*
 * Response giving a company's COY_ID with its ChartId and FunctionalCur strings.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountCompanyRes
    {
        public string ChartId { get; set; }
        public string FunctionalCur { get; set; }
        public string COY_ID { get; set; }

    }
}
