/*
 * Drives a dialog that adds or edits a fixed asset subclass and its nine posting accounts. Refresh
 * reads a parameter dictionary, then builds either nine chart-detail lookups or, when the vessel
 * flag is set, nine account-master lookups, loads the class list and, when an id is given, the
 * saved subclass, whose accounts are pushed back into the lookups. While the dialog is open, each
 * lookup's selection handler writes the chosen account into the shared FixedAssetSubclassDetails,
 * and every change there re-evaluates the save command. Saving sets the class name and vessel
 * flag, calls the accounts service, reports the outcome, hands the entity to the caller's callback
 * and closes. Refresh must run before the lookups, the details or the save command are of any use.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetSubclass
{
    /// <summary>
    /// Within one Refresh only one family of nine lookups is built, so the other family's
    /// properties stay null; every consumer of them checks for null or is reached only in the
    /// matching mode.
    /// </summary>
    public class AddOrEditFixedAssetSubclassDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Caller-supplied callback taken from the "Action" entry; it receives the saved entity
        /// after a successful save, and Cleanup drops it.
        /// </summary>
        Action<FixedAssetSubclassResponse> _refreshFixedAssetSubclass;
        /// <summary>
        /// Chart header used both by the lookup filters and by the search that turns a saved
        /// account id back into a lookup item, so both run against the same chart.
        /// </summary>
        public const string EvratoChartHeaderId = "ABM100100000";

        /// <summary>
        /// Null until Refresh creates a new one (add) or loads one (edit); the selection handlers,
        /// CanSave and the save path all check it for null before touching it.
        /// </summary>
        FixedAssetSubclassResponseViewModel _fixedAssetSubclassDetails;
        /// <summary>
        /// True only when Refresh receives a non-blank subclass id; after saving it picks which
        /// success message is shown.
        /// </summary>
        bool _isEdit;
        /// <summary>
        /// Filled from the service; on save its Identifier and Description pairs supply the class
        /// name for the chosen FaClassId.
        /// </summary>
        List<Lookup> _fixedAssetClassList;
        /// <summary>
        /// Chart-detail lookups, used only when the vessel flag is false; each is paired with a
        /// handler that writes the selected AccountId into the matching details property.
        /// </summary>
        ChartDetailAccountLookupControlViewModel _additionsAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _disposalsAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _intercoTransAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _releaseOnDispAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _depnIntercoTransAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _lossOrProfitAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _impairmentAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _accumulatedImpairmentAccountLookup = null;
        ChartDetailAccountLookupControlViewModel _icLossOrProfitAccountLookup = null;

        /// <summary>
        /// Account-master lookups, used only when the vessel flag is true; their handlers write
        /// AccountCode instead of AccountId into the same details properties.
        /// </summary>
        AccountMasterLookupControlViewModel _vesselAdditionsAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselDisposalsAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselIntercoTransAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselReleaseOnDispAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselDepnIntercoTransAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselLossOrProfitAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselImpairmentAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselAccumulatedImpairmentAccountLookup = null;
        AccountMasterLookupControlViewModel _vesselIcLossOrProfitAccountLookup = null;
        /// <summary>
        /// Written only from the "IsVesselApplication" entry in Refresh; it decides which lookup
        /// family is built, how saved accounts are shown when editing, and the IsForVessel value
        /// written on save.
        /// </summary>
        bool _isVessel;

        #endregion

        #region Public Properties
        /// <summary>
        /// The PropertyChanged subscription that refreshes the save command is added in Refresh,
        /// not in this setter, so an instance assigned here from elsewhere does not update the
        /// command.
        /// </summary>
        public FixedAssetSubclassResponseViewModel FixedAssetSubclassDetails
        {
            get { return _fixedAssetSubclassDetails; }
            set { Set(() => FixedAssetSubclassDetails, ref _fixedAssetSubclassDetails, value); }
        }

        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }
        public List<Lookup> FixedAssetClassList
        {
            get { return _fixedAssetClassList; }
            set { Set(() => FixedAssetClassList, ref _fixedAssetClassList, value); }
        }

        /// <summary>
        /// Each of the nine chart properties is assigned in Refresh, read by
        /// GetFixedAssetSubclassDetail to show saved accounts, and set back to null in Cleanup.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel AdditionsAccountLookup
        {
            get { return _additionsAccountLookup; }
            set
            {
                Set(() => AdditionsAccountLookup, ref _additionsAccountLookup, value);
            }
        }
        public ChartDetailAccountLookupControlViewModel DisposalsAccountLookup
        {
            get { return _disposalsAccountLookup; }
            set
            {
                Set(() => DisposalsAccountLookup, ref _disposalsAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel IntercoTransAccountLookup
        {
            get { return _intercoTransAccountLookup; }
            set
            {
                Set(() => IntercoTransAccountLookup, ref _intercoTransAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel ReleaseOnDispAccountLookup
        {
            get { return _releaseOnDispAccountLookup; }
            set
            {
                Set(() => ReleaseOnDispAccountLookup, ref _releaseOnDispAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel DepnIntercoTransAccountLookup
        {
            get { return _depnIntercoTransAccountLookup; }
            set
            {
                Set(() => DepnIntercoTransAccountLookup, ref _depnIntercoTransAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel LossOrProfitAccountLookup
        {
            get { return _lossOrProfitAccountLookup; }
            set
            {
                Set(() => LossOrProfitAccountLookup, ref _lossOrProfitAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel ImpairmentAccountLookup
        {
            get { return _impairmentAccountLookup; }
            set
            {
                Set(() => ImpairmentAccountLookup, ref _impairmentAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel AccumulatedImpairmentAccountLookup
        {
            get { return _accumulatedImpairmentAccountLookup; }
            set
            {
                Set(() => AccumulatedImpairmentAccountLookup, ref _accumulatedImpairmentAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel ICLossOrProfitAccountLookup
        {
            get { return _icLossOrProfitAccountLookup; }
            set
            {
                Set(() => ICLossOrProfitAccountLookup, ref _icLossOrProfitAccountLookup, value);
            }
        }

        /// <summary>
        /// Vessel counterparts of the chart lookups, assigned in InitialiseLookups, filled from
        /// stored codes by SetVesselAccountDetails and nulled in Cleanup.
        /// </summary>
        public AccountMasterLookupControlViewModel VesselAdditionsAccountLookup
        {
            get { return _vesselAdditionsAccountLookup; }
            set { Set(() => VesselAdditionsAccountLookup, ref _vesselAdditionsAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselDisposalsAccountLookup
        {
            get { return _vesselDisposalsAccountLookup; }
            set { Set(() => VesselDisposalsAccountLookup, ref _vesselDisposalsAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselIntercoTransAccountLookup
        {
            get { return _vesselIntercoTransAccountLookup; }
            set { Set(() => VesselIntercoTransAccountLookup, ref _vesselIntercoTransAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselReleaseOnDispAccountLookup
        {
            get { return _vesselReleaseOnDispAccountLookup; }
            set { Set(() => VesselReleaseOnDispAccountLookup, ref _vesselReleaseOnDispAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselDepnIntercoTransAccountLookup
        {
            get { return _vesselDepnIntercoTransAccountLookup; }
            set { Set(() => VesselDepnIntercoTransAccountLookup, ref _vesselDepnIntercoTransAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselLossOrProfitAccountLookup
        {
            get { return _vesselLossOrProfitAccountLookup; }
            set { Set(() => VesselLossOrProfitAccountLookup, ref _vesselLossOrProfitAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselImpairmentAccountLookup
        {
            get { return _vesselImpairmentAccountLookup; }
            set { Set(() => VesselImpairmentAccountLookup, ref _vesselImpairmentAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselAccumulatedImpairmentAccountLookup
        {
            get { return _vesselAccumulatedImpairmentAccountLookup; }
            set { Set(() => VesselAccumulatedImpairmentAccountLookup, ref _vesselAccumulatedImpairmentAccountLookup, value); }
        }

        public AccountMasterLookupControlViewModel VesselICLossOrProfitAccountLookup
        {
            get { return _vesselIcLossOrProfitAccountLookup; }
            set { Set(() => VesselICLossOrProfitAccountLookup, ref _vesselIcLossOrProfitAccountLookup, value); }
        }

        /// <summary>
        /// No setter: the backing field is written directly in Refresh, which therefore raises the
        /// change notification itself.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
        }
        #endregion

        #region RelayCommands

        /// <summary>
        /// Built lazily on first read; until then RaiseCommandChanges has nothing to refresh.
        /// Cleanup nulls it, so a later read builds a fresh command.
        /// </summary>
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand(SaveFixedAssetSubclass, CanSave);
                return _saveCommand;
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// The dialog starts with the add title; Refresh switches Title to the edit text when a
        /// subclass id arrives.
        /// </summary>
        public AddOrEditFixedAssetSubclassDialogViewModel()
            : base("Add Asset Subclass", "Add Asset Subclass", null)
        {

        }
        #endregion

        #region Overrides

        /// <summary>
        /// Does nothing when parameter is null. Steps run in a fixed order: read inputs, make a
        /// token, build lookups, load data, then hook change tracking. Being async void, only
        /// cancellation is caught here; other exceptions from the loads are not handled in this
        /// method.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary with "FaSubclassId", "Action" and
                // "IsVesselApplication"; a non-dictionary leaves inputPara null so the first read
                // throws, a missing key throws KeyNotFoundException, and the vessel entry must
                // hold a bool for the unboxing cast.
                Dictionary<string, object> inputPara = parameter as Dictionary<string, object>;
                // A null, non-string or blank value selects the add path below.
                string faSubclassId = inputPara["FaSubclassId"] as string;
                // A value of another delegate type makes the cast throw; a null value is accepted
                // and simply skips the callback after saving.
                _refreshFixedAssetSubclass = (Action<FixedAssetSubclassResponse>)inputPara["Action"];
                _isVessel = (bool)inputPara["IsVesselApplication"];

                RaisePropertyChanged(() => IsVessel);
                // The previous token is released and a new one created, and both loads below share
                // it; the save path later releases again and reads whichever token is then
                // current.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Lookups are built before any data load because GetFixedAssetSubclassDetail
                // writes their SelectedItem, and SetSubclassAccount uses its lookup argument
                // without a null check.
                if (IsVessel)
                {
                    InitialiseLookups();
                }
                else
                {
                    // Each chart lookup gets its own selection handler and name, then the shared
                    // filter; the nine pairs differ only in which details property their handler
                    // writes.
                    AdditionsAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AdditionsAccountLookup_SelectedItemChanged, "AdditionsAccountLookup");
                    AccountLookUpSetFilter(AdditionsAccountLookup);
                    DisposalsAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, DisposalsAccountLookup_SelectedItemChanged, "DisposalsAccountLookup");
                    AccountLookUpSetFilter(DisposalsAccountLookup);
                    ReleaseOnDispAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ReleaseOnDispAccountLookup_SelectedItemChanged, "ReleaseOnDispAccountLookup");
                    AccountLookUpSetFilter(ReleaseOnDispAccountLookup);
                    IntercoTransAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, IntercoTransAccountLookup_SelectedItemChanged, "IntercoTransAccountLookup");
                    AccountLookUpSetFilter(IntercoTransAccountLookup);
                    DepnIntercoTransAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, DepnIntercoTransAccountLookup_SelectedItemChanged, "DepnIntercoTransAccountLookup");
                    AccountLookUpSetFilter(DepnIntercoTransAccountLookup);
                    LossOrProfitAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, LossOrProfitAccountLookup_SelectedItemChanged, "LossOrProfitAccountLookup");
                    AccountLookUpSetFilter(LossOrProfitAccountLookup);
                    ImpairmentAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ImpairmentAccountLookup_SelectedItemChanged, "ImpairmentAccountLookup");
                    AccountLookUpSetFilter(ImpairmentAccountLookup);
                    AccumulatedImpairmentAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, AccumulatedImpairmentAccountLookup_SelectedItemChanged, "AccumulatedImpairmentAccountLookup");
                    AccountLookUpSetFilter(AccumulatedImpairmentAccountLookup);
                    ICLossOrProfitAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ICLossOrProfitAccountLookup_SelectedItemChanged, "ICLossOrProfitAccountLookup");
                    AccountLookUpSetFilter(ICLossOrProfitAccountLookup);
                }

                // Edit path: the class list and the subclass are fetched at the same time, with
                // the busy indicator raised once for both. A cancellation is swallowed, leaving
                // whatever had already loaded.
                if (!string.IsNullOrWhiteSpace(faSubclassId))
                {
                    IsEdit = true;
                    Title = "Edit Asset Subclass";
                    // Paired with the RemoveIsBusy in the finally block, which runs whether the
                    // loads succeed, fail or are cancelled.
                    AddIsBusy();
                    try
                    {
                        // Task.WhenAll waits for both tasks even if one is cancelled or fails, so
                        // the class list and details never finish after the busy indicator drops.
                        await Task.WhenAll(GetFixedAssetClassList(cancelToken), GetFixedAssetSubclassDetail(faSubclassId, cancelToken));
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else if (FixedAssetSubclassDetails == null)
                {
                    // A new subclass starts active with every other field at its default, and all
                    // lookups start with no selection.
                    FixedAssetSubclassDetails = new FixedAssetSubclassResponseViewModel(new FixedAssetSubclassResponse
                    {
                        Active = true
                    }, NavigationContext);
                    AddIsBusy();
                    // As in the edit path, the busy count is lowered even on failure or
                    // cancellation.
                    try
                    {
                        await GetFixedAssetClassList(cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // Reached after either path, so loading and the lookup selections are done before
                // the command hook and SetStartMarkDirty. If the edit load returned nothing and no
                // details existed, no hook is added and CanSave depends only on the dialog's own
                // IsDirty.
                if (FixedAssetSubclassDetails != null)
                {
                    FixedAssetSubclassDetails.PropertyChanged += FixedAssetSubclassDetailsPropertyChanged;
                    FixedAssetSubclassDetails.SetStartMarkDirty();
                }
            }
        }

        /// <summary>
        /// Builds the nine vessel lookups, each with its own new request limited to Balance posting
        /// summary type and Vsl chart type; no request object is shared between lookups, so
        /// changing one lookup's request leaves the others unchanged.
        /// </summary>
        private void InitialiseLookups()
        {
            VesselAdditionsAccountLookup = new AccountMasterLookupControlViewModel(
                NavigationContext,
                VesselAdditionsAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselDisposalsAccountLookup = new AccountMasterLookupControlViewModel(
                NavigationContext,
                VesselDisposalsAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselReleaseOnDispAccountLookup = new AccountMasterLookupControlViewModel(
                NavigationContext,
                VesselReleaseOnDispAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselIntercoTransAccountLookup = new AccountMasterLookupControlViewModel(
                NavigationContext,
                VesselIntercoTransAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselDepnIntercoTransAccountLookup = new AccountMasterLookupControlViewModel(
               NavigationContext,
                VesselDepnIntercoTransAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselLossOrProfitAccountLookup = new AccountMasterLookupControlViewModel(
               NavigationContext,
                VesselLossOrProfitAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselImpairmentAccountLookup = new AccountMasterLookupControlViewModel(
               NavigationContext,
                VesselImpairmentAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselAccumulatedImpairmentAccountLookup = new AccountMasterLookupControlViewModel(
               NavigationContext,
                VesselAccumulatedImpairmentAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));

            VesselICLossOrProfitAccountLookup = new AccountMasterLookupControlViewModel(
               NavigationContext,
                VesselICLossOrProfitAccountLookup_SelectedItemChanged,
                new AccountMasterRequestViewModel(new AccountMasterRequest()
                {
                    PostingSummaryType = DataServices.Shared.Enumerations.Accounts.AccountType.Balance,
                    ChartType = EvraTo.DataServices.Shared.Enumerations.Accounts.VesselEntityType.Vsl
                }, NavigationContext));
        }

        /// <summary>
        /// Vessel handlers store the entity's AccountCode; a null item or null entity clears the
        /// account. Example: choosing an item with code "A1" sets AdditionsAccount to "A1",
        /// clearing the lookup sets it to null. Selections made while details are null are dropped.
        /// </summary>
        private void VesselAdditionsAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.AdditionsAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselDisposalsAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.DisposalsAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselReleaseOnDispAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ReleaseOnDispAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselIntercoTransAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.IntercoTransAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselDepnIntercoTransAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.DepnIntercoTransAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselLossOrProfitAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.LossOrProfitAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselImpairmentAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ImpairmentAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselAccumulatedImpairmentAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.AccumulatedImpairmentAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        private void VesselICLossOrProfitAccountLookup_SelectedItemChanged(BaseScrollItem<AccountMasterReposonse> selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ICLossOrProfitAccount = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountCode : null;
            }
        }

        /// <summary>
        /// Chart handlers store AccountId, and a null selection clears it; this is the value
        /// SetSubclassAccount later searches on to rebuild the selection when the subclass is
        /// edited again.
        /// </summary>
        private void AdditionsAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.AdditionsAccount = selectedItem?.AccountId;
            }
        }

        private void DisposalsAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.DisposalsAccount = selectedItem?.AccountId;
            }
        }

        private void ReleaseOnDispAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ReleaseOnDispAccount = selectedItem?.AccountId;
            }
        }

        private void IntercoTransAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.IntercoTransAccount = selectedItem?.AccountId;
            }
        }

        private void DepnIntercoTransAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.DepnIntercoTransAccount = selectedItem?.AccountId;
            }
        }

        private void LossOrProfitAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.LossOrProfitAccount = selectedItem?.AccountId;
            }
        }

        private void ImpairmentAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ImpairmentAccount = selectedItem?.AccountId;
            }
        }

        private void AccumulatedImpairmentAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.AccumulatedImpairmentAccount = selectedItem?.AccountId;
            }
        }

        private void ICLossOrProfitAccountLookup_SelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.ICLossOrProfitAccount = selectedItem?.AccountId;
            }
        }

        /// <summary>
        /// Any property change on the details, including the account writes from the lookup
        /// handlers, re-evaluates whether Save is enabled.
        /// </summary>
        void FixedAssetSubclassDetailsPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the save command only once it has been created, then lets the base refresh its
        /// own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled when the details are dirty or the dialog itself is dirty; with no details the
        /// dialog flag alone decides.
        /// </summary>
        public bool CanSave()
        {
            return (FixedAssetSubclassDetails != null && FixedAssetSubclassDetails.IsDirty) || IsDirty;
        }

        /// <summary>
        /// Missing details or a failed Validate does nothing; otherwise the save is started without
        /// being awaited, so the command returns at once while the busy indicator covers the
        /// service call.
        /// </summary>
        public void SaveFixedAssetSubclass()
        {
            if (FixedAssetSubclassDetails != null && FixedAssetSubclassDetails.Validate())
            {
                Task save = SaveFixedAssetSubclassAsync();
            }
        }

        private async Task SaveFixedAssetSubclassAsync()
        {
            // Copies the description of the class matching FaClassId into FaClassName; the Any
            // check makes sure FirstOrDefault finds an entry. Example: FaClassId "C2" with an
            // entry Identifier "C2", Description "Plant" gives FaClassName "Plant". With no list
            // or no match the existing name stays.
            if (FixedAssetSubclassDetails != null && FixedAssetSubclassDetails.Entity != null && FixedAssetClassList != null && FixedAssetClassList.Any(x => x.Identifier == FixedAssetSubclassDetails.Entity.FaClassId))
            {
                FixedAssetSubclassDetails.Entity.FaClassName = FixedAssetClassList.Where(x => x.Identifier == FixedAssetSubclassDetails.Entity.FaClassId).Select(x => x.Description).FirstOrDefault().ToString();
            }

            if (FixedAssetSubclassDetails != null && FixedAssetSubclassDetails.Entity != null)
            {
                // The entity always carries the mode the dialog was opened in, whatever value it
                // had when loaded.
                FixedAssetSubclassDetails.Entity.IsForVessel = IsVessel;
            }

            // Token handling mirrors Refresh; the call uses whatever GetCurrentCancellationToken
            // returns after the release.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            // Stays null when the call is cancelled, which the check below treats as doing
            // nothing: no message is shown and the dialog stays open.
            List<string> errors = null;
            AddIsBusy();
            try
            {
                // The entity is sent as it stands, including the class name and vessel flag set
                // above and the accounts written by the lookup handlers.
                errors = await VMService.DataService.AccountsServiceCoreAPI.SaveFixedAssetSubclassDetails(FixedAssetSubclassDetails.Entity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Three outcomes: null leaves everything unchanged; a non-empty list shows only its
            // first message and keeps the dialog open and dirty; an empty list counts as success.
            if (errors != null)
            {
                if (errors.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, errors.First());
                }
                else
                {
                    if (IsEdit)
                        VMService.DialogService.AlertOnUI(MessageType.Successful, "Asset Subclass updated successfully");
                    else
                        VMService.DialogService.AlertOnUI(MessageType.Successful, "Asset Subclass saved successfully");
                    // The callback receives the same entity instance that was sent. The details'
                    // dirty flag is cleared only inside this branch, while the navigation context
                    // and dialog flags are cleared in every success case before closing.
                    if (_refreshFixedAssetSubclass != null && FixedAssetSubclassDetails != null && FixedAssetSubclassDetails.Entity != null)
                    {
                        _refreshFixedAssetSubclass(FixedAssetSubclassDetails.Entity);
                        FixedAssetSubclassDetails.ClearIsDirty();
                    }
                    NavigationContext.ClearIsDirty();
                    ClearIsDirty();
                    Close();
                }
            }
        }

        /// <summary>
        /// Replaces the details only when the service returns an entity, otherwise any existing
        /// details remain. It then pushes the saved accounts into whichever lookup family Refresh
        /// built. It runs alongside GetFixedAssetClassList and shares its token.
        /// </summary>
        private async Task GetFixedAssetSubclassDetail(string faSubclassId, CancellationToken token)
        {
            FixedAssetSubclassResponse entity = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetSubclassDetailById(faSubclassId, token);

            if (entity != null)
            {
                FixedAssetSubclassDetails = new FixedAssetSubclassResponseViewModel(entity, NavigationContext);
            }

            if (FixedAssetSubclassDetails != null)
            {
                // Vessel accounts are shown straight from the stored codes, with no service call.
                if (IsVessel)
                {
                    SetVesselAccountDetails(FixedAssetSubclassDetails);
                }
                else
                {
                    // Non-vessel accounts are resolved by nine concurrent searches; Task.WhenAll
                    // finishes only when all nine have ended, and awaiting it rethrows a failure
                    // or cancellation, of which Refresh catches only cancellation.
                    await Task.WhenAll(
                    SetSubclassAccount(AdditionsAccountLookup, FixedAssetSubclassDetails.AdditionsAccount, token),
                    SetSubclassAccount(DisposalsAccountLookup, FixedAssetSubclassDetails.DisposalsAccount, token),
                    SetSubclassAccount(IntercoTransAccountLookup, FixedAssetSubclassDetails.IntercoTransAccount, token),
                    SetSubclassAccount(ReleaseOnDispAccountLookup, FixedAssetSubclassDetails.ReleaseOnDispAccount, token),
                    SetSubclassAccount(DepnIntercoTransAccountLookup, FixedAssetSubclassDetails.DepnIntercoTransAccount, token),
                    SetSubclassAccount(LossOrProfitAccountLookup, FixedAssetSubclassDetails.LossOrProfitAccount, token),
                    SetSubclassAccount(ImpairmentAccountLookup, FixedAssetSubclassDetails.ImpairmentAccount, token),
                    SetSubclassAccount(AccumulatedImpairmentAccountLookup, FixedAssetSubclassDetails.AccumulatedImpairmentAccount, token),
                    SetSubclassAccount(ICLossOrProfitAccountLookup, FixedAssetSubclassDetails.ICLossOrProfitAccount, token)
                    );
                }
            }
        }

        /// <summary>
        /// Fills each existing vessel lookup with an item built only from the stored code, every
        /// other field left at its default; a null code still yields an item, whose code is null.
        /// </summary>
        private void SetVesselAccountDetails(FixedAssetSubclassResponseViewModel fixedAssetSubclassDetails)
        {
            if (VesselAdditionsAccountLookup != null)
            {
                VesselAdditionsAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.AdditionsAccount
                    }, NavigationContext);
            }

            if (VesselDisposalsAccountLookup != null)
            {
                VesselDisposalsAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.DisposalsAccount
                    }, NavigationContext);
            }

            if (VesselIntercoTransAccountLookup != null)
            {
                VesselIntercoTransAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.IntercoTransAccount
                    }, NavigationContext);
            }

            if (VesselReleaseOnDispAccountLookup != null)
            {
                VesselReleaseOnDispAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.ReleaseOnDispAccount
                    }, NavigationContext);
            }

            if (VesselDepnIntercoTransAccountLookup != null)
            {
                VesselDepnIntercoTransAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.DepnIntercoTransAccount
                    }, NavigationContext);
            }

            if (VesselLossOrProfitAccountLookup != null)
            {
                VesselLossOrProfitAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.LossOrProfitAccount
                    }, NavigationContext);
            }

            if (VesselImpairmentAccountLookup != null)
            {
                VesselImpairmentAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.ImpairmentAccount
                    }, NavigationContext);
            }

            if (VesselAccumulatedImpairmentAccountLookup != null)
            {
                VesselAccumulatedImpairmentAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.AccumulatedImpairmentAccount
                    }, NavigationContext);
            }

            if (VesselICLossOrProfitAccountLookup != null)
            {
                VesselICLossOrProfitAccountLookup.SelectedItem = new BaseScrollItem<AccountMasterReposonse>(
                    new AccountMasterReposonse()
                    {
                        AccountCode = fixedAssetSubclassDetails.ICLossOrProfitAccount
                    }, NavigationContext);
            }
        }

        /// <summary>
        /// Turns a stored account id back into a lookup item by searching the chart for that id. A
        /// blank id, a null response or an empty result leaves the lookup's selection as it was.
        /// This request sets the chart header and Balance posting but not the active-only or
        /// discarded flags that AccountLookUpSetFilter sets.
        /// </summary>
        private async Task SetSubclassAccount(ChartDetailAccountLookupControlViewModel accountLookup, string accountId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(accountId))
            {
                // Only one row is used, so the first page of size one is requested.
                PagedRequest pagedRequest = new PagedRequest { PageSize = 1, PageNumber = 1 };
                ChartAccountDetailRequest accountDetailRequest = new ChartAccountDetailRequest
                {
                    ChartHeaderId = EvratoChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountType.Balance),
                    SearchParameter = accountId
                };

                PagedResponse<List<ChartAccountDetailResponse>> accounts = await VMService.DataService.AccountsServiceCoreAPI.GetChartAccountDetailListPaged(new CorePagedRequest<ChartAccountDetailRequest>(pagedRequest, accountDetailRequest), token);

                if (accounts != null && accounts.Result != null && accounts.Result.Any())
                {
                    // The first returned row, wrapped as a view model, becomes the selection;
                    // which row comes first is decided by the service.
                    accountLookup.SelectedItem = accounts.Result
                    .Select(x => new ChartAccountDetailResponseViewModel(x, NavigationContext))
                    .ToList().FirstOrDefault();
                }
            }
        }

        /// <summary>
        ///  Get Fixed Asset class list
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetFixedAssetClassList(CancellationToken token)
        {
            // Replaces the whole list on each call; a null result leaves FixedAssetClassList null,
            // and the save path then skips the class name copy.
            FixedAssetClassList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetClassList(null, token);
        }

        /// <summary>
        /// All nine chart lookups get the same criteria: the fixed chart header, Balance posting,
        /// active accounts only and IsZPDiscarded false. A new request object is made for each
        /// lookup.
        /// </summary>
        private void AccountLookUpSetFilter(ChartDetailAccountLookupControlViewModel account)
        {
            account.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = EvratoChartHeaderId,
                ChdPosting = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountType.Balance),
                FetchOnlyActiveAccounts = true,
                IsZPDiscarded = false
            };
        }

        /// <summary>
        /// Cleans up and drops every child that exists, clears the class list, forgets the callback
        /// and command, and runs the base cleanup last, after the children. The null checks let it
        /// run whichever lookup family was built, or none.
        /// </summary>
        public override void Cleanup()
        {
            if (FixedAssetSubclassDetails != null)
            {
                FixedAssetSubclassDetails.Cleanup();
                FixedAssetSubclassDetails = null;
            }

            if (FixedAssetClassList != null)
            {
                // Clear empties the list object itself, so anything else still holding that list
                // sees it empty before the property is nulled.
                FixedAssetClassList.Clear();
                FixedAssetClassList = null;
            }

            if (AdditionsAccountLookup != null)
            {
                AdditionsAccountLookup.Cleanup();
                AdditionsAccountLookup = null;
            }
            if (DisposalsAccountLookup != null)
            {
                DisposalsAccountLookup.Cleanup();
                DisposalsAccountLookup = null;
            }
            if (IntercoTransAccountLookup != null)
            {
                IntercoTransAccountLookup.Cleanup();
                IntercoTransAccountLookup = null;
            }
            if (ReleaseOnDispAccountLookup != null)
            {
                ReleaseOnDispAccountLookup.Cleanup();
                ReleaseOnDispAccountLookup = null;
            }
            if (DepnIntercoTransAccountLookup != null)
            {
                DepnIntercoTransAccountLookup.Cleanup();
                DepnIntercoTransAccountLookup = null;
            }
            if (LossOrProfitAccountLookup != null)
            {
                LossOrProfitAccountLookup.Cleanup();
                LossOrProfitAccountLookup = null;
            }
            if (ImpairmentAccountLookup != null)
            {
                ImpairmentAccountLookup.Cleanup();
                ImpairmentAccountLookup = null;
            }
            if (AccumulatedImpairmentAccountLookup != null)
            {
                AccumulatedImpairmentAccountLookup.Cleanup();
                AccumulatedImpairmentAccountLookup = null;
            }
            if (ICLossOrProfitAccountLookup != null)
            {
                ICLossOrProfitAccountLookup.Cleanup();
                ICLossOrProfitAccountLookup = null;
            }

            if (VesselAdditionsAccountLookup != null)
            {
                VesselAdditionsAccountLookup.Cleanup();
                VesselAdditionsAccountLookup = null;
            }

            if (VesselDisposalsAccountLookup != null)
            {
                VesselDisposalsAccountLookup.Cleanup();
                VesselDisposalsAccountLookup = null;
            }

            if (VesselIntercoTransAccountLookup != null)
            {
                VesselIntercoTransAccountLookup.Cleanup();
                VesselIntercoTransAccountLookup = null;
            }

            if (VesselReleaseOnDispAccountLookup != null)
            {
                VesselReleaseOnDispAccountLookup.Cleanup();
                VesselReleaseOnDispAccountLookup = null;
            }

            if (VesselDepnIntercoTransAccountLookup != null)
            {
                VesselDepnIntercoTransAccountLookup.Cleanup();
                VesselDepnIntercoTransAccountLookup = null;
            }

            if (VesselLossOrProfitAccountLookup != null)
            {
                VesselLossOrProfitAccountLookup.Cleanup();
                VesselLossOrProfitAccountLookup = null;
            }

            if (VesselImpairmentAccountLookup != null)
            {
                VesselImpairmentAccountLookup.Cleanup();
                VesselImpairmentAccountLookup = null;
            }

            if (VesselAccumulatedImpairmentAccountLookup != null)
            {
                VesselAccumulatedImpairmentAccountLookup.Cleanup();
                VesselAccumulatedImpairmentAccountLookup = null;
            }

            if (VesselICLossOrProfitAccountLookup != null)
            {
                VesselICLossOrProfitAccountLookup.Cleanup();
                VesselICLossOrProfitAccountLookup = null;
            }

            // Without the callback, nothing outside this dialog is reached after cleanup.
            _refreshFixedAssetSubclass = null;

            // With the command gone, RaiseCommandChanges no longer touches it, and a later read of
            // SaveCommand builds a new one.
            _saveCommand = null;

            base.Cleanup();

        }

        #endregion
    }
}
