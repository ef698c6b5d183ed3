/*
 * Sets up the notes-and-summary step of the supplier quote wizard on the shared quote detail. At
 * runtime its only job is to decide from the order status whether the quote is submitted for
 * authorisation. A designer-only constructor puts sample notes on the shared quote when one
 * exists.
 */
using GalaSoft.MvvmLight.Ioc;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    public class ViewEntitySupplierQuoteNotesStepViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        public ViewEntitySupplierQuoteNotesStepViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Notes and Summary", null, supplierOrderQuoteDetail, index)
        {
            // With no shared quote nothing is set.
            if (base.SharedData != null)
            {
                // A closed enquiry is not submitted for authorisation. Every other status,
                // including an unset one, turns submission on.
                if (base.SharedData.SupplierOrderStatusId == EnumsHelper.GetKeyValue(
                    EntityPurchaseOrderStatus.EnquiryClosed))
                {
                    base.SharedData.IsSubmitForAuthorisation = false;
                }
                else
                {
                    base.SharedData.IsSubmitForAuthorisation = true;
                }
            }
        }

        /// <summary>
        /// Designer constructor built on a design navigation context. It writes the sample notes
        /// only in design mode and only when a shared quote is present.
        /// </summary>
        public ViewEntitySupplierQuoteNotesStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Notes and Summary", null, null, 3)
        {
            if (base.IsInDesignMode)
            {
                if (base.SharedData != null && base.SharedData != null)
                {
                    base.SharedData.SupplierOrderNotes = "Test Notes";
                }
            }
        }
    }
}
