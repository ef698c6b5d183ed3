/*
 * Wraps an AdditionalInfoRequest with a RefetchAfterSave flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class RequestAdditionalInfoRequest
    {
        public Contracts.Custom.Purchasing.AdditionalInfoRequest AdditionalInfoRequest { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
