/*
 * Adds two bindable flags, editable and deletable, to the order-with-supplier-invoice view model.
 * Both are true only when the invoice status code equals the numeric key of the Draft or Rejected
 * status, and both are false when there is no entity.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderWithSupplierInvoiceViewModelWrapper : OrderWithSupplierInvoiceViewModel
    {
        public OrderWithSupplierInvoiceViewModelWrapper(OrderWithSupplierInvoice entity, INavigationContext context) : base(entity, context)
        {
        }

        public bool IsInvoiceEditable
        {
            get
            {
                if (Entity != null)
                {
                    // The status keys are text converted with Convert.ToInt32 on every read. A
                    // non-numeric key would throw FormatException.
                    if (Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Draft.GetKeyValue()) ||
                        Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Rejected.GetKeyValue()))
                    {
                        return true;
                    }
                }
                return false;

            }
        }

        public bool IsInvoiceDeletable
        {
            get
            {
                if (Entity != null)
                {
                    // This uses exactly the same rule as IsInvoiceEditable, so the two flags
                    // always agree unless one of them is changed.
                    if (Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Draft.GetKeyValue()) ||
                        Entity.InvoiceStatusCode == Convert.ToInt32(InvoiceStatus.Rejected.GetKeyValue()))
                    {
                        return true;
                    }
                }
                return false;

            }
        }
    }
}
