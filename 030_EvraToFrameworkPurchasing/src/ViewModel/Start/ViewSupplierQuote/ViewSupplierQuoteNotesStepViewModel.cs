/*
 * Sets up the notes-and-summary step of the supplier-quote wizard. It decides the quote's next
 * route from its order status: a quote still awaiting a quote is marked as awaiting technical
 * details, and any other status is marked for authorisation. A design-time constructor adds sample
 * notes.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    public class ViewSupplierQuoteNotesStepViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region public

        #region Methods

        public ViewSupplierQuoteNotesStepViewModel(INavigationContext context, 
            SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Notes and Summary", null, supplierOrderQuoteDetail, index)
        {
            if (SharedData != null)
            {
                // The two flags are always set as opposites, so exactly one of the two routes is
                // chosen.
                if (SharedData.SupplierOrderStatus == PurchaseOrderStatus.AwaitingQuote)
                {
                    SharedData.IsSubmitForAuthorisation = false;
                    SharedData.IsAwaitingTechnicalDetails = true;
                }
                else
                {
                    SharedData.IsSubmitForAuthorisation = true;
                    SharedData.IsAwaitingTechnicalDetails = false;
                }
            }
        }

        /// <summary>
        /// Design-time constructor. SharedData is passed as null to the base here, so the sample
        /// notes are written only if SharedData is non-null by this point.
        /// </summary>
        public ViewSupplierQuoteNotesStepViewModel()
            : base(NavigationContext.DesignContext(),
            "Notes and Summary", null, null, 3)
        {
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    if (SharedData != null)
                    {
                        SharedData.SupplierOrderNotes = "Test Notes";
                    }
                }
            }
        }

        #endregion Methods

        #endregion        
    }
}
