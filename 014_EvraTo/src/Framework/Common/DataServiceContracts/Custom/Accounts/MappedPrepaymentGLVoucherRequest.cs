/*
 * Request naming a single IndId, which starts null despite default!.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class MappedPrepaymentGLVoucherRequest
    {
        public string IndId { get; set; } = default!;
    }
}
