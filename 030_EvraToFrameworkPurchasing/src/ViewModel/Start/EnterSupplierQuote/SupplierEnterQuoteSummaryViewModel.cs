/*
 * Shows a supplier quote's summary and lets the user open the purchase order behind it. It wraps a
 * SupplierOrderQuoteDetailViewModel supplied by the caller, and shows incoterms only when the
 * order type is new building. The two-argument constructor is for runtime use. The parameterless
 * one builds a design-time navigation context. In design mode, both replace the detail with sample
 * data. NavigateOrderCommand sends the detail's order number and accounting company to the
 * purchasing navigation service, and Cleanup releases the detail and the command.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.EnterSupplierQuote
{
    public class SupplierEnterQuoteSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// Nullable: a null order type compares unequal to NewBuilding, so incoterms stay hidden.
        /// </summary>
        private PurchaseOrderType? _orderType;
        private SupplierOrderQuoteDetailViewModel _quoteDetailSummary;

        public SupplierOrderQuoteDetailViewModel QuoteDetailSummary
        {
            get { return _quoteDetailSummary; }
            set { Set(() => QuoteDetailSummary, ref _quoteDetailSummary, value); }
        }


        /// <summary>
        /// Raises no change notification; this is sufficient because _orderType is private and
        /// assigned only in the two-argument constructor.
        /// </summary>
        public bool IncoTermVisibile => _orderType == PurchaseOrderType.NewBuilding;

        private RelayCommand _navigateOrderCommand;

        /// <summary>
        /// Created lazily on first read; after Cleanup clears the field, a later read builds a
        /// fresh command.
        /// </summary>
        public RelayCommand NavigateOrderCommand => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder));

        public SupplierEnterQuoteSummaryViewModel(SupplierOrderQuoteDetailViewModel quoteDetailSummary, PurchaseOrderType? orderType)
        {
            _orderType = orderType;
            QuoteDetailSummary = quoteDetailSummary;
            // In design mode the passed detail is discarded and replaced by sample values, so the
            // designer always shows populated fields whatever the caller supplied.
            if (IsInDesignMode)
            {
                QuoteDetailSummary = new SupplierOrderQuoteDetailViewModel
                {
                    IsSupplierSummaryVisible = true,
                    SupplierReference = "5460235",
                    SupplierName = "Sample Marine Supplies",
                    CurrencyId = "USD",
                    DateReceived = DateTime.Now,
                    SupplierOrderStatus = PurchaseOrderStatus.ReceivedQuotation,
                    SupplierOrderPortId = "GLAS001",
                    SupplierOrderPortName = "Port 1",
                    PortCountryCode = "PTR",
                    IsHazardousGoods = true
                };
                // A freshly constructed detail may lack a spare part type, so one is created
                // before its fields are written.
                if (QuoteDetailSummary.SelectedSparePartType == null)
                {
                    QuoteDetailSummary.SelectedSparePartType = new SparePartType();
                }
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
        /// Parameterless constructor for design-time use, passing the base a design navigation
        /// context.
        /// </summary>
        public SupplierEnterQuoteSummaryViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Unlike the other constructor's sample, this one also sets AccountingCompanyId
                // and OrderNumber, so NavigateOrder's null checks pass for this sample.
                QuoteDetailSummary = new SupplierOrderQuoteDetailViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
                {
                    IsSupplierSummaryVisible = true,
                    SupplierReference = "5460235",
                    SupplierName = "Sample Marine Supplies",
                    CurrencyId = "USD",
                    DateReceived = DateTime.Now,
                    SupplierOrderStatus = PurchaseOrderStatus.ReceivedQuotation,
                    SupplierOrderPortId = "GLAS001",
                    SupplierOrderPortName = "Port 1",
                    PortCountryCode = "PTR",
                    IsHazardousGoods = true,
                    AccountingCompanyId = "3486",
                    OrderNumber = "90106"
                };
                if (QuoteDetailSummary.SelectedSparePartType == null)
                {
                    QuoteDetailSummary.SelectedSparePartType = new SparePartType();
                }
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
                QuoteDetailSummary.SubTotal = 114;
                QuoteDetailSummary.SubTotalBeforeDiscount = 120;
                // Converted from a double literal to match the decimal property.
                QuoteDetailSummary.TotalDiscountedCost = Convert.ToDecimal(13.98);
            }
        }

        #region Member methods

        private void NavigateOrder()
        {
            // All three must be non-null, otherwise the command does nothing; empty strings still
            // pass this check and are forwarded.
            if (_quoteDetailSummary != null && _quoteDetailSummary.OrderNumber != null && _quoteDetailSummary.AccountingCompanyId != null)
            {
                //Navigate to the order
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(_quoteDetailSummary.OrderNumber,
                    _quoteDetailSummary.AccountingCompanyId);
            }
        }

        #endregion  

        #region Override methods

        public override void Cleanup()
        {
            // The detail is cleaned up before the reference is dropped; setting through the
            // property raises a change notification, so bound views let go of it too.
            if (QuoteDetailSummary != null)
            {
                QuoteDetailSummary.Cleanup();
                QuoteDetailSummary = null;
            }

            _navigateOrderCommand = null;

            // Base cleanup runs last, after this class's own resources are released.
            base.Cleanup();
        }

        #endregion
    }
}
