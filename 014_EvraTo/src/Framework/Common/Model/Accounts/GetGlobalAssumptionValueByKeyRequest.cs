/*
 * Keys a value lookup by an int year and a short code.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetGlobalAssumptionValueByKeyRequest
    {
        public int Year { get; set; }
        public string ShortCode { get; set; }
    }
}
