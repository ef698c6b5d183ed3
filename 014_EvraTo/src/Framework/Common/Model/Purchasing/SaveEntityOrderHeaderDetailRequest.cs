/*
 * Wraps an EntityOrderHeaderDetail, null at start, with a RefetchAfterSave flag defaulting to
 * false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityOrderHeaderDetailRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail Item { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
