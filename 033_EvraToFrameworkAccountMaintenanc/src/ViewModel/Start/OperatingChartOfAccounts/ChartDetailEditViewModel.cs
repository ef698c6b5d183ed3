/*
 * Edits one chart-of-accounts detail row (OperationsChartDetail) by linking it to account lookup
 * controls. Picking an account in a lookup writes that account's id or fields onto
 * AccountingDetail through a change callback. The six-argument constructor sets up the detail and
 * the master account lookup. The chartId constructor first chains to it, then builds the
 * depreciation, accumulated depreciation, roll/clear and alternative revaluation lookups. For a
 * saved row it preselects those lookups, adds their validations, and hands ClearAccountLookUps to
 * the detail. Cleanup tears down the lookups, the detail and the cached lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountMaintenance.Model;
using SD.LLBLGen.Pro.ORMSupportClasses;
using GalaSoft.MvvmLight.Messaging;

using System.Windows.Interactivity;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// The view model holds the edited detail plus one lookup view model per linked account field;
    /// validation messages are keyed on the lookup properties rather than on the detail's own
    /// fields.
    /// </summary>
    public class ChartDetailEditViewModel : BaseViewModel
    {
        private string _parentAccountDescription;
        private OperationsChartDetail _accountingDetail;

        private AccountMasterLookupControlViewModel _accountMasterLookup;

        private ChartDetailAccountLookupControlViewModel _alternativeAccountLookup;

        private string _parentTitle;

        private ChartDetailAccountLookupControlViewModel _depreciationChargeLookup;
        private ChartDetailAccountLookupControlViewModel _accumdepreciationChargeLookup;
        private ChartDetailAccountLookupControlViewModel _rollClearAccountLookup;

        private bool _isSummaryEditMode;

        /// <summary>
        /// Raised with null EventArgs after a master account selection has been copied onto
        /// AccountingDetail; Cleanup drops every subscriber.
        /// </summary>
        public event EventHandler OnAccountSelected;
        private bool _isDescReadOnly;
        /// <summary>
        /// Both MGA lists start null; MGAAccTypeDetails is filled by GetMGAAccTypeDetails, which
        /// treats null as "not loaded yet".
        /// </summary>
        private List<string> _mgaTranTypeIds;
        private List<Lookup> _mgaAccTypeDetails;
        /// <summary>
        /// True only for summary editing of a node that has a real parent; see the first
        /// constructor.
        /// </summary>
        private bool _isSummaryEditRootNode;
        
        public string ParentAccountDescription
        {
            get
            {
                return _parentAccountDescription;
            }
            set
            {
                Set(() => ParentAccountDescription, ref _parentAccountDescription, value);
            }
        }

        /// <summary>
        /// Builds a new enum data source on every get, so bindings receive a fresh sequence each
        /// time they read it.
        /// </summary>
        public IEnumerable<KeyValuePair<EvraTo.DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType, string>> CurrencyTypeList
        {
            get
            {
                return DataServices.Shared.Enumerations.EnumsHelper.GetEnumDataSource<DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType>();
            }
        }
        public IEnumerable<KeyValuePair<EvraTo.DataServices.Shared.Enumerations.Accounts.VoyageGroupTypeEnum, string>> VoyageTypeList
        {
            get
            {
                return DataServices.Shared.Enumerations.EnumsHelper.GetEnumDataSource<DataServices.Shared.Enumerations.Accounts.VoyageGroupTypeEnum>();
            }
        }

        public OperationsChartDetail AccountingDetail
        {
            get
            {
                return _accountingDetail;
            }
            private set
            {
                Set(() => AccountingDetail, ref _accountingDetail, value);
            }
        }

        public AccountMasterLookupControlViewModel AccountMasterLookup
        {
            get
            {
                return _accountMasterLookup;
            }
            private set
            {
                Set(() => AccountMasterLookup, ref _accountMasterLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel AlternativeAccountLookup
        {
            get
            {
                return _alternativeAccountLookup;
            }
            set
            {
                Set(() => AlternativeAccountLookup, ref _alternativeAccountLookup, value);
            }
        }

        public string ParentTitle
        {
            get
            {
                return _parentTitle;
            }
            private set
            {
                Set(() => ParentTitle, ref _parentTitle, value);
            }
        }

        /// <summary>
        /// A detail without a ChdId is treated as new. Because this property has no setter, the
        /// constructor raises its change notification explicitly.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                return AccountingDetail != null && AccountingDetail.ChdId != null;
            }
        }

        public ChartDetailAccountLookupControlViewModel DepreciationChargeLookup
        {
            get
            {
                return _depreciationChargeLookup;
            }
            set
            {
                Set(() => DepreciationChargeLookup, ref _depreciationChargeLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel AccumdepreciationChargeLookup
        {
            get
            {
                return _accumdepreciationChargeLookup;
            }
            set
            {
                Set(() => AccumdepreciationChargeLookup, ref _accumdepreciationChargeLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel RollClearAccountLookup
        {
            get
            {
                return _rollClearAccountLookup;
            }
            set
            {
                Set(() => RollClearAccountLookup, ref _rollClearAccountLookup, value);
            }
        }

        public bool IsSummaryEditMode
        {
            get
            {
                return _isSummaryEditMode;
            }
            set
            {
                Set(() => IsSummaryEditMode, ref _isSummaryEditMode, value);
            }
        }

        public bool IsDescReadOnly 
        { 
            get 
            { 
                return _isDescReadOnly; 
            }
            set 
            { 
                Set(() => IsDescReadOnly, ref _isDescReadOnly, value);
            } 
        }
        public List<string> MGATranTypeIds
        {
            get
            {
                return _mgaTranTypeIds;
            }
            set
            {
                Set(() => MGATranTypeIds, ref _mgaTranTypeIds, value);
            }
        }

        public List<Lookup> MGAAccTypeDetails
        {
            get
            {
                return _mgaAccTypeDetails;
            }
            set
            {
                Set(() => MGAAccTypeDetails, ref _mgaAccTypeDetails, value);
            }
        }

        public bool IsSummaryEditRootNode
        {
            get
            {
                return _isSummaryEditRootNode;
            }
            set
            {
                Set(() => IsSummaryEditRootNode, ref _isSummaryEditRootNode, value);
            }
        }

        /// <summary>
        /// The detail passed in must not be null, since its fields are read straight away. The
        /// chartType and vesselChartType values flow into both the master lookup request and
        /// IsDescReadOnly.
        /// </summary>
        public ChartDetailEditViewModel(INavigationContext navigationContext, OperationsChartDetail chartDetailToEdit, string parentTitle, VesselEntityType? chartType, VesselTypeAttribute? vesselChartType, bool isSummaryEditMode)
            : base(navigationContext)
        {
            IsSummaryEditMode = isSummaryEditMode;
            // A parent value of null or "0" both count as "no parent". For example, summary mode
            // with ChdParent "0" gives false, while summary mode with any other non-null parent
            // gives true.
            IsSummaryEditRootNode = isSummaryEditMode && (chartDetailToEdit.ChdParent != null && chartDetailToEdit.ChdParent != "0");
            AccountingDetail = chartDetailToEdit;
			AccountingDetail.GetVesselEntityType(chartType);
            ParentTitle = parentTitle;
            // The master lookup request is built from the detail's ChartAccountType and the two
            // chart types. Its selection callback is AccountLookUpControlSelectedItemChanged.
            AccountMasterLookup = new AccountMasterLookupControlViewModel(
                    navigationContext,
                    AccountLookUpControlSelectedItemChanged,
                    new AccountMasterRequestViewModel(
                        new AccountMasterRequest
                        {
                            PostingSummaryType = chartDetailToEdit.ChartAccountType,
							ChartType = chartType,
							VesselChartType = vesselChartType

                        }, navigationContext)
                 );
            // The description is read-only only for Vessel charts; a null chartType gives false.
            IsDescReadOnly = chartType == VesselEntityType.Vessel;

            // A saved row gets its master lookup preselected from its own fields, so the current
            // account is shown and the "Account is missing" rule passes without a new pick.
            // PostingSummaryType becomes Summary only when ChdPosting equals the Summary key
            // value; any other value, including null, maps to Posting.
            if (chartDetailToEdit.ChdId != null)
            {
                AccountMasterReposonse accountMasterSelectedItem = new AccountMasterReposonse
                {
                    AccountCode = chartDetailToEdit.AccId,
                    Description = chartDetailToEdit.ChdDesc,
                    PostingSummaryType = (chartDetailToEdit.ChdPosting == DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AccountType.Summary) ? AccountType.Summary : AccountType.Posting),
					ChartDetailAccType = chartDetailToEdit.DetailAccountType,
                    CurrencyType=chartDetailToEdit.CurrencyType

				};

                AccountMasterLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(accountMasterSelectedItem, navigationContext);
            }

            var ct = CreateCurrentCancelationToken();
            // The rule stays in error for as long as the master lookup has no selected item.
            AddPropertyValidation(() => AccountMasterLookup, () => AccountMasterLookup.SelectedItem == null ? "Account is missing" : null);
            //Here Calling RaisePropertyChanged, becase UI is validating the IsEditMode property.
            RaisePropertyChanged(() => IsEditMode);
        }

        /// <summary>
        /// Always chains with isSummaryEditMode false, so IsSummaryEditRootNode is false for views
        /// built this way. The extra lookups exist only when this constructor is used, which is why
        /// other members null-check them.
        /// </summary>
        public ChartDetailEditViewModel(INavigationContext navigationContext, OperationsChartDetail chartDetailToEdit, string parentTitle, VesselEntityType? chartType, VesselTypeAttribute? vesselChartType, string chartId)
            : this(navigationContext, chartDetailToEdit, parentTitle, chartType, vesselChartType, false)
        {
            DepreciationChargeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, DepreciationChargeLookup_SelectedItemChanged);
            // Each of these lookups searches active, not-discarded posting accounts of the same
            // chart header. They differ only in the flag that picks depreciation, accumulated
            // depreciation or roll/clear accounts.
            DepreciationChargeLookup.Filter = new ChartAccountDetailRequest
            {
                DepreciationAccounts = true,
                ChartHeaderId = chartId,
                FetchOnlyActiveAccounts = true,
                ChdPosting = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AccountType.Posting),
                IsZPDiscarded = false
            };

            AccumdepreciationChargeLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccumdepreciationChargeLookup_SelectedItemChanged);
            AccumdepreciationChargeLookup.Filter = new ChartAccountDetailRequest
            {
                AccumDepreciationAccounts = true,
                ChartHeaderId = chartId,
                FetchOnlyActiveAccounts = true,
                ChdPosting = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AccountType.Posting),
                IsZPDiscarded = false
            };

            RollClearAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, RollClearAccountLookup_SelectedItemChanged);
            RollClearAccountLookup.Filter = new ChartAccountDetailRequest
            {
                RollClearAccounts = true,
                ChartHeaderId = chartId,
                FetchOnlyActiveAccounts = true,
                ChdPosting = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AccountType.Posting),
                IsZPDiscarded = false
            };

            // The alternative account lookup is restricted to Revaluation accounts of the same
            // chart and gets an extra "AlternativeAccount" argument that the other lookups do not
            // receive.
            AlternativeAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AlternativeAccountLookup_SelectedItemChanged, "AlternativeAccount");
            AlternativeAccountLookup.Filter = new ChartAccountDetailRequest
            {
                ChartHeaderId = chartId,
                ChartAccountType = ChartDetailAccountType.Revaluation,
                ChdPosting = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(AccountType.Posting),
                FetchOnlyActiveAccounts = true,
                IsZPDiscarded = false
            };

            // For a saved row, each lookup is seeded with a response that holds only the stored
            // AccountId. A null or whitespace id leaves that lookup empty.
            if (chartDetailToEdit.ChdId != null)
            {
                if (!string.IsNullOrWhiteSpace(chartDetailToEdit.ChdDeprecChgAcc))
                {
                    DepreciationChargeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = chartDetailToEdit.ChdDeprecChgAcc
                    }, NavigationContext);
                }

                if (!string.IsNullOrWhiteSpace(chartDetailToEdit.ChdDeprecAccumAcc))
                {
                    AccumdepreciationChargeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = chartDetailToEdit.ChdDeprecAccumAcc
                    }, NavigationContext);
                }

                if (!string.IsNullOrWhiteSpace(chartDetailToEdit.ChdFixedAssetRollClearOpeningBalanceAccount))
                {
                    RollClearAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = chartDetailToEdit.ChdFixedAssetRollClearOpeningBalanceAccount
                    }, NavigationContext);
                }
				
				if (!string.IsNullOrWhiteSpace(chartDetailToEdit.ChdAltRevalAccount))
                {
                    AlternativeAccountLookup.SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = chartDetailToEdit.ChdAltRevalAccount
                    }, NavigationContext);
                }
            }

            // Both depreciation accounts are required only for fixed assets that are subject to
            // depreciation. For example, IsFixedAsset true with IsNotSubjectToDepreciation true
            // produces no message even when the lookup is empty.
            AddPropertyValidation(() => DepreciationChargeLookup, () => DepreciationChargeLookup.SelectedItem == null && AccountingDetail.IsFixedAsset && !AccountingDetail.IsNotSubjectToDepreciation ? "Depreciation charge account is missing" : null);
            AddPropertyValidation(() => AccumdepreciationChargeLookup, () => AccumdepreciationChargeLookup.SelectedItem == null && AccountingDetail.IsFixedAsset && !AccountingDetail.IsNotSubjectToDepreciation ? "Accum depreciation account is missing" : null);
            // Roll/clear is required for every fixed asset, but the rule is not registered at all
            // for Fleet charts; a null chartType still gets it.
            if (chartType != VesselEntityType.Fleet)
            {
                AddPropertyValidation(() => RollClearAccountLookup, () => RollClearAccountLookup.SelectedItem == null && AccountingDetail.IsFixedAsset ? "Roll and Clear Transfer account is missing" : null);
            }
			
            // Passes ClearAccountLookUps to the detail as a delegate, so the detail can trigger
            // the lookup reset itself.
            AccountingDetail.ClearLookups(ClearAccountLookUps);
        }

        /// <summary>
        /// Parameterless constructor for the designer; sample values are assigned only when
        /// IsInDesignMode is true.
        /// </summary>
        public ChartDetailEditViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                ParentAccountDescription = "Ships to Reinvoice - USD";
                ParentTitle = "Parent Summary Account";
                AccountingDetail = new OperationsChartDetail(NavigationContext,null);
                AccountingDetail.ChdParent = "101B76576503";
            }
        }

        /// <summary>
        /// Mirrors the alternative lookup onto ChdAltRevalAccount: a selected item stores its
        /// AccountId and no selection stores null.
        /// </summary>
        private void AlternativeAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && AccountingDetail != null)
            {
                AccountingDetail.ChdAltRevalAccount = selectedItem.AccountId;
            }
            else if (selectedItem == null)
            {
                AccountingDetail.ChdAltRevalAccount = null;
            }
        }

        /// <summary>
        /// Copies the chosen master account's code, description, posting/summary type and detail
        /// type onto the detail. PostingSummaryType and ChartDetailAccType are read with .Value, so
        /// the selected entity must carry both.
        /// </summary>
        private void AccountLookUpControlSelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedAccount)
        {
            if (selectedAccount != null && selectedAccount != null)
            {
                AccountingDetail.AccId = selectedAccount.Entity.AccountCode;
                AccountingDetail.ChdDesc = selectedAccount.Entity.Description;
                AccountingDetail.ChartAccountType = selectedAccount.Entity.PostingSummaryType.Value;
                AccountingDetail.DetailAccountType = selectedAccount.Entity.ChartDetailAccType.Value;

                // Currency is taken from the account only for new details; an existing detail
                // keeps its CurId.
                if (AccountingDetail.IsNew)
                {
                    AccountingDetail.CurId = selectedAccount.Entity.Currency;
                }

				// CurrencyType is overwritten only when the selected account carries one;
				// otherwise the detail's previous value remains.
				if(selectedAccount.Entity.CurrencyType.HasValue)
                {
				    AccountingDetail.CurrencyType=selectedAccount.Entity.CurrencyType.Value;
				}
				

                // The event fires after all fields are copied, so handlers read the updated
                // detail.
                if (OnAccountSelected != null)
                {
                    OnAccountSelected(this, null);
                }
            }
        }

        /// <summary>
        /// Clearing the field first means a null selection leaves ChdDeprecChgAcc null instead of
        /// the old id. The change notification uses the lookup property, which is the name its
        /// validation rule is registered under.
        /// </summary>
        private void DepreciationChargeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            AccountingDetail.ChdDeprecChgAcc = null;
            if (selectedItem != null)
            {
                AccountingDetail.ChdDeprecChgAcc = selectedItem.AccountId;
            }
            RaisePropertyChanged(() => DepreciationChargeLookup);
        }

        /// <summary>
        /// Same pattern as the depreciation handler, applied to ChdDeprecAccumAcc.
        /// </summary>
        private void AccumdepreciationChargeLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            AccountingDetail.ChdDeprecAccumAcc = null;
            if (selectedItem != null)
            {
                AccountingDetail.ChdDeprecAccumAcc = selectedItem.AccountId;
            }
            RaisePropertyChanged(() => AccumdepreciationChargeLookup);
        }

        /// <summary>
        /// Same pattern, applied to the roll/clear opening balance account.
        /// </summary>
        private void RollClearAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            AccountingDetail.ChdFixedAssetRollClearOpeningBalanceAccount = null;
            if (selectedItem != null)
            {
                AccountingDetail.ChdFixedAssetRollClearOpeningBalanceAccount = selectedItem.AccountId;
            }
            RaisePropertyChanged(() => RollClearAccountLookup);
        }

        /// <summary>
        /// When the detail is not a fixed asset, empties the three fixed-asset lookups; the
        /// alternative revaluation lookup is left alone. The null checks cover views built by the
        /// first constructor, where these lookups were never created. Change notifications are
        /// raised in either case, so the fixed-asset-dependent messages are re-read after every
        /// call.
        /// </summary>
        public void ClearAccountLookUps()
        {
            if (!AccountingDetail.IsFixedAsset)
            {
                if (DepreciationChargeLookup != null)
                {
                    DepreciationChargeLookup.SelectedItem = null;
                }
                if (AccumdepreciationChargeLookup != null)
                {
                    AccumdepreciationChargeLookup.SelectedItem = null;
                }
                if (RollClearAccountLookup != null)
                {
                    RollClearAccountLookup.SelectedItem = null;
                }
            }
            RaisePropertyChanged(() => DepreciationChargeLookup);
            RaisePropertyChanged(() => AccumdepreciationChargeLookup);
            RaisePropertyChanged(() => RollClearAccountLookup);
        }

        /// <summary>
        /// Returns false and shows an info alert when the entity is flagged inactive (ChdInactive
        /// == 1) but CanMarkAccInactive is false. Every other combination returns true. The message
        /// names the detail's AccId.
        /// </summary>
        public bool CheckCanMarkAccountInactive()
        {
            if (AccountingDetail.Entity.ChdInactive == 1 && !AccountingDetail.Entity.CanMarkAccInactive)
            {
                VMService.DialogService.AlertOnUI(MessageType.INFO, string.Format("The posting account '{0}' is used in chart header, so it cannot be marked inactive.", AccountingDetail.AccId));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the MGA account types at most once, since a non-null MGAAccTypeDetails skips the
        /// call. The busy indicator is added before the service call and removed after it.
        /// </summary>
        private async Task GetMGAAccTypeDetails(CancellationToken token)
        {
            if (MGAAccTypeDetails == null)
            {

                List<Lookup> result = null;
                List<string> accTypeIds = new List<string> { "GLAS00000001", "GLAS00000002", "GLAS00000003" };
                AddIsBusy();

                try
                {
                    // Cancellation is swallowed and leaves result null, so the list stays unloaded
                    // and a later call tries again.
                    result = await VMService.DataService.GrossPayrollServiceCoreAPI.GetObAttributeType(DataServices.Shared.Enumerations.Vessel.OnboardAttributeLookupCode.GrossAccountType, token);
                }
                catch (OperationCanceledException)
                {

                }

                RemoveIsBusy();
                // An empty or null result also leaves MGAAccTypeDetails null. Otherwise only the
                // entries whose Identifier is one of the three listed ids are kept.
                if (result != null && result.Any())
                {
                    MGAAccTypeDetails = result.Where(x => accTypeIds.Contains(x.Identifier)).ToList();
                }
            }
        }

        /// <summary>
        /// Cleans up and releases each child lookup and the detail through the backing fields, so
        /// no property change notifications are raised. It also detaches OnAccountSelected
        /// subscribers and clears both lists before base cleanup runs. Each child is checked for
        /// null first, because the chartId-only lookups may never have been created.
        /// </summary>
        public override void Cleanup()
        {
            if (_alternativeAccountLookup != null)
            {
                _alternativeAccountLookup.Cleanup();
                _alternativeAccountLookup = null;
            }

            if (_accountMasterLookup != null)
            {
                _accountMasterLookup.Cleanup();
                _accountMasterLookup = null;
            }
            
            if (_depreciationChargeLookup != null)
            {
                _depreciationChargeLookup.Cleanup();
                _depreciationChargeLookup = null;
            }

            if (_accumdepreciationChargeLookup != null)
            {
                _accumdepreciationChargeLookup.Cleanup();
                _accumdepreciationChargeLookup = null;
            }
            
            if (_rollClearAccountLookup != null)
            {
                _rollClearAccountLookup.Cleanup();
                _rollClearAccountLookup = null;
            }

            if (_accountingDetail != null)
            {
                _accountingDetail.Cleanup();
                _accountingDetail = null;
            }
            OnAccountSelected = null;
            if (_mgaAccTypeDetails != null)
            {
                _mgaAccTypeDetails.Clear();
                _mgaAccTypeDetails = null;
            }
            if (_mgaTranTypeIds != null)
            {
                _mgaTranTypeIds.Clear();
                _mgaTranTypeIds = null;
            }
            base.Cleanup();
        }
    }
}
