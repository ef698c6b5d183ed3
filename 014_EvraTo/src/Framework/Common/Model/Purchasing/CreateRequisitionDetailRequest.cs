/*
 * Wraps a CreateRequisitionRequest under the same property name, beside a RefetchAfterSave flag
 * defaulting to false.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CreateRequisitionDetailRequest
    {
        public CreateRequisitionRequest CreateRequisitionRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
