/*
 * Provides the notes and summary step of the supplier quote entry wizard. On construction it sets
 * two flags on the shared quote detail from the order's status, so exactly one of
 * IsSubmitForAuthorisation and IsAwaitingTechnicalDetails is true. The design-time constructor
 * only adds sample notes.
 */
#region Using Directives


using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    public class SupplierEnterQuoteNotesViewModel : WizardStepViewModel<SupplierOrderQuoteDetailViewModel>
    {
        #region Constructors
       
        public SupplierEnterQuoteNotesViewModel
            (INavigationContext context,
            SupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail,
            int index) : base(context, "Notes and Summary", null, supplierOrderQuoteDetail, index)
        {
            // Shared data can be null, as with the design-time constructor, which passes no quote
            // detail. In that case the flags are left untouched.
            if (SharedData != null)
            {
                // Only the AwaitingOrderQuoteComments status selects awaiting technical details.
                // Every other status selects submit for authorisation.
                if (SharedData.SupplierOrderStatus == PurchaseOrderStatus.AwaitingOrderQuoteComments)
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
        /// Design-time constructor with no quote detail and a step index of 3.
        /// </summary>
        public SupplierEnterQuoteNotesViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),"Notes and Summary",null,null,3)
        {
            if (IsInDesignMode)
            {
                if (SharedData != null)
                {
                    if (SharedData != null)
                    {
                        {
                            SharedData.SupplierOrderNotes = "Test Notes";
                        }
                    }
                }
            }
        }
        #endregion
    }
}
