namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The pfar rev inv request sent with PFARPostReversal.
    /// </summary>
    public class PFARRevInvRequest
    {
        public string ChhAccId { get; set; }
        public string CoyId { get; set; }
        public string DloyVoucher { get; set; }
        public string GltID { get; set; }
    }
}
