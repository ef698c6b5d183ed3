/*
 * Drives the details step of a quote authorisation wizard for an entity purchase order. It loads
 * the order and its stored auxiliary codes from the purchasing data service, then shows an account
 * code lookup and eleven auxiliary lookups. User choices are written into the shared
 * AuthoriseEntityQuoteRequestViewModel that the wizard steps hold in common. The constructor
 * starts InitialiseDetails without awaiting it, so OrderDetails stays null and CanGoNext returns
 * false until that fetch finishes. Choosing an account rebuilds every auxiliary lookup, reloads
 * supplier details, asks the accounts service which auxiliaries the account takes, and then fills
 * or clears each lookup from the stored values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Enums;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.Patterns.Wizard;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuthorizeQuote
{
    /// <summary>
    /// Second wizard step of the authorisation flow; SharedData is the request object that GoNext
    /// and the lookup callbacks write into, and that Validate checks alongside OrderDetails.
    /// </summary>
    public class EntityQuoteAuthorizationDetailsViewModel : WizardStepViewModel<AuthoriseEntityQuoteRequestViewModel>
    {
        #region Fields

        //entity supplier details
        private EntSupDetailsForQuoteAuthorizationViewModel _supplierDetails;

        //entity sup details
        private ChartDetailAccountLookupControlViewModel _accountCodeLookup;
        /// <summary>
        /// Null until GetEntOrderDetailsAsync returns a result, including after a cancelled fetch;
        /// CanGoNext, GoNext and Validate all treat null as not ready.
        /// </summary>
        private EntityOrderDetailsForQuoteAuthorizationViewModel _orderDetails;

        /// <summary>
        /// Set once in the constructor from ItemsNotQuotedCount and not recomputed when
        /// SupplierDetails is later replaced; a count of 3 gives true, 0 gives false.
        /// </summary>
        private bool _isItemsNotQuoted;
        /// <summary>
        /// Set in InitialiseDetails by comparing the supplier's PsoId with the key value of the
        /// TenderAwaitingReview status.
        /// </summary>
        private bool _isTenderAwaitingReview;

        //aux
        private AuxiliaryListLookupControlViewModel _entityVesselLookup;
        private AuxiliaryListLookupControlViewModel _expenseAuxLookup;
        private AuxiliaryListLookupControlViewModel _aux7Lookup; //national
        private AuxiliaryListLookupControlViewModel _aux8Lookup; //rank
        /// <summary>
        /// Its callback, RaiseVesselAuxilaryValueChanged, is governed by the Group flag and writes
        /// SharedData.GroupId.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _groupLookup;
        /// <summary>
        /// Its callback, RaiseGeneral1AuxilaryValueChanged, is governed by the Department flag and
        /// writes SharedData.DepartmentId.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _departmentLookup;
        /// <summary>
        /// Its callback, RaiseGeneral3AuxilaryValueChanged, is governed by the Project flag and
        /// writes SharedData.ProjectId.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _projectLookup;
        private AuxiliaryListLookupControlViewModel _employeeLookup;
        private AuxiliaryListLookupControlViewModel _aux9Lookup;
        private AuxiliaryListLookupControlViewModel _hfmC1Lookup;
        private AuxiliaryListLookupControlViewModel _hfmC3Lookup;

        /// <summary>
        /// True when SharedData.ApplicableAuxFlags is present and at least one of its eleven flags
        /// is true; recomputed by each GetAuxCodeDetails run.
        /// </summary>
        private bool _isAuxillaryApplicable;

        /// <summary>
        /// The auxiliary values stored on the order. AllocateAuxCodeValues copies them into the
        /// lookups once and then sets this to null, so later account changes leave the rebuilt
        /// lookups empty.
        /// </summary>
        private AuxiliaryDetailViewModel _auxiliaryDetail;

        //Account Accrual
        private decimal _projectedAccrual;
        /// <summary>
        /// Commitment cost plus ProjectedAccrual; recomputed after each account selection with the
        /// reloaded commitment cost but the original ProjectedAccrual.
        /// </summary>
        private decimal _grandTotal;

        /// <summary>
        /// Supplier quote amount plus freight cost, where a missing freight cost counts as zero.
        /// </summary>
        private decimal _projectedSupplierAccrual;

        /// <summary>
        /// Narrower than IsAuxillaryApplicable: it also needs loaded order details whose header
        /// account does not differ from the lines.
        /// </summary>
        private bool _isShowAuxiliary;

        /// <summary>
        /// Starts true and is cleared by the first SetMarkDirty, so SharedData.SetStartMarkDirty
        /// runs only once per instance.
        /// </summary>
        private bool _isInnitialLoad = true;
        /// <summary>
        /// Kept from the constructor because the account selection handler later rebuilds the
        /// lookups and builds the auxiliary flag request with this company id.
        /// </summary>
        private string _accountingCompanyId;
        #endregion

        #region Binding Properties

        /// <summary>
        /// Replaced by SharedData.EntSupDetails each time an account is selected;
        /// NavigateToUnQuotedOrderLinesList reads its SupplierOrderId.
        /// </summary>
        public EntSupDetailsForQuoteAuthorizationViewModel SupplierDetails
        {
            get { return _supplierDetails; }
            set
            {
                Set(() => SupplierDetails, ref _supplierDetails, value);
            }
        }

        /// <summary>
        /// Created in InitialiseDetails after the order fetch; its selection callback is
        /// AccountCode_SelectionChanged, and GetAuxCodeDetails reads the selected account id from
        /// it.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AccountCodeLookup
        {
            get { return _accountCodeLookup; }
            set
            {
                Set(() => AccountCodeLookup, ref _accountCodeLookup, value);
            }
        }

        /// <summary>
        /// Assigned from the order fetch in InitialiseDetails; its PropertyChanged is wired to
        /// OrderDetailsChanged so command state follows edits.
        /// </summary>
        public EntityOrderDetailsForQuoteAuthorizationViewModel OrderDetails
        {
            get { return _orderDetails; }
            set
            {
                Set(() => OrderDetails, ref _orderDetails, value);
            }
        }

        /// <summary>
        /// Bound flag derived from the supplier's unquoted item count; the
        /// UnQuotedOrderLinesCommand leads to the list of those lines.
        /// </summary>
        public bool IsItemsNotQuoted
        {
            get { return _isItemsNotQuoted; }
            set
            {
                Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value);
            }
        }

        public bool IsTenderAwaitingReview
        {
            get { return _isTenderAwaitingReview; }
            set
            {
                Set(() => IsTenderAwaitingReview, ref _isTenderAwaitingReview, value);
            }
        }

        public AuxiliaryListLookupControlViewModel EntityVesselLookup
        {
            get { return _entityVesselLookup; }
            set
            {
                Set(() => EntityVesselLookup, ref _entityVesselLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel ExpenseAuxLookup
        {
            get { return _expenseAuxLookup; }
            set
            {
                Set(() => ExpenseAuxLookup, ref _expenseAuxLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel Aux7Lookup
        {
            get { return _aux7Lookup; }
            set
            {
                Set(() => Aux7Lookup, ref _aux7Lookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel Aux8Lookup
        {
            get { return _aux8Lookup; }
            set
            {
                Set(() => Aux8Lookup, ref _aux8Lookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel GroupLookup
        {
            get { return _groupLookup; }
            set
            {
                Set(() => GroupLookup, ref _groupLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel DepartmentLookup
        {
            get { return _departmentLookup; }
            set
            {
                Set(() => DepartmentLookup, ref _departmentLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel ProjectLookup
        {
            get { return _projectLookup; }
            set
            {
                Set(() => ProjectLookup, ref _projectLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel EmployeeLookup
        {
            get { return _employeeLookup; }
            set
            {
                Set(() => EmployeeLookup, ref _employeeLookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel Aux9Lookup
        {
            get { return _aux9Lookup; }
            set
            {
                Set(() => Aux9Lookup, ref _aux9Lookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel HfmC1Lookup
        {
            get { return _hfmC1Lookup; }
            set
            {
                Set(() => HfmC1Lookup, ref _hfmC1Lookup, value);
            }
        }

        public AuxiliaryListLookupControlViewModel HfmC3Lookup
        {
            get { return _hfmC3Lookup; }
            set
            {
                Set(() => HfmC3Lookup, ref _hfmC3Lookup, value);
            }
        }

        /// <summary>
        /// Written only by GetAuxCodeDetails; AllocateAuxCodeValues fills a lookup only when this
        /// and that lookup's own flag are both true.
        /// </summary>
        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set
            {
                Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value);
            }
        }

        /// <summary>
        /// Holds the stored auxiliary values between the fetch in InitialiseDetails and the first
        /// AllocateAuxCodeValues, which consumes and nulls it.
        /// </summary>
        public AuxiliaryDetailViewModel AuxiliaryDetail
        {
            get { return _auxiliaryDetail; }
            set
            {
                Set(() => AuxiliaryDetail, ref _auxiliaryDetail, value);
            }
        }

        /// <summary>
        /// Freight accrual plus quote amount, both in PO company currency; freight 50 and quote 200
        /// give 250.
        /// </summary>
        public decimal ProjectedAccrual
        {
            get { return _projectedAccrual; }
            set
            {
                Set(() => ProjectedAccrual, ref _projectedAccrual, value);
            }
        }

        /// <summary>
        /// Null commitment cost counts as zero, so with no commitment and a projected accrual of
        /// 250 the total is 250.
        /// </summary>
        public decimal GrandTotal
        {
            get { return _grandTotal; }
            set
            {
                Set(() => GrandTotal, ref _grandTotal, value);
            }
        }

        /// <summary>
        /// Uses the supplier-currency amounts rather than PO company currency; quote 180 with no
        /// freight cost gives 180.
        /// </summary>
        public decimal ProjectedSupplierAccrual
        {
            get { return _projectedSupplierAccrual; }
            set
            {
                Set(() => ProjectedSupplierAccrual, ref _projectedSupplierAccrual, value);
            }
        }

        /// <summary>
        /// Drives whether the auxiliary section is shown; set at the end of each GetAuxCodeDetails
        /// run.
        /// </summary>
        public bool IsShowAuxiliary
        {
            get { return _isShowAuxiliary; }
            set
            {
                Set(() => IsShowAuxiliary, ref _isShowAuxiliary, value);
            }
        }
        #endregion
        #region Commands
        private RelayCommand _unQuotedOrderLinesCommand;
        /// <summary>
        /// Built on first read and cached, so bindings always get the same instance; it has no
        /// CanExecute predicate, and the only guard is inside NavigateToUnQuotedOrderLinesList.
        /// </summary>
        public RelayCommand UnQuotedOrderLinesCommand => _unQuotedOrderLinesCommand ?? (_unQuotedOrderLinesCommand = new RelayCommand(NavigateToUnQuotedOrderLinesList));
        #endregion

        #region ctor
        /// <summary>
        /// entSupDetails must not be null, because its ItemsNotQuotedCount is read right after
        /// assignment. The company id is also kept in a field for later lookup rebuilds and
        /// auxiliary flag requests.
        /// </summary>
        public EntityQuoteAuthorizationDetailsViewModel(INavigationContext navigationContext, Action raiseCommandChanges
            , AuthoriseEntityQuoteRequestViewModel sharedData
            , string coyId, string orderNumber, EntSupDetailsForQuoteAuthorizationViewModel entSupDetails)
           : base(navigationContext, "Details", raiseCommandChanges, sharedData, 2)
        {
            this.SupplierDetails = entSupDetails;
            this.IsItemsNotQuoted = SupplierDetails.ItemsNotQuotedCount > 0;
            _accountingCompanyId = coyId;
            // The task is kept in a local and not awaited, so the constructor returns while data
            // is still loading; exceptions other than cancellation inside it are not observed
            // here.
            var t = this.InitialiseDetails(coyId, orderNumber);

        }
        #endregion

        #region IStepViewModel members

        /// <summary>
        /// Next is enabled only once the order details have loaded and no fetch has the step marked
        /// busy.
        /// </summary>
        public override bool CanGoNext()
        {
            return OrderDetails != null && !IsBusy;
        }

        /// <summary>
        /// Copies the order and supplier identity into SharedData.Entity only when OrderDetails and
        /// SharedData both validate; on failure nothing is written and SharedData keeps its earlier
        /// values.
        /// </summary>
        public override void GoNext()
        {
            if (OrderDetails != null
                && OrderDetails.Validate()
                && SharedData.Validate())
            {
                SharedData.Entity.AccountId = this.OrderDetails != null ? this.OrderDetails.AccountId : "";
                SharedData.Entity.OrderId = OrderDetails.OrderId;
                SharedData.Entity.SupplierOrderId = SupplierDetails.SupplierOrderId;
                SharedData.Entity.OrderName = OrderDetails.OrderTitle;
                SharedData.CompanyCurrencyId = OrderDetails.CompanyCurrencyId;
            }
        }

        /// <summary>
        /// Drops the account and auxiliary rules first when the header account differs from the
        /// lines, so those fields cannot fail here. The non-short-circuit &amp; makes base.Validate
        /// run even when the left side is false; the result is true only if both sides are true.
        /// </summary>
        public override bool Validate()
        {
            RemoveAccAuxValidations();
            return (OrderDetails != null
                && OrderDetails.Validate()
                && SharedData.Validate())
                & base.Validate();
        }

        /// <summary>
        /// Resets dirty tracking on the order details and the shared request, skipping either when
        /// null, then lets the base step clear its own state last.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (OrderDetails != null)
            {
                OrderDetails.ClearIsDirty();
            }
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        #endregion IStepViewModel members

        #region Methods

        #region Init Methods

        /// <summary>
        /// Computes the accrual figures from the supplier details, fetches order details and stored
        /// auxiliary values with one cancellation token, builds the account and auxiliary lookups,
        /// and then seeds the account lookup from the order. It ends by dropping validation rules
        /// when the header account differs from the lines.
        /// </summary>
        private async Task InitialiseDetails(string coyId, string orderNumber)
        {

            if (this.SupplierDetails != null)
            {
                // Compares the supplier's status id with the status key value; any other status
                // leaves the flag false.
                this.IsTenderAwaitingReview = this.SupplierDetails.PsoId == EntityPurchaseOrderStatus.TenderAwaitingReview.GetKeyValue();

                // Freight 50 and quote 200 in PO company currency give a ProjectedAccrual of 250.
                this.ProjectedAccrual = this.SupplierDetails.FreightAccrualInPoCompanyCurrency
                    + this.SupplierDetails.QuoteAmountInPoCompanyCurrency;

                // Uses the ProjectedAccrual just set, so this assignment must stay after it; a
                // null commitment cost adds nothing.
                this.GrandTotal = (this.SupplierDetails.CommitmentCost ?? 0) + this.ProjectedAccrual;
                // A FreightCost without a value adds 0m, so quote 180 and no freight give 180.
                this.ProjectedSupplierAccrual = this.SupplierDetails.QuoteAmount
                    + (this.SupplierDetails.FreightCost.HasValue ? this.SupplierDetails.FreightCost.Value : 0m);

            }

            // Taken before the first await and passed to both fetches, so both requests share the
            // same token.
            var cancelToken = this.GetCurrentCancellationToken();

            //auth details
            this.OrderDetails = await this.GetEntOrderDetailsAsync(coyId, orderNumber, cancelToken);

            //account code
            this.AccountCodeLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext
                , new Action<ChartAccountDetailResponseViewModel>(this.AccountCode_SelectionChanged), "Authorise Quote")
            {
                AllowLookup = true
            };

            //aux details

            this.AuxiliaryDetail = await this.GetAuxDetailsAsync(coyId, orderNumber, cancelToken);
            // Built after both fetches; each lookup gets this step's value-changed callback for
            // its auxiliary type and the company id passed to this method.
            this.InitializeAllAuxCodeLookUp(coyId);

            //assign values
            if (this.OrderDetails != null)
            {
                // Any property change on the order details refreshes command state, so CanGoNext
                // is re-evaluated as fields are edited.
                this.OrderDetails.PropertyChanged += this.OrderDetailsChanged;

                // The title is captured here and written back after the account is selected,
                // because AccountCode_SelectionChanged replaces OrderTitle with the chart
                // description if that callback runs.
                var orderTitle = this.OrderDetails.OrderTitle;
                // Limits the account lookup to active nominal accounts of the order's chart,
                // excluding paying accounts and control accounts.
                this.AccountCodeLookup.Filter = new ChartAccountDetailRequest()
                {
                    ChdPosting = AccountType.NominalAccount.GetKeyValue(),
                    ChartHeaderId = this.OrderDetails.ChartHeaderId,
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = true,
                    RestrictControlAccounts = true
                };
                // Runs after Filter is assigned, so it receives the lookup with the base filter
                // already in place for the order type.
                SharedFunctions.SetChartDetailAccountLookupFilter(SharedData.OrderType, AccountCodeLookup);
                // Seeds the lookup with the account stored on the order, using only its id and
                // description.
                this.AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse()
                {
                    AccountId = this.OrderDetails.AccountId,
                    ChartDescription = this.OrderDetails.AccountDescription

                }, this.NavigationContext);

                this.OrderDetails.OrderTitle = orderTitle;
                // Called after the title is restored, so the values assigned above are in place
                // when it runs.
                this.OrderDetails.SetStartMarkDirty();
            }

            //aux request validation

            RemoveAccAuxValidations();

        }

        /// <summary>
        /// When the order's header account differs from its lines, removes the eleven auxiliary
        /// rules from SharedData and the AccountId rule from OrderDetails. Runs at the end of
        /// initialisation and again at the start of every Validate.
        /// </summary>
        private void RemoveAccAuxValidations()
        {
            // Nothing is removed while OrderDetails or SharedData is null or while the header and
            // line accounts match.
            if (this.OrderDetails != null && this.OrderDetails.IsHeaderAccDiffFromLines && this.SharedData != null)
            {
                this.SharedData.ValidationRules.Remove("EntityVesselId");
                this.SharedData.ValidationRules.Remove("DepartmentId");
                this.SharedData.ValidationRules.Remove("ProjectId");
                this.SharedData.ValidationRules.Remove("ExpenseId");
                this.SharedData.ValidationRules.Remove("EmployeeId");
                this.SharedData.ValidationRules.Remove("GroupId");
                this.SharedData.ValidationRules.Remove("Aux7Id");
                this.SharedData.ValidationRules.Remove("Aux8Id");
                this.SharedData.ValidationRules.Remove("Aux9Id");
                this.SharedData.ValidationRules.Remove("HfmC1");
                this.SharedData.ValidationRules.Remove("HfmC3");

                // The account rule lives on the order details rather than on SharedData, so it is
                // removed from that rule set.
                this.OrderDetails.ValidationRules.Remove("AccountId");
            }
        }

        /// <summary>
        /// Fetches the stored auxiliary values for the order number and company. A cancelled
        /// request is swallowed and leaves detail null, so the method returns null; any other
        /// exception propagates after the finally block.
        /// </summary>
        private async Task<AuxiliaryDetailViewModel> GetAuxDetailsAsync(string coyId, string orderNumber, CancellationToken cancelToken)
        {
            AuxiliaryDetail detail = null;

            // Paired with RemoveIsBusy in finally, so the busy mark is removed whether the call
            // succeeds, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                detail = await this.VMService.DataService.PurchasingDataserviceAPI
                    .GetEntityAuxiliaryDetailByOrderNoAndCoyId(new Framework.Common.Model.Purchasing
                    .GetEntityAuxiliaryDetailByOrderNoAndCoyIdRequest()
                    {
                        OrderNumber = orderNumber,
                        AccountingCompanyId = coyId
                    }, cancelToken);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Null from the service or a cancellation gives a null AuxiliaryDetail, in which case
            // AllocateAuxCodeValues does nothing.
            return detail != null ? new AuxiliaryDetailViewModel(detail, this.NavigationContext) : null;

        }

        /// <summary>
        /// Creates new lookups for all eleven auxiliary types and replaces the instances bound
        /// before, so earlier selections are gone after each call. Each gets the company id and the
        /// handler that copies its selection into SharedData; the null and false arguments are the
        /// same for all eleven.
        /// </summary>
        private void InitializeAllAuxCodeLookUp(string coyId)
        {
            this.EntityVesselLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.Vessel, coyId, this.RaiseEntityVesselAuxilaryValueChanged, false);

            this.ExpenseAuxLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null
                , Auxiliary.Expense, coyId, this.RaiseSeasonalAuxilaryValueChanged, false);

            this.Aux7Lookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null
               , Auxiliary.Aux7, coyId, this.RaiseNationalityAuxilaryValueChanged, false);

            this.Aux8Lookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null
              , Auxiliary.Aux8, coyId, this.RaiseRankAuxilaryValueChanged, false);

            this.GroupLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null
               , Auxiliary.Group, coyId, this.RaiseVesselAuxilaryValueChanged, false);

            this.DepartmentLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.Department, coyId, this.RaiseGeneral1AuxilaryValueChanged, false);

            this.ProjectLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.Project, coyId, this.RaiseGeneral3AuxilaryValueChanged, false);

            this.EmployeeLookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext, null
               , Auxiliary.Employee, coyId, this.RaiseEmployeeAuxilaryValueChanged, false);

            this.Aux9Lookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.Aux9, coyId, this.RaiseAux9AuxilaryValueChanged, false);

            this.HfmC1Lookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.HfmC1, coyId, this.RaiseHfmC1AuxilaryValueChanged, false);

            this.HfmC3Lookup = new AuxiliaryListLookupControlViewModel(this.NavigationContext
                , null, Auxiliary.HfmC3, coyId, this.RaiseHfmC3AuxilaryValueChanged, false);
        }

        #region HfmC1
        /// <summary>
        /// Copies the HfmC1 selection into SharedData.HfmC1 only while the Hfmc1 flag is true. Any
        /// other state stores null: with the flag null or false, or with nothing selected, HfmC1
        /// becomes null.
        /// </summary>
        private void RaiseHfmC1AuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            // A missing flag set and a flag without a value both fall to the else branch, exactly
            // like an explicit false.
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Hfmc1.HasValue
                && this.SharedData.ApplicableAuxFlags.Hfmc1.Value)
            {
                if (this.HfmC1Lookup != null && this.HfmC1Lookup.SelectedItem != null && this.HfmC1Lookup.SelectedItem.Entity != null)
                {
                    this.SharedData.HfmC1 = this.HfmC1Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.HfmC1 = null;
                }
            }
            else
            {
                // Guarded separately because the outer test can also fail when SharedData itself
                // is null.
                if (this.SharedData != null)
                {
                    this.SharedData.HfmC1 = null;
                }
            }

            // Runs in every case so the wizard re-evaluates its commands after the shared value
            // changes.
            base.RaiseCommandChanges();
        }

        #endregion

        #region HfmC3
        /// <summary>
        /// Same pattern for HfmC3: governed by the Hfmc3 flag and writes SharedData.HfmC3, storing
        /// null when the flag is off or nothing is selected.
        /// </summary>
        private void RaiseHfmC3AuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Hfmc3.HasValue
                && this.SharedData.ApplicableAuxFlags.Hfmc3.Value)
            {
                if (this.HfmC3Lookup != null && this.HfmC3Lookup.SelectedItem != null && this.HfmC3Lookup.SelectedItem.Entity != null)
                {
                    this.SharedData.HfmC3 = this.HfmC3Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.HfmC3 = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.HfmC3 = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Aux9
        /// <summary>
        /// Same pattern for Aux9Lookup: governed by the Aux9 flag and writes SharedData.Aux9Id.
        /// </summary>
        private void RaiseAux9AuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Aux9.HasValue
                && this.SharedData.ApplicableAuxFlags.Aux9.Value)
            {
                if (this.Aux9Lookup != null && this.Aux9Lookup.SelectedItem != null && this.Aux9Lookup.SelectedItem.Entity != null)
                {
                    this.SharedData.Aux9Id = this.Aux9Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.Aux9Id = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.Aux9Id = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Employee
        /// <summary>
        /// Same pattern for EmployeeLookup: governed by the Employee flag and writes
        /// SharedData.EmployeeId.
        /// </summary>
        private void RaiseEmployeeAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Employee.HasValue
                && this.SharedData.ApplicableAuxFlags.Employee.Value)
            {
                if (this.EmployeeLookup != null && this.EmployeeLookup.SelectedItem != null && this.EmployeeLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.EmployeeId = this.EmployeeLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.EmployeeId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.EmployeeId = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region EntityVessel
        /// <summary>
        /// Same pattern for EntityVesselLookup: governed by the Vessel flag and writes
        /// SharedData.EntityVesselId.
        /// </summary>
        private void RaiseEntityVesselAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Vessel.HasValue
                && this.SharedData.ApplicableAuxFlags.Vessel.Value)
            {
                if (this.EntityVesselLookup != null && this.EntityVesselLookup.SelectedItem != null && this.EntityVesselLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.EntityVesselId = this.EntityVesselLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.EntityVesselId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.EntityVesselId = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Rank
        /// <summary>
        /// Handler for Aux8Lookup: governed by the Aux8 flag and writes SharedData.Aux8Id, or null
        /// when the flag is off.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Aux8.HasValue
                && this.SharedData.ApplicableAuxFlags.Aux8.Value)
            {
                if (this.Aux8Lookup != null && this.Aux8Lookup.SelectedItem != null && this.Aux8Lookup.SelectedItem.Entity != null)
                {
                    this.SharedData.Aux8Id = this.Aux8Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.Aux8Id = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.Aux8Id = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion
        #region Vessel
        /// <summary>
        /// Handler for GroupLookup: governed by the Group flag and writes SharedData.GroupId.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Group.HasValue
                && this.SharedData.ApplicableAuxFlags.Group.Value)
            {
                if (this.GroupLookup != null && this.GroupLookup.SelectedItem != null && this.GroupLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.GroupId = this.GroupLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.GroupId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.GroupId = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region General1
        /// <summary>
        /// Handler for DepartmentLookup: governed by the Department flag and writes
        /// SharedData.DepartmentId.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Department.HasValue
                && this.SharedData.ApplicableAuxFlags.Department.Value)
            {
                if (this.DepartmentLookup != null && this.DepartmentLookup.SelectedItem != null && this.DepartmentLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.DepartmentId = this.DepartmentLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.DepartmentId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.DepartmentId = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region General3
        /// <summary>
        /// Handler for ProjectLookup: governed by the Project flag and writes SharedData.ProjectId.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Project.HasValue
                && this.SharedData.ApplicableAuxFlags.Project.Value)
            {
                if (this.ProjectLookup != null && this.ProjectLookup.SelectedItem != null && this.ProjectLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.ProjectId = this.ProjectLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.ProjectId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.ProjectId = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Nationality
        /// <summary>
        /// Handler for Aux7Lookup: governed by the Aux7 flag and writes SharedData.Aux7Id.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Aux7.HasValue
                && this.SharedData.ApplicableAuxFlags.Aux7.Value)
            {
                if (this.Aux7Lookup != null && this.Aux7Lookup.SelectedItem != null && this.Aux7Lookup.SelectedItem.Entity != null)
                {
                    this.SharedData.Aux7Id = this.Aux7Lookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.Aux7Id = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.Aux7Id = null;
                }
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Seasonal
        /// <summary>
        /// Handler for ExpenseAuxLookup: governed by the Expense flag and writes
        /// SharedData.ExpenseId.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType
            , AuxiliaryListLookupWrapper param)
        {
            if (this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                && this.SharedData.ApplicableAuxFlags.Expense.HasValue
                && this.SharedData.ApplicableAuxFlags.Expense.Value)
            {
                if (this.ExpenseAuxLookup != null && this.ExpenseAuxLookup.SelectedItem != null && this.ExpenseAuxLookup.SelectedItem.Entity != null)
                {
                    this.SharedData.ExpenseId = this.ExpenseAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    this.SharedData.ExpenseId = null;
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.ExpenseId = null;
                }
            }

            base.RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Subscribed in InitialiseDetails; it ignores which property changed and only refreshes
        /// command state.
        /// </summary>
        private void OrderDetailsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the order details needed for authorisation. Cancellation is swallowed and yields
        /// null, which keeps CanGoNext false; other exceptions propagate after the busy mark is
        /// removed.
        /// </summary>
        private async Task<EntityOrderDetailsForQuoteAuthorizationViewModel> GetEntOrderDetailsAsync(string coyId, string orderNumber, CancellationToken token)
        {
            EntityOrderDetailsForQuoteAuthorization orderDetails = null;
            this.AddIsBusy();
            try
            {
                orderDetails = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntOrderDetailsForQuoteAuth(new Framework.Common.Model.Purchasing.GetEntOrderDetailsForQuoteAuthRequest()
                {
                    AccountingCompanyId = coyId,
                    OrderNumber = orderNumber
                }
                , token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null result from the service maps to a null view model rather than an empty one.
            return (orderDetails != null ? new EntityOrderDetailsForQuoteAuthorizationViewModel(orderDetails, this.NavigationContext, false) : null);
        }
        #endregion Init Methods

        #region Control events
        /// <summary>
        /// AccountCode_SelectionChanged
        /// </summary>
        private async void AccountCode_SelectionChanged(ChartAccountDetailResponseViewModel accountCode)
        {
            // Handles a chosen or cleared account. A choice copies its id and description into
            // OrderDetails and its id into SharedData; a clear empties the same fields. Either way
            // the lookups are rebuilt, supplier details reloaded, GrandTotal recomputed and
            // auxiliary flags fetched for the new account.
            if (accountCode != null)
            {
                if (this.OrderDetails != null)
                {
                    this.OrderDetails.AccountId = accountCode.AccountId;
                    this.OrderDetails.AccountDescription = accountCode.ChartDescription;
                    // The order title follows the chart description, which is why
                    // InitialiseDetails saves and restores the loaded title around its own
                    // selection.
                    this.OrderDetails.OrderTitle = accountCode.ChartDescription;
                }
                // Written outside the OrderDetails null check, so SharedData must already exist
                // when an account is chosen.
                this.SharedData.AccountId = accountCode.AccountId;
            }
            else
            {
                if (this.OrderDetails != null)
                {
                    this.OrderDetails.AccountId = string.Empty;
                    this.OrderDetails.AccountDescription = string.Empty;
                    this.OrderDetails.OrderTitle = string.Empty;
                }
                // Empty string rather than null marks a cleared account on SharedData and
                // OrderDetails.
                this.SharedData.AccountId = string.Empty;
            }

            this.RaiseCommandChanges();

            // Rebuilding drops the previous auxiliary selections; the lookups are refilled later
            // by AllocateAuxCodeValues only while AuxiliaryDetail is still held.
            InitializeAllAuxCodeLookUp(_accountingCompanyId);
            // Reloads supplier details for the same supplier order id; SharedData.EntSupDetails
            // must not be null here.
            await SharedData.GetEntSupDetails(SharedData.EntSupDetails.SupplierOrderId);
            // The reloaded details replace the bound supplier view model; the earlier instance is
            // not cleaned up here.
            SupplierDetails = SharedData.EntSupDetails;

            // Recomputed from the reloaded commitment cost while ProjectedAccrual keeps its value
            // from initialisation; commitment 100 and accrual 250 give 350.
            GrandTotal = (this.SupplierDetails.CommitmentCost ?? 0) + ProjectedAccrual;

            // Awaited last, so the auxiliary flags are fetched only after the supplier reload has
            // finished.
            await GetAuxCodeDetails();
        }

        /// <summary>
        /// Asks the accounts service which auxiliaries the selected account takes and stores the
        /// answer on SharedData, or clears it when no account is selected. It then derives
        /// IsAuxillaryApplicable and IsShowAuxiliary, fills the lookups, and runs the one-time
        /// dirty baseline.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            // A blank or whitespace account id counts as no selection and leads to the else
            // branch, which nulls the flags.
            if (this.AccountCodeLookup?.SelectedItem?.Entity != null
                && !string.IsNullOrWhiteSpace(this.AccountCodeLookup.SelectedItem.Entity.AccountId)
                && this.SharedData != null)
            {
                // Marked busy before the token swap so CanGoNext is already false while the
                // request is prepared.
                this.AddIsBusy();

                // The current token is released and replaced before the request, so this call uses
                // a fresh token rather than the one taken in InitialiseDetails.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                var request = new AuxiliarySearchRequest()
                {
                    AccountId = this.AccountCodeLookup.SelectedItem.Entity.AccountId,
                    AccountingCompanyId = this._accountingCompanyId
                };

                try
                {
                    // On cancellation the flags keep their previous value, because the assignment
                    // never completes.
                    this.SharedData.ApplicableAuxFlags = await this.VMService.DataService
                          .AccountsServiceCoreAPI.GetAuxiliaryByAccountCode(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
            else
            {
                if (this.SharedData != null)
                {
                    this.SharedData.ApplicableAuxFlags = null;
                }
            }

            // True when any of the eleven flags is true; a null flag counts as false through
            // GetValueOrDefault, so all flags null gives false.
            this.IsAuxillaryApplicable = this.SharedData != null && this.SharedData.ApplicableAuxFlags != null
                  && (this.SharedData.ApplicableAuxFlags.Vessel.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Department.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Expense.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Group.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Project.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Aux7.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Aux8.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Employee.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Aux9.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Hfmc1.GetValueOrDefault()
                  || this.SharedData.ApplicableAuxFlags.Hfmc3.GetValueOrDefault());

            // The auxiliary section stays hidden when the header account differs from the lines,
            // matching the rules RemoveAccAuxValidations drops in that case.
            this.IsShowAuxiliary = this.IsAuxillaryApplicable && this.OrderDetails != null
                && !this.OrderDetails.IsHeaderAccDiffFromLines;

            // AllocateAuxCodeValues reads SharedData.ApplicableAuxFlags, so it only runs when
            // SharedData exists.
            if (this.SharedData != null)
            {
                this.AllocateAuxCodeValues();
            }

            // Only the first call has an effect, so dirty tracking starts after the first
            // auxiliary load.
            this.SetMarkDirty();

            this.RaiseCommandChanges();
        }

        //aux
        private void AllocateAuxCodeValues()
        {
            // Fills each lookup with its stored value when IsAuxillaryApplicable and that lookup's
            // flag are both true, and clears it otherwise. Does nothing while AuxiliaryDetail is
            // null, and nulls AuxiliaryDetail at the end, so it acts at most once per fetched
            // detail.
            if (this.AuxiliaryDetail != null)
            {
                // IsAuxillaryApplicable is checked first, so ApplicableAuxFlags is known non-null
                // before it is dereferenced. With Vessel true, the lookup gets the stored vessel
                // id, name and short code; with Vessel null or false, the else branch clears it.
                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Vessel.GetValueOrDefault())
                {
                    if (this.EntityVesselLookup != null)
                    {
                        this.EntityVesselLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.EntityVesselId,
                                Description = this.AuxiliaryDetail.EntityVesselName,
                                ShortCode = this.AuxiliaryDetail.EntityVesselShortCode
                            }
                        };
                    }
                }
                else
                {
                    // Clearing keeps a lookup from showing a stored value for an auxiliary the
                    // chosen account does not take.
                    if (this.EntityVesselLookup != null)
                    {
                        this.EntityVesselLookup.SelectedItem = null;
                    }
                }

                // Each remaining block repeats the same pattern for one auxiliary type, pairing
                // that type's flag with its stored id, name and short code.
                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Expense.GetValueOrDefault())
                {
                    if (this.ExpenseAuxLookup != null)
                    {
                        this.ExpenseAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.ExpenseId,
                                Description = this.AuxiliaryDetail.ExpenseName,
                                ShortCode = this.AuxiliaryDetail.ExpenseShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.ExpenseAuxLookup != null)
                    {
                        this.ExpenseAuxLookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Aux7.GetValueOrDefault())
                {
                    if (this.Aux7Lookup != null)
                    {
                        this.Aux7Lookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.Aux7Id,
                                Description = this.AuxiliaryDetail.Aux7Name,
                                ShortCode = this.AuxiliaryDetail.Aux7ShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.Aux7Lookup != null)
                    {
                        this.Aux7Lookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Aux8.GetValueOrDefault())
                {
                    if (this.Aux8Lookup != null)
                    {
                        this.Aux8Lookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.Aux8Id,
                                Description = this.AuxiliaryDetail.Aux8Name,
                                ShortCode = this.AuxiliaryDetail.Aux8ShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.Aux8Lookup != null)
                    {
                        this.Aux8Lookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Group.GetValueOrDefault())
                {
                    if (this.GroupLookup != null)
                    {
                        this.GroupLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.GroupId,
                                Description = this.AuxiliaryDetail.GroupName,
                                ShortCode = this.AuxiliaryDetail.GroupShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.GroupLookup != null)
                    {
                        this.GroupLookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Department.GetValueOrDefault())
                {
                    if (this.DepartmentLookup != null)
                    {
                        this.DepartmentLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.DepartmentId,
                                Description = this.AuxiliaryDetail.DepartmentName,
                                ShortCode = this.AuxiliaryDetail.DepartmentShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.DepartmentLookup != null)
                    {
                        this.DepartmentLookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Project.GetValueOrDefault())
                {
                    if (this.ProjectLookup != null)
                    {
                        this.ProjectLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.ProjectId,
                                Description = this.AuxiliaryDetail.ProjectName,
                                ShortCode = this.AuxiliaryDetail.ProjectShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.ProjectLookup != null)
                    {
                        this.ProjectLookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Employee.GetValueOrDefault())
                {
                    if (this.EmployeeLookup != null)
                    {
                        this.EmployeeLookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.EmployeeId,
                                Description = this.AuxiliaryDetail.EmployeeName,
                                ShortCode = this.AuxiliaryDetail.EmployeeShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.EmployeeLookup != null)
                    {
                        this.EmployeeLookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Aux9.GetValueOrDefault())
                {
                    if (this.Aux9Lookup != null)
                    {
                        this.Aux9Lookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.Aux9Id,
                                Description = this.AuxiliaryDetail.Aux9Name,
                                ShortCode = this.AuxiliaryDetail.Aux9ShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.Aux9Lookup != null)
                    {
                        this.Aux9Lookup.SelectedItem = null;
                    }
                }

                // The stored fields use the Hfmc1 spelling while the lookup property uses HfmC1;
                // both refer to the same auxiliary here.
                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Hfmc1.GetValueOrDefault())
                {
                    if (this.HfmC1Lookup != null)
                    {
                        this.HfmC1Lookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.Hfmc1Id,
                                Description = this.AuxiliaryDetail.Hfmc1Name,
                                ShortCode = this.AuxiliaryDetail.Hfmc1ShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.HfmC1Lookup != null)
                    {
                        this.HfmC1Lookup.SelectedItem = null;
                    }
                }

                if (this.IsAuxillaryApplicable && this.SharedData.ApplicableAuxFlags.Hfmc3.GetValueOrDefault())
                {
                    if (this.HfmC3Lookup != null)
                    {
                        this.HfmC3Lookup.SelectedItem = new AuxiliaryListLookupWrapper()
                        {
                            Entity = new AuxiliaryResponse()
                            {
                                Identifier = this.AuxiliaryDetail.Hfmc3Id,
                                Description = this.AuxiliaryDetail.Hfmc3Name,
                                ShortCode = this.AuxiliaryDetail.Hfmc3ShortCode
                            }
                        };
                    }
                }
                else
                {
                    if (this.HfmC3Lookup != null)
                    {
                        this.HfmC3Lookup.SelectedItem = null;
                    }
                }

                // Consumed after one pass; later account selections find it null and leave the
                // rebuilt lookups unselected.
                this.AuxiliaryDetail = null;
            }

        }
        #endregion

        /// <summary>
        /// Opens the unquoted order lines for the supplier order; does nothing when supplier
        /// details are missing or the supplier order id is blank or whitespace.
        /// </summary>
        public void NavigateToUnQuotedOrderLinesList()
        {
            if (this.SupplierDetails != null && !string.IsNullOrWhiteSpace(this.SupplierDetails.SupplierOrderId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingUnQuotedEntityOrderLines(NavigationContext, SupplierDetails.SupplierOrderId);
            }
        }

        /// <summary>
        /// The first call sets the dirty-tracking baseline on SharedData and flips _isInnitialLoad,
        /// so every later call does nothing.
        /// </summary>
        private void SetMarkDirty()
        {
            if (_isInnitialLoad)
            {
                _isInnitialLoad = false;
                SharedData.SetStartMarkDirty();
            }
        }

        #region cleanup
        /// <summary>
        /// Cleans up and releases the supplier details, account lookup, order details and all
        /// auxiliary lookups before the base cleanup. Each field is nulled after its Cleanup, so a
        /// second call skips work already done.
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierDetails != null)
            {
                _supplierDetails.Cleanup();
                _supplierDetails = null;
            }

            if (_accountCodeLookup != null)
            {
                _accountCodeLookup.Cleanup();
                _accountCodeLookup = null;
            }

            if (_orderDetails != null)
            {
                _orderDetails.Cleanup();
                _orderDetails = null;
            }

            // Auxiliary lookups are released before base.Cleanup, keeping the base step's own
            // teardown last.
            CleanupAux();

            base.Cleanup();
        }


        /// <summary>
        /// CleanupAux
        /// </summary>
        private void CleanupAux()
        {
            // Releases each of the eleven auxiliary lookups in turn, skipping any that were never
            // created because initialisation did not reach InitializeAllAuxCodeLookUp.
            if (_entityVesselLookup != null)
            {
                _entityVesselLookup.Cleanup();
                _entityVesselLookup = null;
            }

            if (_expenseAuxLookup != null)
            {
                _expenseAuxLookup.Cleanup();
                _expenseAuxLookup = null;
            }

            if (_aux7Lookup != null)
            {
                _aux7Lookup.Cleanup();
                _aux7Lookup = null;
            }

            if (_aux8Lookup != null)
            {
                _aux8Lookup.Cleanup();
                _aux8Lookup = null;
            }

            if (_groupLookup != null)
            {
                _groupLookup.Cleanup();
                _groupLookup = null;
            }

            if (_departmentLookup != null)
            {
                _departmentLookup.Cleanup();
                _departmentLookup = null;
            }

            if (_projectLookup != null)
            {
                _projectLookup.Cleanup();
                _projectLookup = null;
            }

            if (_employeeLookup != null)
            {
                _employeeLookup.Cleanup();
                _employeeLookup = null;
            }

            if (_aux9Lookup != null)
            {
                _aux9Lookup.Cleanup();
                _aux9Lookup = null;
            }

            if (_hfmC1Lookup != null)
            {
                _hfmC1Lookup.Cleanup();
                _hfmC1Lookup = null;
            }

            if (_hfmC3Lookup != null)
            {
                _hfmC3Lookup.Cleanup();
                _hfmC3Lookup = null;
            }
        }

        #endregion

        #endregion

    }
}
