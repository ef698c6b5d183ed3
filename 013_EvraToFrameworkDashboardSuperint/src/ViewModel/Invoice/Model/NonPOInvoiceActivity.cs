/*
 * Declares a subclass of PurchaseOrderStatusDetails with no members of its own, so it holds only
 * the base data.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Model
{
    public class NonPOInvoiceActivity : PurchaseOrderStatusDetails
    {

    }
}
