/*
 * Shows a read-only summary of one supplier quote detail and offers a command that opens the
 * related procurement item. The runtime constructor stores the quote it is given, and in the XAML
 * designer both constructors put a sample quote in its place. NavigateOrder reads the stored
 * quote's order number and accounting company. Cleanup tears that quote down, so the summary takes
 * ownership of the object passed to it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote
{
    public class ViewEntitySupplierQuoteSummaryViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field read directly by NavigateOrder and Cleanup. It is assigned through
        /// QuoteDetailSummary so that bindings are notified.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.EntitySupplierOrderQuoteDetailViewModel _quoteDetailSummary;
        private RelayCommand _navigateOrderCommand;

        public EvraTo.Framework.Common.Module.ViewModelBase.EntitySupplierOrderQuoteDetailViewModel QuoteDetailSummary
        {
            get { return _quoteDetailSummary; }
            set { Set(() => QuoteDetailSummary, ref _quoteDetailSummary, value); }
        }

        public RelayCommand NavigateOrderCommand
        {
            get
            {
                // Created on first read and reused afterwards. Cleanup nulls the field, so a later
                // read would build a new command.
                return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand(() => NavigateOrder()));
            }
        }

        /// <summary>
        /// The quote may be null; the command then does nothing. It is stored first, so outside the
        /// designer the argument is kept as it is.
        /// </summary>
        public ViewEntitySupplierQuoteSummaryViewModel(EvraTo.Framework.Common.Module.ViewModelBase.EntitySupplierOrderQuoteDetailViewModel quoteDetailSummary)
        {
            int deliveryCost = 5000;
            int discountPercent = 7;
            this.QuoteDetailSummary = quoteDetailSummary;

            // In the designer the argument is discarded and replaced by a new sample quote made
            // with the parameterless wrapper constructor.
            if (this.IsInDesignMode)
            {
                this.QuoteDetailSummary = new EvraTo.Framework.Common.Module.ViewModelBase.EntitySupplierOrderQuoteDetailViewModel();
                this.QuoteDetailSummary.IsSupplierSummaryVisible = true;
                this.QuoteDetailSummary.SupplierReference = "5460235";
                this.QuoteDetailSummary.SupplierName = "Sample Marine Supply Ltd.";
                this.QuoteDetailSummary.CurrencyId = "USD";
                this.QuoteDetailSummary.DateReceived = DateTime.Now;
                this.QuoteDetailSummary.SupplierOrderStatusId = EnumsHelper.GetKeyValue(PurchaseOrderStatus.EnquirySent);
                this.QuoteDetailSummary.SupplierOrderStatusDescription = EnumsHelper.GetDescription(PurchaseOrderStatus.EnquirySent);
                this.QuoteDetailSummary.IsHazardousGoods = true;
                // Creates a spare part type only when the new wrapper has none, so the three
                // fields below always have an object to write to.
                if (this.QuoteDetailSummary.SelectedSparePartType == null)
                {
                    this.QuoteDetailSummary.SelectedSparePartType = new EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType();
                }
                this.QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                this.QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                this.QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";
                this.QuoteDetailSummary.DeliveryCost = deliveryCost;
                this.QuoteDetailSummary.MaxExWorkDays = 5;
                this.QuoteDetailSummary.ExWorkLocation = "Mumbai";
                this.QuoteDetailSummary.ExWorkCountryId = "CAN";
                this.QuoteDetailSummary.DiscountPercent = discountPercent;
                this.QuoteDetailSummary.ValidForDays = 5;
                this.QuoteDetailSummary.IsQuoteLineSummaryVisible = true;
            }
        }

        /// <summary>
        /// Designer-only constructor on a design navigation context. Outside design mode it leaves
        /// QuoteDetailSummary null.
        /// </summary>
        public ViewEntitySupplierQuoteSummaryViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            int deliveryCost = 5000;
            int discountPercent = 7;
            int subTotal = 114;
            if (this.IsInDesignMode)
            {
                // Unlike the other constructor, this sample also sets an order number and an
                // accounting company, so NavigateOrder's checks pass in the designer.
                this.QuoteDetailSummary = new EvraTo.Framework.Common.Module.ViewModelBase.EntitySupplierOrderQuoteDetailViewModel(
                    EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), 
                    false);
                this.QuoteDetailSummary.IsSupplierSummaryVisible = true;
                this.QuoteDetailSummary.SupplierReference = "5460235";
                this.QuoteDetailSummary.SupplierName = "Sample Marine Supply Ltd.";
                this.QuoteDetailSummary.CurrencyId = "USD";
                this.QuoteDetailSummary.DateReceived = DateTime.Now;
                this.QuoteDetailSummary.SupplierOrderStatusId = EnumsHelper.GetKeyValue(PurchaseOrderStatus.EnquirySent);
                this.QuoteDetailSummary.SupplierOrderStatusDescription = EnumsHelper.GetDescription(PurchaseOrderStatus.EnquirySent);
                this.QuoteDetailSummary.IsHazardousGoods = true;
                this.QuoteDetailSummary.AccountingCompanyId = "3486";
                this.QuoteDetailSummary.OrderNumber = "90106";
                if (this.QuoteDetailSummary.SelectedSparePartType == null)
                {
                    this.QuoteDetailSummary.SelectedSparePartType = new EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing.SparePartType();
                }
                this.QuoteDetailSummary.SelectedSparePartType.SptId = "GLAS001";
                this.QuoteDetailSummary.SelectedSparePartType.SptName = "Original Equipment Manufacturer";
                this.QuoteDetailSummary.SelectedSparePartType.SptCode = "OEM";
                this.QuoteDetailSummary.DeliveryCost = deliveryCost;
                this.QuoteDetailSummary.MaxExWorkDays = 5;
                this.QuoteDetailSummary.ExWorkLocation = "Mumbai";
                this.QuoteDetailSummary.ExWorkCountryId = "CAN";
                this.QuoteDetailSummary.DiscountPercent = discountPercent;
                this.QuoteDetailSummary.ValidForDays = 5;
                this.QuoteDetailSummary.IsQuoteLineSummaryVisible = true;
                // Fixed sample totals, assigned directly and not calculated from the cost and
                // discount figures above.
                this.QuoteDetailSummary.SubTotal = subTotal;
                this.QuoteDetailSummary.SubTotalBeforeDiscount = 120;
                this.QuoteDetailSummary.TotalDiscountedCost = 13.98M;
            }
        }

        /// <summary>
        /// Navigates only when the quote, its order number and its accounting company are all
        /// non-null; otherwise the command does nothing. Empty strings still pass these checks.
        /// </summary>
        private void NavigateOrder()
        {
            if (this._quoteDetailSummary != null && this._quoteDetailSummary.OrderNumber != null && this._quoteDetailSummary.AccountingCompanyId != null)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(this._quoteDetailSummary.OrderNumber, this._quoteDetailSummary.AccountingCompanyId);
            }
        }

        /// <summary>
        /// Calls Cleanup on the stored quote detail before dropping it, so callers must not use
        /// that object afterwards. It then releases the command and ends with the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._quoteDetailSummary != null)
            {
                this._quoteDetailSummary.Cleanup();
                this._quoteDetailSummary = null;
            }

            this._navigateOrderCommand = null;
            base.Cleanup();
        }
    }
}
