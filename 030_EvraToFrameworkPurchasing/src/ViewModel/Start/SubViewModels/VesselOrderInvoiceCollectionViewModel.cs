/*
 * Holds orders paired with supplier invoices and calls the RaiseCustomCommandChanges callback
 * whenever the selected item changes. An owner can use that callback to refresh the enabled state
 * of its own commands. Cleanup drops the callback.
 */
using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class VesselOrderInvoiceCollectionViewModel : BaseEntityCollection<OrderWithSupplierInvoiceViewModelWrapper>
    {
        /// <summary>
        /// Optional; when null, a selection change does nothing beyond the base behaviour.
        /// </summary>
        public Action RaiseCustomCommandChanges;

        public VesselOrderInvoiceCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        protected override void OnSelectedItemChanged()
        {
            if(RaiseCustomCommandChanges != null)
            {
                RaiseCustomCommandChanges();
            }
        }

        public override void Cleanup()
        {
            if(RaiseCustomCommandChanges != null)
            {
                RaiseCustomCommandChanges = null;
            }
            base.Cleanup();
        }
    }
}
