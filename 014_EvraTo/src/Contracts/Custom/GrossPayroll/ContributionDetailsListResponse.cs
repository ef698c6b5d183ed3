/*
 * Lists one contribution entry: a pay scale item with its attribute and formula, a nullable
 * ContributionValue, a nationality and a nullable PcrIsCancelled flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ContributionDetailsListResponse
    {
        public string PcrId { get; set; }

        public string PayScaleItemId { get; set; }

        public string PayScaleItemName { get; set; }

        public int PayScalePayAttribute { get; set; }

        public string PayScaleFormula { get; set; }

        public decimal? ContributionValue { get; set; }

        public string NationalityId { get; set; }

        public string NationalityDescription { get; set; }

        public bool? PcrIsCancelled { get; set; }
    }
}
