/*
 * Carries the link between a bank file and a voucher within one company, plus a temporary voucher,
 * a JV reference and a deletion flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class APSBankFileVoucherMappingRequest
    {
        public string ABFId { get; set; }
        public string VoucherNo { get; set; }
        public string CoyId { get; set; }
        public string TempVoucher { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value means not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string JVReferenceNumber { get; set; }
    }
}
