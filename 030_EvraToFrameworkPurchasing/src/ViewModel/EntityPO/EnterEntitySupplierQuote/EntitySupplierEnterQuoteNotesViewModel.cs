/*
 * Wizard step titled "Notes and Summary" that, when built with real data, sets the shared quote
 * detail's submit-for-authorisation flag from its order status. A parameterless constructor builds
 * the step with the design navigation context, a null detail and a fixed index of 3, and puts
 * sample notes in place for the designer.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;


/// <summary>
/// View model for the EnterQuoteNotes wizard step
/// </summary>
///
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote
{
    public class EntitySupplierEnterQuoteNotesViewModel : WizardStepViewModel<EntitySupplierOrderQuoteDetailViewModel>
    {
        #region Constructor

        /// <summary>
        /// Construct
        /// </summary>
        public EntitySupplierEnterQuoteNotesViewModel(INavigationContext context, EntitySupplierOrderQuoteDetailViewModel supplierOrderQuoteDetail, int index)
            : base(context, "Notes and Summary", null, supplierOrderQuoteDetail, index)
        {
            // When SharedData is null the flag is left as it is.
            if (SharedData != null)
            {
                // Only a status equal to the key value of the Quoted member clears the flag; any
                // other status, confirmed ones included, sets it to true.
                if (SharedData.SupplierOrderStatusId == (EnumsHelper.GetKeyValue<EntityPurchaseOrderStatus>(EntityPurchaseOrderStatus.Quoted)))
                {
                    SharedData.IsSubmitForAuthorisation = false;
                }
                else
                {
                    SharedData.IsSubmitForAuthorisation = true;
                }
                
            }
        }

        /// <summary>
        /// Design
        /// </summary>
        public EntitySupplierEnterQuoteNotesViewModel()
            : base(NavigationContext.DesignContext(), "Notes and Summary", null, null, 3)
        {
            // This constructor passes null as the detail, so the notes are only set if SharedData
            // still turns out to be non-null.
            if (IsInDesignMode)
            {
                if (SharedData != null && SharedData != null) SharedData.SupplierOrderNotes = "Test Notes";
            }
        }

        #endregion
    }
}
