/*
 * Wraps an entity order note request, together with a RefetchAfterSave flag.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class SaveEntityMemoOrderNoteRequest
    {
        public EntityOrderNoteRequest Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
