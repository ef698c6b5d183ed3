/*
 * Flat view of one expense category mapping, joining vessel, activity, recharge type, company,
 * category and account IDs with their display text.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ExpenseCategoryMappingDetails
    {
        public int EacId { get; set; }
        public string VesId { get; set; }

        public string VesName { get; set; }

        /// <summary>
        /// Activity and category IDs are nullable, so a mapping may lack either.
        /// </summary>
        public int? ActivityId { get; set; }
        public string ActivityDescription { get; set; }
        /// <summary>
        /// Non-nullable int defaulting to 0, with its text carried in RechargeTypeDescription.
        /// </summary>
        public int RechargeType { get; set; }
        public string RechargeTypeDescription { get; set; }
        public string Coyid { get; set; }

        public string CoyName { get; set; }

        public string ChhId { get; set; }

        public int? CategoryId { get; set; }

        public string CategoryDescription { get; set; }
        public string AccId { get; set; }

        public string AccDescription { get; set; }

        public bool IsCancelled { get; set; }

        public string ActivityShortCode { get; set; }
    }
}
