/*
 * Shows a read-only summary of a supplier quote and offers a command that opens the procurement
 * item view for the quote's order. The quote detail comes from the constructor at run time, or is
 * filled with sample values when the designer builds the view model. The command is created lazily
 * and runs NavigateOrder, which navigates only when the detail, its order number and its
 * accounting company are all present. Cleanup releases the detail and the command before the base
 * cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

/// <summary>
/// View model for the EnterQuoteSummary wizard step
/// </summary>
/// 
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote
{
    public class EntitySupplierEnterQuoteSummaryViewModel : BaseViewModel
    {
        #region Properties
        private EntitySupplierOrderQuoteDetailViewModel _quoteDetailSummary;
        /// <summary>
        /// Gets or sets the quote detail summary
        /// </summary>
        public EntitySupplierOrderQuoteDetailViewModel QuoteDetailSummary
        {
            get { return _quoteDetailSummary; }
            // Set raises property-changed, so views bound to the summary refresh when the detail
            // is replaced.
            set { Set(() => QuoteDetailSummary, ref _quoteDetailSummary, value); }
        }

        private RelayCommand _navigateOrderCommand;

        public RelayCommand NavigateOrderCommand
        {
            get
            {
                // The command is built once and cached; if Cleanup has cleared the field, the next
                // access builds a new one.
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder));
            }
        }       

        #endregion

        #region Constructor
        /// <summary>
        /// Construct.
        /// </summary>
        public EntitySupplierEnterQuoteSummaryViewModel(EntitySupplierOrderQuoteDetailViewModel quoteDetailSummary)
        {
            // The caller's detail is kept at run time; in design mode it is replaced by the sample
            // detail below.
            QuoteDetailSummary = quoteDetailSummary;

            if (IsInDesignMode)
            {
                // Create Design Time data
                QuoteDetailSummary = new EntitySupplierOrderQuoteDetailViewModel();
                // This design block sets no order number or accounting company, so NavigateOrder
                // does nothing for this sample.
                QuoteDetailSummary.IsSupplierSummaryVisible = true;
                QuoteDetailSummary.SupplierReference = "5460235";
                QuoteDetailSummary.SupplierName = "Harbour Marine Supplies Ltd";
                QuoteDetailSummary.CurrencyId = "USD";
                QuoteDetailSummary.DateReceived = DateTime.Now;
                QuoteDetailSummary.SupplierOrderStatusId = (EnumsHelper.GetKeyValue<EntityPurchaseOrderStatus>(EntityPurchaseOrderStatus.ConfirmedQuote));
                QuoteDetailSummary.IsHazardousGoods = true;

                // A spare part type is created only if the detail has none, so the property
                // assignments that follow have an object to write to.
                if (QuoteDetailSummary.SelectedSparePartType == null) QuoteDetailSummary.SelectedSparePartType = new SparePartType();
                QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";
                QuoteDetailSummary.DeliveryCost = 5000;
                QuoteDetailSummary.MaxExWorkDays = 5;
                QuoteDetailSummary.ExWorkLocation = "Mumbai";
                QuoteDetailSummary.ExWorkCountryId = "CAN";
                QuoteDetailSummary.DiscountPercent = 7;
                QuoteDetailSummary.ValidForDays = 5;
                QuoteDetailSummary.IsQuoteLineSummaryVisible = true;
            }
        }       

        /// <summary>
        /// Design
        /// </summary>
        public EntitySupplierEnterQuoteSummaryViewModel()
            : base(NavigationContext.DesignContext())
        {
            // The designer path builds the detail with the design context and, unlike the other
            // constructor, also sets an order number, an accounting company and totals, so the
            // navigate command has the values it checks for.
            if (IsInDesignMode) // Design
            {
                // Create Design Time data
                QuoteDetailSummary = new EntitySupplierOrderQuoteDetailViewModel(NavigationContext.DesignContext(), false);
                QuoteDetailSummary.IsSupplierSummaryVisible = true;
                QuoteDetailSummary.SupplierReference = "5460235";
                QuoteDetailSummary.SupplierName = "Harbour Marine Supplies Ltd";
                QuoteDetailSummary.CurrencyId = "USD";
                QuoteDetailSummary.DateReceived = DateTime.Now;
                QuoteDetailSummary.SupplierOrderStatusId = (EnumsHelper.GetKeyValue<EntityPurchaseOrderStatus>(EntityPurchaseOrderStatus.ConfirmedQuote));
                QuoteDetailSummary.IsHazardousGoods = true;
                QuoteDetailSummary.AccountingCompanyId = "3486";
                QuoteDetailSummary.OrderNumber = "90106";

                if (QuoteDetailSummary.SelectedSparePartType == null) QuoteDetailSummary.SelectedSparePartType = new SparePartType();
                QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";
                QuoteDetailSummary.DeliveryCost = 5000;
                QuoteDetailSummary.MaxExWorkDays = 5;
                QuoteDetailSummary.ExWorkLocation = "Mumbai";
                QuoteDetailSummary.ExWorkCountryId = "CAN";
                QuoteDetailSummary.DiscountPercent = 7;
                QuoteDetailSummary.ValidForDays = 5;
                QuoteDetailSummary.IsQuoteLineSummaryVisible = true;
                // The totals are fixed sample figures and are not worked out from the cost,
                // discount or other fields.
                QuoteDetailSummary.SubTotal = 114;
                QuoteDetailSummary.SubTotalBeforeDiscount = 120;
                QuoteDetailSummary.TotalDiscountedCost = 13.98M;
            }
        }
        #endregion

        #region Methods
        private void NavigateOrder()
        {
            // If the detail, the order number or the accounting company is null, the command
            // returns without navigating and gives no feedback.
            if (_quoteDetailSummary != null && _quoteDetailSummary.OrderNumber != null
                && _quoteDetailSummary.AccountingCompanyId!=null)
            {
                // The order number is passed first and the accounting company second.
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(
                    _quoteDetailSummary.OrderNumber,_quoteDetailSummary.AccountingCompanyId);
            }
        }
        public override void Cleanup()
        {
            // The detail is cleaned up even when the caller supplied it, so a caller should not go
            // on using that detail after this view model is cleaned up.
            if (_quoteDetailSummary != null)
            {
                _quoteDetailSummary.Cleanup();
                _quoteDetailSummary = null;
            }

            
            // Dropping the cached command means a later read of NavigateOrderCommand creates a
            // fresh one.
            _navigateOrderCommand = null;


            // The base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }
        #endregion
    }
}
