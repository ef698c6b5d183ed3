/*
 * Reuses the EntityOrderHeaderDetail type of the header save request, with a RefetchAfterSave flag
 * defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityOrderNotesRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityOrderHeaderDetail Item { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
