/*
 * Describes one pay scale item held for a client in ClientSetUpDetail.ClientPayScaleItems, with
 * its id, name, type and attribute codes.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientPayScaleItemDetail
    {
        public string ClientPayScaleMappingId { get; set; }
        public string ClientIdentifier { get; set; }
        public string PayScaleItemId { get; set; }
        public string PayScaleItemName { get; set; }
        public int? PayScaleItemAvalAttribute { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// These nullable flags have three states: true, false, or not supplied.
        /// </summary>
        public bool? IsOfficeApprovalRequired { get; set; }
        public bool? IsRequiredOnBoard { get; set; }
        /// <summary>
        /// Unlike the nullable attribute above, this one is never null and reads 0 when unset.
        /// </summary>
        public int PayScaleItemPayAttribute { get; set; }
        public string PayScaleItemType { get; set; }
    }
}
