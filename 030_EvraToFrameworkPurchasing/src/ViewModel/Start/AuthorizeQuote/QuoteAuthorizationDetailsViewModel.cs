/*
 * Drives the details step of a quote-authorization wizard. Given an accounting company and order
 * number, it loads company settings, vessel and office limits, the order, exclude-budget
 * applicability and the group currency. It then builds an account-code lookup and seven auxiliary
 * lookups. A change in the account lookup's selection reloads auxiliary flags and budget figures,
 * recomputes projected accrual and whether the budget is exceeded, and refills the justification
 * reasons. Validation rules added in OnSelected require a reason, a comment and a supporting file
 * when the budget is exceeded or the order is excluded from budget. GoNext copies the account,
 * accruals, justification and applicable auxiliary ids into the shared AuthoriseQuoteRequest, and
 * Cleanup tears down every child view model and cached command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthorizeQuote
{
    /// <summary>
    /// One wizard step titled "Details"; its SharedData is the AuthoriseQuoteRequest handed to the
    /// base constructor, and GoNext writes the user's choices back into that same object.
    /// </summary>
    public class QuoteAuthorizationDetailsViewModel : WizardStepViewModel
    {
        #region Fields
        /// <summary>
        /// Reasons of both the budget-justification and the purchasing-financial-rejection types,
        /// fetched together once by BudgetJustificationReasons. ManageJustificationReasons filters
        /// them by ShortCode. The field stays null until the first fetch succeeds.
        /// </summary>
        private List<Lookup> _budgetReasons;
        /// <summary>
        /// Allowed upload extensions, reloaded by GetAllowedExtension before every file dialog and
        /// turned into the dialog filter by GetFileDialogParameters.
        /// </summary>
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        /// <summary>
        /// Company settings loaded by GetVesselFlageDetails; OnAccountCodeChangeAsync reads its
        /// extra info to choose between the YTD and the annual budget limit.
        /// </summary>
        private AccCompanyDetail _accCompanyDetail;
        private RelayCommand _navigateToGuidanceDocumentCommand;
        private RelayCommand _navigateYtdBudgetCommand;
        private RelayCommand _unQuotedOrderLinesCommand;
        private RelayCommand _openFileCommand;
        /// <summary>
        /// Set once per load in GetDetails, either from global settings or from the "USD" fallback.
        /// </summary>
        private string _groupCurrency;
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        /// <summary>
        /// True when at least one of the seven auxiliary flags for the selected account is set; it
        /// gates default values and what GoNext sends.
        /// </summary>
        private bool _isAuxillaryApplicable;
        private AccountCodeLookupControlViewModel _accountLookupControl;
        private SupplierDetailsForQuoteAuthorizationViewModel _supplierDetails;
        private PurchIncotermResponse _incoTermDetail;
        private CompanyVesselBudgetViewModel _companyVesselBudget;
        /// <summary>
        /// Budget totals recomputed in OnAccountCodeChangeAsync each time the account changes and a
        /// budget is returned.
        /// </summary>
        private decimal _projectedAccrual;
        private decimal _totalExpense;
        private decimal _quoteTotal;
        private decimal _quoteTotalBase;
        /// <summary>
        /// Assigned together with IsBudgetExceed, with a wording that depends on which limit was
        /// compared.
        /// </summary>
        private string _budgetExceedMessage;
        private bool _isBudgetExceed;
        private LookupViewModel _selectedJustificationReason;
        private string _justificationReasonsComments;
        private VesselAndOfficeLimitViewModel _vesselManagementDetails;
        /// <summary>
        /// Reasons offered to the user, rebuilt from _budgetReasons by ManageJustificationReasons
        /// according to the exceed and exclude state.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _justificationReasons;
        private OrderDetailsForQuoteAuthorizationViewModel _orderDetails;
        private bool _isItemsNotQuoted;
        private bool _isExcludeOrderFromBudget;
        /// <summary>
        /// Whether the vessel allows excluding an order from budget; it stays false unless the
        /// order has both a company and a vessel.
        /// </summary>
        private bool _isExcludeBudgetApplicable;
        private bool _showDraftStatus;
        private string _uploadFileName;
        /// <summary>
        /// Enables the YTD budget link; reset on every account change and set only when a positive
        /// YTD amount comes back.
        /// </summary>
        private bool _isYtdBudgetNavigation;
        #endregion

        #region Properties

        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get => _cloudEntityExtensionDetails;
            set => Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value);
        }
        public AccCompanyDetail AccCompanyDetail
        {
            get => _accCompanyDetail;
            set => Set(() => AccCompanyDetail, ref _accCompanyDetail, value);
        }
        public string GroupCurrency
        {
            get => _groupCurrency;
            set => Set(() => GroupCurrency, ref _groupCurrency, value);
        }
        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup 
        { 
            get => _insuranceClaimAuxLookup;
            set => Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get => _seasonalAuxLookup;
            set => Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get => _nationalityAuxLookup;
            set => Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get => _rankAuxLookup;
            set => Set(() => RankAuxLookup, ref _rankAuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get => _vesselAuxLookup;
            set => Set(() => VesselAuxLookup, ref _vesselAuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel General1AuxLookup 
        { 
            get => _general1AuxLookup;
            set => Set(() => General1AuxLookup, ref _general1AuxLookup, value);
        }

        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get => _general3AuxLookup;
            set => Set(() => General3AuxLookup, ref _general3AuxLookup, value);
        }

        /// <summary>
        /// Command availability is refreshed only when the value actually changes, because Set
        /// returns false for an equal value.
        /// </summary>
        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set
            {
                if (Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Gets or sets the Account lookup.
        /// </summary>
        /// <value>The Account lookup.</value>
        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get => _accountLookupControl;
            set => Set(() => AccountLookupControl, ref _accountLookupControl, value);
        }

        public SupplierDetailsForQuoteAuthorizationViewModel SupplierDetails
        {
            get => _supplierDetails;
            set => Set(() => SupplierDetails, ref _supplierDetails, value);
        }
        public PurchIncotermResponse IncoTermDetail
        {
            get => _incoTermDetail;
            set => Set(() => IncoTermDetail, ref _incoTermDetail, value);
        }

        public CompanyVesselBudgetViewModel CompanyVesselBudget
        {
            get => _companyVesselBudget;
            set => Set(() => CompanyVesselBudget, ref _companyVesselBudget, value);
        }

        public decimal ProjectedAccrual
        {
            get => _projectedAccrual;
            set => Set(() => ProjectedAccrual, ref _projectedAccrual, value);
        }

        public decimal TotalExpense
        {
            get => _totalExpense;
            set => Set(() => TotalExpense, ref _totalExpense, value);
        }

        public decimal QuoteTotal
        {
            get => _quoteTotal;
            set => Set(() => QuoteTotal, ref _quoteTotal, value);
        }

        public decimal QuoteTotalBase
        {
            get => _quoteTotalBase;
            set => Set(() => QuoteTotalBase, ref _quoteTotalBase, value);
        }

        public string BudgetExceedMessage
        {
            get => _budgetExceedMessage;
            set => Set(() => BudgetExceedMessage, ref _budgetExceedMessage, value);
        }

        public bool IsBudgetExceed
        {
            get => _isBudgetExceed;
            set => Set(() => IsBudgetExceed, ref _isBudgetExceed, value);
        }

        /// <summary>
        /// A new reason marks the step dirty and refreshes commands so wizard buttons re-evaluate;
        /// reselecting the same reason does neither.
        /// </summary>
        public LookupViewModel SelectedJustificationReason
        {
            get => _selectedJustificationReason;
            set
            {
                if (Set(() => SelectedJustificationReason, ref _selectedJustificationReason, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public string JustificationReasonsComments
        {
            get => _justificationReasonsComments;
            set
            {
                if (Set(() => JustificationReasonsComments, ref _justificationReasonsComments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public VesselAndOfficeLimitViewModel VesselManagementDetails
        {
            get => _vesselManagementDetails;
            set => Set(() => VesselManagementDetails, ref _vesselManagementDetails, value);
        }
        public SpecialisedObservableCollection<LookupViewModel> JustificationReasons
        {
            get => _justificationReasons;
            set => Set(() => JustificationReasons, ref _justificationReasons, value);
        }

        public OrderDetailsForQuoteAuthorizationViewModel OrderDetails
        {
            get => _orderDetails;
            set => Set(() => OrderDetails, ref _orderDetails, value);
        }

        public bool IsItemsNotQuoted
        {
            get => _isItemsNotQuoted;
            set => Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value);
        }

        /// <summary>
        /// Computed from OrderDetails, so no setter raises its change; GetDetails raises it
        /// explicitly once OrderDetails has been built.
        /// </summary>
        public string SparePartTypeLabel => OrderDetails?.OrderType == PurchaseOrderType.Technical ? "Type of Consumable Quality" : "Type of Spare Parts";

        /// <summary>
        /// Toggling exclusion rebuilds the reason list, which also clears the comment; if reasons
        /// have not been fetched yet the list ends up empty.
        /// </summary>
        public bool IsExcludeOrderFromBudget
        {
            get => _isExcludeOrderFromBudget;
            set
            {
                if (Set(() => IsExcludeOrderFromBudget, ref _isExcludeOrderFromBudget, value))
                {
                    ManageJustificationReasons();
                }
            }
        }

        public bool IsExcludeBudgetApplicable
        {
            get => _isExcludeBudgetApplicable;
            set => Set(() => IsExcludeBudgetApplicable, ref _isExcludeBudgetApplicable, value);
        }

        public bool ShowDraftStatus
        {
            get => _showDraftStatus;
            set => Set(() => ShowDraftStatus, ref _showDraftStatus, value);
        }

        /// <summary>
        /// Besides marking the step dirty, a new file name refreshes OpenFileCommand and the wizard
        /// commands, because the file is a validation requirement when the order is excluded from
        /// budget.
        /// </summary>
        public string UploadFileName
        {
            get => _uploadFileName;
            set
            {
                if (Set(() => UploadFileName, ref _uploadFileName, value))
                {
                    AddIsDirty();
                    RaiseDocumentCommandChanges();
                }
            }
        }

        /// <summary>
        /// Bound to the YTD budget navigation; NavigateToYtdBudget itself checks only the account
        /// and the budget detail id.
        /// </summary>
        public bool IsYtdBudgetNavigation
        {
            get => _isYtdBudgetNavigation;
            set => Set(() => IsYtdBudgetNavigation, ref _isYtdBudgetNavigation, value);
        }
        #endregion

        #region Ctor.
        /// <summary>
        /// Initializes a new instance of the <see cref="QuoteAuthorizationDetailsViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChangesAction">The raise command changes action.</param>
        public QuoteAuthorizationDetailsViewModel(INavigationContext context, Action raiseCommandChangesAction,
            AuthoriseQuoteRequest authoriseQuoteRequest, string accountingCompanyId, string orderNumber,
            SupplierDetailsForQuoteAuthorizationViewModel supplierDetails, PurchIncotermResponse purchIncotermResponse)
            : base(context, "Details", raiseCommandChangesAction, authoriseQuoteRequest)
        {
            // Supplier details and incoterms come from the caller, and the totals in
            // OnAccountCodeChangeAsync read them.
            SupplierDetails = supplierDetails;
            IncoTermDetail = purchIncotermResponse;
            IsYtdBudgetNavigation = false;
            // When either key is null nothing is loaded, so OrderDetails stays null and CanGoNext
            // stays false.
            if (accountingCompanyId != null && orderNumber != null)
            {
                // The load runs without being awaited, so the constructor returns before order or
                // budget data exist; every consumer checks OrderDetails for null.
                _ = GetDetails(accountingCompanyId, orderNumber);
                // Computed from the supplier details passed in and not from the load, e.g. an
                // ItemsNotQuotedCount of 3 gives true and 0 gives false.
                IsItemsNotQuoted = SupplierDetails.ItemsNotQuotedCount > 0;
            }
        }

        /// <summary>
        /// Builds supplier details with fixed values and starts no load, so OrderDetails stays
        /// null.
        /// </summary>
        public QuoteAuthorizationDetailsViewModel()
        {
            SupplierDetails = new SupplierDetailsForQuoteAuthorizationViewModel();
            SupplierDetails.SparePartTypeCode = "IND";
            SupplierDetails.SparePartTypeName = "INDIA";
            SupplierDetails.IsHazardousGoods = true;
            SupplierDetails.SupplierName = "Sample Supplier";
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each command is created on first access and cached in its field; Cleanup nulls the
        /// fields, so a later access builds a fresh command.
        /// </summary>
        public RelayCommand NavigateToGuidanceDocumentCommand => _navigateToGuidanceDocumentCommand ?? (_navigateToGuidanceDocumentCommand = new RelayCommand(NavigateToIncoTermGuidanceDocument));

        public RelayCommand UnQuotedOrderLinesCommand => _unQuotedOrderLinesCommand ?? (_unQuotedOrderLinesCommand = new RelayCommand(NavigateToUnQuotedOrderLinesList));

        public RelayCommand OpenFileCommand => _openFileCommand ?? (_openFileCommand = new RelayCommand(OpenFile));

        public RelayCommand NavigateYtdBudgetCommand => _navigateYtdBudgetCommand ?? (_navigateYtdBudgetCommand = new RelayCommand(NavigateToYtdBudget));

        #endregion

        #region Commands

        /// <summary>
        /// Navigates to guidance document.
        /// </summary>
        private void NavigateToIncoTermGuidanceDocument()
        {
            // ParentId ties the documents to this step's ID, and HideAddButton keeps the guidance
            // view from offering new uploads.
            var parameter = new MarineDocumentMaintainerNavigationParameter
            {
                ParentId = ID,
                SubModuleId = SubModule.Incoterms.GetKeyValue(),
                DocumentCategoryTypeId = DocumentCategoryType.PurchasingSpecifications.GetKeyValue(),
                DocumentCategory = DocumentCategory.GuidanceDocument,
                PopupTitle = DocumentCategoryType.PurchasingSpecifications.GetDescription(),
                HideAddButton = true,
                EtxId = "GLAS00000129"
            };
            VMService.ModuleNavigationService.Common.NavigateToUploadGuidanceDocumentView(NavigationContext, parameter);
        }

        /// <summary>
        /// Navigates to un quoted order lines.
        /// </summary>
        public void NavigateToUnQuotedOrderLinesList()
        {
            // Without a non-blank supplier order id the command does nothing and shows no message.
            if (SupplierDetails != null && !string.IsNullOrWhiteSpace(SupplierDetails.SupplierOrderId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingUnQuotedOrderLines(NavigationContext, SupplierDetails.SupplierOrderId);
            }
        }

        /// <summary>
        /// Ons the order details changed.
        /// </summary>
        private void OnOrderDetailsChanged()
        {
            // Rebuilds the account lookup scoped to the order's vessel and accounting company and
            // wires its selection callback to AccountLookupControl_SelectedItemChanged.
            if (OrderDetails != null)
            {
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter
                {
                    VesselId = OrderDetails.VesselId,
                    AccountingCompanyId = OrderDetails.AccountingCompanyId,
                    IsVesselsInPurchasingManagement = true
                });
                // Seeds the lookup with the order's stored account id and description, so the
                // current account shows before any search.
                AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                {
                    Entity = new AccountLookupWrapper(new Lookup
                    {
                        Identifier = OrderDetails.AccountId,
                        Description = OrderDetails.AccountDescription
                    })
                };
            }
        }

        /// <summary>
        /// Accounts the lookup control selected item changed.
        /// </summary>
        /// <param name="selectedAccountCode">The selected account code.</param>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            // The chosen id, or null when the selection is cleared, goes straight onto
            // OrderDetails, where GoNext and NavigateToYtdBudget read it.
            if (OrderDetails != null)
            {
                OrderDetails.AccountId = selectedAccountCode?.Entity != null ? selectedAccountCode.Entity.Identifier : null;
            }
            // The budget reload is not awaited, so this command refresh sees the old budget state;
            // OnAccountCodeChangeAsync refreshes commands again when it ends.
            _ = OnAccountCodeChangeAsync(selectedAccountCode);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Sets the auxiliaries default values.
        /// </summary>
        private void SetAuxiliariesDefaultValues()
        {
            // Applies the order's saved auxiliary values to the lookups. Each lookup is set only
            // when its saved id is non-null, and the lookups must already exist from
            // InitializeAllAuxCodeLookUp.
            if (OrderDetails != null)
            {
                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.ClaimsId != null)
                {
                    // Claims is the only auxiliary whose saved value carries a ShortCode as well
                    // as the id and description.
                    InsuranceClaimAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.ClaimsId,
                        Description = OrderDetails.Auxiliaries.ClaimsDescription,
                        ShortCode = OrderDetails.Auxiliaries.ClaimsShortCode,
                    }, Auxiliary.Claims);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.SeasonalId != null)
                {
                    SeasonalAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.SeasonalId,
                        Description = OrderDetails.Auxiliaries.SeasonalDescription
                    }, Auxiliary.Seasonal);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.NationalityId != null)
                {
                    NationalityAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.NationalityId,
                        Description = OrderDetails.Auxiliaries.NationalityDescription
                    }, Auxiliary.Nationality);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.CrewRankId != null)
                {
                    RankAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.CrewRankId,
                        Description = OrderDetails.Auxiliaries.CrewRankDescription
                    }, Auxiliary.Rank);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.VesselManagementId != null)
                {
                    VesselAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.VesselManagementId,
                        Description = OrderDetails.Auxiliaries.VesselName
                    }, Auxiliary.Vessel);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.General1Id != null)
                {
                    General1AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.General1Id,
                        Description = OrderDetails.Auxiliaries.General1Description
                    }, Auxiliary.General1);
                }

                if (OrderDetails.Auxiliaries != null && OrderDetails.Auxiliaries.General3Id != null)
                {
                    General3AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(new AuxiliaryResponse
                    {
                        Identifier = OrderDetails.Auxiliaries.General3Id,
                        Description = OrderDetails.Auxiliaries.General3Description
                    }, Auxiliary.General3);
                }
                // The initial-load flag is cleared the first time saved auxiliary values are
                // applied.
                if (OrderDetails.IsInitialLoad)
                {
                    OrderDetails.IsInitialLoad = false;
                }
            }
        }

        /// <summary>
        /// Ons the account code change.
        /// </summary>
        /// <param name="selectedAccountCode">The selected account code.</param>
        private async Task OnAccountCodeChangeAsync(BaseScrollItem<AccountLookupWrapper> selectedAccountCode)
        {
            // Cleared first so the YTD link stays off unless this run finds a positive YTD amount.
            IsYtdBudgetNavigation = false;
            AddIsBusy();
            // Every service call below shares the current cancellation token, so a replaced or
            // released token makes these calls stop.
            var token = GetCurrentCancellationToken();
            // A budget is loaded only for a non-blank account id on an already loaded order;
            // otherwise the else branch drops the auxiliary flags and the budget.
            if (selectedAccountCode != null && selectedAccountCode.Entity != null && !string.IsNullOrWhiteSpace(selectedAccountCode.Entity.Identifier) && OrderDetails != null)
            {
                CompanyVesselBudget companyVesselBudget = null;
                BudgetPerYTDAmountResponse budgetPerYTDAmount = null;
                // Asks for the year-to-date amount of just the selected account as of today. The
                // date is marked Unspecified so it carries no local-time kind.
                BudgetPerYTDAmountRequest req = new()
                {
                    AccountingCompanyId = OrderDetails.AccountingCompanyId,
                    YtdDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified),
                    AccountCodes = new List<string> { selectedAccountCode.Entity.Identifier }
                };
                // The three calls run in order. If one throws, the later ones are skipped and
                // their results stay null; for example, a failed budget call leaves
                // companyVesselBudget null and the budget is cleared below.
                try
                {
                    OrderDetails.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(selectedAccountCode?.Entity?.Identifier, OrderDetails.AccountingCompanyId, token);
                    companyVesselBudget = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAccountBudgetDetail(OrderDetails.AccountingCompanyId, OrderDetails.OrderNumber, selectedAccountCode?.Entity?.Identifier, token);
                    budgetPerYTDAmount = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetPerYTDAmount(req, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Errors other than cancellation are shown to the user, and the method carries
                    // on with whatever results it already has.
                    VMService.DialogService.Alert(ex.Message);
                }
                
                // The budget view model is only replaced when a budget came back. If the call
                // returned null or was cancelled, the budget, its projected accrual and the exceed
                // flag are cleared and no budget totals are worked out below.
                if (companyVesselBudget != null)
                {
                    CompanyVesselBudget = new CompanyVesselBudgetViewModel(companyVesselBudget, NavigationContext);
                    // ShowDraftStatus is true only when the budget status equals the Draft key; a
                    // missing status counts as not draft.
                    if (CompanyVesselBudget.BudgetStatus != null)
                    {
                        ShowDraftStatus = CompanyVesselBudget.BudgetStatus == BudgetStatus.Draft.GetKeyValue();
                    }
                    else
                    {
                        ShowDraftStatus = false;
                    }

                    // Only the first amount entry is used, because the request named a single
                    // account code.
                    if(budgetPerYTDAmount != null && budgetPerYTDAmount.AccAmountDetails != null && budgetPerYTDAmount.AccAmountDetails.FirstOrDefault() != null)
                    {
                        CompanyVesselBudget.YtdAmount = budgetPerYTDAmount.AccAmountDetails.FirstOrDefault()?.YtdAmount ?? 0;
                        // A YTD amount of 0 leaves the link disabled; for example, 1,500 enables
                        // it.
                        IsYtdBudgetNavigation = CompanyVesselBudget.YtdAmount > 0;
                    }
                }
                else
                {
                    CompanyVesselBudget = null;
                    ShowDraftStatus = false;
                    ProjectedAccrual = 0;
                    IsBudgetExceed = false;
                }
            }
            else
            {
                // With no usable account, the auxiliary flags are dropped so IsAuxillaryApplicable
                // below becomes false.
                if (OrderDetails != null)
                {
                    OrderDetails.ApplicableAuxFlags = null;
                }
                CompanyVesselBudget = null;
            }

            // Each flag is nullable and compared with true, so null counts as not applicable; any
            // single true flag is enough.
            IsAuxillaryApplicable = OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && (
                OrderDetails.ApplicableAuxFlags.AuxClaims == true || OrderDetails.ApplicableAuxFlags.AuxGeneral1 == true ||
                OrderDetails.ApplicableAuxFlags.AuxGeneral3 == true || OrderDetails.ApplicableAuxFlags.AuxNationality == true ||
                OrderDetails.ApplicableAuxFlags.AuxRank == true || OrderDetails.ApplicableAuxFlags.AuxSeasonal == true || OrderDetails.ApplicableAuxFlags.AuxVessel == true);
            
            // Saved auxiliary values are pushed into the lookups only when the account uses at
            // least one auxiliary.
            if (IsAuxillaryApplicable)
            {
                SetAuxiliariesDefaultValues();
            }

            // Budget totals need supplier amounts, so nothing below runs when SupplierDetails is
            // null.
            if (SupplierDetails != null)
            {
                if (CompanyVesselBudget != null)
                {
                    // Existing accruals plus this quote's freight, quote and packaging amounts in
                    // PO vessel currency; e.g. 10,000 + 500 + 4,000 + 100 gives 14,600.
                    ProjectedAccrual = CompanyVesselBudget.TotalAccruals + SupplierDetails.FreightAccrualInPoVesselCurrency +
                        SupplierDetails.QuoteAmountInPoVesselCurrency + SupplierDetails.PackagingAccrualInPoVesselCurrency;
                    // QuoteTotal adds the amounts as quoted, while QuoteTotalBase adds the same
                    // three parts in PO vessel currency.
                    QuoteTotal = SupplierDetails.QuoteAmount + SupplierDetails.FreightAmount + SupplierDetails.PackagingAmount;
                    QuoteTotalBase = SupplierDetails.QuoteAmountInPoVesselCurrency + SupplierDetails.FreightAccrualInPoVesselCurrency + 
                        SupplierDetails.PackagingAccrualInPoVesselCurrency;
                    // Total expense is actual spend plus projected accrual; e.g. 20,000 spent plus
                    // 14,600 projected gives 34,600.
                    var totalExpenses = CompanyVesselBudget.BudgetActualSpend + ProjectedAccrual;
                    TotalExpense = totalExpenses;
                    var isIncludeMonthlyDistrPurchasing = false;
                    // Only the first extra-info entry's setting is read; missing settings or a
                    // null value count as false.
                    if (AccCompanyDetail != null && AccCompanyDetail.ACCCompanyExtraInfos != null && AccCompanyDetail.ACCCompanyExtraInfos.Any())
                        isIncludeMonthlyDistrPurchasing = AccCompanyDetail.ACCCompanyExtraInfos.Select(x => x.CoyIncludeMonthlyDistrPurchasing.GetValueOrDefault()).FirstOrDefault();
                    // With monthly distribution, the expense is compared with the YTD amount;
                    // otherwise it is compared with the annual allocation. For example, 34,600
                    // against an allocation of 30,000 sets IsBudgetExceed. The message is assigned
                    // whether or not the limit is exceeded.
                    if (isIncludeMonthlyDistrPurchasing)
                    {
                        IsBudgetExceed = totalExpenses > CompanyVesselBudget.YtdAmount;
                        BudgetExceedMessage = string.Format("{0}","Projected Accrual has exceeded the YTD Budget limit and justification must be added.");
                    }
                    else
                    {
                        IsBudgetExceed = totalExpenses > CompanyVesselBudget.BudgetAmountAllocated;
                        BudgetExceedMessage = string.Format("{0}","Projected Accrual has exceeded the Annual Budget limit and justification must be added.");
                    }
                }
                
                // Reasons are fetched only the first time they are needed, i.e. when the budget is
                // exceeded or exclusion applies and no reasons are cached, and the list is then
                // rebuilt.
                if ((IsBudgetExceed || IsExcludeBudgetApplicable) && (_budgetReasons == null || !_budgetReasons.Any()))
                {
                    await BudgetJustificationReasons(GetCurrentCancellationToken());
                    ManageJustificationReasons();
                }
                else if ((IsBudgetExceed || IsExcludeBudgetApplicable) && _budgetReasons != null && _budgetReasons.Any() && (JustificationReasons == null || !JustificationReasons.Any())) 
                {
                    ManageJustificationReasons();
                }
                // Within budget, the comment is cleared through the field so the step is not
                // marked dirty, and the binding is then notified by hand.
                if (!IsBudgetExceed)
                {
                    _justificationReasonsComments = null;
                    RaisePropertyChanged(() => JustificationReasonsComments);
                }
            }
            // Busy is removed and commands are refreshed even when the load failed, because the
            // errors were caught above.
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Initializes all aux code look up.
        /// </summary>
        private void InitializeAllAuxCodeLookUp()
        {
            // Needs OrderDetails to be set, since every lookup is scoped to the order's accounting
            // company. Each lookup gets a callback that copies its selection onto OrderDetails.
            InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Claims, OrderDetails.AccountingCompanyId, RaiseInsuranceClaimAuxilaryValueChanged);
            SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Seasonal, OrderDetails.AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged);
            NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Nationality, OrderDetails.AccountingCompanyId, RaiseNationalityAuxilaryValueChanged);
            RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Rank, OrderDetails.AccountingCompanyId, RaiseRankAuxilaryValueChanged);
            VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.Vessel, OrderDetails.AccountingCompanyId, RaiseVesselAuxilaryValueChanged);
            General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General1, OrderDetails.AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged);
            General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, Auxiliary.General3, OrderDetails.AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged);
        }

        /// <summary>
        /// Raises the Nationalityauxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // The selected id is stored only when the account uses the nationality auxiliary;
            // otherwise it is cleared. The id is read from NationalityAuxLookup itself, and
            // nothing is written when the order has no Auxiliaries.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxNationality == true)
            {
                if (NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null && NationalityAuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.NationalityIdentifier = NationalityAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.NationalityIdentifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.NationalityIdentifier = null;
                }
            }

            // Commands are refreshed after every change, whichever branch ran.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the Seasonalauxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule as nationality, gated by the seasonal flag and writing SeasonalIdentifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
            {
                if (SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null && SeasonalAuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.SeasonalIdentifier = SeasonalAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.SeasonalIdentifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.SeasonalIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the Insuranceclaimauxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseInsuranceClaimAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule, gated by the claims flag and writing ClaimsIdentifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxClaims == true)
            {
                if (InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null && InsuranceClaimAuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.ClaimsIdentifier = InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.ClaimsIdentifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.ClaimsIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the Rankauxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule, gated by the rank flag and writing CrewRankIdentifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxRank == true)
            {
                if (RankAuxLookup != null && RankAuxLookup.SelectedItem != null && RankAuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.CrewRankIdentifier = RankAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.CrewRankIdentifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.CrewRankIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the Vesselauxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule, gated by the vessel flag and writing VesselManagementIdentifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxVessel == true)
            {
                if (VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null && VesselAuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.VesselManagementIdentifier = VesselAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.VesselManagementIdentifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.VesselManagementIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the General1auxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule, gated by the general 1 flag and writing General1Identifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
            {
                if (General1AuxLookup != null && General1AuxLookup.SelectedItem != null && General1AuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.General1Identifier = General1AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.General1Identifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.General1Identifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the General3auxilary value changed.
        /// </summary>
        /// <param name="param">The parameter.</param>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            // Same rule, gated by the general 3 flag and writing General3Identifier.
            if (OrderDetails != null && OrderDetails.Auxiliaries != null 
                && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
            {
                if (General3AuxLookup != null && General3AuxLookup.SelectedItem != null && General3AuxLookup.SelectedItem.Entity != null)
                {
                    OrderDetails.General3Identifier = General3AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    OrderDetails.General3Identifier = null;
                }
            }
            else
            {
                if (OrderDetails != null && OrderDetails.Auxiliaries != null)
                {
                    OrderDetails.General3Identifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the details.
        /// </summary>
        private async Task GetDetails(string accountingCompanyId, string orderNumber)
        {
            // Replaces the current cancellation source with a new one; its token is passed to
            // every call in this load.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Company settings are awaited first because the budget comparison in
            // OnAccountCodeChangeAsync reads them.
            await GetVesselFlageDetails(accountingCompanyId, cancelToken);
            AddIsBusy();
            try
            {
                GetVesselAndOfficeLimitRequest request = new()
                {
                    AccountingCompanyId = accountingCompanyId,
                    OrderNumber = orderNumber
                };
                var vesselManagementDetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselAndOfficeLimit(request, cancelToken);

                GetOrderDetailsForQuoteAuthRequest req = new()
                {
                    AccountingCompanyId = accountingCompanyId,
                    OrderNumber = orderNumber
                };
                var orderDetails = await VMService.DataService.PurchasingDataserviceAPI.GetOrderDetailsForQuoteAuth(req, cancelToken);
                // Exclude-budget applicability needs both a company and a vessel on the order; a
                // null answer becomes false.
                if (orderDetails != null && !string.IsNullOrWhiteSpace(orderDetails.AccountingCompanyId) && !string.IsNullOrWhiteSpace(orderDetails.VesselId))
                {
                    IsExcludeBudgetApplicable = (await VMService.DataService.SSVesselPurchasingAPI.IsExcludeBudgetApplicable(orderDetails.AccountingCompanyId, orderDetails.VesselId, cancelToken)).GetValueOrDefault();
                }

                List<Lookup> currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(cancelToken);
                // The global group currency is used only if it appears among the known currency
                // identifiers; otherwise "USD" is used.
                if (currencies != null && currencies.Any()
                && VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) && currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    GroupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    GroupCurrency = "USD";
                }

                // The order of these steps matters: OrderDetails must exist before the auxiliary
                // lookups and the account lookup are built, because both read it.
                VesselManagementDetails = new VesselAndOfficeLimitViewModel(vesselManagementDetails, NavigationContext);
                OrderDetails = new OrderDetailsForQuoteAuthorizationViewModel(orderDetails, NavigationContext);
                // Any change on the order refreshes the wizard commands; Cleanup removes this
                // handler.
                OrderDetails.PropertyChanged += Entity_PropertyChanged;
                
                InitializeAllAuxCodeLookUp();
                OnOrderDetailsChanged();
                RaisePropertyChanged(() => SparePartTypeLabel);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy is removed even on cancellation, keeping AddIsBusy and RemoveIsBusy paired.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the vessel flage details.
        /// </summary>
        private async Task GetVesselFlageDetails(string coyId, CancellationToken token)
        {
            AddIsBusy();

            // An empty settings object is assigned before the call, so readers see a non-null
            // value while loading or after a cancellation.
            AccCompanyDetail = new AccCompanyDetail();

            try
            {
                AccCompanyDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanySettingsById(coyId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Budgets the justification reasons.
        /// </summary>
        /// <param name="cancelToken">The cancel token.</param>
        private async Task BudgetJustificationReasons(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // Both reason types are fetched in one call; ManageJustificationReasons later
                // splits them by ShortCode. On cancellation the cache stays as it was.
                _budgetReasons = await VMService.DataService.ShipsureMaintainerService.GetCompanyRejectionReasons(new List<string> { ReasonType.BudgetJustificationReasons.GetKeyValue(), ReasonType.RejectionReasonsPurchasingFinancial.GetKeyValue() }, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Entities the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void Entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the order re-evaluates the wizard buttons.
            RaiseCommandChanges();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            // A reason is required when the budget is exceeded, or when exclusion is both
            // applicable and chosen.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedJustificationReason), () =>
            {
                return (IsBudgetExceed || (IsExcludeBudgetApplicable && IsExcludeOrderFromBudget)) && SelectedJustificationReason == null ? "Reason is mandatory." : null;
            });
            // A description follows the same rule as the reason; whitespace alone counts as
            // missing.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => JustificationReasonsComments), () =>
            {
                return (IsBudgetExceed || (IsExcludeBudgetApplicable && IsExcludeOrderFromBudget)) && string.IsNullOrWhiteSpace(JustificationReasonsComments) ? "Description is mandatory." : null;
            });
            // A supporting file is required whenever the order is excluded from budget.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => UploadFileName), () =>
            {
                return IsExcludeOrderFromBudget && string.IsNullOrWhiteSpace(UploadFileName) ? "Supporting document is mandatory." : null;
            });
        }

        private void ManageJustificationReasons()
        {
            // Clearing through the property marks the step dirty, so any earlier comment is
            // discarded with the old list.
            JustificationReasonsComments = null;
            if (JustificationReasons != null)
            {
                // Old items are cleaned up before removal so each LookupViewModel releases its
                // resources.
                JustificationReasons.CleanupItems();
                JustificationReasons.Clear();
            }
            else
            {
                JustificationReasons = new SpecialisedObservableCollection<LookupViewModel>();
            }

            // Until reasons are fetched, the list stays empty rather than null.
            if (_budgetReasons == null)
            {
                return;
            }
            
            // Exclusion takes precedence: when it is chosen and applicable, only
            // budget-justification reasons are offered, even if the budget is also exceeded. Both
            // lists are sorted by description.
            if (IsExcludeBudgetApplicable && IsExcludeOrderFromBudget)
            {
                JustificationReasons.AddRange(_budgetReasons.Where(x => x.ShortCode == ReasonType.BudgetJustificationReasons.GetKeyValue()).Select(x => new LookupViewModel(x, NavigationContext)).OrderBy(x => x.Description));
            }
            else if (IsBudgetExceed)
            {
                JustificationReasons.AddRange(_budgetReasons.Where(x => x.ShortCode == ReasonType.RejectionReasonsPurchasingFinancial.GetKeyValue()).Select(x => new LookupViewModel(x, NavigationContext)).OrderBy(x => x.Description));
            }
        }

        private void RaiseDocumentCommandChanges()
        {
            // The command is refreshed only if it already exists; using the getter otherwise would
            // create it just to refresh it.
            if (_openFileCommand != null)
            {
                OpenFileCommand.RaiseCanExecuteChanged();
            }
            RaiseCommandChanges();
        }

        private async void OpenFile()
        {
            // The allowed extensions are reloaded before every dialog, so the filter always
            // reflects the latest list.
            await GetAllowedExtension();
            FileDialogParameters fileParameters = GetFileDialogParameters();
            VMService.DialogService.OpenFileDialog(fileParameters, ConfirmUpload);
        }

        private FileDialogParameters GetFileDialogParameters()
        {
            // Builds a filter of alternating names and patterns; e.g. entries ("PDF", ".pdf") and
            // ("Word", ".docx") give "PDF|*.pdf|Word|*.docx" once the trailing pipe is trimmed.
            // With no entries the filter stays null.
            var filters = (string)null;

            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                foreach (var cloudEntityExtensionDetail in _cloudEntityExtensionDetails)
                {
                    filters = filters + cloudEntityExtensionDetail.DetName + "|*" + cloudEntityExtensionDetail.DetExtension + "|";
                }
                filters = filters.Trim(new Char[] { '|' });
            }

            return new FileDialogParameters(true) { Filter = filters, Title = "Open", Multiselect = false };
        }

        private async Task GetAllowedExtension()
        {
            // Creates a new token for this call without releasing the current one first.
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000013", null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void ConfirmUpload(bool? confirm, FileDialogParameters parameters)
        {
            // Only an explicit true continues; cancelling or closing the dialog clears the file
            // name.
            if (confirm == true)
            {
                // A non-empty result is a message about the file being in use; it is shown and the
                // file is rejected.
                var tempfilename = parameters.IsFileinUse();
                if (string.IsNullOrWhiteSpace(tempfilename))
                {
                    // Bytes are converted to megabytes only to reject empty files, e.g. a 0-byte
                    // file gives 0 and an alert; any non-empty file is accepted.
                    double fileSize = new FileInfo(parameters.FileName).Length;
                    fileSize = fileSize / 1048576.0;

                    if (fileSize <= 0)
                    {
                        VMService.DialogService.Alert("Cannot upload 0 byte file.");
                        UploadFileName = "";
                    }
                    else
                    {
                        UploadFileName = parameters.FileName;
                    }
                }
                else
                {
                    VMService.DialogService.Alert(tempfilename);
                    UploadFileName = "";
                }
            }
            else
            {
                UploadFileName = "";
            }
        }

        private void NavigateToYtdBudget()
        {
            // Needs both an account id and a budget detail id. The allocated amount goes along
            // with the ids.
            if (OrderDetails != null && !string.IsNullOrWhiteSpace(OrderDetails.AccountId) && CompanyVesselBudget != null && !string.IsNullOrWhiteSpace(CompanyVesselBudget.BudgetDetailId))
            {
                var parameters = new Dictionary<string, object> { { "BudgetDetilId", CompanyVesselBudget.BudgetDetailId }, { "AccId", OrderDetails.AccountId }, { "Amount", CompanyVesselBudget.BudgetAmountAllocated } };
                VMService.ModuleNavigationService.Common.NavigateToYtdBudgetDialogView(NavigationContext, parameters);
            }
        }
        #endregion

        #region Override
        /// <summary>
        /// Called when [selected].
        /// </summary>
        protected override void OnSelected()
        {
            // Rules are reset before being added again, so selecting the step repeatedly does not
            // stack duplicate rules.
            ResetValidation();
            AddValidationRules();
            base.OnSelected();
        }

        /// <summary>
        /// Determines whether this instance [can go next].
        /// </summary>
        /// <returns><c>true</c> if this instance [can go next]; otherwise, <c>false</c>.</returns>
        public override bool CanGoNext()
        {
            // The wizard can move on only once the order has loaded and no load is running;
            // validation is handled separately in Validate.
            return OrderDetails != null && !IsBusy;
        }

        /// <summary>
        /// Makes the next.
        /// </summary>
        public override void GoNext()
        {
            // The cast requires SharedData to be the AuthoriseQuoteRequest given to the
            // constructor.
            var authoriseQuote = (AuthoriseQuoteRequest)SharedData;

            authoriseQuote.AccountId = OrderDetails != null ? OrderDetails.AccountId : "";
            // Accruals sent are the budget's existing total accruals, not the projected accrual
            // that includes this quote; with no budget, 0 is sent.
            authoriseQuote.Accruals = CompanyVesselBudget != null ? CompanyVesselBudget.TotalAccruals : 0;
            // IsExcludeBudget is written only when exclusion applies; otherwise the request keeps
            // whatever value it already held.
            if(IsExcludeBudgetApplicable)
            {
                authoriseQuote.IsExcludeBudget = IsExcludeOrderFromBudget;
            }
            // A justification is sent only when the budget is exceeded or the order is excluded,
            // and only if a reason was chosen. The reason identifier must parse as an integer, and
            // the comment is trimmed unless it is null or empty.
            if ((IsBudgetExceed || IsExcludeOrderFromBudget) && SelectedJustificationReason != null)
            {
                authoriseQuote.JustificationReasonId = int.Parse(SelectedJustificationReason.Identifier);
                authoriseQuote.JustificationComment = !string.IsNullOrEmpty(JustificationReasonsComments) ? JustificationReasonsComments.Trim() : JustificationReasonsComments;
            }
            // Each auxiliary id is sent only when the account uses auxiliaries and that specific
            // flag is true; every other id is sent as null.
            authoriseQuote.Auxiliaries = new AuxiliaryDetail
            {
                ClaimsId = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxClaims == true ? OrderDetails.ClaimsIdentifier : null,
                CrewRankId = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxRank == true ? OrderDetails.CrewRankIdentifier : null,
                General1Id = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxGeneral1 == true ? OrderDetails.General1Identifier : null,
                General3Id = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxGeneral3 == true ? OrderDetails.General3Identifier : null,
                NationalityId = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxNationality == true ? OrderDetails.NationalityIdentifier : null,
                SeasonalId = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxSeasonal == true ? OrderDetails.SeasonalIdentifier : null,
                VesselManagementId = IsAuxillaryApplicable && OrderDetails != null && OrderDetails.ApplicableAuxFlags != null && OrderDetails.ApplicableAuxFlags.AuxVessel == true ? OrderDetails.VesselManagementIdentifier : null
            };
            authoriseQuote.OrderId = OrderDetails != null ? OrderDetails.OrderId : "";
            authoriseQuote.SupplierOrderId = SupplierDetails != null ? SupplierDetails.SupplierOrderId : "";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns><c>true</c> if validated; otherwise, <c>false</c>.</returns>
        public override bool Validate()
        {
            // The non-short-circuit & makes both checks run, so the step's own rules are evaluated
            // even when the order is missing or invalid.
            return (OrderDetails != null && OrderDetails.Validate()) & base.Validate();
        }

        /// <summary>
        /// Clears the step is dirty.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            // The order's dirty state is cleared along with the step's, since the user edits both.
            if (OrderDetails != null)
            {
                OrderDetails.ClearIsDirty();
            }

            base.ClearStepIsDirty();
        }


        /// <summary>
        /// Each auxiliary lookup that exists is cleaned up and then dropped, so a later load builds
        /// fresh ones.
        /// </summary>
        private void CleanupAuxillaries()
        {
            if (InsuranceClaimAuxLookup != null)
            {
                InsuranceClaimAuxLookup.Cleanup();
                InsuranceClaimAuxLookup = null;
            }

            if (SeasonalAuxLookup != null)
            {
                SeasonalAuxLookup.Cleanup();
                SeasonalAuxLookup = null;
            }

            if (NationalityAuxLookup != null)
            {
                NationalityAuxLookup.Cleanup();
                NationalityAuxLookup = null;
            }

            if (RankAuxLookup != null)
            {
                RankAuxLookup.Cleanup();
                RankAuxLookup = null;
            }

            if (VesselAuxLookup != null)
            {
                VesselAuxLookup.Cleanup();
                VesselAuxLookup = null;
            }
            
            if (General1AuxLookup != null)
            {
                General1AuxLookup.Cleanup();
                General1AuxLookup = null;
            }

            if (General3AuxLookup != null)
            {
                General3AuxLookup.Cleanup();
                General3AuxLookup = null;
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The reason is cleared through its field so the setter does not mark the step dirty
            // during teardown.
            if (_selectedJustificationReason != null)
            {
                _selectedJustificationReason.Cleanup();
                _selectedJustificationReason = null;
            }
            if (_accountLookupControl != null)
            {
                _accountLookupControl.Cleanup();
                AccountLookupControl = null;
            }
            if (_vesselManagementDetails != null)
            {
                VesselManagementDetails.Cleanup();
                VesselManagementDetails = null;
            }
            if (_companyVesselBudget != null)
            {
                CompanyVesselBudget.Cleanup();
                CompanyVesselBudget = null;
            }
            if (_supplierDetails != null)
            {
                SupplierDetails.Cleanup();
                SupplierDetails = null;
            }
            if (_orderDetails != null)
            {
                // The handler is removed before cleanup so the order no longer calls back into
                // this step.
                OrderDetails.PropertyChanged -= Entity_PropertyChanged;
                OrderDetails.Cleanup();
                OrderDetails = null;
            }
            if (_justificationReasons != null)
            {
                JustificationReasons.Cleanup();
                JustificationReasons = null;
            }

            // The cached reasons are emptied while the list object itself is kept.
            if (_budgetReasons != null)
            {
                _budgetReasons.Clear();
            }
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }
            if (_incoTermDetail != null)
            {
                _incoTermDetail = null;
            }
            if (_accCompanyDetail != null)
            {
                _accCompanyDetail = null;
            }

            // Nulling the cached commands makes the next access build new ones.
            _unQuotedOrderLinesCommand = null;
            _openFileCommand = null;
            _navigateToGuidanceDocumentCommand = null;
            _navigateYtdBudgetCommand = null;
            // Child lookups are released before base cleanup runs.
            CleanupAuxillaries();

            base.Cleanup();
        }
        #endregion
    }
}
