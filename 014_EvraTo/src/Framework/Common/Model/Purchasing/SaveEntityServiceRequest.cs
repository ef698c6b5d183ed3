/*
 * Wraps an EntityServiceRequest as ServiceDetails, null at start, with a RefetchAfterSave flag
 * defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityServiceRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityServiceRequest ServiceDetails { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
