/*
 * Account code mapping result: company, chart header and account with description, plus activity,
 * category and recharge type, which are nullable and stay null when not supplied.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class MappedAccountCodeDetailsResponse
    {
        public string Coyid { get; set; }
        public string CoyName { get; set; }
        public string Chhid { get; set; }
        public string AccId { get; set; }
        public string AccDescription { get; set; }
        public int? ActivityId { get; set; }
        public int? CategoryId { get; set; }
        public int? RechargeType { get; set; }
    }
}
