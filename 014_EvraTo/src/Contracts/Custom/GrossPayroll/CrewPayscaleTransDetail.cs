/*
 * Carries one crew pay scale transaction with an item id and name, a non-nullable Amount that
 * reads 0 when unset, an int attribute, a letter flag, comments and four id keys.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
   public class CrewPayscaleTransDetail
    {
        public string PayScaleItemId { get; set; }
        public string PpcId { get; set; }
        public string PayScaleItemName { get; set; }
        public decimal Amount { get; set; }
        public int AttributeValue { get; set; }
        public bool IsRequiredForLetter { get; set; }
        public string CrewId { get; set; }
        public string Comments { get; set; }
        public string PPHId { get; set; }
        public string PayId { get; set; }
    }
}
