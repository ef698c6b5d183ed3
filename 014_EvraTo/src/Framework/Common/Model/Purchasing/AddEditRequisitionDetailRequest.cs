/*
 * Wraps a CreateRequisitionRequest as Item next to a RefetchAfterSave flag that is false unless
 * set.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class AddEditRequisitionDetailRequest
    {
        public CreateRequisitionRequest Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
