/*
 * Presents one supplier quote's detail model in a summary panel and offers a command that opens
 * the purchase order the quote belongs to. The wizard builds it with its shared quote detail model
 * and the order type, so both views read and write the same instance. The parameterless
 * constructor exists for the designer and fills sample values. Cleanup cascades into the wrapped
 * detail model and drops the cached command.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote
{
    using System;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Model.Icons;

    public class ViewSupplierQuoteSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// Assigned only by the two-argument constructor, so it stays null when the designer
        /// constructor is used.
        /// </summary>
        private PurchaseOrderType? _orderType;
        private SupplierOrderQuoteDetailViewModel _quoteDetailSummary;
        private RelayCommand _navigateOrderCommand;

        public SupplierOrderQuoteDetailViewModel QuoteDetailSummary
        {
            get { return _quoteDetailSummary; }
            set { this.Set(() => this.QuoteDetailSummary, ref _quoteDetailSummary, value); }
        }

        /// <summary>
        /// Evaluates to true only for EnterPrice; a null order type compares unequal through the
        /// lifted nullable comparison, so the fields stay hidden.
        /// </summary>
        public bool IncoTermVisibile
        {
            get
            {
                return _orderType == PurchaseOrderType.EnterPrice;
            }
        }

        public RelayCommand NavigateOrderCommand
        {
            // Built on first access and reused afterwards; because Cleanup nulls the field, a
            // later access would build a fresh command.
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(NavigateOrder)); }
        }

        /// <summary>
        /// No base constructor is named here, so the implicit parameterless base constructor runs;
        /// in the designer the supplied detail model is discarded and replaced with sample data.
        /// </summary>
        public ViewSupplierQuoteSummaryViewModel(SupplierOrderQuoteDetailViewModel quoteDetailSummary, PurchaseOrderType? orderType)
        {
            this._orderType = orderType;
            this.QuoteDetailSummary = quoteDetailSummary;

            if (this.IsInDesignMode)
            {
                // Create design time view model

                this.QuoteDetailSummary = new SupplierOrderQuoteDetailViewModel();
                this.QuoteDetailSummary.IsSupplierSummaryVisible = true;
                this.QuoteDetailSummary.SupplierReference = "5460235";
                this.QuoteDetailSummary.SupplierName = "Sample Marine Supplies";
                this.QuoteDetailSummary.CurrencyId = "USD";
                this.QuoteDetailSummary.DateReceived = DateTime.Now;
                this.QuoteDetailSummary.SupplierOrderStatus = PurchaseOrderStatus.Ordered;
        
                this.QuoteDetailSummary.SupplierOrderPortId = "GLAS001";
                this.QuoteDetailSummary.SupplierOrderPortName = "Port 1";
                this.QuoteDetailSummary.PortCountryCode = "PTR";
                this.QuoteDetailSummary.IsHazardousGoods = true;
            
                // Ensures the nested spare part type exists before its fields are written, since a
                // freshly constructed detail model may not have one.
                if (this.QuoteDetailSummary.SelectedSparePartType == null)
                {
                    this.QuoteDetailSummary.SelectedSparePartType = new Common.DataServiceContracts.Custom.Purchasing.SparePartType();
                }

                this.QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                this.QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                this.QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";

                this.QuoteDetailSummary.DeliveryCost = 5000;
                this.QuoteDetailSummary.MaxExWorkDays = 5;
                this.QuoteDetailSummary.ExWorkLocation = "Mumbai";
                this.QuoteDetailSummary.ExWorkCountryId = "CAN";
                this.QuoteDetailSummary.DiscountPercent = 7;
                this.QuoteDetailSummary.ValidForDays = 5;
                this.QuoteDetailSummary.IsQuoteLineSummaryVisible = true;
            }
        }

        /// <summary>
        /// Used by the designer, this variant also sets OrderNumber and AccountingCompanyId, which
        /// are the two values NavigateOrder checks before navigating.
        /// </summary>
        public ViewSupplierQuoteSummaryViewModel()  : base(NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                // Create design time view model
                this.QuoteDetailSummary = new SupplierOrderQuoteDetailViewModel(NavigationContext.DesignContext(),false);
                this.QuoteDetailSummary.IsSupplierSummaryVisible = true;
                this.QuoteDetailSummary.SupplierReference = "5460235";
                this.QuoteDetailSummary.SupplierName = "Sample Marine Supplies";
                this.QuoteDetailSummary.CurrencyId = "USD";
                this.QuoteDetailSummary.DateReceived = DateTime.Now;
                this.QuoteDetailSummary.SupplierOrderStatus = PurchaseOrderStatus.Ordered;

                this.QuoteDetailSummary.SupplierOrderPortId = "GLAS001";
                this.QuoteDetailSummary.SupplierOrderPortName = "Port 1";
                this.QuoteDetailSummary.PortCountryCode = "PTR";
                this.QuoteDetailSummary.IsHazardousGoods = true;

                this.QuoteDetailSummary.AccountingCompanyId = "3486";
                this.QuoteDetailSummary.OrderNumber = "90106";


                if (this.QuoteDetailSummary.SelectedSparePartType == null)
                {
                    this.QuoteDetailSummary.SelectedSparePartType = new Common.DataServiceContracts.Custom.Purchasing.SparePartType();
                }

                this.QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                this.QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                this.QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";

                this.QuoteDetailSummary.DeliveryCost = 5000;
                this.QuoteDetailSummary.MaxExWorkDays = 5;
                this.QuoteDetailSummary.ExWorkLocation = "Mumbai";
                this.QuoteDetailSummary.ExWorkCountryId = "CAN";
                this.QuoteDetailSummary.DiscountPercent = 7;
                this.QuoteDetailSummary.ValidForDays = 5;
                this.QuoteDetailSummary.IsQuoteLineSummaryVisible = true;

                // Sample totals are assigned directly and are not derived from any order lines.
                this.QuoteDetailSummary.SubTotal = 114;

                this.QuoteDetailSummary.SubTotalBeforeDiscount = 120;
                this.QuoteDetailSummary.TotalDiscountedCost = 13.98M;
                

            }


        }


        private void NavigateOrder()
        {
            // Navigation happens only when the detail model and both identifiers are non-null;
            // otherwise the command returns silently, while empty strings still pass the check.
            if(_quoteDetailSummary != null && _quoteDetailSummary.OrderNumber != null && _quoteDetailSummary.AccountingCompanyId != null)
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItemExisting(this._quoteDetailSummary.OrderNumber, this._quoteDetailSummary.AccountingCompanyId);
            }
        }

        /// <summary>
        /// The wrapped detail model is the same instance the wizard holds as SharedData, so
        /// cleaning it here also cleans the wizard's copy.
        /// </summary>
        public override void Cleanup()
        {
            if (this.QuoteDetailSummary != null)
            {
                this.QuoteDetailSummary.Cleanup();
                this.QuoteDetailSummary = null;
            }
            // Clearing the cached command releases its delegate to NavigateOrder before the base
            // cleanup runs.
            this._navigateOrderCommand = null;
            base.Cleanup();
        }
    }
}
