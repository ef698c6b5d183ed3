/*
 * Wraps a CreateRequisitionRequest under the same property name, beside a RefetchAfterSave flag
 * that is false unless set.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CreateServiceRequisitionRequest
    {
        public CreateRequisitionRequest CreateRequisitionRequest { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
