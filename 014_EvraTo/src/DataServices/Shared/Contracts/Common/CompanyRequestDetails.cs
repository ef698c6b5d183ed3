/*
 * Holds only a company name, as a plain string.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyRequestDetails
    {
        public string CompanyName { get; set; }
    }
}
