/*
 * Wraps a CreateEntityServiceRequisitionDetail as Item next to a RefetchAfterSave flag defaulting
 * to false.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CreateEntitySericeRequisitionRequest
    {
        public CreateEntityServiceRequisitionDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
