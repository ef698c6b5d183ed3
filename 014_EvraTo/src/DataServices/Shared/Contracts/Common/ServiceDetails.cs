/*
 * A service's status id and whether it needs vetting.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ServiceDetails
    {
        public string StatusId { get; set; }
        public bool IsVettingRequired { get; set; }
    }
}
