/*
 * Declares a type deriving from InvoiceComparatorDetail that adds no members, so it carries the
 * base type's data and behaviour unchanged.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Analysis;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Model
{
    class POInvoiceActivity : InvoiceComparatorDetail
    {
       
    }
}
