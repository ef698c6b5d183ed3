/*
 * Backs a screen that creates, edits or clones a budget option for a bid request. It holds the
 * request being saved, its chart of account, its management type and an editable crew complement
 * list. The constructor fills local lookups. Refresh then reads a parameter dictionary, loads the
 * dropdown data in parallel, fetches the bid request details and builds the crew rows along one of
 * three paths chosen by the request's Action: "Clone", "Update", or anything else treated as new.
 * While Refresh runs, _initialLoad keeps setters from marking the screen dirty. Saving runs
 * validation, may show a confirmation dialog chosen by crew count and Action, and then calls
 * ExecuteSaveService, which builds the crew detail list and calls the create or edit service.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;
using accounts_BudgetType = EvraTo.DataServices.Shared.Enumerations.Accounts.BudgetType;

namespace EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption
{
    /// <summary>
    /// Dirty tracking, the busy counter, cancellation tokens, validation rules and VMService all
    /// come from BaseNavigationViewModel. This class decides when each of them is used, and the
    /// navigation context's dirty flag decides whether Save is enabled.
    /// </summary>
    public class CreateBudgetOptionViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Starts true, is set back to true at the start of every Refresh and in Cleanup, and turns
        /// false only at the end of Refresh. While it is true, the setters guarded by it skip
        /// AddIsDirty, so values assigned during loading or teardown do not enable Save.
        /// </summary>
        private bool _initialLoad = true;
        /// <summary>
        /// Result of the last crew row check in Validate. It is combined with the base rules and
        /// the request's own validation, and it is forced to false when the list is empty.
        /// </summary>
        private bool _isCrewComplementDataList = false;
        /// <summary>
        /// Callback read from the "ChangeBidRequestScope" parameter in Refresh. It is invoked only
        /// after a successful "Update" save, and it may be null.
        /// </summary>
        Action _changeEditBidRequsetScope;
        private string _selectedManagementType = null;
        public string SelectedManagementType
        {
            get { return _selectedManagementType; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value again never marks the screen dirty.
                if (Set(() => SelectedManagementType, ref _selectedManagementType, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        private List<Lookup> _wageGroupList = null;
        public List<Lookup> WageGroupList
        {
            get { return _wageGroupList; }
            set
            {
                Set(() => WageGroupList, ref _wageGroupList, value);
            }
        }

        private List<Lookup> _crewRankList = null;
        public List<Lookup> CrewRankList
        {
            get { return _crewRankList; }
            set
            {
                Set(() => CrewRankList, ref _crewRankList, value);
            }
        }

        private List<Lookup> _chartOfAccountList = null;
        public List<Lookup> ChartOfAccountList
        {
            get { return _chartOfAccountList; }
            set
            {
                Set(() => ChartOfAccountList, ref _chartOfAccountList, value);
            }
        }

        private List<Lookup> _crewStatus;
        public List<Lookup> CrewStatus
        {
            get { return _crewStatus; }
            set
            {
                // The option letter list is assigned once in GetCreateBudgetOptionsData, while
                // _initialLoad is still true, so that assignment does not dirty the screen.
                if (Set(() => CrewStatus, ref _crewStatus, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        private Lookup _selectedCrewStatus;
        public Lookup SelectedCrewStatus
        {
            get
            {
                if (CrewComplementDataList != null)
                {
                    BudgetOption.OptionNumber = _selectedCrewStatus.Identifier;
                    CrewComplementDataList.Cleanup();
                    CrewComplementDataList = null;
                    CrewComplementDataList = new CrewComplementEditableCollectionViewModel(BudgetOption, NavigationContext, ChangeCrewComplementChangedFlagOnDelete);
                    CrewComplementDataList.CollectionChanged += CrewComplementDataList_CollectionChanged;
                    CrewComplementDataList.Refresh();
                }

                return _selectedCrewStatus;
            }
            set
            {
                // The rebuild below runs only when the letter actually changes.
                if (Set(() => SelectedCrewStatus, ref _selectedCrewStatus, value))
                {
                    // Both objects must exist before anything is rebuilt. The first assignment
                    // comes from GetCreateBudgetOptionsData before BudgetOption is created, so it
                    // only stores the letter. Later changes copy the letter into
                    // BudgetOption.OptionNumber and replace the crew collection with a fresh one
                    // loaded for that option.
                    if (BudgetOption != null && CrewComplementDataList != null)
                    {
                        BudgetOption.OptionNumber = _selectedCrewStatus.Identifier;
                        // The old collection is cleaned up before it is replaced. The handler is
                        // attached again on the new instance because handlers on the old instance
                        // do not carry over to it.
                        CrewComplementDataList.Cleanup();
                        CrewComplementDataList = null;
                        CrewComplementDataList = new CrewComplementEditableCollectionViewModel(BudgetOption, NavigationContext, ChangeCrewComplementChangedFlagOnDelete);
                        CrewComplementDataList.CollectionChanged += CrewComplementDataList_CollectionChanged;
                        CrewComplementDataList.Refresh();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        private List<Lookup> _collectiveBargainingAggrementList = null;
        public List<Lookup> CollectiveBargainingAggrementList
        {
            get { return _collectiveBargainingAggrementList; }
            set
            {
                // The list is filled by GetWageAgreementTypes during Refresh. That happens while
                // _initialLoad is true, so loading it does not make the screen dirty.
                if (Set(() => CollectiveBargainingAggrementList, ref _collectiveBargainingAggrementList, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        private List<Lookup> _wagesList = null;
        public List<Lookup> WagesList
        {
            get { return _wagesList; }
            set
            {
                Set(() => WagesList, ref _wagesList, value);
            }
        }

        private List<Lookup> _nationalityList = null;
        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }

        private List<Lookup> _budgetOptionTypeList = null;
        public List<Lookup> BudgetOptionTypeList
        {
            get { return _budgetOptionTypeList; }
            set
            {
                Set(() => BudgetOptionTypeList, ref _budgetOptionTypeList, value);
            }
        }

        private List<Lookup> _seniorityList;
        public List<Lookup> SeniorityList
        {
            get { return _seniorityList; }
            set
            {
                Set(() => SeniorityList, ref _seniorityList, value);
            }
        }

        /// <summary>
        /// Filled from the BUDGET_SPECIFICATION_TYPE global config entry in
        /// GetBudgetGlobalConfigDetails. It is copied into the entity's BudgetSpecificationType
        /// when ExecuteSaveService runs.
        /// </summary>
        private int _specificationType;
        public int SpecificationType
        {
            get { return _specificationType; }
            set
            {
                Set(() => SpecificationType, ref _specificationType, value);
            }
        }

        private BidRequestAdditionalDetailViewModel _bidRequestAdditionalDetails = null;
        public BidRequestAdditionalDetailViewModel BidRequestAdditionalDetails
        {
            get { return _bidRequestAdditionalDetails; }
            set
            {
                Set(() => BidRequestAdditionalDetails, ref _bidRequestAdditionalDetails, value);
            }
        }

        /// <summary>
        /// Wraps the CreateBudgetOptionRequest passed in Refresh. Its Action string ("New",
        /// "Update" or "Clone") chooses the confirmation dialog, the service call and the success
        /// message.
        /// </summary>
        private CreateBudgetOptionRequestViewModel _budgetDetailsToSave = null;
        public CreateBudgetOptionRequestViewModel BudgetDetailsToSave
        {
            get { return _budgetDetailsToSave; }
            set
            {
                Set(() => BudgetDetailsToSave, ref _budgetDetailsToSave, value);
            }
        }

        private Lookup _selectedChartOfAccount = null;
        public Lookup SelectedChartOfAccount
        {
            get { return _selectedChartOfAccount; }
            set
            {
                if (Set(() => SelectedChartOfAccount, ref _selectedChartOfAccount, value))
                {
                    // A null selection is not copied, so clearing the dropdown keeps the previous
                    // ChartOfAccountId on the request. The validation rule added in the
                    // constructor still fails while the selection is null.
                    if (BudgetDetailsToSave != null && SelectedChartOfAccount != null)
                    {
                        BudgetDetailsToSave.ChartOfAccountId = SelectedChartOfAccount.Identifier;
                    }
                }
            }
        }

        private BidRequestDetailToCreateOptionViewModel _bidRequestToCreate = null;
        public BidRequestDetailToCreateOptionViewModel BidRequestToCreate
        {
            get { return _bidRequestToCreate; }
            set
            {
                Set(() => BidRequestToCreate, ref _bidRequestToCreate, value);
            }
        }

        /// <summary>
        /// Read from the "BidRequestId" parameter in Refresh. It is used to fetch the bid request
        /// details and the latest budget, and it is written into BudgetOption and into the request
        /// when saving.
        /// </summary>
        private string _bidRequestId = null;
        private SpecialisedObservableCollection<GroupServicesViewModel> _listOfGroupServices = null;
        public SpecialisedObservableCollection<GroupServicesViewModel> ListOfGroupServices
        {
            get { return _listOfGroupServices; }
            set
            {
                Set(() => ListOfGroupServices, ref _listOfGroupServices, value);
            }
        }

        private BudgetOptionCrewComplementRequest _budgetOptionCrewComplement = null;
        public BudgetOptionCrewComplementRequest BudgetOptionCrewComplement
        {
            get { return _budgetOptionCrewComplement; }
            set
            {
                // After loading, a change marks the screen dirty. The save command is re-queried
                // on every change, including changes made during loading.
                if (Set(() => BudgetOptionCrewComplement, ref _budgetOptionCrewComplement, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        private BudgetOptionCrewComplementRequest _budgetOption;
        /// <summary>
        /// This crew complement request is handed to every
        /// CrewComplementEditableCollectionViewModel created here. Refresh fills its BidRequestId,
        /// BudgetFromYear, OptionNumber and VesselSubTypeId before the new-budget path loads rows
        /// from it.
        /// </summary>
        public BudgetOptionCrewComplementRequest BudgetOption
        {
            get { return _budgetOption; }
            set
            {
                if (Set(() => BudgetOption, ref _budgetOption, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private CrewComplementEditableCollectionViewModel _crewComplementDataList;
        /// <summary>
        /// The collection is replaced instead of cleared in several places. Each replacement made
        /// after loading dirties the screen, and every new instance needs
        /// CrewComplementDataList_CollectionChanged attached again.
        /// </summary>
        public CrewComplementEditableCollectionViewModel CrewComplementDataList
        {
            get { return _crewComplementDataList; }
            set
            {
                if (Set(() => CrewComplementDataList, ref _crewComplementDataList, value))
                {
                    if (!_initialLoad)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Copied from the global settings in InitialiseGlobalSettings.
        /// </summary>
        private bool _isUseDefaultChartHeaderId;
        public bool IsUseDefaultChartHeaderId
        {
            get { return _isUseDefaultChartHeaderId; }
            set
            {
                Set(() => IsUseDefaultChartHeaderId, ref _isUseDefaultChartHeaderId, value);
            }
        }

        /// <summary>
        /// Default chart header id from the global settings. Refresh writes it into
        /// ChartOfAccountId when the request's Action is "New".
        /// </summary>
        private string _defaultChartHeaderId;

        /// <summary>
        /// Turned on in InitialiseGlobalSettings when the default chart header applies, and in
        /// Refresh for "Update" and "Clone" requests.
        /// </summary>
        private bool _isChartOfAccountReadOnly;
        public bool IsChartOfAccountReadOnly
        {
            get { return _isChartOfAccountReadOnly; }
            set
            {

                Set(() => IsChartOfAccountReadOnly, ref _isChartOfAccountReadOnly, true);
            }
        }

        /// <summary>
        /// Refresh sets this to true at the start of loading and to false only on the "Update"
        /// path.
        /// </summary>
        private bool _isVisibleOnEditBudget = false;
        public bool IsVisibleOnEditBudget
        {
            get { return _isVisibleOnEditBudget; }
            set
            {
                Set(() => IsVisibleOnEditBudget, ref _isVisibleOnEditBudget, value);
            }
        }

        /// <summary>
        /// Refresh first sets this to true, then replaces it with whether the bid request type is
        /// "Bud8". It chooses the mismatch dialog for updates and clones, and it sets the action
        /// type and bid request type sent when saving.
        /// </summary>
        private bool _isVisibleOnEditForBudget8 = false;
        public bool IsVisibleOnEditForBudget8
        {
            get { return _isVisibleOnEditForBudget8; }
            set
            {
                Set(() => IsVisibleOnEditForBudget8, ref _isVisibleOnEditForBudget8, value);
            }
        }

        /// <summary>
        /// Ends up true only when the bid request is "Bud8" and the loaded request has no
        /// collective bargaining agreement type id yet.
        /// </summary>
        private bool _isCBAEnabledForBud8 = false;
        public bool IsCBAEnabledForBud8
        {
            get { return _isCBAEnabledForBud8; }
            set
            {
                Set(() => IsCBAEnabledForBud8, ref _isCBAEnabledForBud8, value);
            }
        }

        /// <summary>
        /// Shown only on the clone path, and only when the bid's management type is not Vhp.
        /// </summary>
        private bool _isCopyTechnicalVisible = false;
        public bool IsCopyTechnicalVisible
        {
            get { return _isCopyTechnicalVisible; }
            set
            {
                Set(() => IsCopyTechnicalVisible, ref _isCopyTechnicalVisible, value);
            }
        }

        #endregion

        #region Commands
        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily with CanSave as its predicate. RelayCommand runs a synchronous
                // action, so the async lambda returns at its first await and the command does not
                // wait for Save. Save's _isExcecuting flag is what stops a second click from
                // starting an overlapping run.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        #endregion

        /// <summary>
        /// The two base strings give the initial titles. Refresh later changes Title to "Clone
        /// Budget" or "Edit Budget" depending on the request's Action.
        /// </summary>
        public CreateBudgetOptionViewModel() : base("Create Budget", "Create Budget")
        {
            #region Validation setup

            // Property validation
            AddPropertyValidation(() => SelectedChartOfAccount, () =>
            {
                // The returned text is the error shown for the property, and returning null marks
                // it valid. This rule is one of the base rules checked by base.Validate.
                if (SelectedChartOfAccount == null)
                {
                    return "Chart of Account cannot be blank.";
                }
                return null;
            });

            #endregion

            // Fills the local lookups at once, so the dropdowns have items before Refresh loads
            // the server data.
            GetCreateBudgetOptionsData();
        }

        /// <summary>
        /// Runs alongside the other loads in BindingDropdowndata. If the settings call is
        /// cancelled, globalSetting stays null and none of the fields below change.
        /// </summary>
        private async Task InitialiseGlobalSettings(CancellationToken token)
        {
            GlobalSettings globalSetting = null;
            AddIsBusy();
            try
            {
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (globalSetting != null)
            {
                IsUseDefaultChartHeaderId = globalSetting.BudgetIsUseDefaultChartHeaderId;
                _defaultChartHeaderId = globalSetting.BudgetDefaultChartHeaderId;
                // When the global settings require the default chart header, the chart of account
                // dropdown is locked.
                if (IsUseDefaultChartHeaderId)
                {
                    IsChartOfAccountReadOnly = true;
                }
            }
        }

        private void GetCreateBudgetOptionsData()
        {
            BudgetOptionTypeList = new List<Lookup>();
            // One entry is added for each BudgetType value, taking its key as Identifier and its
            // description as text, so the list follows the enum's declared values.
            foreach (BudgetType budgetTypeId in Enum.GetValues(typeof(BudgetType)))
            {
                BudgetOptionTypeList.Add(new Lookup { Identifier = budgetTypeId.GetKeyValue(), Description = budgetTypeId.GetDescription() });
            }

            CrewStatus = new List<Lookup>();
            CrewStatus.Add(new Lookup { Identifier = "A", Description = "Option A" });
            CrewStatus.Add(new Lookup { Identifier = "B", Description = "Option B" });
            CrewStatus.Add(new Lookup { Identifier = "C", Description = "Option C" });
            // At this point BudgetOption is still null, so the SelectedCrewStatus setter only
            // stores "A" and rebuilds nothing.
            SelectedCrewStatus = CrewStatus.FirstOrDefault();

            // Created after the letter is chosen. Later letter changes reach the rebuild branch of
            // SelectedCrewStatus once a crew collection also exists.
            BudgetOption = new BudgetOptionCrewComplementRequest();
            BudgetOptionCrewComplement crew = new BudgetOptionCrewComplement();
            crew.Nationality = "Indian";
            crew.ContractLength = 1;
            crew.PayScaleYear = "23";

            // Empty lists give the bindings non-null sources until the load methods replace them.
            ChartOfAccountList = new List<Lookup>();
            ListOfGroupServices = new SpecialisedObservableCollection<GroupServicesViewModel>();
        }

        /// <summary>
        /// Any change on the request re-queries CanSave through RaiseCommandChanges.
        /// </summary>
        private void BudgetDetailsToSave_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private Task ProceedWithCrewComplementMismatchNew()
        {
            // Wraps the callback-based Confirm in a Task, so SaveAsync, Save's busy indicator and
            // the _isExcecuting guard all stay active until the dialog closes and any save
            // finishes.
            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            VMService.DialogService.Confirm("• Kindly ensure you have selected appropriate chart of account. Once it is saved cannot be edited again.\n" +
                "• The crew complement count is not matching with the bid request crew complement count. \n" +
                "Are you sure you want to continue?", async (obj) =>
            {
                try
                {
                    // Only a confirmed answer runs the save. A declined dialog just ends the task.
                    if (obj.True())
                    {
                        await ExecuteSaveService();
                    }
                }
                finally
                {
                    // Runs in finally, so the awaiting caller is released both when the user
                    // declines and when ExecuteSaveService throws.
                    tcs.TrySetResult(null);
                }
            });
            return tcs.Task;
        }
        /// <summary>
        /// Same dialog-to-Task pattern as the mismatch dialogs. SaveAsync uses it for a "New"
        /// request whose crew count matches the bid request, so a chart of account warning is still
        /// shown before creating.
        /// </summary>
        private Task ProceedWithNew()
        {
            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            VMService.DialogService.Confirm("Kindly ensure you have selected appropriate chart of account. Once it is saved cannot be edited again.",
                async (obj) =>
                {
                    try
                    {
                        if (obj.True())
                        {
                            await ExecuteSaveService();
                        }
                    }
                    finally
                    {
                        tcs.TrySetResult(null);
                    }
                });
            return tcs.Task;
        }

        /// <summary>
        /// Used for "Update" and "Clone" requests whose crew count differs from the bid request
        /// when the bid is not "Bud8".
        /// </summary>
        private Task ProceedWithCrewComplementMismatchUpdate()
        {
            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            VMService.DialogService.Confirm("The crew complement count is not matching with the bid request crew complement count. \n" +
                "Are you sure you want to continue?", async (obj) =>
                                {
                                    try
                                    {
                                        if (obj.True())
                                        {
                                            await ExecuteSaveService();
                                        }
                                    }
                                    finally
                                    {
                                        tcs.TrySetResult(null);
                                    }
                                });
            return tcs.Task;
        }
        /// <summary>
        /// The "Bud8" version of the mismatch dialog, chosen when IsVisibleOnEditForBudget8 is
        /// true.
        /// </summary>
        private Task ProceedWithCrewComplementMismatchUpdateBud8()
        {
            TaskCompletionSource<object> tcs = new TaskCompletionSource<object>();
            VMService.DialogService.Confirm("Note: Changing the crew complement will affect the Crew budget cost if already entered. Kindly verify the budget after these changes. \n" +
                        "Are you sure you want to continue?", async (obj) =>
                        {
                            try
                            {
                                if (obj.True())
                                {
                                    await ExecuteSaveService();
                                }
                            }
                            finally
                            {
                                tcs.TrySetResult(null);
                            }
                        });
            return tcs.Task;
        }

        /// <summary>
        /// Guard against running twice. A second call arriving while the first is still awaiting
        /// returns at once, and finally resets the flag so a failed save does not block later
        /// saves.
        /// </summary>
        private bool _isExcecuting;
        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                await SaveAsync();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Public, so direct callers skip Save's guard and busy handling. Examples: a "New" request
        /// with 3 rows against a bid count of 4 shows the mismatch dialog for new budgets. A
        /// "Clone" of a Bud8 bid with a count mismatch shows the Bud8 note. An "Update" with
        /// matching counts saves without a dialog. A mismatch with a null Action falls through to a
        /// direct save.
        /// </summary>
        public async Task SaveAsync()
        {
            if (Validate())
            {
                if (CrewComplementDataList.Count != BidRequestToCreate.CrewComplementCount && BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("New"))
                {
                    await ProceedWithCrewComplementMismatchNew();
                }
                else if (CrewComplementDataList.Count != BidRequestToCreate.CrewComplementCount && BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && (BudgetDetailsToSave.Action.Equals("Update") || BudgetDetailsToSave.Action.Equals("Clone")))
                {
                    if (IsVisibleOnEditForBudget8)
                    {
                        await ProceedWithCrewComplementMismatchUpdateBud8();
                    }
                    else
                    {
                        await ProceedWithCrewComplementMismatchUpdate();

                    }
                }
                else
                {
                    // With matching counts, only "New" still asks for confirmation, because the
                    // chart of account cannot be changed once saved. Other actions save directly.
                    if (BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("New"))
                    {
                        await ProceedWithNew();
                    }
                    else
                    {
                        await ExecuteSaveService();
                    }
                }
            }
        }

        /// <summary>
        /// Passed into every crew collection created here, so that deleting a row from inside the
        /// collection marks the request's crew complement as changed.
        /// </summary>
        private void ChangeCrewComplementChangedFlagOnDelete()
        {
            if (BudgetDetailsToSave != null)
                BudgetDetailsToSave.IsCrewComplementChanged = true;
        }

        private async Task ExecuteSaveService()
        {
            // Both detail lists start empty on every save, so repeated saves send only the current
            // rows and never accumulate earlier ones.
            BudgetDetailsToSave.Entity.CrewComplementDetails = new List<CrewComplementDetail>();
            BudgetDetailsToSave.Entity.GroupServiceDetails = new List<BudgetOptionGroupServiceDetail>();
            BudgetDetailsToSave.BidRequestId = _bidRequestId;

            // For the Procured management type no crew rows are added, and the entity is sent with
            // an empty crew list.
            if (!SelectedManagementType.Equals(EnumsHelper.GetKeyValue(ManagementType.Procured)))
            {
                foreach (var item in CrewComplementDataList)
                {
                    // Each row becomes one detail. IsModified is true only for "Update" requests
                    // on rows whose IsDirty is set. For example, an edited row in a "Clone"
                    // request is still sent with IsModified false, and rows removed by DeleteData
                    // are no longer in the list.
                    var crewData = new CrewComplementDetail
                    {
                        RankId = item.SelectedRank != null ? Convert.ToString(item.SelectedRank) : null,
                        NationalityId = item.SelectedNationality != null ? Convert.ToString(item.SelectedNationality) : null,
                        ContractLength = Convert.ToInt32(item.ContractLength),
                        PayScaleYearId = item.SelectedSenority != null ? Convert.ToString(item.SelectedSenority) : null,
                        BudgetCrewComplementId = item.CrewComplementId,
                        IsNewComplement = item.IsNewComplement,
                        IsModified = BudgetDetailsToSave.Action.Equals("Update") && item.IsDirty ? true : false,
                        IsDeleted = item.IsDeleted
                    };
                    BudgetDetailsToSave.Entity.CrewComplementDetails.Add(crewData);
                }

                // Any rank, seniority, contract or nationality change on any row flags the crew
                // complement as changed. Row deletions set the same flag through
                // ChangeCrewComplementChangedFlagOnDelete or DeleteData.
                if (CrewComplementDataList.Any(x => x.IsRankChanged || x.IsSenorityChanged || x.IsContractChanged || x.IsNationalityChanged))
                {
                    BudgetDetailsToSave.IsCrewComplementChanged = true;
                }
            }

            if (BudgetDetailsToSave != null)
            {
                string saveDataResult = null;
                // The current token is released and a fresh one is created for this save call
                // only.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // A "Bud8" bid is sent as CheckIn with Budget8BidRequest. Any other bid is sent as
                // StartFromBidRequest, with a BudgetBidRequestType whose value equals accounts
                // BudgetType.Budget. The cast matches by underlying integer value, not by name.
                BudgetDetailsToSave.ActionType = IsVisibleOnEditForBudget8 == true ? BudgetActionType.CheckIn : BudgetActionType.StartFromBidRequest;
                BudgetDetailsToSave.BudgetBidRequestType = IsVisibleOnEditForBudget8 == true ? BudgetBidRequestType.Budget8BidRequest : (BudgetBidRequestType)(int)accounts_BudgetType.Budget;
                try
                {
                    // Copying assumption data or the technical budget sends READY_FOR_APPROVAL,
                    // and otherwise PENDING_FOR_CHECK_IN is sent. Refresh sets
                    // IsCopyAssumptionData on the clone and new paths, so those start as ready
                    // unless the flag is cleared before saving.
                    if (BudgetDetailsToSave.IsCopyAssumptionData || BudgetDetailsToSave.IsCopyTechnicalBudget)
                    {
                        BudgetDetailsToSave.BudgetOptionStatusId = BudgetOptionStatus.READY_FOR_APPROVAL.GetKeyValue();
                    }
                    else
                    {
                        BudgetDetailsToSave.BudgetOptionStatusId = BudgetOptionStatus.PENDING_FOR_CHECK_IN.GetKeyValue();
                    }
                    BudgetDetailsToSave.Entity.BudgetSpecificationType = SpecificationType;
                    // Only "Update" edits the existing option. "New" and "Clone" both call
                    // CreateBudgetOption, which is why the clone path clears the option and crew
                    // ids first.
                    if (BudgetDetailsToSave.Action.Equals("Update"))
                    {
                        saveDataResult = await VMService.DataService.AccountsServiceCoreAPI.EditBudgetOption(BudgetDetailsToSave.Entity, token);
                    }
                    else
                    {
                        saveDataResult = await VMService.DataService.AccountsServiceCoreAPI.CreateBudgetOption(BudgetDetailsToSave.Entity, token);
                    }

                }
                catch (OperationCanceledException) { }
                // A non-blank result is taken as the option id returned by the service and stored
                // on the request.
                if (!string.IsNullOrWhiteSpace(saveDataResult))
                {
                    BudgetDetailsToSave.BudgetOptionId = saveDataResult;
                    if (BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("Update"))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Budget Option saved successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "The budget option will be created shortly. You will get a system notification once it is created. Kindly refresh the list to view the same.");
                    }
                    // Only updates invoke the scope callback and broadcast an Updated
                    // EntityChangedMessage through the MvvmLight Messenger, tagged with this view
                    // model's ID, so that listeners can refresh the edited option.
                    if (BudgetDetailsToSave.Action.Equals("Update"))
                    {
                        if (_changeEditBidRequsetScope != null)
                        {
                            _changeEditBidRequsetScope.Invoke();
                        }
                        Messenger.Default.Send(new EntityChangedMessage<CreateBudgetOptionRequest>(BudgetDetailsToSave.Entity, ChangeTypes.Updated, ID));
                        RaiseCommandChanges();
                    }
                    // Dirty marks are cleared on the parent context, on this context and on this
                    // view model, in that order, before the screen is closed.
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                    NavigationContext.ClearIsDirty();
                    ClearIsDirty();
                    RemoveIsBusy();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The budget option could not be created.");
                }
            }
            else
            {
                // This branch is reached only when BudgetDetailsToSave is null. It warns about an
                // empty crew list unless the management type is Procured.
                if (!CrewComplementDataList.Any() && !SelectedManagementType.Equals(EnumsHelper.GetKeyValue(ManagementType.Procured)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew Complement cannot be Empty.");
                }
            }
        }
        public bool CanSave()
        {
            // Save is enabled only while a navigation context exists and is dirty.
            // RaiseCommandChanges re-queries this after dirty, property and collection changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Null-checked at each level and called first in Cleanup, so the parent context does not
        /// stay dirty after the screen goes away.
        /// </summary>
        private void ClearDirtyMarks()
        {
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }
        }

        public void DeleteRow()
        {
            DialogParameters parameters = new DialogParameters()
            {
                Content = "Are you sure you want to delete selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = new Action<bool?>((bool? returnValue) =>
                {
                    // object.Equals compares the nullable result, so only an explicit Yes deletes.
                    // No and a dialog closed without an answer, which gives null, do nothing.
                    if (object.Equals(returnValue, true))
                    {
                        DeleteData();
                    }
                })
            };

            VMService.DialogService.Confirm(parameters);
        }

        private void DeleteData()
        {
            if (_crewComplementDataList != null && _crewComplementDataList.Any() && _crewComplementDataList.SelectedItems != null && _crewComplementDataList.SelectedItems.Any())
            {
                // The selection is copied to a list before the loop, because removing rows from
                // the collection can change SelectedItems while it is being enumerated.
                List<BudgetOptionCrewComplementViewModel> SelectedItems = _crewComplementDataList.SelectedItems.ToList();
                foreach (BudgetOptionCrewComplementViewModel item in SelectedItems)
                {
                    CrewComplementDataList.Remove(item);

                    // Each removed row flags the crew complement as changed and marks the screen
                    // dirty, which in turn enables Save.
                    if (BudgetDetailsToSave != null)
                        BudgetDetailsToSave.IsCrewComplementChanged = true;

                    AddIsDirty();
                }
            }
        }
        public bool CanDelete()
        {
            return true;
        }

        private async Task GetBidRequestDetailToCreateOption(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // Both calls run one after the other with the same token. A null result leaves the
                // matching property as it was, and Refresh reads BidRequestAdditionalDetails right
                // after this returns.
                BidRequestDetailToCreateOption tempBudgetCreateOption = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestDetToCreateOption(_bidRequestId, cancelToken);

                if (tempBudgetCreateOption != null)
                {
                    BidRequestToCreate = new BidRequestDetailToCreateOptionViewModel(tempBudgetCreateOption, NavigationContext);
                }

                BidRequestAdditionalDetail resultBidRequestAdditionalDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(_bidRequestId, cancelToken);

                if (resultBidRequestAdditionalDetails != null)
                {
                    BidRequestAdditionalDetails = new BidRequestAdditionalDetailViewModel(resultBidRequestAdditionalDetails, NavigationContext);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetOfficerData(int year, CancellationToken token)
        {
            // Reads the officer overlap percentage for the given year, using the description of
            // OverlapPercentage.Officer as the short code.
            string result = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest
            {
                Year = year,
                ShortCode = OverlapPercentage.Officer.GetDescription()
            }, token);
            // decimal.Parse uses the current culture and throws FormatException on text that is
            // not a number. A blank result becomes zero. Zero is never written, so "12.5" sets
            // OverlapOfficer to 12.5, while "" or "0" leave the existing value.
            decimal data = !string.IsNullOrWhiteSpace(result) ? decimal.Parse(result) : decimal.Zero;
            if (data != decimal.Zero)
            {
                BudgetDetailsToSave.OverlapOfficer = data;
            }
        }

        private async Task GetRatingData(int year, CancellationToken token)
        {
            // Same rule as GetOfficerData, applied to the rating overlap. A blank or zero value
            // leaves OverlapRating unchanged.
            string result = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest
            {
                Year = year,
                ShortCode = OverlapPercentage.Rating.GetDescription()
            }, token);
            decimal data = !string.IsNullOrWhiteSpace(result) ? decimal.Parse(result) : decimal.Zero;
            if (data != decimal.Zero)
            {
                BudgetDetailsToSave.OverlapRating = data;
            }
        }

        private void ComplementItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void CrewComplementDataList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any add or remove resets the start mark of every row, working on a snapshot taken
            // with ToList. Rows added while loading therefore keep their loaded values as the
            // clean baseline.
            CrewComplementDataList.ToList().ForEach(x => x.SetStartMarkDirty());
            RaiseCommandChanges();
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            // Subscribed in Initialise and removed in Cleanup, so that context dirty changes
            // re-evaluate CanSave.
            RaiseCommandChanges();
        }

        #region Bind Dropdown data
        private async Task GetCrewRank(List<string> crewRankIds, CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // Asks only for active ranks among the ids collected from the incoming request,
                // which Refresh gathers as distinct RankId values.
                CrewRankRequest request = new CrewRankRequest
                {
                    IncludeRankIds = crewRankIds,
                    IsActive = true
                };
                CrewRankList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRankV2(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetGroupServices(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<Lookup> listGroupServices = null;
            ListOfGroupServices = new SpecialisedObservableCollection<GroupServicesViewModel>();

            try
            {
                listGroupServices = await VMService.DataService.AccountsServiceCoreAPI.GetGroupServices(cancelToken);
            }
            catch (OperationCanceledException) { }

            if (listGroupServices != null && listGroupServices.Any())
            {
                ListOfGroupServices.AddRange(new SpecialisedObservableCollection<GroupServicesViewModel>(listGroupServices.Select(x => new GroupServicesViewModel { Entity = x, IsSelected = true })));
            }
            RemoveIsBusy();
        }

        private async Task GetSenority(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // The pay scale years fill the seniority dropdown that each crew row selects from.
                SeniorityList = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task BindingDropdowndata(List<string> crewRankIds)
        {
            // All eight loads share one fresh token. Each load adds its own busy count inside the
            // outer one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // The loads run in parallel, and WhenAll waits for all of them. Most loads catch
                // their own cancellation, and this catch also covers those that do not, such as
                // GetWageAgreementTypes. Other exceptions go up to Refresh.
                await Task.WhenAll(
                           GetChartOfAccounts(cancelToken),
                           GetNationality(cancelToken),
                           GetCrewRank(crewRankIds, cancelToken),
                           GetSenority(cancelToken),
                           GetWageGroupList(cancelToken),
                           GetWageAgreementTypes(cancelToken),
                           InitialiseGlobalSettings(cancelToken),
                           GetBudgetGlobalConfigDetails(cancelToken));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetBudgetGlobalConfigDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<Lookup> configDetails = null;
            try
            {
                List<string> configKeys = new List<string>();
                // Only the specification type key is requested, so the first returned entry is the
                // one that holds its value.
                configKeys.Add(BudgetGlobalConfig.BUDGET_SPECIFICATION_TYPE.GetKeyValue());
                configDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetGlobalConfigDetails(configKeys, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (configDetails != null && configDetails.Any())
            {
                // The first entry's Description is converted with Convert.ToInt32. A null
                // description gives 0, and text that is not a number throws FormatException.
                SpecificationType = Convert.ToInt32(configDetails.FirstOrDefault().Description);
            }
        }
        private async Task GetNationality(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                NationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetChartOfAccounts(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                ChartOfAccountList = await VMService.DataService.AccountsServiceCoreAPI.GetChartOfAccount(null, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetWageGroupList(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                WageGroupList = await VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task GetWageAgreementTypes(CancellationToken token)
        {
            // No busy count and no cancellation catch here. A cancellation reaches the catch in
            // BindingDropdowndata.
            CollectiveBargainingAggrementList = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);
        }

        #endregion

        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command on first access. Raising
            // CanExecuteChanged makes the button re-query CanSave before the base class raises its
            // own command changes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The Procured management type returns true without running the base rules, so neither
            // the chart of account rule nor any crew check applies to it.
            if (SelectedManagementType.Equals(EnumsHelper.GetKeyValue(ManagementType.Procured)))
            {
                return true;
            }
            else
            {
                if (CrewComplementDataList != null && CrewComplementDataList.Any())
                {
                    // Every row is validated first so that each one shows its own errors. The flag
                    // is computed after that.
                    CrewComplementDataList.ToList().ForEach(x => x.Validate());

                    // The flag is false if any row lacks a rank, nationality or seniority, or has
                    // ContractLength 0. For example, three complete rows and one with
                    // ContractLength 0 give false.
                    _isCrewComplementDataList = !CrewComplementDataList.Any(x => x.SelectedRank == null || x.SelectedNationality == null || x.SelectedSenority == null || x.ContractLength == 0);
                }

                if ((CrewComplementDataList == null || CrewComplementDataList.Count() == 0))
                {
                    // An empty or missing list shows this error and fails validation, whatever the
                    // rows check found before.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Crew compliment is missing.");
                    _isCrewComplementDataList = false;
                }
                // Uses the non-short-circuit & so that the base rules, the request's validation
                // and the crew result are all evaluated, and their errors all appear, even when an
                // earlier check fails.
                return base.Validate() & (BudgetDetailsToSave != null && BudgetDetailsToSave.Validate())
                    & _isCrewComplementDataList;
            }
        }

        protected override async void Refresh(object parameter)
        {
            // Set back to true so that every assignment made during loading skips AddIsDirty until
            // the end of this method.
            _initialLoad = true;
            // A null parameter skips all loading. Only the start marks and the _initialLoad reset
            // at the end run.
            if (parameter != null)
            {
                Title = "Create Budget";
                // Starting values. IsVisibleOnEditForBudget8 and IsCBAEnabledForBud8 are
                // recomputed below, and IsVisibleOnEditBudget changes only on the "Update" path.
                IsVisibleOnEditBudget = true;
                IsVisibleOnEditForBudget8 = true;
                IsCBAEnabledForBud8 = true;
                Dictionary<object, object> inputParameters = parameter as Dictionary<object, object>;
                BidRequestDetailToValidateBudget bidDetailsToValidate = null;
                // BidDetailsToValidate is optional. "BidRequestId", "ChangeBidRequestScope" and
                // "BudgetDetails" are read through the indexer, so a missing key throws
                // KeyNotFoundException.
                if (inputParameters != null && inputParameters.Any(x => (string)x.Key == "BidDetailsToValidate" && x.Value != null))
                {
                    bidDetailsToValidate = (BidRequestDetailToValidateBudget)inputParameters["BidDetailsToValidate"];
                }
                _bidRequestId = (string)inputParameters["BidRequestId"];
                _changeEditBidRequsetScope = (Action)inputParameters["ChangeBidRequestScope"];
                var budgetDetailsTosave = inputParameters["BudgetDetails"] as CreateBudgetOptionRequest;
                List<string> crewRankIds = budgetDetailsTosave.CrewComplementDetails.Select(x => x.RankId).Distinct().ToList();
                // The dropdown data must finish loading before the rows are built, because the
                // clone and update paths resolve rank and nationality items from _crewRankList and
                // _nationalityList.
                await BindingDropdowndata(crewRankIds);
                await GetBidRequestDetailToCreateOption(CreateCurrentCancelationToken());

                // Only the exact type "Bud8" turns on the Budget 8 behaviour in the save path.
                IsVisibleOnEditForBudget8 = BidRequestAdditionalDetails.BidRequestType == "Bud8" ? true : false;

                if (inputParameters != null && inputParameters.Any(x => (string)x.Key == "BudgetDetails" && x.Value != null))
                {
                    BudgetDetailsToSave = new CreateBudgetOptionRequestViewModel(budgetDetailsTosave, NavigationContext) { Entity = budgetDetailsTosave };
                    // The subscription lets request edits re-query CanSave. Cleanup removes it
                    // before disposing the request.
                    BudgetDetailsToSave.PropertyChanged += BudgetDetailsToSave_PropertyChanged;

                    if (BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && (BudgetDetailsToSave.Action.Equals("Update") || BudgetDetailsToSave.Action.Equals("Clone")))
                    {
                        IsChartOfAccountReadOnly = true;
                    }
                    // Records the incoming option id as the clone source before the clone path
                    // clears BudgetOptionId below.
                    BudgetDetailsToSave.Entity.CloneBudgetOptionId = budgetDetailsTosave.BudgetOptionId;
                }
                // For example, a "Bud8" bid whose request already has an agreement type gives
                // false, while a "Bud8" bid with a blank type id gives true.
                IsCBAEnabledForBud8 = IsVisibleOnEditForBudget8 == true && (BudgetDetailsToSave != null && string.IsNullOrWhiteSpace(BudgetDetailsToSave.CollectiveBargainingAggrementTypeId)) ? true : false;

                if (ChartOfAccountList != null && BudgetDetailsToSave != null)
                {
                    // Matched by identifier. When no entry matches, the selection stays null and
                    // the chart of account rule fails validation.
                    SelectedChartOfAccount = ChartOfAccountList.FirstOrDefault(x => x.Identifier == BudgetDetailsToSave.ChartOfAccountId);
                }

                if (BudgetOption != null)
                {
                    BudgetOption.BidRequestId = _bidRequestId;
                    // All the per-action setup needs the bid details. Without them the crew
                    // collection is never built on any path.
                    if (bidDetailsToValidate != null)
                    {
                        BudgetOption.BudgetFromYear = bidDetailsToValidate.BidBudgetYear;
                        BudgetOption.OptionNumber = SelectedCrewStatus != null ? SelectedCrewStatus.Identifier : null;
                        BudgetOption.VesselSubTypeId = !string.IsNullOrWhiteSpace(bidDetailsToValidate.VesselSubTypeId) ? bidDetailsToValidate.VesselSubTypeId : null;
                        BudgetDetailsToSave.BudgetFromYear = bidDetailsToValidate.BidBudgetYear;
                        // Loads the wage scale types for the bid's budget year.
                        await GetWagesList(bidDetailsToValidate.BidBudgetYear);
                        if (BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("Clone"))
                        {
                            Title = "Clone Budget";
                            // A clone takes its option number from the latest budget of the same
                            // bid request, when one is returned.
                            var latestBudget = await VMService.DataService.AccountsServiceCoreAPI.GetLatestBudgetDetails(_bidRequestId, CreateCurrentCancelationToken());
                            if (latestBudget != null)
                            {
                                BudgetDetailsToSave.BudgetOptionNumber = latestBudget.BudgetOptionNumber;
                            }

                            // On the clone path the rows are rebuilt from the incoming request's
                            // crew details instead of being loaded from the server.
                            CrewComplementDataList = new CrewComplementEditableCollectionViewModel(BudgetOption, NavigationContext, ChangeCrewComplementChangedFlagOnDelete);
                            CrewComplementDataList.CollectionChanged += CrewComplementDataList_CollectionChanged;
                            if (BudgetDetailsToSave != null && BudgetDetailsToSave.Entity != null)
                            {
                                foreach (var item in BudgetDetailsToSave.Entity.CrewComplementDetails)
                                {
                                    var entityItem = new BudgetOptionCrewComplement
                                    {
                                        Nationality = NationalityList != null ? NationalityList.Where(x => x.Identifier == item.NationalityId)?.Select(x => x.Description).FirstOrDefault() : null,
                                        NationalityId = item.NationalityId
                                    };


                                    BudgetOptionCrewComplementViewModel complementItem = new BudgetOptionCrewComplementViewModel(entityItem, NavigationContext)
                                    {
                                        SelectedNationality = item.NationalityId,
                                        SelectedSenority = item.PayScaleYearId,
                                        ContractLength = Convert.ToInt32(item.ContractLength),
                                        SelectedRank = item.RankId,
                                        CrewComplementId = item.BudgetCrewComplementId
                                    };
                                    // A rank or nationality id missing from the loaded lists
                                    // leaves the matching selected item null.
                                    complementItem.SelectedRankItem = _crewRankList.FirstOrDefault(x => x.Identifier == item.RankId);
                                    complementItem.SelectedNationalityItem = _nationalityList.FirstOrDefault(x => x.Identifier == item.NationalityId);
                                    // The start mark is set after the loaded values, so they
                                    // become the row's clean baseline. Adding the row then fires
                                    // CollectionChanged, which resets the marks on every row
                                    // again.
                                    complementItem.SetStartMarkDirty();

                                    complementItem.PropertyChanged += ComplementItem_PropertyChanged;
                                    CrewComplementDataList.Add(complementItem);
                                }
                            }
                            BudgetDetailsToSave.BudgetName = "[AUTOGENERATED]";
                            SelectedManagementType = !string.IsNullOrWhiteSpace(bidDetailsToValidate.ManagementTypeId) ? bidDetailsToValidate.ManagementTypeId : null;
                            // The option id and all crew ids are cleared on both the request
                            // details and the row entities, so the CreateBudgetOption call sends
                            // no ids from the source option.
                            BudgetDetailsToSave.BudgetOptionId = null;
                            BudgetDetailsToSave.Entity.CrewComplementDetails.ForEach(x => x.BudgetCrewComplementId = null);
                            CrewComplementDataList.ToList().ForEach(x => x.Entity.CrewComplementId = null);
                            // A clone always copies assumption data, which makes the saved status
                            // READY_FOR_APPROVAL.
                            BudgetDetailsToSave.IsCopyAssumptionData = true;
                            // The technical budget copy is offered and preselected only when the
                            // management type is present and is not Vhp.
                            if (bidDetailsToValidate != null && bidDetailsToValidate.ManagementTypeId != null && !bidDetailsToValidate.ManagementTypeId.Equals(EnumsHelper.GetKeyValue(ManagementType.Vhp)))
                            {
                                IsCopyTechnicalVisible = true;
                                BudgetDetailsToSave.IsCopyTechnicalBudget = true;
                            }
                        }
                        else if (BudgetDetailsToSave != null && BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("Update"))
                        {
                            // The update path hides the edit-only fields and builds its rows from
                            // the request's crew details, the same way the clone path does.
                            IsVisibleOnEditBudget = false;
                            Title = "Edit Budget";
                            SelectedManagementType = !string.IsNullOrWhiteSpace(bidDetailsToValidate.ManagementTypeId) ? bidDetailsToValidate.ManagementTypeId : null;
                            CrewComplementDataList = new CrewComplementEditableCollectionViewModel(BudgetOption, NavigationContext, ChangeCrewComplementChangedFlagOnDelete);
                            CrewComplementDataList.CollectionChanged += CrewComplementDataList_CollectionChanged;

                            if (BudgetDetailsToSave.Entity != null)
                            {
                                foreach (var item in BudgetDetailsToSave.Entity.CrewComplementDetails)
                                {
                                    var entityItem = new BudgetOptionCrewComplement
                                    {
                                        Nationality = NationalityList != null ? NationalityList.Where(x => x.Identifier == item.NationalityId)?.Select(x => x.Description).FirstOrDefault() : null,
                                        NationalityId = item.NationalityId
                                    };

                                    BudgetOptionCrewComplementViewModel complementItem = new BudgetOptionCrewComplementViewModel(entityItem, NavigationContext)
                                    {
                                        SelectedNationality = item.NationalityId,
                                        SelectedSenority = item.PayScaleYearId,
                                        ContractLength = Convert.ToInt32(item.ContractLength),
                                        SelectedRank = item.RankId,
                                        CrewComplementId = item.BudgetCrewComplementId
                                    };
                                    complementItem.SelectedRankItem = _crewRankList.FirstOrDefault(x => x.Identifier == item.RankId);
                                    complementItem.SelectedNationalityItem = _nationalityList.FirstOrDefault(x => x.Identifier == item.NationalityId);
                                    complementItem.SetStartMarkDirty();

                                    complementItem.PropertyChanged += ComplementItem_PropertyChanged;
                                    CrewComplementDataList.Add(complementItem);
                                }
                            }

                            if (CrewComplementDataList != null && CrewComplementDataList.Any())
                            {
                                // Runs after all rows are added, so notifications from the loaded
                                // rows are suppressed from here on.
                                CrewComplementDataList.ToList().ForEach(x => x.SupressNotification = true);
                            }

                        }
                        else
                        {
                            if (BudgetDetailsToSave != null)
                            {
                                BudgetDetailsToSave.BudgetName = "[AUTOGENERATED]";
                                SelectedManagementType = !string.IsNullOrWhiteSpace(bidDetailsToValidate.ManagementTypeId) ? bidDetailsToValidate.ManagementTypeId : null;
                                // The new path asks the collection to load rows for BudgetOption,
                                // whose bid request, year, option letter and vessel subtype were
                                // set above.
                                CrewComplementDataList = new CrewComplementEditableCollectionViewModel(BudgetOption, NavigationContext, ChangeCrewComplementChangedFlagOnDelete);
                                CrewComplementDataList.CollectionChanged += CrewComplementDataList_CollectionChanged;
                                await CrewComplementDataList.RefreshItems(CreateCurrentCancelationToken());

                                if (CrewComplementDataList.Any())
                                {
                                    foreach (BudgetOptionCrewComplementViewModel item in CrewComplementDataList)
                                    {
                                        if (item != null)
                                        {
                                            // Each loaded row re-queries CanSave when its
                                            // properties change.
                                            item.PropertyChanged += ComplementItem_PropertyChanged;
                                        }
                                    }
                                }
                                if (BudgetDetailsToSave.Action != null && BudgetDetailsToSave.Action.Equals("New"))
                                {
                                    BudgetDetailsToSave.BudgetOptionId = null;
                                    // Only the first budget for the bid request, with
                                    // BudgetDetailsCount 0, is prefilled with the bid's agreement
                                    // type and with the officer and rating overlap percentages,
                                    // which are loaded in parallel.
                                    if (BidRequestToCreate != null && BidRequestToCreate.BudgetDetailsCount == 0)
                                    {
                                        BudgetDetailsToSave.CollectiveBargainingAggrementTypeId = !string.IsNullOrWhiteSpace(bidDetailsToValidate.WatId) ? bidDetailsToValidate.WatId : null;
                                        AddIsBusy();
                                        ReleaseCurrentCancelationToken();
                                        try
                                        {
                                            var token = CreateCurrentCancelationToken();
                                            await Task.WhenAll(
                                                    GetOfficerData(bidDetailsToValidate.BidBudgetYear, token),
                                                    GetRatingData(bidDetailsToValidate.BidBudgetYear, token));
                                        }
                                        catch (OperationCanceledException) { }
                                        finally
                                        {
                                            RemoveIsBusy();
                                        }
                                    }
                                    BudgetDetailsToSave.IsCopyAssumptionData = true;
                                    // A new request takes the default chart header id from the
                                    // global settings.
                                    BudgetDetailsToSave.ChartOfAccountId = _defaultChartHeaderId;
                                }
                            }
                        }
                    }
                }
            }

            if (BudgetDetailsToSave != null)
            {
                // Captures the loaded values as the request's clean baseline just before dirty
                // marking is turned back on.
                BudgetDetailsToSave.SetStartMarkDirty();
            }
            _initialLoad = false;
        }

        protected override void OnIsDirtyChanged()
        {
            // A change in this view model's dirty state re-queries CanSave before the base class
            // handles the change.
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        private async Task GetWagesList(int budgetYear)
        {
            List<Lookup> wagesList = null;
            AddIsBusy();
            try
            {
                // Uses the current token, which was last created in Refresh, instead of taking one
                // as a parameter.
                wagesList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(budgetYear, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or failed result keeps the existing wages list.
            if (wagesList != null && wagesList.Any())
            {
                WagesList = wagesList;
            }
        }

        #region General Constructs

        protected override void Initialise()
        {
            // In the designer the local lookups are filled again so that the design view has data.
            if (IsInDesignMode)
            {
                GetCreateBudgetOptionsData();
            }

            if (NavigationContext != null)
            {
                // Paired with the removal in Cleanup, so dirty changes on the context re-query
                // CanSave only while this view model is in use.
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
            base.Initialise();
        }

        public override void Cleanup()
        {
            // Dirty marks are cleared first. _initialLoad is then set to true, so the setters
            // below that assign null do not call AddIsDirty during teardown.
            ClearDirtyMarks();
            _initialLoad = true;

            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }

            if (BudgetDetailsToSave != null)
            {
                // Handlers are removed before child view models are cleaned up and released, so a
                // disposed child cannot call back into this instance.
                BudgetDetailsToSave.PropertyChanged -= BudgetDetailsToSave_PropertyChanged;
                BudgetDetailsToSave.Cleanup();
                BudgetDetailsToSave = null;
            }

            if (BidRequestToCreate != null)
            {
                BidRequestToCreate.Cleanup();
                BidRequestToCreate = null;
            }

            if (BudgetOptionCrewComplement != null)
            {
                BudgetOptionCrewComplement = null;
            }

            if (BudgetOption != null)
            {
                BudgetOption = null;
            }

            if (WageGroupList != null)
            {
                WageGroupList.Clear();
                WageGroupList = null;
            }

            if (ChartOfAccountList != null)
            {
                ChartOfAccountList.Clear();
                ChartOfAccountList = null;
            }

            if (ListOfGroupServices != null)
            {
                ListOfGroupServices.CleanupItems();
                ListOfGroupServices.Cleanup();
                ListOfGroupServices = null;
            }

            if (CollectiveBargainingAggrementList != null)
            {
                CollectiveBargainingAggrementList.Clear();
                CollectiveBargainingAggrementList = null;
            }

            if (WagesList != null)
            {
                WagesList.Clear();
                WagesList = null;
            }

            if (NationalityList != null)
            {
                NationalityList.Clear();
                NationalityList = null;
            }

            if (CrewComplementDataList != null)
            {
                // The handler is detached before Cleanup, because SelectedCrewStatus and the load
                // paths attach it again to each new collection.
                CrewComplementDataList.CollectionChanged -= CrewComplementDataList_CollectionChanged;
                CrewComplementDataList.Cleanup();
                CrewComplementDataList = null;
            }

            if (SeniorityList != null)
            {
                SeniorityList.Clear();
                SeniorityList = null;
            }

            if (BudgetOptionTypeList != null)
            {
                BudgetOptionTypeList.Clear();
                BudgetOptionTypeList = null;
            }

            if (CrewStatus != null)
            {
                CrewStatus.Clear();
                CrewStatus = null;
            }

            if (SelectedCrewStatus != null)
            {
                SelectedCrewStatus = null;
            }

            if (CrewRankList != null)
            {
                CrewRankList.Clear();
                CrewRankList = null;
            }
            if (_changeEditBidRequsetScope != null)
            {
                _changeEditBidRequsetScope = null;
            }

            if (BidRequestAdditionalDetails != null)
            {
                BidRequestAdditionalDetails.Cleanup();
                BidRequestAdditionalDetails = null;
            }

            if (SelectedChartOfAccount != null)
            {
                SelectedChartOfAccount = null;
            }

            // Releasing the command means the next access to SaveCommand builds a new one.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion General Constructs
    }
}
