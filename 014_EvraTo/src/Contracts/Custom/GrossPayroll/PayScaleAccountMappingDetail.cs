/*
 * Holds one mapping row linking a pay scale item to an account code for a client. The ids sit
 * beside their names and descriptions as plain settable properties, with no logic.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayScaleAccountMappingDetail
    {
        public string PayScaleAccountMappingId { get; set; }
        public string ClientIdentifier { get; set; }
        public string PayScaleItemId { get; set; }
        public string PayScaleItemName { get; set; }
        public string AccountCodeId { get; set; }
        public string AccountCode { get; set; }
        public string AccountDecription { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Nullable, so a row can leave this unknown, and null is distinct from false.
        /// </summary>
        public bool? Deduction { get; set; }
        public string Comment { get; set; }
        public bool? IsCommentRequiredInPortage { get; set; }
        public string ClientPayscaleItemAccountingName { get; set; }

        public bool IsSumTransaction { get; set; }


    }
}
