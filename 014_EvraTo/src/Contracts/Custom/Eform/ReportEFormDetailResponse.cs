/*
 * Pairs an EtpId with a FormName for report e-form listings.
 */
namespace EvraTo.Contracts.Custom.Eform
{
    public class ReportEFormDetailResponse
    {
        public string EtpId { get; set; }
        public string FormName { get; set; }
    }
}
