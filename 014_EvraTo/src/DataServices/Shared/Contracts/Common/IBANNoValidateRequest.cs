/*
 * An IBAN request that carries only the source it comes from.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class IBANNoValidateRequest
    {
        public string RequestSource { get; set; }
    }
}
