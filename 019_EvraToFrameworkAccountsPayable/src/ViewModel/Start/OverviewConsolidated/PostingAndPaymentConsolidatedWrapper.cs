/*
 * Wraps one consolidated posting-and-payment invoice row for a scrolling grid, adding computed
 * status colours, a link flag and row-priority flags on top of the wrapped entity. The due-date
 * and aged-day KPIs are recalculated on every read from the entity dates against today's date. Two
 * lazily created commands load supplier contact details and invoice discount details
 * asynchronously, with a busy counter held for the duration of each call. Cleanup releases the
 * child view models and commands before delegating to the base class.
 */
using System;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.DataTemplates;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class PostingAndPaymentConsolidatedWrapper : BaseScrollItem<PostingAndPaymentInvoicesConsolidatedPagedResponse>, ICellLinkTemplate, IRowBackColorTemplate
    {

        #region Private Members

        /// <summary>
        /// Set only by the discount-details command, and only when the service returns at least one
        /// row.
        /// </summary>
        private SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> _invDiscountDetails;
        /// <summary>
        /// Replaced on each supplier lookup; the previous instance is cleaned up before the new
        /// request starts.
        /// </summary>
        private CompanyEntityDetailsViewModel _supplierDetail;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<CompanyInvoiceDiscountDetails> InvDiscountDetails
        {
            get { return _invDiscountDetails; }
            set { Set(() => InvDiscountDetails, ref _invDiscountDetails, value); }
        }

        public CompanyEntityDetailsViewModel SupplierDetail
        {
            get { return _supplierDetail; }
            set { Set(() => SupplierDetail, ref _supplierDetail, value); }
        }

        #endregion

        #region Private Commands

        private RelayCommand<object> _discountDetailsCommand;
        private RelayCommand<string> _getSupplierDetailCommand;
        private bool _isSelected;
        private Action _selectionChanged;

        #endregion

        #region public propeties
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set returns true only when the value actually changed, so re-selecting an
                // already selected row does not fire the selection callback.
                if (Set(() => IsSelected, ref _isSelected, value))
                    OnSelectionChanged();
            }
        }

        public KPI OverDueStatus
        {
            get
            {
                // Compares whole calendar days between the due date and today, ignoring time of
                // day. Due yesterday gives -1, so Red; with a threshold of 5, due in 3 days gives
                // Yellow; due in 10 days, or no due date or entity at all, falls through to the
                // default KPI value.
                if (Entity != null && Entity.DueDate.HasValue)
                {
                    if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                    {
                        return KPI.Red;
                    }
                    else if (Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days <= VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold
                        && Entity.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.Yellow;
                    }
                }
                return default(KPI);
            }
        }

        public KPI AgedDaysStatus
        {
            get
            {
                // Buckets InvoiceAgedDays: under 30 is Green, 30 to 60 Amber, 61 to 90 Yellow,
                // anything above 90 Red. For example 45 days gives Amber and 91 gives Red.
                KPI agedDaysStatus = KPI.Green;
                if (InvoiceAgedDays < 30)
                {
                    agedDaysStatus = KPI.Green;
                }
                else if (InvoiceAgedDays >= 30 && InvoiceAgedDays <= 60)
                {
                    agedDaysStatus = KPI.Amber;
                }
                else if (InvoiceAgedDays >= 61 && InvoiceAgedDays <= 90)
                {
                    agedDaysStatus = KPI.Yellow;
                }
                else
                {
                    agedDaysStatus = KPI.Red;
                }
                return agedDaysStatus;
            }
        }

        public int InvoiceAgedDays
        {
            get
            {
                // Counts whole days since the invoice date; an invoice dated 10 days ago gives 10,
                // while one dated today, in the future or with no date gives 0, so aging never
                // goes negative.
                if (Entity != null && Entity.InvoiceDate.HasValue && Entity.InvoiceDate.Value.Date < DateTime.Now.Date)
                {
                    return DateTime.Now.Date.Subtract(Entity.InvoiceDate.Value.Date).Days;
                }
                else
                {
                    return 0;
                }
            }
        }

        public int CreditDays
        {
            get
            {
                // Missing, zero or negative credit days from the entity are all reported as 0.
                if (Entity != null && Entity.CreditDays.HasValue && Entity.CreditDays.Value > 0)
                {
                    return Entity.CreditDays.Value;
                }
                else
                {
                    return 0;
                }
            }
        }

        public RelayCommand<object> DiscountDetailsCommand
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so a later access
                // builds a new command.
                return _discountDetailsCommand ?? (_discountDetailsCommand = new RelayCommand<object>(GetInvoiceDiscountDetails));
            }
        }
        public RelayCommand<string> GetSupplierCommand
        {
            get { return _getSupplierDetailCommand ?? (_getSupplierDetailCommand = new RelayCommand<string>(GetSupplierDetail)); }
        }

        #endregion

        #region Constructors

        public PostingAndPaymentConsolidatedWrapper() { }

        /// <summary>
        /// Raises OverDueStatus once so a bound view reads the computed colour for the newly
        /// wrapped entity.
        /// </summary>
        public PostingAndPaymentConsolidatedWrapper(PostingAndPaymentInvoicesConsolidatedPagedResponse invoiceHeader, INavigationContext context)
            : base(invoiceHeader, context)
        {
            RaisePropertyChanged(() => OverDueStatus);

            // Trims surrounding whitespace from the invoice number in the entity itself; null or
            // blank numbers are left unchanged.
            if (!string.IsNullOrWhiteSpace(Entity.InvoiceNumber))
            {
                Entity.InvoiceNumber = Entity.InvoiceNumber.Trim();
            }
        }

        #endregion
        #region ICellLinkTemplate members
        public Boolean CanShowLink
        {
            // True when the source type key equals either TrqInv or TrqAdj, or when the origin is
            // exactly "P"; any other source type with another origin hides the link.
            get { return !(Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.TrqInv) && Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.TrqAdj)) || Entity.InhOrigin == "P"; }
        }
        #endregion

        #region IRowBackColorTemplate members
        public Boolean CanShowYellowColor
        {
            // Priority 2 maps to yellow, 3 to red and 1 to green; any other value leaves all three
            // colour flags false.
            get { return Convert.ToInt32(Entity.ApPriority) == 2; }
        }

        public Boolean CanShowRedColor
        {
            get { return Convert.ToInt32(Entity.ApPriority) == 3; }
        }

        public Int32 Priority
        {
            // Returns 4 when there is no entity, a value that matches none of the colour flags.
            get { return Entity != null ? Convert.ToInt32(Entity.ApPriority) : 4; }
        }

        public Boolean CanShowGreenColor
        {
            get { return Convert.ToInt32(Entity.ApPriority) == 1; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Builds the request from the wrapper passed as the command parameter rather than from
        /// this instance, and does nothing unless that parameter is a wrapper with an invoice date.
        /// </summary>
        private async void GetInvoiceDiscountDetails(object invoice)
        {
            PostingAndPaymentConsolidatedWrapper selectedInvoice = invoice as PostingAndPaymentConsolidatedWrapper;
            if (selectedInvoice != null && selectedInvoice.Entity.InvoiceDate.HasValue)
            {
                InvoiceDiscountDetailsRequest request = new InvoiceDiscountDetailsRequest
                {
                    CmpId = selectedInvoice.Entity.SupplierId,
                    CoyId = selectedInvoice.Entity.AccountingCompanyID,
                    InvoiceAmount = selectedInvoice.Entity.Amount,
                    AgedDays = selectedInvoice.InvoiceAgedDays,
                    InvoiceDate = selectedInvoice.Entity.InvoiceDate.Value
                };
                List<CompanyInvoiceDiscountDetails> discountDetails = new List<CompanyInvoiceDiscountDetails>();

                // The busy counter is incremented before the call and always decremented in
                // finally, even on cancellation.
                AddIsBusy();
                // A cancelled request is swallowed, leaving the empty list, so the existing
                // InvDiscountDetails stays as it was.
                try { discountDetails = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceDiscountDetailsForCompany(request, CreateCurrentCancelationToken()); }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A null or empty result leaves any previously loaded discount details in place.
                if (discountDetails != null && discountDetails.Any())
                {
                    InvDiscountDetails = new SpecialisedObservableCollection<CompanyInvoiceDiscountDetails>(NavigationContext, discountDetails);
                }
            }
        }

        /// <summary>
        /// A null supplier id makes this a no-op; otherwise the current detail view model is
        /// cleaned up first and a fresh lookup is made.
        /// </summary>
        private async void GetSupplierDetail(String selectedSupplierId)
        {
            if (selectedSupplierId != null)
            {
                if (_supplierDetail != null)
                {
                    _supplierDetail.Cleanup();
                }

                Common.Model.VesselDetails.CompanyEntityDetails supplier = null;

                AddIsBusy();
                try { supplier = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(selectedSupplierId, CreateCurrentCancelationToken()); }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (supplier != null)
                {
                    // When every address and contact field is null or empty, SupplierDetail is
                    // cleared instead of wrapping a record with nothing to display.
                    if (string.IsNullOrEmpty(supplier.CmpAddr)
                        && string.IsNullOrEmpty(supplier.CmpTown)
                        && string.IsNullOrEmpty(supplier.CmpState)
                        && string.IsNullOrEmpty(supplier.CmpPostCode)
                        && string.IsNullOrEmpty(supplier.CmpTelephone)
                        && string.IsNullOrEmpty(supplier.CmpMobile)
                        && string.IsNullOrEmpty(supplier.CmpFax)
                        && string.IsNullOrEmpty(supplier.CmpEmail)
                        && string.IsNullOrEmpty(supplier.CmpWww))
                    {
                        SupplierDetail = null;
                    }
                    else
                    {
                        SupplierDetail = new CompanyEntityDetailsViewModel(supplier, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Invokes the selection callback only if one has been assigned.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (_selectionChanged != null)
                _selectionChanged();
        }
        #endregion

        /// <summary>
        /// Cleans up both child view models and clears their fields so later reads see null, drops
        /// the cached commands and callback, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierDetail != null)
            {
                _supplierDetail.Cleanup();
                _supplierDetail = null;
            }
            if (_invDiscountDetails != null)
            {
                _invDiscountDetails.Cleanup();
                _invDiscountDetails = null;
            }
            _getSupplierDetailCommand = null;
            _discountDetailsCommand = null;
            _selectionChanged = null;
            base.Cleanup();
        }
    }
}
