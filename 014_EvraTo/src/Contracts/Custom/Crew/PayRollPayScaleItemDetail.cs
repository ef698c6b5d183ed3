/*
 * One pay item line within a pay scale: id, description, amount, sequence, column, pay attribute
 * and flags.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PayRollPayScaleItemDetail
    {
        public string PayItemId { get; set; }
        public string PayItemDescription { get; set; }
        /// <summary>
        /// The value and the deduction and total-exclusion flags are nullable, so null means not
        /// recorded, while IsRequiredForLetter and the two seniority flags default to false.
        /// </summary>
        public decimal? PayItemValue { get; set; }
        public bool? IsDeduction { get; set; }
        public bool? IsNotIncludeInPayScaleTotal { get; set; }
        public bool IsRequiredForLetter { get; set; }
        public int? PayItemSequence { get; set; }
        public string PayScaleColumnNumber { get; set; }
        public int PayScalePayAttribute { get; set; }
        public bool IsSeniorityBandingsAdded { get; set; }
        public bool IsContractBasedSeniorityAdded { get; set; }
    }
}
