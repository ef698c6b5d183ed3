/*
 * Backs the details tab of one budget option. It loads six things from the accounts service: the
 * bid request, the option's general details, its crew complement, its group services, its status
 * history and a partial-data flag. It shapes them into bindable collections and exposes edit
 * commands whose availability depends on status, sign-off and permissions. Initialise starts all
 * loads together under one cancellation token and calls the base Initialise only after they
 * finish. Messenger handlers registered in the constructor reload parts of the data when other
 * screens report edits, and Cleanup removes those registrations and releases the loaded view
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight.Command;
using System.Windows;
using EvraTo.Framework.Common.Model.Finance;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    /// <summary>
    /// Tab view model shown under the "DETAILS" header. Only the constructor that takes a budget
    /// option detail captures ids, registers message handlers and reads permissions. The other two
    /// constructors leave both ids null and register nothing.
    /// </summary>
    public class BudgetDetailsTabViewModel : TabItemViewModel
    {
        #region "Private Attributes"

        /// <summary>
        /// True when the accounts service reports a signed-off account in this budget option. Only
        /// SetCanEditBudgetAction sets it, and CanEdit reads it for Budget8 requests.
        /// </summary>
        bool _anyAssignedOffAccount;

        /// <summary>
        /// Decides the Budget8 branch in CanEdit and the IsBudget8 flag sent when crew complement
        /// rows are requested.
        /// </summary>
        BudgetBidRequestType _bidRequestType;

        /// <summary>
        /// Status text that CanEdit and CanEditCrewComplement compare against the descriptions of
        /// BidRequestStatus values.
        /// </summary>
        string? _budgetOptionStatus;

        /// <summary>
        /// Total crew count as text, computed in GetCrewComplementDetails from the officer and
        /// rating groups.
        /// </summary>
        string? _numberOfCrewComplement;
        BudgetOptionFilters _budgetOptionFilters;
        /// <summary>
        /// Ids copied once from the option passed to the main constructor. Every service call and
        /// navigation in this class uses them, and they stay null for the other constructors.
        /// </summary>
        readonly string _bidRequestId;
        readonly string _budgetOptionId;
        BidRequestAdditionalDetailViewModel _bidRequestDetails;
        /// <summary>
        /// Group service rows wrapped for display. GetGroupServicesDetails appends to this
        /// collection, so Initialise must create it first.
        /// </summary>
        SpecialisedObservableCollection<BudgetOptionGroupServiceDetailViewModel>? _groupServiceDetails;
        BudgetOptionGeneralDetailsWrapper? _budgetOptionDetails;


        /// <summary>
        /// Two-level tree: one "Officers" and one "Ratings" heading row, each holding grouped crew
        /// rows.
        /// </summary>
        SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>? _crewComplementComponentsList;
        /// <summary>
        /// Engine rows built from the bid request, kept apart from
        /// BudgetOptionDetails.EngineDetails, which is built from the budget option.
        /// </summary>
        SpecialisedObservableCollection<EngineDetailViewModel>? _engineDetails;

        /// <summary>
        /// Raw crew rows from the service. They are the source of the grouped tree and of the crew
        /// list sent with an edit request.
        /// </summary>
        List<BudgetOptionCrewComplement>? _budgetOptionCrewComplementList;

        /// <summary>
        /// Raw group service rows, handed unchanged to the edit request in EditBudgetOption.
        /// </summary>
        List<BudgetOptionGroupServiceDetail>? _budgetOptionGroupServiceDetail;

        bool _isVisibleOnManagementChange;
        /// <summary>
        /// Bid request status. The constructor seeds it directly, and CanEditBidInformation gates
        /// on it.
        /// </summary>
        BidRequestStatus? _bidStatus;
        string? _vesselId;
        /// <summary>
        /// Status history rows, oldest first, each linked to its neighbours.
        /// </summary>
        SpecialisedObservableCollection<BudgetOptionStatusDetailViewModel> _budgetOptionStatusDetails;

        /// <summary>
        /// Edit rights read from security keys in the main constructor. Both stay false when no
        /// context or option is given.
        /// </summary>
        bool _hasEditBidRequestRight;
        bool _hasEditBudgetRequestRight;
        /// <summary>
        /// Flag from the accounts service, refreshed by Initialise and after a budget request edit.
        /// </summary>
        bool _showPartialDataSavedNote;
        /// <summary>
        /// Backing fields for the lazily created commands. Cleanup resets the first two to null.
        /// </summary>
        RelayCommand _editBudgetOptionCommand;
        RelayCommand _editCrewComplementCommand;
        RelayCommand _editBidInformationCommand;

        RelayCommand _showHOBRulesCommand;

        #endregion
        #region "Public Attributes"

        public bool AnyAssignedOffAccount
        {
            get { return _anyAssignedOffAccount; }
            set { Set(() => AnyAssignedOffAccount, ref _anyAssignedOffAccount, value); }
        }

        public BudgetBidRequestType BidRequestType
        {
            get { return _bidRequestType; }
            set { Set(() => BidRequestType, ref _bidRequestType, value); }
        }

        public string? BudgetOptionStatus
        {
            get { return _budgetOptionStatus; }
            set
            {

                // Raising can-execute here matters because CanEdit and CanEditCrewComplement both
                // compare this text. Without it, bound buttons would keep the enabled state
                // computed for the old status.
                if (Set(() => BudgetOptionStatus, ref _budgetOptionStatus, value))

                    RaiseCommandChanges();
            }
        }

        public string? NumberOfCrewComplement
        {
            get { return _numberOfCrewComplement; }
            set { Set(() => NumberOfCrewComplement, ref _numberOfCrewComplement, value); }
        }
        public BudgetOptionFilters BudgetOptionFilters
        {
            get { return _budgetOptionFilters; }
            set { Set(() => BudgetOptionFilters, ref _budgetOptionFilters, value); }
        }
        public BidRequestAdditionalDetailViewModel BidRequestDetails
        {
            get { return _bidRequestDetails; }
            set
            {
                // Visibility is recomputed only when a new, non-null value is stored. Assigning
                // null leaves IsVisibleOnManagementChange at its last value.
                if (Set(() => BidRequestDetails, ref _bidRequestDetails, value))
                {
                    if (_bidRequestDetails is not null)
                    {
                        // True only when ManagementType is set and differs from the description of
                        // ManagementType.Status. For example, a null ManagementType gives false,
                        // and so does a value equal to that description.
                        IsVisibleOnManagementChange = _bidRequestDetails.ManagementType is not null && !_bidRequestDetails.ManagementType.Equals(ManagementType.Status.GetDescription());
                    }
                }
            }
        }
        public SpecialisedObservableCollection<BudgetOptionGroupServiceDetailViewModel>? GroupServiceDetails
        {
            get { return _groupServiceDetails; }
            set { Set(() => GroupServiceDetails, ref _groupServiceDetails, value); }
        }

        public BudgetOptionGeneralDetailsWrapper? BudgetOptionDetails
        {
            get { return _budgetOptionDetails; }
            set { Set(() => this.BudgetOptionDetails, ref _budgetOptionDetails, value); }
        }

        public SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>? CrewComplementComponentList
        {
            get { return _crewComplementComponentsList; }
            set { Set(() => this.CrewComplementComponentList, ref _crewComplementComponentsList, value); }
        }

        public SpecialisedObservableCollection<EngineDetailViewModel>? EngineDetails
        {
            get
            {
                return _engineDetails;
            }
            set
            {
                Set(() => EngineDetails, ref _engineDetails, value);
            }
        }

        public List<BudgetOptionCrewComplement>? BudgetOptionCrewComplementList
        {
            get { return _budgetOptionCrewComplementList; }
            set
            {
                Set(() => BudgetOptionCrewComplementList, ref _budgetOptionCrewComplementList, value);
            }
        }

        public List<BudgetOptionGroupServiceDetail>? BudgetOptionGroupServiceDetail
        {
            get { return _budgetOptionGroupServiceDetail; }
            set
            {
                Set(() => BudgetOptionGroupServiceDetail, ref _budgetOptionGroupServiceDetail, value);
            }
        }

        /// <summary>
        /// Methods is responsible to set property IsVisibleOnManagementChange which is responsible to hide 
        /// Manning Level
        /// Manning Level Cost
        /// HOB Additonal
        /// HOB Overlap
        /// Allowance Budget
        /// Allowance Off
        /// in Budget Option Detail 
        /// </summary>
        public bool IsVisibleOnManagementChange
        {
            get
            {
                return _isVisibleOnManagementChange;
            }

            set
            {
                Set(() => IsVisibleOnManagementChange, ref _isVisibleOnManagementChange, value);
            }
        }

        public BidRequestStatus? BidStatus
        {
            get { return _bidStatus; }
            set
            {
                Set(() => BidStatus, ref _bidStatus, value);
            }
        }
        public string? VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public SpecialisedObservableCollection<BudgetOptionStatusDetailViewModel> BudgetOptionStatusDetails
        {
            get { return _budgetOptionStatusDetails; }
            set { Set(() => BudgetOptionStatusDetails, ref _budgetOptionStatusDetails, value); }
        }
        public bool HasEditBidRequestRight
        {
            get { return _hasEditBidRequestRight; }
            set { Set(() => HasEditBidRequestRight, ref _hasEditBidRequestRight, value); }
        }
        public bool HasEditBudgetRequestRight
        {
            get { return _hasEditBudgetRequestRight; }
            set { Set(() => HasEditBudgetRequestRight, ref _hasEditBudgetRequestRight, value); }
        }
        public bool ShowPartialDataSavedNote
        {
            get { return _showPartialDataSavedNote; }
            set { Set(() => ShowPartialDataSavedNote, ref _showPartialDataSavedNote, value); }
        }

        public RelayCommand EditBudgetOptionCommand
        {
            get
            {
                // Created on first read and cached. CanEdit decides the enabled state, so it
                // follows bid type, sign-off and status.
                return _editBudgetOptionCommand ?? (_editBudgetOptionCommand = new RelayCommand(EditBudgetOption, CanEdit));
            }
        }

        public RelayCommand EditCrewComplementCommand
        {
            get
            {
                // Enabled only while the option status is Calculating or Uploading (see
                // CanEditCrewComplement).
                return _editCrewComplementCommand ?? (_editCrewComplementCommand = new RelayCommand(EditComplement, CanEditCrewComplement));
            }
        }

        public RelayCommand EditBidInformationCommand
        {
            // Enabled from BidStatus through CanEditBidInformation, and navigates only when a bid
            // request id exists.
            get { return _editBidInformationCommand ?? (_editBidInformationCommand = new RelayCommand(EditBidInformation, CanEditBidInformation)); }
        }

        public RelayCommand ShowHOBRulesCommand
        {
            get
            {
                // CanShowHOBRules always returns true, so this command is always enabled.
                return _showHOBRulesCommand ?? (_showHOBRulesCommand = new RelayCommand(ShowHOBRules, CanShowHOBRules));
            }
        }
        #endregion





        #region constructor
        /// <summary>
        /// Design-time constructor. NotifyBudgetCompletionStatusChanged also uses it to build a
        /// throwaway message payload, which is why it registers no handlers.
        /// </summary>
        public BudgetDetailsTabViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// Working constructor. It captures ids, registers the message handlers that Cleanup later
        /// removes, and reads bid status, type and edit rights from the option.
        /// </summary>
        public BudgetDetailsTabViewModel(INavigationContext? context, BudgetOptionDetailWrapperViewModel? budgetOptionDetail) : base(context, "DETAILS", false, false)
        {
            // A null option leaves both ids null, and every later service call then passes null
            // ids.
            _bidRequestId = budgetOptionDetail?.BidRequestId;
            _budgetOptionId = budgetOptionDetail?.BudgetOptionId;

            // Each registration here must have a matching Unregister in Cleanup with the same
            // message type and handler, or a cleaned-up tab keeps reacting to messages.
            Messenger.Default.Register<EntityChangedMessage<CreateBudgetOptionRequest>>(this, RefreshBudgetDetailsAfterCreateBudgetRequsetEdit);

            Messenger.Default.Register<EntityChangedMessage<BudgetDetailsTabViewModel>>(this, RefreshBudgetDetailsAfterEdit);

            Messenger.Default.Register<EntityChangedMessage<EditBidInformationViewModel>>(this, RefreshBidRequestDetails);

            Messenger.Default.Register<EntityChangedMessage<BudgetOptionDetail>>(this, NotifyBudgetCompletionStatusChanged);

            // The string channel is keyed with this context's ID, so only sends using the same key
            // reach this tab. The handler ignores the string payload.
            Messenger.Default.Register<string>(this, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID, OnUpdatedBudgetDetailsTabStaus);

            if (context is not null && budgetOptionDetail is not null)
            {
                // Written to the field rather than the property, so no change notification fires
                // during construction.
                _bidStatus = budgetOptionDetail.BidRequestStatus;
                BidRequestType = budgetOptionDetail.BidRequestType;
                // True only for Budget8 requests. It selects which of the two security keys is
                // read for each right below.
                bool isBudge8 = budgetOptionDetail.BidRequestType == BudgetBidRequestType.Budget8 ? true : false;
                // Each right is the Permission of a key in the "Budget" module. A Budget8 request
                // and any other type read different keys.
                HasEditBidRequestRight = this.VMService.ModuleService.GetSecurityKey("Budget", isBudge8 ? "B52F18AF-5D9F-462A-BD2C-6AD7389F7386" : "B3FC6309-FAE9-4E1B-AA75-4A5A4EC2F8E9").Permission;
                HasEditBudgetRequestRight = this.VMService.ModuleService.GetSecurityKey("Budget", isBudge8 ? "F4ED10BE-27DE-4128-B82F-BDCE8B46D7D3" : "653977E7-AD39-479A-A6D8-8BBA3540509C").Permission;
            }
        }

        /// <summary>
        /// Any string on the keyed channel triggers the full completion-status refresh, with no
        /// message object passed on.
        /// </summary>
        private void OnUpdatedBudgetDetailsTabStaus(string identifier)
        {
            NotifyBudgetCompletionStatusChanged(null);
        }

        /// <summary>
        /// Minimal constructor with an empty header. It sets no ids and registers no handlers.
        /// </summary>
        public BudgetDetailsTabViewModel(INavigationContext? context) : base(context, "", false)
        {
        }
        #endregion


        /// <summary>
        /// Method is responsible to raise commands
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Only these two commands are raised because their can-execute checks depend on
            // BudgetOptionStatus and AnyAssignedOffAccount. Reading each property also creates the
            // command if it has not been built yet.
            if (EditBudgetOptionCommand is not null)
                EditBudgetOptionCommand.RaiseCanExecuteChanged();
            if (EditCrewComplementCommand is not null)
                EditCrewComplementCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Method is responsible to refresh budget details after edit budget request in General tab
        /// </summary>
        /// <param name="obj"> Message which has budget details in it.</param>
        private async void RefreshBudgetDetailsAfterCreateBudgetRequsetEdit(EntityChangedMessage<CreateBudgetOptionRequest> obj)
        {
            // Releases the current token and creates a fresh one, so this refresh runs under its
            // own token. Both parallel loads below share it.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The detail, crew and status reloads run together with the partial-data check. The
            // side-item message is sent only after all of them complete.
            await Task.WhenAll(RefreshBudgetDetailsAfterCreateBudgetRequsetEditAsync(obj, token), SetShowPartialDataSavedNote(token));
            // Sends the budget option id on a key that includes this context's ID, so only
            // listeners in the same navigation context receive it.
            Messenger.Default.Send(_budgetOptionId, "RefreshAndSelectBudgetOptionSideItem" + NavigationContext.ID);
        }

        /// <summary>
        /// Method is responsible to refresh budget details after edit budget request in General tab
        /// </summary>
        /// <param name="obj"> Message which has budget details in it.</param>
        /// <param name="token"></param>
        private async Task RefreshBudgetDetailsAfterCreateBudgetRequsetEditAsync(EntityChangedMessage<CreateBudgetOptionRequest> obj, CancellationToken token)
        {
            // Reloads general details, crew complement and status history in parallel. Group
            // services and the bid request are not reloaded on this path.
            await Task.WhenAll(SetBudgetOptionDetailAsync(token), GetCrewComplementDetails(token), SetBudgetOptionStatusAsync(_budgetOptionId, token));
        }
        /// <summary>
        /// Method is responsible to refresh budget details after edit
        /// </summary>
        /// <param name="obj"> Message which has budget details in it.</param>
        private async void RefreshBudgetDetailsAfterEdit(EntityChangedMessage<BudgetDetailsTabViewModel> obj)
        {
            // Lighter refresh than the create-request path: only general details and status
            // history are reloaded, under a new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await Task.WhenAll(SetBudgetOptionDetailAsync(token), SetBudgetOptionStatusAsync(_budgetOptionId, token));
        }

        private async void RefreshBidRequestDetails(EntityChangedMessage<EditBidInformationViewModel> obj)
        {
            // Messages from other navigation contexts are ignored, so an edit made in another tab
            // does not reload this one.
            if (string.Equals(obj.ContextId, NavigationContext.ID))
            {
                // The bid detail load finishes before the status history load starts. The second
                // call uses the current token rather than making a new one.
                await GetBidRequestDetail(CreateCurrentCancelationToken());
                await SetBudgetOptionStatusAsync(_budgetOptionId, GetCurrentCancellationToken());
                if (obj.Entity is not null)
                {
                    // After the reload, the edit screen's view model carried in the message is
                    // cleaned up here.
                    obj.Entity.Cleanup();
                    obj = null;
                }
            }
        }

        private async void NotifyBudgetCompletionStatusChanged(EntityChangedMessage<BudgetOptionDetail>? message)
        {
            // Not awaited: the detail and status refresh runs alongside the loads below, with a
            // throwaway payload marked ChangeTypes.R.
            RefreshBudgetDetailsAfterEdit(new EntityChangedMessage<BudgetDetailsTabViewModel>(new BudgetDetailsTabViewModel(), ChangeTypes.R, NavigationContext.ID));
            // Reloads the bid request, which also rebuilds EngineDetails and recomputes
            // IsVisibleOnManagementChange through the BidRequestDetails setter.
            await GetBidRequestDetail(CreateCurrentCancelationToken());
            // SetCanEditBudgetAction releases and recreates the current token itself before asking
            // whether any account is signed off.
            await SetCanEditBudgetAction();
            // Needed because the AnyAssignedOffAccount setter does not raise command changes, so
            // CanEdit would not be re-queried otherwise.
            RaiseCommandChanges();
        }
        /// <summary>
        /// method is responsible to Edit Budget Option details
        /// </summary>
        private async void EditBudgetOption()
        {
            // Loads general details on demand when they are missing, for example after a cancelled
            // initial load.
            if (BudgetOptionDetails is null)
            {
                await SetBudgetOptionDetailAsync(CreateCurrentCancelationToken());
            }
            // All three sources must be loaded. If any is still null, the command does nothing and
            // no navigation happens.
            if (BudgetOptionDetails is not null && BudgetOptionCrewComplementList is not null && BidRequestDetails is not null)
            {
                // Builds an "Update" request from the cached option details. CurrencyId comes from
                // the bid request, and BudgetManagementType is found by turning the bid's
                // management description back into an enum name and parsing it.
                CreateBudgetOptionRequest budgetDetailsToEdit = new()
                {
                    BudgetOptionId = _budgetOptionId,
                    BidRequestId = _bidRequestId,
                    BudgetName = this.BudgetOptionDetails.BudgetOptionName,
                    BudgetOptionNotes = this.BudgetOptionDetails.BudgetOptionNotes,
                    BudgetTypeId = this.BudgetOptionDetails.BudgetTypeId,
                    GuaranteedRatingHours = this.BudgetOptionDetails.GuaranteedRatingHours,
                    AdditionalCateringHours = this.BudgetOptionDetails.AdditionalCateringHours,
                    AdditionalRatingHours = this.BudgetOptionDetails.AdditionalRatingHours,
                    OverlapOfficer = this.BudgetOptionDetails.OverlapOfficer,
                    OverlapRating = this.BudgetOptionDetails.OverlapRating,
                    ChartOfAccountId = this.BudgetOptionDetails.ChartOfAccountId,
                    CollectiveBargainingAggrementId = this.BudgetOptionDetails.IsCollectiveBargainingAggrement,
                    InternationalTransportFederationOptionId = this.BudgetOptionDetails.IsInternationalTransportFederationOption,
                    CollectiveBargainingAggrementTypeId = this.BudgetOptionDetails.CollectiveBargainingAggrementTypeId,
                    CollectiveBargainingAggrementTypeDescription = this.BudgetOptionDetails.CollectiveBargainingAggrementTypeDescription,
                    ProjectionYear = this.BudgetOptionDetails.ProjectionYear,
                    WagesId = this.BudgetOptionDetails.WagesId,
                    CurrencyId = BidRequestDetails.Currency,
                    BudgetManagementType = (ManagementType)Enum.Parse(typeof(ManagementType), EnumsHelper.GetEnumItemFromDescription(typeof(ManagementType), BidRequestDetails.ManagementType)),
                    WageGroupId = this.BudgetOptionDetails.WagesGroupId,
                    IsFIAssumptionDataCopied = this.BudgetOptionDetails.IsFixedOrNonFixedInvoice,
                    Action = "Update",
                    IsCopyAssumptionData = this.BudgetOptionDetails.IsCopyAssumptionData
                };

                budgetDetailsToEdit.GroupServiceDetails = new List<BudgetOptionGroupServiceDetail>();
                // The request holds the same list instance as BudgetOptionGroupServiceDetail,
                // which is null when group services were never loaded.
                budgetDetailsToEdit.GroupServiceDetails = this.BudgetOptionGroupServiceDetail;

                budgetDetailsToEdit.CrewComplementDetails = new List<CrewComplementDetail>();
                // The crew complement list has been loaded when this point is reached.
                foreach (BudgetOptionCrewComplement item in BudgetOptionCrewComplementList)
                {
                    // Each raw crew row becomes one CrewComplementDetail. For example, a row with
                    // contract length 6 sends ContractLength 6.
                    budgetDetailsToEdit.CrewComplementDetails.Add(new CrewComplementDetail()
                    {
                        ContractLength = Convert.ToInt32(item.ContractLength),
                        NationalityId = item.NationalityId,
                        PayScaleYearId = item.PayScaleYearId,
                        RankId = item.RankId,
                        BudgetCrewComplementId = item.CrewComplementId,
                    });
                }
                // Bid data passed to the create screen for validation. A missing budget year or
                // month count is sent as 0.
                BidRequestDetailToValidateBudget bidDetailsToValidate = new()
                {
                    BidBudgetYear = BidRequestDetails.BidBudgetYear ?? 0,
                    BidBudgetMonths = BidRequestDetails.BidBudgetMonths ?? 0,
                    VesselBuiltYear = BidRequestDetails.VesselBuiltYear,
                    VesselTypeId = BidRequestDetails.VesselType,
                    VesselSubTypeId = BidRequestDetails.VesselSubTypeId,
                    ManagementTypeId = BidRequestDetails.ManagementType,
                    TradingAreaId = BidRequestDetails.TradingArea
                };
                // Navigate to the new component.
                VMService.ModuleNavigationService.Budget.NavigateCreateBudgetOption(NavigationContext, bidDetailsToValidate, _bidRequestId, budgetDetailsToEdit);
            }
        }

        /// <summary>
        /// Authorize to allow particular 
        /// user
        /// role
        /// permission
        /// to edit a Budget Option
        /// </summary>
        /// <returns></returns>
        public bool CanEdit()
        {
            // For Budget8, editing is allowed only while no account is signed off. Other types are
            // editable only in Draft. For example, a non-Budget8 option with status equal to
            // Draft's description returns true, and a null status returns false.
            if (BidRequestType == BudgetBidRequestType.Budget8)
            {
                return !_anyAssignedOffAccount;
            }
            else return BudgetOptionStatus is not null && BudgetOptionStatus.Equals(BidRequestStatus.Draft.GetDescription());

        }
        private void EditComplement()
        {
            // The request stays null without bid details, and then no navigation happens.
            BudgetOptionCrewComplementRequest budgetOptionCrewComplement = null;
            if (BidRequestDetails is not null)
            {
                // BudgetFromYear is taken from BudgetFromDate. A null date becomes
                // DateTime.MinValue, giving year 1. OptionNumber is always "A".
                budgetOptionCrewComplement = new BudgetOptionCrewComplementRequest()
                {
                    BidRequestId = _bidRequestId,
                    BudgetFromYear = (int)BidRequestDetails.BudgetFromDate.GetValueOrDefault().Year,
                    VesselSubTypeId = BidRequestDetails.VesselSubTypeId,
                    OptionNumber = "A"
                };
            }

            if (budgetOptionCrewComplement is not null)
            {
                // Navigate to the new component.
                VMService.ModuleNavigationService.Budget.NavigateEditCrewComplement(NavigationContext, _budgetOptionId, BidRequestDetails.CrewComplement.ToString(), budgetOptionCrewComplement);
            }
        }

        /// <summary>
        /// Authorize to allow particular 
        /// user role
        /// permission
        /// to edit Crew Complement info
        /// </summary>
        /// <returns></returns>
        public bool CanEditCrewComplement()
        {
            // True only for the descriptions of Calculating or Uploading. For example, a Draft
            // status disables crew complement editing.
            return BudgetOptionStatus is not null && (BudgetOptionStatus.Equals(BidRequestStatus.Calculating.GetDescription()) || BudgetOptionStatus.Equals(BidRequestStatus.Uploading.GetDescription()));
        }
        private void EditBidInformation()
        {
            // Without a bid request id, which is the case for instances made by the minimal
            // constructors, the command does nothing.
            if (_bidRequestId is not null)
            {
                VMService.ModuleNavigationService.Budget.NavigateEditBidInformation(NavigationContext, _bidRequestId, BidRequestType);
            }
        }
        private bool CanEditBidInformation()
        {

            // Allowed for any known status except AssignedToOperation, BidQuoted and
            // BiddingsSelected. A null status disables it.
            return BidStatus is not null && BidStatus != BidRequestStatus.AssignedToOperation && BidStatus != BidRequestStatus.BidQuoted && BidStatus != BidRequestStatus.BiddingsSelected;

        }

        private void ShowHOBRules()
        {
            // Does nothing until VesselId has been set.
            if (VesselId is not null)
            {
                this.VMService.ModuleNavigationService.Budget.NavigateToHobRulesDialog(this.NavigationContext, VesselId);
            }
        }

        private bool CanShowHOBRules()
        {
            return true;
        }
        #region sevice calls
        private async Task SetBudgetOptionDetailAsync(CancellationToken token)
        {
            // AddIsBusy before the call and RemoveIsBusy in finally keep the busy marks paired,
            // whether the call completes, is cancelled or throws.
            AddIsBusy();
            BudgetOptionGeneralDetail? tempBudgetOptionGeneralDetail = null;
            try
            {
                tempBudgetOptionGeneralDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetGeneralDetailByBudgetId(new Framework.Common.Model.Finance.GetGeneralDetailByBudgetIdRequest()
                {
                    BudgetOptionId = this._budgetOptionId,
                    IsCloneBudget = false
                }, token);
            }
            catch (OperationCanceledException)
            {
                //shouldn't be captured by notification message service
            }
            finally
            {
                RemoveIsBusy();
            }
            BudgetOptionGeneralDetailViewModel tempBudgetOptionGeneralDetailsViewModel = new BudgetOptionGeneralDetailViewModel();
            // When the call was cancelled or returned null, BudgetOptionDetails keeps its previous
            // value.
            if (tempBudgetOptionGeneralDetail is not null)
            {
                // The intermediate view model is only a mapping source. Hours, overlaps, wage
                // group and the invoice and copy flags are read straight from the service entity
                // instead.
                tempBudgetOptionGeneralDetailsViewModel = new BudgetOptionGeneralDetailViewModel(tempBudgetOptionGeneralDetail, NavigationContext, false);

                // Map from BudgetOptionGeneralDetailViewModel to BudgetOptionGeneralDetailsWrapper.
                BudgetOptionDetails = new BudgetOptionGeneralDetailsWrapper(NavigationContext);
                BudgetOptionDetails.BudgetOptionId = tempBudgetOptionGeneralDetailsViewModel.BudgetOptionId;
                BudgetOptionDetails.BudgetOptionName = tempBudgetOptionGeneralDetailsViewModel.BudgetOptionName;
                BudgetOptionDetails.BudgetOptionNotes = tempBudgetOptionGeneralDetailsViewModel.BudgetOptionNotes;
                BudgetOptionDetails.BudgetType = tempBudgetOptionGeneralDetailsViewModel.BudgetType;
                BudgetOptionDetails.BudgetTypeId = tempBudgetOptionGeneralDetailsViewModel.BudgetTypeId;
                BudgetOptionDetails.ChartOfAccount = tempBudgetOptionGeneralDetailsViewModel.ChartOfAccount;
                BudgetOptionDetails.ChartOfAccountId = tempBudgetOptionGeneralDetailsViewModel.ChartOfAccountId;
                BudgetOptionDetails.IsCollectiveBargainingAggrement = tempBudgetOptionGeneralDetailsViewModel.IsCollectiveBargainingAggrement;
                BudgetOptionDetails.IsInternationalTransportFederationOption = tempBudgetOptionGeneralDetailsViewModel.IsInternationalTransportFederationOption;
                BudgetOptionDetails.ProjectionYear = tempBudgetOptionGeneralDetailsViewModel.ProjectionYear;
                BudgetOptionDetails.WagesId = tempBudgetOptionGeneralDetailsViewModel.WagesId;
                BudgetOptionDetails.WagesDescription = tempBudgetOptionGeneralDetailsViewModel.WagesDescription;
                BudgetOptionDetails.CollectiveBargainingAggrementTypeId = tempBudgetOptionGeneralDetailsViewModel.CollectiveBargainingAggrementTypeId;
                BudgetOptionDetails.CollectiveBargainingAggrementTypeDescription = tempBudgetOptionGeneralDetailsViewModel.CollectiveBargainingAggrementTypeDescription;
                // The display text follows the collective-bargaining flag: true picks
                // CollectiveBargainingAgreement's description, and false picks
                // InternationalTransportFederation's.
                BudgetOptionDetails.CBAStringFormat = BudgetOptionDetails.IsCollectiveBargainingAggrement ? ITF.CollectiveBargainingAgreement.GetDescription() : ITF.InternationalTransportFederation.GetDescription();
                BudgetOptionDetails.GuaranteedRatingHours = tempBudgetOptionGeneralDetail.GuaranteedRatingHours;
                BudgetOptionDetails.AdditionalCateringHours = tempBudgetOptionGeneralDetail.AdditionalCateringHours;
                BudgetOptionDetails.AdditionalRatingHours = tempBudgetOptionGeneralDetail.AdditionalRatingHours;
                BudgetOptionDetails.OverlapOfficer = tempBudgetOptionGeneralDetail.OverlapOfficer;
                BudgetOptionDetails.OverlapRating = tempBudgetOptionGeneralDetail.OverlapRating;
                BudgetOptionDetails.WagesGroupId = tempBudgetOptionGeneralDetail.WagesGroupId;
                BudgetOptionDetails.WagesGroup = tempBudgetOptionGeneralDetail.WagesGroup;
                BudgetOptionDetails.IsFixedOrNonFixedInvoice = tempBudgetOptionGeneralDetail.IsFixedOrNonFixedInvoice;
                BudgetOptionDetails.IsCopyAssumptionData = tempBudgetOptionGeneralDetail.IsCopyAssumptionData;
                // Always three rows in this order: Maker, Model and MCR. Each row pairs the main
                // and auxiliary engine value.
                BudgetOptionDetails.EngineDetails = new SpecialisedObservableCollection<EngineDetailViewModel>();
                BudgetOptionDetails.EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "Maker",
                    ModelNameFullForm = "Maker",
                    MainEngine = tempBudgetOptionGeneralDetail.MainEngineMaker,
                    AuxiliaryEngine = tempBudgetOptionGeneralDetail.AuxillaryEngineMaker,
                });
                BudgetOptionDetails.EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "Model",
                    ModelNameFullForm = "Model",
                    MainEngine = tempBudgetOptionGeneralDetail.MainEngineModel,
                    AuxiliaryEngine = tempBudgetOptionGeneralDetail.AuxillaryEngineModel
                });
                // A non-null rating is formatted to two decimals and parsed back before being
                // turned into text. For example, 12345.678 becomes "12345.68". A null rating skips
                // the rounding.
                BudgetOptionDetails.EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "MCR (kW)",
                    ModelNameFullForm = "Maximum Continuous Rating",
                    MainEngine = Convert.ToString(tempBudgetOptionGeneralDetail.MainEngineMaximumContinuousRating == null ? tempBudgetOptionGeneralDetail.MainEngineMaximumContinuousRating : Convert.ToDecimal(string.Format("{0:.00}", tempBudgetOptionGeneralDetail.MainEngineMaximumContinuousRating))),
                    AuxiliaryEngine = Convert.ToString(tempBudgetOptionGeneralDetail.AuxillaryEngineMaximumContinuousRating == null ? tempBudgetOptionGeneralDetail.AuxillaryEngineMaximumContinuousRating : Convert.ToDecimal(string.Format("{0:.00}", tempBudgetOptionGeneralDetail.AuxillaryEngineMaximumContinuousRating)))
                });
            }
        }

        private async Task GetGroupServicesDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            // Reset before the call, so a cancelled load leaves null rather than the list from an
            // earlier load.
            BudgetOptionGroupServiceDetail = null;
            try
            {
                BudgetOptionGroupServiceDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetGroupServiceByBudgetId(_budgetOptionId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //shouldn't be captured by notification message service
            }
            finally
            {
                RemoveIsBusy();
            }

            if (BudgetOptionGroupServiceDetail is not null)
            {
                foreach (var item in BudgetOptionGroupServiceDetail)
                {
                    // Numbers each row from its list position. For example, the third row gets "3.
                    // ".
                    item.ManagementServiceId = (BudgetOptionGroupServiceDetail.IndexOf(item) + 1).ToString() + ". ";
                    // Appends to GroupServiceDetails without clearing it, which relies on
                    // Initialise having created a fresh collection.
                    GroupServiceDetails.Add(new BudgetOptionGroupServiceDetailViewModel(item, NavigationContext, false));
                }
            }
        }

        private async Task GetCrewComplementDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // IsBudget8 is derived from BidRequestType, so that property must be set before
                // this load runs.
                BudgetOptionCrewComplementList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new Framework.Common.Model.Finance.GetCrewComplementByBudgetIdRequest
                {
                    BudgetOptionId = _budgetOptionId,
                    IsBudget8 = BidRequestType == BudgetBidRequestType.Budget8
                },
                cancelToken);
            }
            catch (OperationCanceledException)
            {
                //shouldn't be captured by notification message service
            }
            finally
            {
                RemoveIsBusy();
            }


            // If the call was cancelled, the list keeps its earlier value and the tree below is
            // rebuilt from that.
            if (BudgetOptionCrewComplementList is not null)
            {
                var tempCrewComplementSortedList = new List<BudgetOptionCrewComplement>();

                if (CrewComplementComponentList is not null)
                {
                    // The old tree is cleaned up before a new collection replaces it.
                    CrewComplementComponentList.Cleanup();
                    CrewComplementComponentList = null;
                }

                CrewComplementComponentList = new SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>();

                // Sorting by RankSortOrder first makes the groups below come out in rank order,
                // because GroupBy keeps the order in which each key first appears.
                tempCrewComplementSortedList.AddRange(BudgetOptionCrewComplementList.OrderBy(x => x.RankSortOrder).ToList());
                var OfficerList = new BudgetOptionCrewComplementWrapper(NavigationContext);
                var RatingList = new BudgetOptionCrewComplementWrapper(NavigationContext);
                OfficerList.ChildComponentList = new SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>();
                RatingList.ChildComponentList = new SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>();

                // Rows sharing rank, nationality, contract length, pay scale year and officer flag
                // collapse into one row whose NumberOfCrew is the count. For example, three
                // identical rows become one row "3". A null nationality shows as "".
                var tempSubComponentList = tempCrewComplementSortedList.GroupBy(x => new { x.RankDescription, x.Nationality, x.ContractLength, x.PayScaleYear, x.IsOfficer }).Select(y => new BudgetOptionCrewComplementWrapper(NavigationContext)
                {
                    RankDescription = y.Key.RankDescription,
                    Nationality = y.Key.Nationality ?? "",
                    ContractLength = y.Key.ContractLength,
                    PayScaleYear = y.Key.PayScaleYear,
                    IsOfficer = y.Key.IsOfficer,
                    NumberOfCrew = y.Count().ToString()
                }).ToList();

                foreach (var packageRow in tempSubComponentList)
                {
                    // Each grouped row goes under the officer heading or the rating heading
                    // according to IsOfficer.
                    if (packageRow.IsOfficer)
                    {
                        OfficerList.ChildComponentList.Add(packageRow);
                    }
                    else
                    {
                        RatingList.ChildComponentList.Add(packageRow);
                    }
                }
                // Default headings, kept when a side has no rows.
                OfficerList.RankDescription = "Officers (0)";
                RatingList.RankDescription = "Ratings (0)";
                var count = 0;

                if (OfficerList is not null && OfficerList.ChildComponentList is not null && OfficerList.ChildComponentList.Any())
                {
                    // The heading shows the sum of its rows' counts. For example, rows "3" and "2"
                    // give "Officers (5)", and those 5 are added to the total.
                    OfficerList.RankDescription = "Officers " + "(" + OfficerList.ChildComponentList.Sum(row => Convert.ToInt32(row.NumberOfCrew)).ToString() + ")";
                    count += OfficerList.ChildComponentList.Sum(row => Convert.ToInt32(row.NumberOfCrew));
                }
                if (RatingList is not null && RatingList.ChildComponentList is not null && RatingList.ChildComponentList.Any())
                {
                    RatingList.RankDescription = "Ratings " + "(" + RatingList.ChildComponentList.Sum(row => Convert.ToInt32(row.NumberOfCrew)).ToString() + ")";
                    count += RatingList.ChildComponentList.Sum(row => Convert.ToInt32(row.NumberOfCrew));
                }
                //if both offficer and rating is not null count will be n+n
                CrewComplementComponentList.Add(OfficerList);
                // Both headings are always added, officers first, even when one of them is empty.
                CrewComplementComponentList.Add(RatingList);
                // For example, 5 officers and 12 ratings give "17".
                NumberOfCrewComplement = count.ToString();

            }
        }

        private async Task SetCanEditBudgetAction()
        {
            // Releases the current token and creates a new one itself, unlike the loads that
            // receive a token from their caller.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // The result feeds CanEdit for Budget8 requests. Callers must raise command
                // changes afterwards for the UI to see it.
                AnyAssignedOffAccount = await this.VMService.DataService.AccountsServiceCoreAPI.AnyAccountSignedOffInBudget(_budgetOptionId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //cancelled by user
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetShowPartialDataSavedNote(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // The flag is refreshed by Initialise and after a budget request edit.
                ShowPartialDataSavedNote = await this.VMService.DataService.AccountsServiceCoreAPI.PartialCrewDataPresentinBudget(_budgetOptionId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //cancelled by user
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetBidRequestDetail(CancellationToken token)
        {
            AddIsBusy();

            BidRequestAdditionalDetail tempBidRequestAdditionalDetail = null;
            try
            {
                // Looks up the bid request by the id captured in the constructor.
                tempBidRequestAdditionalDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(_bidRequestId, token);
            }
            catch (OperationCanceledException)
            {
                //shouldn't be captured by notification message service
            }
            finally
            {
                RemoveIsBusy();
            }
            // When the call was cancelled or returned nothing, EngineDetails and BidRequestDetails
            // keep their previous values.
            if (tempBidRequestAdditionalDetail is not null)
            {
                // Rebuilt as a new collection with the same three fixed rows and MCR formatting
                // used for the option's engine details.
                EngineDetails = new SpecialisedObservableCollection<EngineDetailViewModel>();
                EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "Maker",
                    ModelNameFullForm = "Maker",
                    MainEngine = tempBidRequestAdditionalDetail.MainEngineMaker,
                    AuxiliaryEngine = tempBidRequestAdditionalDetail.AuxillaryEngineMaker,
                });
                EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "Model",
                    ModelNameFullForm = "Model",
                    MainEngine = tempBidRequestAdditionalDetail.MainEngineModel,
                    AuxiliaryEngine = tempBidRequestAdditionalDetail.AuxillaryEngineModel
                });
                EngineDetails.Add(new EngineDetailViewModel()
                {
                    ModelName = "MCR (kW)",
                    ModelNameFullForm = "Maximum Continuous Rating",
                    MainEngine = Convert.ToString(tempBidRequestAdditionalDetail.MainEngineMaximumContinuousRating == null ? tempBidRequestAdditionalDetail.MainEngineMaximumContinuousRating : Convert.ToDecimal(string.Format("{0:.00}", tempBidRequestAdditionalDetail.MainEngineMaximumContinuousRating))),
                    AuxiliaryEngine = Convert.ToString(tempBidRequestAdditionalDetail.AuxillaryEngineMaximumContinuousRating == null ? tempBidRequestAdditionalDetail.AuxillaryEngineMaximumContinuousRating : Convert.ToDecimal(string.Format("{0:.00}", tempBidRequestAdditionalDetail.AuxillaryEngineMaximumContinuousRating)))
                });

                // Assigning through the property recomputes IsVisibleOnManagementChange from the
                // new management type.
                BidRequestDetails = new BidRequestAdditionalDetailViewModel(tempBidRequestAdditionalDetail, NavigationContext, false);
                // Copies the preferred nationality options into a new list on the wrapped entity,
                // then sorts it with the list's default comparison.
                BidRequestDetails.Entity.PreferredCrewNationalityOptions = new List<CrewOptionDetail>();
                BidRequestDetails.Entity.PreferredCrewNationalityOptions.AddRange(tempBidRequestAdditionalDetail.PreferredCrewNationalityOptions);
                BidRequestDetails.Entity.PreferredCrewNationalityOptions.Sort();

            }
        }

        /// <summary>
        /// Method to set Budget status history
        /// </summary>
        /// <param name="budgetOptionId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task SetBudgetOptionStatusAsync(string? budgetOptionId, CancellationToken token)
        {
            // An existing history collection is cleaned and reused rather than replaced. A new one
            // is created only on the first call.
            if (BudgetOptionStatusDetails is not null)
            {
                BudgetOptionStatusDetails.Cleanup();
            }
            else
            {
                BudgetOptionStatusDetails = new SpecialisedObservableCollection<BudgetOptionStatusDetailViewModel>();
            }
            // The busy state is set on the history collection itself, not on the tab.
            BudgetOptionStatusDetails.AddIsBusy();
            List<BudgetOptionStatusDetail>? budgetOptionDetailList = null;
            try
            {
                budgetOptionDetailList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetOptionStatusHistory(budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
                //shouldn't be captured by notification message service
            }
            finally
            {

            }

            if (budgetOptionDetailList is not null)
            {
                // Orders entries oldest first. Each entry is linked to wrappers of its neighbours.
                // For example, with three entries the first has no PreviousData and the last has
                // no NextData.
                var tempBudgetOptionList = budgetOptionDetailList.OrderBy(x => x.UtcCreatedOn).ToList();
                // Every entry starts with AlterationCount 0 and copies its BudgetStatusAction from
                // the source row.
                BudgetOptionStatusDetails.AddRange(tempBudgetOptionList.Select((x, i) => new BudgetOptionStatusDetailViewModel(x, NavigationContext, false)
                {
                    AlterationCount = 0,
                    PreviousData = i == 0 ? null : new BudgetOptionStatusDetailViewModel(tempBudgetOptionList[i - 1], NavigationContext, false),

                    NextData = tempBudgetOptionList.Count() > i + 1 ? new BudgetOptionStatusDetailViewModel(tempBudgetOptionList[i + 1], NavigationContext, false) : null,
                    BudgetStatusAction = x.BudgetStatusAction
                }));
            }
            // Runs after the result is handled. If the service call throws anything other than
            // cancellation, this line is not reached.
            BudgetOptionStatusDetails.RemoveIsBusy();
        }

        /// <summary>
        /// Component initialisation, sets up UI etc before display on screen
        /// </summary>
        public async override void Initialise()
        {
            // Fresh collections are created before the loads start, because
            // GetGroupServicesDetails adds into GroupServiceDetails during the parallel run.
            GroupServiceDetails = new SpecialisedObservableCollection<BudgetOptionGroupServiceDetailViewModel>();
            CrewComplementComponentList = new SpecialisedObservableCollection<BudgetOptionCrewComplementWrapper>();

            // Releases the current token and creates a new one, which all six loads below share.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The six loads run at the same time under one token. Calling the base Initialise
            // waits until all of them have finished or been cancelled.
            await Task.WhenAll(
                 GetBidRequestDetail(cancelToken),
                 SetBudgetOptionDetailAsync(cancelToken),
                 GetCrewComplementDetails(cancelToken),
                 GetGroupServicesDetails(cancelToken),
                 SetBudgetOptionStatusAsync(_budgetOptionId, cancelToken),
                 SetShowPartialDataSavedNote(cancelToken));

            // Called only after every load has finished or been cancelled.
            base.Initialise();


        }
        #endregion


        public override void Cleanup()
        {
            // The raw crew rows are cleared before the reference is dropped.
            if (BudgetOptionCrewComplementList is not null)
            {
                BudgetOptionCrewComplementList.Clear();
                BudgetOptionCrewComplementList = null;
            }
            // Resets the two command fields. Reading the properties afterwards would create new
            // commands.
            _editBudgetOptionCommand = null;
            _editCrewComplementCommand = null;
            // Removes each handler registered in the main constructor, using the same message
            // types and handlers.
            Messenger.Default.Unregister<EntityChangedMessage<CreateBudgetOptionRequest>>(this, RefreshBudgetDetailsAfterCreateBudgetRequsetEdit);

            Messenger.Default.Unregister<EntityChangedMessage<BudgetDetailsTabViewModel>>(this, RefreshBudgetDetailsAfterEdit);

            Messenger.Default.Unregister<EntityChangedMessage<EditBidInformationViewModel>>(this, RefreshBidRequestDetails);

            Messenger.Default.Unregister<EntityChangedMessage<BudgetOptionDetail>>(this, NotifyBudgetCompletionStatusChanged);

            // The keyed string registration is removed only when a context exists, because its key
            // is built from NavigationContext.ID.
            if (NavigationContext is not null)
                Messenger.Default.Unregister<string>(this, "UpdatedBudgetDetailsTabStaus" + NavigationContext.ID, OnUpdatedBudgetDetailsTabStaus);

            // Filter items are cleaned up before the collection is cleared and released.
            if (BudgetOptionFilters is not null)
            {
                BudgetOptionFilters.CleanupItems();
                BudgetOptionFilters.Clear();
                BudgetOptionFilters = null;
            }
            // Engine rows from the bid request are cleaned, cleared and released.
            if (EngineDetails is not null)
            {
                EngineDetails.Cleanup();
                EngineDetails.Clear();
                EngineDetails = null;
            }

            // Releases the bid request view model. Assigning null through the setter leaves
            // IsVisibleOnManagementChange unchanged.
            if (BidRequestDetails is not null)
            {
                BidRequestDetails.Cleanup();
                BidRequestDetails = null;
            }
            if (BudgetOptionDetails is not null)
            {
                BudgetOptionDetails.Cleanup();
                BudgetOptionDetails = null;
            }
            // The group service view models are released without calling Cleanup on them.
            if (GroupServiceDetails is not null)
            {
                GroupServiceDetails = null;
            }

            // Both the crew tree and the raw group service list are released here.
            if (CrewComplementComponentList is not null)
            {
                CrewComplementComponentList.Cleanup();
                CrewComplementComponentList = null;
            }
            if (BudgetOptionGroupServiceDetail is not null)
            {
                BudgetOptionGroupServiceDetail = null;
            }
            if (BidStatus is not null)
            {
                BidStatus = null;
            }
            // The base cleanup runs last, after this tab has released its own data and message
            // registrations.
            base.Cleanup();
        }
    }
}
