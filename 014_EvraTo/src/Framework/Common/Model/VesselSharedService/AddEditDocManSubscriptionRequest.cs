/*
 * Wraps one DocManSubscription contract together with a RefetchAfterSave flag that defaults to
 * false.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class AddEditDocManSubscriptionRequest
    {
        public Contracts.Custom.DocumentManager.DocManSubscription DocManSubscription { get; set; }

        public bool RefetchAfterSave { get; set; }

    }
}
