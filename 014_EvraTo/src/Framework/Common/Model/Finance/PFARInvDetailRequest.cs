/*
 * Identifies an invoice by company and voucher, with a flag for payment use.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARInvDetailRequest
    {        
        public string? CoyId { get; set; }

        public string? Voucher { get; set; }

        public bool IsForPayments { get; set; }
    }
}
