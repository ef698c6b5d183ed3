/*
 * Drives the screen that creates a vessel budget option, either brand new or by cloning or
 * renewing an existing budget option. Initialise loads the lookup lists in parallel. Refresh reads
 * ExistingBudgetParameters, picks the renew, clone or new path, and builds BudgetDetailsToProceed,
 * CreateBudgetVesselDetails and CrewComplementDetails, pulling source data from the accounts
 * service when cloning or renewing. Vessel selection, chart-of-account and nationality changes
 * come back through callbacks and PropertyChanged handlers; these keep the crew complement
 * request's year and subtype in step and re-query the save command. Save checks for a duplicate
 * vessel/year budget, validates every part, maps crew rows into the request, calls
 * EditBudgetOption or CreateBudgetOption, then clears dirty flags and closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.CreateBudgetOption;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// Navigation view model for the clone, renew and new budget screen. It owns the request being
    /// built, the vessel details child, the crew complement collection and the lookup lists the
    /// view binds to, and it wires callbacks between them in Refresh.
    /// </summary>
    public class CloneRenewBudgetViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Chart of account id of the source budget, set only by GetCloningDataAsync.
        /// ChartOfAccountChange compares the vessel's and the request's charts against it to decide
        /// IsCopyTechnicalBudget; on the new-budget path it stays null.
        /// </summary>
        private string _InitialChartOfAccount;
        private Lookup _selectedChartOfAccount;

        public Lookup SelectedChartOfAccount
        {
            // get method to get the selected Chart of Account for Budget
            get { return _selectedChartOfAccount; }
            // set method to set the selected Chart of Account for Budget
            set
            {
                // Set returns true only when the value actually changes, so the request is touched
                // only on a real change. Selecting null leaves the previous ChartOfAccountId in
                // the request; the validation rule added in AddValidation reports the blank
                // selection instead.
                if (Set(() => SelectedChartOfAccount, ref _selectedChartOfAccount, value))
                {
                    // Check if BudgetDetailsToProceed is not null and SelectedChartOfAccount is not null
                    if (BudgetDetailsToProceed != null && SelectedChartOfAccount != null)
                    {
                        // Set the ChartOfAccount in BudgetDetailsToProceed to the ID of the SelectedChartOfAccount
                        BudgetDetailsToProceed.ChartOfAccountId = SelectedChartOfAccount.Identifier;
                    }

                }
            }
        }
        /// <summary>
        ///     Collections list to hold the charter of account for budget
        /// </summary>
        private List<Lookup> _chartOfAccountList;

        /// <summary>
        ///     get and set method for Collections list to hold the ChartOfAccount for budget
        /// </summary>
        public List<Lookup> ChartOfAccountList
        {
            // get method for chart of account 
            get { return _chartOfAccountList; }
            // set method for chart of account 
            set
            {
                Set(() => ChartOfAccountList, ref _chartOfAccountList, value);
            }
        }
        /// <summary>
        /// True on the renew and clone paths of Refresh and false on the new path, where no source
        /// budget exists to copy technical data from.
        /// </summary>
        private bool _showTechnical;
        public bool ShowTechnical
        {
            get
            {
                return _showTechnical;
            }
            set
            {
                Set(() => ShowTechnical, ref _showTechnical, value);
            }
        }
        /// <summary>
        /// Set by GetVesselDetails to true when the loaded vessel has no SelectedManagementTypeId,
        /// that is, when the vessel does not already supply one.
        /// </summary>
        private bool _managementTypeAvailable;
        public bool ManagementTypeAvailable
        {
            get
            {
                return _managementTypeAvailable;
            }
            set
            {
                Set(() => ManagementTypeAvailable, ref _managementTypeAvailable, value);
            }
        }

        /// <summary>
        /// Id of the source budget option, taken from ExistingBudgetParameters.BudgetId in Refresh.
        /// It is the key for GetCloningDataAsync and GetCrewComplement and is stored as
        /// CloneBudgetOptionId on the request.
        /// </summary>
        private string _budgetOptionId;
        private CreateBudgetVesselDetailsViewModel _createBudgetVesselDetails;
        /// <summary>
        /// Replaced with a fresh instance on every Refresh and filled by GetVesselDetails. At save
        /// time its Entity becomes the request's BudgetVesselDetails, and its VesselId and CoyId
        /// drive the duplicate check.
        /// </summary>
        public CreateBudgetVesselDetailsViewModel CreateBudgetVesselDetails
        {
            get { return _createBudgetVesselDetails; }
            set
            {
                Set(() => CreateBudgetVesselDetails, ref _createBudgetVesselDetails, value);
            }
        }

        /// <summary>
        /// Created only on the clone (non-renew) and new paths of Refresh, with
        /// SelectedVesselChanged as its selection callback. On the renew path the vessel comes from
        /// the source budget and no lookup is offered.
        /// </summary>
        private VesselLookupControlViewModel _vesselDetailLookup;
        /// <summary>
        ///     Gets or sets the vessel details lookup.
        /// </summary>
        /// <value>
        ///     The vessel details lookup.
        /// </value>
        public VesselLookupControlViewModel VesselDetailLookup
        {
            get
            {
                return _vesselDetailLookup;
            }

            set
            {
                Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
            }
        }
        /// <summary>
        /// Rebuilt by GetCopyData after Title is known. Its Identifier values are the keys that
        /// CreateBudget converts back into BudgetCopyOption.
        /// </summary>
        private List<Lookup> _copyDataList;
        public List<Lookup> CopyDataList
        {
            get
            {
                return _copyDataList;
            }
            set
            {
                Set(() => CopyDataList, ref _copyDataList, value);
            }
        }
        private List<Lookup> _tradingAreaList;

        /// <summary>
        /// List to hold Trading Area
        /// </summary>
        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            set
            {
                Set(() => TradingAreaList, ref _tradingAreaList, value);
            }
        }
        private List<Lookup> _managementTypeList;

        /// <summary>
        /// List to hold Management Types
        /// </summary>
        public List<Lookup> ManagementTypeList
        {
            get { return _managementTypeList; }
            set { Set(() => ManagementTypeList, ref _managementTypeList, value); }
        }
        private List<Lookup> _nationalityList;

        /// <summary>
        /// List to hold Nationality
        /// </summary>
        public List<Lookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }
        private List<Lookup> _wageGroupList;

        /// <summary>
        ///     List to hold the Wage Group
        /// </summary>
        public List<Lookup> WageGroupList
        {
            get { return _wageGroupList; }
            set { Set(() => WageGroupList, ref _wageGroupList, value); }
        }
        private List<Lookup> _cbaList;

        /// <summary>
        /// List to hold Wage Agreement Type
        /// </summary>
        public List<Lookup> CBAList
        {
            get { return _cbaList; }
            set
            {
                Set(() => CBAList, ref _cbaList, value);
            }
        }
        private List<Lookup> _seniorityList;


        /// <summary>
        /// List to hold Seniority
        /// </summary>

        public List<Lookup> SeniorityList
        {
            get { return _seniorityList; }
            set
            {
                Set(() => SeniorityList, ref _seniorityList, value);
            }
        }

        private List<Lookup> _crewRankList;

        /// <summary>
        /// List to hold Crew Ranks
        /// </summary>

        public List<Lookup> CrewRankList
        {
            get { return _crewRankList; }
            set { Set(() => CrewRankList, ref _crewRankList, value); }

        }

        /// <summary>
        /// Wage scale types for one budget year. SetWagesListAsync replaces the list whenever the
        /// year it is asked for changes.
        /// </summary>
        private List<Lookup> _wagesList;
        public List<Lookup> WagesList
        {
            get { return _wagesList; }
            set { Set(() => WagesList, ref _wagesList, value); }
        }

        private CreateBudgetOptionRequestViewModel _budgetDetailsToProceed;
        /// <summary>
        /// The budget option request being built. It stays null until Refresh creates it, which is
        /// why the callbacks and setters check for null before using it. Its CloneBudgetYear is the
        /// year most service calls in this class are made for.
        /// </summary>
        public CreateBudgetOptionRequestViewModel BudgetDetailsToProceed
        {
            get
            { return _budgetDetailsToProceed; }
            set
            { Set(() => BudgetDetailsToProceed, ref _budgetDetailsToProceed, value); }

        }

        private CrewComplementEditableCollectionViewModel _crewComplementDetails;
        /// <summary>
        /// Editable rows of crew complement. On clone and renew they come from the source budget
        /// through GetCrewComplement; on a new budget they start as an empty collection.
        /// CreateBudget refuses to save while it is empty.
        /// </summary>
        public CrewComplementEditableCollectionViewModel CrewComplementDetails
        {
            get { return _crewComplementDetails; }
            set { Set(() => CrewComplementDetails, ref _crewComplementDetails, value); }
        }
        private bool _isInRenewCloneState;
        /// <summary>
        /// Copied from ExistingBudgetParameters.ShowCopyTechnical. It selects the renew path in
        /// Refresh, which loads the source vessel directly instead of offering a vessel lookup.
        /// </summary>
        public bool IsInRenewState
        {
            get
            {
                return _isInRenewCloneState;
            }
            set
            {
                Set(() => IsInRenewState, ref _isInRenewCloneState, value);
            }
        }

        /// <summary>
        /// command for saving the new budget
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created lazily on first read. RaiseCommandChanges only re-queries it once it exists,
            // and Cleanup drops it so a later read would create a new one.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }


        /// <summary>
        /// Passes empty strings to the base navigation view model. The validation rule is
        /// registered here so it exists before any binding reads SelectedChartOfAccount.
        /// </summary>
        public CloneRenewBudgetViewModel() : base("", "") { AddValidation(); }
        private void AddValidation()
        {
            // The message returned here is the validation error for SelectedChartOfAccount.
            // Returning null means the property is valid, and the view model's own Validate in
            // CreateBudget depends on this rule.
            AddPropertyValidation(() => SelectedChartOfAccount, () =>
            {
                if (SelectedChartOfAccount == null)
                {
                    return "Chart of Account cannot be blank.";
                }
                return null;
            });
        }

        /// <summary>
        /// Method for save command
        /// </summary>
        private async void Save()
        {
            // The duplicate check must finish before CreateBudget runs. CreateBudget is async void
            // and is started without being awaited, so Save returns as soon as it begins.
            bool isduplicate = await CheckDuplicateBudget();
            if (isduplicate)
            {
                VMService.DialogService.Alert("Budget option for the same year and vessel already exists, duplicate budgets cannot be created.");
            }
            else
            {
                CreateBudget();
            }
        }


        /// <summary>
        /// Method to check Duplicate budget
        /// </summary>
        private async Task<bool> CheckDuplicateBudget()
        {
            CheckDuplicateVesselBudgetRequest checkDuplicateVesselBudgetRequest = new CheckDuplicateVesselBudgetRequest();
            bool isDuplicate = false;
            // The service is called only when vessel, company and request are all present.
            // Otherwise isDuplicate stays false and the flow falls through to CreateBudget, whose
            // validation then reports the missing data.
            if (CreateBudgetVesselDetails != null && !string.IsNullOrWhiteSpace(CreateBudgetVesselDetails.VesselId) && !string.IsNullOrWhiteSpace(CreateBudgetVesselDetails.CoyId) && BudgetDetailsToProceed != null)
            {
                checkDuplicateVesselBudgetRequest.VesselId = CreateBudgetVesselDetails.VesselId;
                checkDuplicateVesselBudgetRequest.CoyId = CreateBudgetVesselDetails.CoyId;
                // Only the Year part of CloneBudgetYear is sent. If no year is set, 0 is sent.
                checkDuplicateVesselBudgetRequest.BudgetYear = BudgetDetailsToProceed.CloneBudgetYear.HasValue ? BudgetDetailsToProceed.CloneBudgetYear.GetValueOrDefault().Year : 0;
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed, which leaves isDuplicate false, so a
                    // cancellation is treated as "not a duplicate".
                    isDuplicate = await VMService.DataService.AccountsServiceCoreAPI.CheckDuplicateVesselBudget(checkDuplicateVesselBudgetRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The busy indicator is released in finally, so it is cleared whether the call
                    // succeeds or is cancelled.
                    RemoveIsBusy();
                }
            }
            return isDuplicate;
        }

        /// <summary>
        /// Method to Create Budget
        /// </summary>
        private async void CreateBudget()
        {
            if (CreateBudgetVesselDetails != null)
            {
                BudgetDetailsToProceed.BudgetVesselDetails = new CreateBudgetVesselDetails();
                // The vessel view model's Entity becomes the request's vessel details, so any
                // later change to that Entity is also seen through the request.
                BudgetDetailsToProceed.BudgetVesselDetails = CreateBudgetVesselDetails.Entity;
                // The chart header id is overwritten with a fixed literal, whatever the loaded
                // vessel carried.
                BudgetDetailsToProceed.BudgetVesselDetails.BudgetChartHeaderId = "GLAS00000001";
                // The id is cleared before saving. On success the service result is written back
                // into it.
                BudgetDetailsToProceed.BudgetOptionId = null;
                if (BudgetDetailsToProceed.SelectedCopyDataOption != null)
                {

                    // SelectedCopyDataOption holds a lookup key. EnumsHelper turns it into an enum
                    // member name, which Enum.Parse converts to BudgetCopyOption. Enum.Parse
                    // throws if the name does not match a member.
                    BudgetDetailsToProceed.CopyDataOption = (BudgetCopyOption)Enum.Parse(typeof(BudgetCopyOption), EnumsHelper.GetEnumItemFromKeyValue(typeof(BudgetCopyOption), BudgetDetailsToProceed.SelectedCopyDataOption));

                    // Only WithAssumptionsIncluded sets IsCopyAssumptionData; the other options
                    // leave the flag as it was.
                    if (BudgetDetailsToProceed.CopyDataOption.Equals(BudgetCopyOption.WithAssumptionsIncluded))
                    {
                        BudgetDetailsToProceed.IsCopyAssumptionData = true;
                    }
                }
                bool allowToSave = CreateBudgetVesselDetails != null && CreateBudgetVesselDetails.Validate();
                // allowToSave sits on the right of each && so that every Validate call still runs
                // after an earlier failure, and all validation errors surface at once rather than
                // only the first one.
                allowToSave = BudgetDetailsToProceed != null && BudgetDetailsToProceed.Validate() && allowToSave;
                if (CrewComplementDetails != null && CrewComplementDetails.Any())
                {
                    // Validating crew complement
                    CrewComplementDetails.ToList().ForEach(x => x.Validate());
                    // TrueForAll stops at the first invalid row. That is why the ForEach above
                    // validates every row first, so every row shows its errors.
                    allowToSave = CrewComplementDetails.ToList().TrueForAll(x => x.Validate()) && allowToSave;
                }
                // Runs this view model's own rules, which at present is the non-null
                // SelectedChartOfAccount check from AddValidation.
                allowToSave = Validate() && allowToSave;
                if (allowToSave)
                {
                    if (CrewComplementDetails != null && CrewComplementDetails.Any())
                    {
                        // A fresh list is assigned on each save attempt, so rows are not added
                        // twice when the user saves again after a failure.
                        BudgetDetailsToProceed.Entity.CrewComplementDetails = new List<CrewComplementDetail>();
                        // For ManagementType.FindCrew, no rows are copied and the request is sent
                        // with the empty list.
                        if (!BudgetDetailsToProceed.BudgetManagementType.Equals(ManagementType.FindCrew))
                        {
                            foreach (var item in CrewComplementDetails)
                            {
                                // Each row becomes a CrewComplementDetail. Selected lookups are
                                // sent through Convert.ToString, and a missing selection becomes
                                // null. A null ContractLength converts to 0, not null. The row's
                                // CrewComplementId is sent as OldCrewComplementId, together with
                                // the new, modified and deleted flags.
                                CrewComplementDetail crewData = new CrewComplementDetail
                                {
                                    RankId = item.SelectedRank != null ? Convert.ToString((object)item.SelectedRank) : null,
                                    NationalityId = item.SelectedNationality != null ? Convert.ToString((object)item.SelectedNationality) : null,
                                    ContractLength = (int?)Convert.ToInt32(item.ContractLength),
                                    PayScaleYearId = item.SelectedSenority != null ? Convert.ToString((object)item.SelectedSenority) : null,
                                    OldCrewComplementId = item.CrewComplementId,
                                    IsNewComplement = item.IsNewComplement,
                                    IsModified = item.IsModified,
                                    IsDeleted = item.IsDeleted
                                };
                                BudgetDetailsToProceed.Entity.CrewComplementDetails.Add(crewData);
                            }
                        }
                        if (BudgetDetailsToProceed != null)
                        {
                            string saveDataResult = null;
                            AddIsBusy();
                            // The previous cancellation token is released before
                            // CreateCurrentCancelationToken makes the one used for the save call.
                            ReleaseCurrentCancelationToken();
                            try
                            {
                                // The three copying options give status Approved. Any other
                                // CopyDataOption value, including whatever the property holds when
                                // no option was selected, gives status Draft.
                                if (BudgetDetailsToProceed.CopyDataOption.Equals(BudgetCopyOption.OnlyUpToOwnerLevelIncluded) || BudgetDetailsToProceed.CopyDataOption.Equals(BudgetCopyOption.WithAssumptionsIncluded) || BudgetDetailsToProceed.CopyDataOption.Equals(BudgetCopyOption.WithBudgetedFigures))
                                {
                                    BudgetDetailsToProceed.BudgetOptionStatusId = EnumsHelper.GetKeyValue(BudgetOptionStatus.Approved);
                                }
                                else
                                {
                                    BudgetDetailsToProceed.BudgetOptionStatusId = EnumsHelper.GetKeyValue(BudgetOptionStatus.Draft);
                                }
                                // Action set to "Update" edits an existing option. Budgets loaded
                                // by GetCloningDataAsync carry Action "Clone", so they go to the
                                // create path.
                                if (BudgetDetailsToProceed.Action != null && BudgetDetailsToProceed.Action.Equals("Update"))
                                {
                                    saveDataResult = await VMService.DataService.AccountsServiceCoreAPI.EditBudgetOption(BudgetDetailsToProceed.Entity, CreateCurrentCancelationToken());
                                }
                                else
                                {
                                    BudgetDetailsToProceed.Entity.ActionType = BudgetDetailsToProceed.ActionType;
                                    if (BudgetDetailsToProceed.CloneBudgetYear.HasValue  && BudgetDetailsToProceed.CloneBudgetYear.HasValue)
                                    {
                                        // BudgetYear takes only the year of CloneBudgetYear; the
                                        // month and day are dropped.
                                        BudgetDetailsToProceed.BudgetYear = BudgetDetailsToProceed.CloneBudgetYear.Value.Year;
                                    }
                                    // A new budget has no source, so both copy-technical flags are
                                    // forced to false whatever GetVesselDetails set earlier.
                                    if (BudgetDetailsToProceed.ActionType.Equals(BudgetActionType.New))
                                    {
                                        BudgetDetailsToProceed.Entity.IsCopyTechnicalBudget = false;
                                        BudgetDetailsToProceed.IsCopyFromTechnicalEnable = false;
                                    }
                                    // The specification type is stored as the integer form of the
                                    // key of BudgetOptionSpecification.Vessel.
                                    BudgetDetailsToProceed.Entity.BudgetSpecificationType =  Convert.ToInt32(EnumsHelper.GetKeyValue(BudgetOptionSpecification.Vessel));
                                    // The trading area sent is the one from the vessel details,
                                    // replacing any trading area copied from the source budget.
                                    BudgetDetailsToProceed.TradingAreaId = BudgetDetailsToProceed.BudgetVesselDetails.TradingAreaId;
                                    saveDataResult = await VMService.DataService.AccountsServiceCoreAPI.CreateBudgetOption(BudgetDetailsToProceed.Entity, CreateCurrentCancelationToken());
                                }
                            }
                            catch (OperationCanceledException) { }
                            // A non-empty result counts as success and is taken to be the id of
                            // the saved option. An empty result, or a cancelled call, leaves the
                            // screen open with the user's edits.
                            if (!string.IsNullOrWhiteSpace(saveDataResult))
                            {
                                BudgetDetailsToProceed.BudgetOptionId = saveDataResult;
                                RemoveIsBusy();
                                if (BudgetDetailsToProceed.Action != null && BudgetDetailsToProceed.Action.Equals("Update"))
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Information, "Budget Option saved successfully.");
                                }
                                else
                                {
                                    // Creation is reported as pending, not done: the message tells
                                    // the user a system notification follows and that the list
                                    // must be refreshed.
                                    VMService.DialogService.AlertOnUI(MessageType.Information, "The budget option will be created shortly. You will get a system notification once it is created. Kindly refresh the list to view the same.");
                                }
                                if (BudgetDetailsToProceed.Action != null && BudgetDetailsToProceed.Action.Equals("Update"))
                                {
                                    RaiseCommandChanges();
                                }
                                // Dirty flags are cleared on the parent context, this screen's
                                // context and the view model before closing. CanSave reads
                                // NavigationContext.IsDirty, so it turns false here.
                                NavigationContext.ParentNavigationContext.ClearIsDirty();
                                NavigationContext.ClearIsDirty();
                                ClearIsDirty();
                                CloseAfterSave();
                            }
                            else
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                    else
                    {
                        // Validation passed but there are no crew complement rows, so nothing is
                        // sent.
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Crew Complement cannot be Empty.");
                    }
                }
            }
        }
        /// <summary>
        /// Reads the officer overlap assumption for the year and overrides OverlapOfficer only when
        /// the value is non-zero. A result of "0" or an empty string keeps the value already on the
        /// request. decimal.Parse uses the current culture.
        /// </summary>
        private async Task GetOfficerData(int year, CancellationToken token)
        {
            string result = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest { Year = year, ShortCode = (EnumsHelper.GetDescription(OverlapPercentage.Officer)) }, token);
            decimal data = !string.IsNullOrWhiteSpace(result) ? decimal.Parse(result) : 0;
            if (data != 0)
            {
                BudgetDetailsToProceed.OverlapOfficer = data;
            }
        }
        /// <summary>
        /// Same as GetOfficerData, but with the Rating short code, and it writes OverlapRating.
        /// </summary>
        private async Task GetRatingData(int year, CancellationToken token)
        {
            string result = await VMService.DataService.AccountsServiceCoreAPI.GetGlobalAssumptionValueByKey(new GetGlobalAssumptionValueByKeyRequest { Year = year, ShortCode = (EnumsHelper.GetDescription(OverlapPercentage.Rating)) }, token);
            decimal data = !string.IsNullOrWhiteSpace(result) ? decimal.Parse(result) : 0;
            if (data != 0)
            {
                BudgetDetailsToProceed.OverlapRating = data;
            }
        }

        /// <summary>
        /// Method to check if the Save Command can Executr or not
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Callback from VesselDetailLookup. It reads CloneBudgetYear.Value, so it relies on
        /// Refresh having set a year before a vessel can be picked.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null && !string.IsNullOrWhiteSpace(vesselDetails.Entity.VesselId))
            {
                VesselLookupWrapper _selectedVessel = vesselDetails.Entity;
                if (_selectedVessel != null && BudgetDetailsToProceed != null)
                {
                    GetVesselDetails(_selectedVessel.VesselId, _selectedVessel.AccountingCompanyId, BudgetDetailsToProceed.CloneBudgetYear.Value.Year);
                }
            }
        }

        /// <summary>
        /// One of the lookups LoadData starts in parallel. A cancelled call leaves CrewRankList
        /// unchanged.
        /// </summary>
        private async Task GetCrewRank(CancellationToken token)
        {
            try
            {
                CrewRankList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRank(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }


        /// <summary>
        /// Method to Fetch the data from the db
        /// </summary>
        /// <param name="budgetOptionId">represents the budget option to copy</param>
        public async Task<CreateBudgetOptionRequest> GetCloningDataAsync(string budgetOptionId)
        {
            CreateBudgetOptionRequest budgetDetails = null;
            BudgetOptionGeneralDetail tempBudgetOptionGeneralDetail = null;
            AddIsBusy();
            try
            {
                // IsCloneBudget is passed as false here. The source's own details are read and
                // then copied field by field below.
                tempBudgetOptionGeneralDetail = await VMService.DataService.AccountsServiceCoreAPI.GetGeneralDetailByBudgetId(new GetGeneralDetailByBudgetIdRequest { BudgetOptionId = budgetOptionId, IsCloneBudget = false }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (tempBudgetOptionGeneralDetail != null)
            {
                budgetDetails = new CreateBudgetOptionRequest
                {
                    BudgetOptionId = budgetOptionId,
                    BidRequestId = tempBudgetOptionGeneralDetail.BidRequestId,
                    BudgetName = tempBudgetOptionGeneralDetail.BudgetOptionName,
                    BudgetOptionNotes = tempBudgetOptionGeneralDetail.BudgetOptionNotes,
                    BudgetTypeId = tempBudgetOptionGeneralDetail.BudgetTypeId,
                    GuaranteedRatingHours = tempBudgetOptionGeneralDetail.GuaranteedRatingHours,
                    AdditionalCateringHours = tempBudgetOptionGeneralDetail.AdditionalCateringHours,
                    AdditionalRatingHours = tempBudgetOptionGeneralDetail.AdditionalRatingHours,
                    OverlapOfficer = tempBudgetOptionGeneralDetail.OverlapOfficer,
                    OverlapRating = tempBudgetOptionGeneralDetail.OverlapRating,
                    ChartOfAccountId = tempBudgetOptionGeneralDetail.ChartOfAccountId,
                    ChartOfAccount = tempBudgetOptionGeneralDetail.ChartOfAccount,
                    CollectiveBargainingAggrementId = tempBudgetOptionGeneralDetail.IsCollectiveBargainingAggrement,
                    InternationalTransportFederationOptionId = tempBudgetOptionGeneralDetail.IsInternationalTransportFederationOption,
                    CollectiveBargainingAggrementTypeId = tempBudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeId,
                    CollectiveBargainingAggrementTypeDescription = tempBudgetOptionGeneralDetail.CollectiveBargainingAggrementTypeDescription,
                    ProjectionYear = tempBudgetOptionGeneralDetail.ProjectionYear,
                    WagesId = tempBudgetOptionGeneralDetail.WagesId,
                    WageGroupId = tempBudgetOptionGeneralDetail.WagesGroupId,
                    IsFIAssumptionDataCopied = tempBudgetOptionGeneralDetail.IsFixedOrNonFixedInvoice,
                    Action = "Clone",
                    BudgetYear = tempBudgetOptionGeneralDetail.BudgetYear,
                    TradingAreaId = tempBudgetOptionGeneralDetail.TradingAreaId,
                    BudgetMonth = Convert.ToInt32(tempBudgetOptionGeneralDetail.BudgetMonth),
                    StartDate = tempBudgetOptionGeneralDetail.StartDate,
                    EndDate = tempBudgetOptionGeneralDetail.EndDate,
                    DueDate = tempBudgetOptionGeneralDetail.DueDate
                };
                // Only VesselId and CoyId are carried over. The rest of the vessel data is filled
                // later by GetVesselDetails on the renew path, or by vessel selection on the clone
                // path.
                budgetDetails.BudgetVesselDetails = new CreateBudgetVesselDetails();
                budgetDetails.BudgetVesselDetails.VesselId = tempBudgetOptionGeneralDetail.VesselId;
                budgetDetails.BudgetVesselDetails.CoyId = tempBudgetOptionGeneralDetail.CoyId;
                _InitialChartOfAccount = tempBudgetOptionGeneralDetail.ChartOfAccountId;
            }
            return budgetDetails;
        }



        /// <summary>
        /// Fetches the source budget's crew complement and builds CrewComplementDetails from it.
        /// Every row is stamped with the target year and vessel subtype and subscribed to the
        /// collection's rank handler. If the fetch returns null or is cancelled, the existing
        /// CrewComplementDetails is kept.
        /// </summary>
        private async Task GetCrewComplement(string budgetOptionId, int budgetYear, string vesselSubTypeId)
        {
            AddIsBusy();
            List<BudgetOptionCrewComplement> budgetOptionCrewComplementList = null;
            try
            {
                budgetOptionCrewComplementList = await VMService.DataService.AccountsServiceCoreAPI.GetCrewComplementByBudgetId(new GetCrewComplementByBudgetIdRequest { BudgetOptionId = budgetOptionId, IsBudget8 = false }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (budgetOptionCrewComplementList != null)
            {
                BudgetOptionCrewComplementRequest budgetOption = new BudgetOptionCrewComplementRequest();
                budgetOption.BudgetFromYear = budgetYear;
                budgetOption.VesselSubTypeId = vesselSubTypeId;
                CrewComplementDetails = new CrewComplementEditableCollectionViewModel(budgetOption, NavigationContext, null, false);
                // The action type is derived by matching Title against the New and Clone
                // descriptions. Any other title leaves budgetActionType unset.
                if (this.Title.Equals(EnumsHelper.GetDescription((BudgetActionType.New))) || this.Title.Equals(EnumsHelper.GetDescription((BudgetActionType.Clone))))
                {
                    // Title holds a description, which is mapped to the member name and then
                    // parsed into BudgetActionType.
                    CrewComplementDetails.budgetActionType = (BudgetActionType)Enum.Parse(typeof(BudgetActionType), EnumsHelper.GetEnumItemFromDescription(typeof(BudgetActionType), this.Title));
                }
                CrewComplementDetails.AddRange(budgetOptionCrewComplementList.Select(x => new BudgetOptionCrewComplementViewModel(x, NavigationContext,false)).ToList());
                CrewComplementDetails.ToList().ForEach(obj =>
                {
                    obj.BudgetFromYear = budgetYear;
                    obj.VesselSubTypeId = vesselSubTypeId;
                    obj.OldCrewComplementId = obj.CrewComplementId;
                    // Notifications are suppressed on each row while it is set up from loaded
                    // data.
                    obj.SupressNotification = true;
                    // Each row's rank change is routed to the collection, so the collection can
                    // react to rank edits on any row.
                    obj.RankIdChanged += CrewComplementDetails.OnRankIdChanged;
                });
                // The same row view model instances are also added to
                // BudgetOptionCrewComplementDetails, so both collections hold identical objects.
                CrewComplementDetails.BudgetOptionCrewComplementDetails.AddRange(CrewComplementDetails);

            }

        }
        // This is for when Nationality OfficerNationality has changed
        private void OnNationalityChanged()
        {
            // if BudgetOptionCrewComplement is null created new BOCComplement
            if (CrewComplementDetails != null && BudgetDetailsToProceed != null)
            {
                if (CrewComplementDetails.BudgetOptionCrewComplement == null)
                {
                    CrewComplementDetails.BudgetOptionCrewComplement = new BudgetOptionCrewComplementRequest();
                }

                CrewComplementDetails.BudgetOptionCrewComplement.RatingNationalityId = BudgetDetailsToProceed.RatingNationalityId;
                CrewComplementDetails.BudgetOptionCrewComplement.OfficerNationalityId = BudgetDetailsToProceed.OfficerNationalityId;
            }
        }

        //Get Chart of accounts
        private async Task GetChartOfAccounts(CancellationToken cancelToken)
        {
            try
            {
                ChartOfAccountList = await VMService.DataService.AccountsServiceCoreAPI.GetChartOfAccount(null, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// Starts the eight lookup loads together with one shared token and waits for all of them.
        /// Each loader catches its own cancellation, so one cancelled load does not stop the others
        /// from assigning their lists.
        /// </summary>
        private async Task LoadData()
        {
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                await Task.WhenAll(
                GetManagementTypes(token),
                GetNationalityList(token),
                GetWageGroupList(token),
                GetWageAgreementTypes(token),
                GetSenority(token),
                GetCrewRank(token),
                GetTradingArea(token),
                GetChartOfAccounts(token));
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Method to Fetch Copy Data
        /// </summary>
        private void GetCopyData()
        {
            CopyDataList = new List<Lookup>();
            if (!string.IsNullOrWhiteSpace(Title) && Title.Equals(EnumsHelper.GetDescription((BudgetActionType.New))))
            {
                CopyDataList.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(BudgetCopyOption.WithAssumptionsIncluded), Description = EnumsHelper.GetDescription(BudgetCopyOption.WithAssumptionsIncluded) });
            }
            if (!string.IsNullOrWhiteSpace(Title) && !Title.Equals(EnumsHelper.GetDescription((BudgetActionType.New))))
            {
                foreach (BudgetCopyOption copyValue in Enum.GetValues(typeof(BudgetCopyOption)))
                {
                    CopyDataList.Add(new Lookup() { Identifier = EnumsHelper.GetKeyValue(copyValue), Description = EnumsHelper.GetDescription(copyValue) });
                }
            }
        }
        /// <summary>
        ///     get the data for trading area from db
        /// </summary>
        /// <param name="cancelToken"></param>
        public async Task GetTradingArea(CancellationToken cancelToken)
        {
            try
            {
                TradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, null, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Loads pay scale years into SeniorityList. Crew rows pick their seniority from this list,
        /// and CreateBudget sends that choice as PayScaleYearId.
        /// </summary>
        private async Task GetSenority(CancellationToken cancelToken)
        {
            try
            {
                SeniorityList = await VMService.DataService.AccountsServiceCoreAPI.GetPayScaleYear(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        private async Task GetManagementTypes(CancellationToken token)
        {
            try
            {
                ManagementTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementType(token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// Method to Get a List of Nationalities
        /// </summary>
        /// <param name="cancelToken">represents a cancelation token wich is neceesary to cancel an asynchronous task</param>
        public async Task GetNationalityList(CancellationToken cancelToken)
        {
            try
            {
                NationalityList = await VMService.DataService.CrewingDataserviceAPI.GetNationality(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally

            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Method that gets the list of wages and scales 
        /// </summary>
        /// <param name="budgetYear">represents a budget year</param>
        /// <param name="token">represents a cancelation token</param>
        private async Task SetWagesListAsync(int budgetYear, CancellationToken token)
        {
            try
            {
                WagesList = await VMService.DataService.AccountsServiceCoreAPI.GetWagesScaleTypes(budgetYear, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// Assigned as OnCloneBudgetYearChange only on the new-budget path. It starts the wage and
        /// overlap reload without awaiting it and immediately stamps the new year on every crew
        /// row. It reads CloneBudgetYear.Value, so it needs a year to be set.
        /// </summary>
        private void GetWageListDetailsAndOverTimeOverlapAssumption()
        {
            if (BudgetDetailsToProceed != null)
            {
                Task wagesTask = GetWagesOverTimeOverlap(BudgetDetailsToProceed.CloneBudgetYear.Value.Year);
                if (CrewComplementDetails != null && CrewComplementDetails.Any())
                {
                    CrewComplementDetails.ToList().ForEach(x => x.BudgetFromYear = BudgetDetailsToProceed.CloneBudgetYear.Value.Year);
                }
            }
        }


        /// <summary>
        /// Method for Wages get in budget
        /// </summary>
        /// <param name="year">represents a year</param>
        private async Task GetWagesOverTimeOverlap(int year)
        {
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                await Task.WhenAll(
                SetWagesListAsync(year, token),
                GetOfficerData(year, token),
                GetRatingData(year, token));
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        /// <summary>
        /// gets the wage group and populates list
        /// </summary>
        private async Task GetWageGroupList(CancellationToken cancelToken)
        {
            try
            {
                WageGroupList = await VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        ///     Gets the wage agreement types.
        /// </summary>
        private async Task GetWageAgreementTypes(CancellationToken token)
        {
            try
            {
                CBAList = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Get Vessel Details
        /// </summary>
        /// <param name="vesselId">represents a vesselid</param>
        /// <param name="coyId">represents a coyid</param>
        /// <param name="budgetYear">represents a budgetyear</param>
        private void GetVesselDetails(string vesselId, string coyId, int budgetYear)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                AddIsBusy();
                CreateBudgetVesselDetails vesselDetail = new CreateBudgetVesselDetails();
                try
                {
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
                if (vesselDetail != null)
                {
                    // The entity is replaced first, so the assignments below are made on top of
                    // the new entity.
                    CreateBudgetVesselDetails.Entity = vesselDetail;
                    // Refreshes the crew complement assumptions for a new budget. It does nothing
                    // on other action types or before a crew complement request exists.
                    GetCrewComplementAssumptionForNewNudget();
                    CreateBudgetVesselDetails.VesselName = vesselDetail.VesselName;
                    // Later vessel type changes re-run the same assumption refresh through this
                    // callback.
                    CreateBudgetVesselDetails.vesselTypeChange = GetCrewComplementAssumptionForNewNudget;
                    // The management type enum is turned into its lookup key. No management type
                    // gives null, which makes ManagementTypeAvailable true below.
                    CreateBudgetVesselDetails.SelectedManagementTypeId = CreateBudgetVesselDetails.ManagementType.HasValue ? EnumsHelper.GetKeyValue(CreateBudgetVesselDetails.ManagementType.Value) : null;
                    CreateBudgetVesselDetails.VesselId = vesselId;
                    CreateBudgetVesselDetails.CoyId = coyId;
                    CreateBudgetVesselDetails.VesselSubTypeId = vesselDetail.VesselSubTypeId;
                    CreateBudgetVesselDetails.VesselSubType = vesselDetail.VesselSubType;
                    CreateBudgetVesselDetails.VesselTypeId = vesselDetail.VesselTypeId;
                    CreateBudgetVesselDetails.VesselType = vesselDetail.VesselType;
                    CreateBudgetVesselDetails.IMONumber = vesselDetail.IMONumber;
                    CreateBudgetVesselDetails.Client = vesselDetail.Client;
                    CreateBudgetVesselDetails.ClientId = vesselDetail.ClientId;
                    CreateBudgetVesselDetails.VesselFlagName = vesselDetail.VesselFlagName;
                    CreateBudgetVesselDetails.VesselFlagId = vesselDetail.VesselFlagId;
                    CreateBudgetVesselDetails.Currency = vesselDetail.Currency;
                    double? deadWeight = vesselDetail.DeadWeight;
                    // A dead weight of 0 is stored as null, so it is kept as no value rather than
                    // zero.
                    if (deadWeight == 0)
                    {
                        vesselDetail.DeadWeight = null;
                    }
                    CreateBudgetVesselDetails.DeadWeight = vesselDetail.DeadWeight;
                    CreateBudgetVesselDetails.COAId = vesselDetail.COAId;
                    // The copy-technical flags are true only when the request's chart matches the
                    // vessel's chart. This comparison uses the request's chart before the
                    // selection below can change it.
                    BudgetDetailsToProceed.IsCopyTechnicalBudget = BudgetDetailsToProceed.IsCopyFromTechnicalEnable = BudgetDetailsToProceed != null && BudgetDetailsToProceed.ChartOfAccountId == vesselDetail.COAId;
                    CreateBudgetVesselDetails.vesselChartOfAccountChanged = ChartOfAccountChange;
                    CreateBudgetVesselDetails.ManagementFees = vesselDetail.ManagementFees;
                    CreateBudgetVesselDetails.AuxMCR = vesselDetail.AuxMCR;
                    CreateBudgetVesselDetails.AuxModel = vesselDetail.AuxModel;
                    CreateBudgetVesselDetails.AuxMaker = vesselDetail.AuxMaker;
                    CreateBudgetVesselDetails.MainEngineMCR = vesselDetail.MainEngineMCR;
                    CreateBudgetVesselDetails.MainEngineMaker = vesselDetail.MainEngineMaker;
                    CreateBudgetVesselDetails.MainEngineModel = vesselDetail.MainEngineModel;
                    CreateBudgetVesselDetails.TradingAreaId = vesselDetail.TradingAreaId;
                    ManagementTypeAvailable = CreateBudgetVesselDetails.SelectedManagementTypeId == null? true : false;
                    // The chart is selected only if the loaded list contains the vessel's chart
                    // id. Selecting it runs the SelectedChartOfAccount setter, which writes the id
                    // into the request. If the list has not loaded yet, no chart is selected.
                    if (ChartOfAccountList != null && ChartOfAccountList.Any(x => x.Identifier.Equals(CreateBudgetVesselDetails.COAId)))
                    {
                        SelectedChartOfAccount = ChartOfAccountList.Where(x => x.Identifier.Equals(CreateBudgetVesselDetails.COAId)).FirstOrDefault();
                    }
                    if (CrewComplementDetails != null && CrewComplementDetails.Any())
                    {
                        CrewComplementDetails.ToList().ForEach(x => x.VesselSubTypeId = vesselDetail.VesselSubTypeId);
                    }
                }
                else
                {
                    CreateBudgetVesselDetails = new CreateBudgetVesselDetailsViewModel(NavigationContext);
                    CreateBudgetVesselDetails.vesselChartOfAccountChanged = ChartOfAccountChange;
                    ManagementTypeAvailable = CreateBudgetVesselDetails.SelectedManagementTypeId == null? true : false;
                }

                if (CreateBudgetVesselDetails != null)
                {
                    // The start mark is set before subscribing, so the values just loaded are the
                    // baseline for later dirty tracking.
                    CreateBudgetVesselDetails.SetStartMarkDirty();
                    CreateBudgetVesselDetails.PropertyChanged += CreateBudgetVesselDetails_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Only for New budgets. It pushes the vessel's budget year, when it has one, and its
        /// subtype (or an empty string) into the crew complement request. It then asks the
        /// collection to load the assumptions for that year and subtype.
        /// </summary>
        private void GetCrewComplementAssumptionForNewNudget()
        {
            if (CrewComplementDetails != null && CrewComplementDetails.BudgetOptionCrewComplement != null && BudgetDetailsToProceed.ActionType.Equals(BudgetActionType.New))
            {
                if (CreateBudgetVesselDetails.BudgetYear.HasValue)
                {
                    CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = CreateBudgetVesselDetails.BudgetYear.HasValue ? CreateBudgetVesselDetails.BudgetYear.Value : 0;
                }
                CrewComplementDetails.BudgetOptionCrewComplement.VesselSubTypeId = CreateBudgetVesselDetails.VesselSubTypeId != null ? CreateBudgetVesselDetails.VesselSubTypeId : "";
                CrewComplementDetails.CallForAssumptionAtNewBudgetFromExisting();
            }
        }

        /// <summary>
        /// Any property change on the vessel details re-syncs the crew request's year and subtype.
        /// A missing year becomes 0 and a missing subtype becomes an empty string. It then
        /// re-queries the save command.
        /// </summary>
        private void CreateBudgetVesselDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (CrewComplementDetails != null && CrewComplementDetails.BudgetOptionCrewComplement != null)
            {

                CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = CreateBudgetVesselDetails.BudgetYear.HasValue ? CreateBudgetVesselDetails.BudgetYear.Value : 0;
                CrewComplementDetails.BudgetOptionCrewComplement.VesselSubTypeId = CreateBudgetVesselDetails.VesselSubTypeId != null ? CreateBudgetVesselDetails.VesselSubTypeId : "";
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Callback for chart-of-account changes on the vessel and on the request. Technical data
        /// is copied only if both charts still equal the source budget's chart. For example, source
        /// A, vessel A and request B gives false. If any of the ids is null, the flag is left
        /// unchanged.
        /// </summary>
        public void ChartOfAccountChange()
        {
            if (CreateBudgetVesselDetails != null && CreateBudgetVesselDetails.COAId != null && BudgetDetailsToProceed != null && BudgetDetailsToProceed.ChartOfAccountId != null)
            {
                BudgetDetailsToProceed.IsCopyTechnicalBudget = string.Equals(_InitialChartOfAccount, CreateBudgetVesselDetails.COAId) && string.Equals(_InitialChartOfAccount, BudgetDetailsToProceed.ChartOfAccountId);
            }
        }

        /// <summary>
        /// Same effect as SelectedVesselChanged, but for a VesselDetails item. It also reads
        /// CloneBudgetYear.Value.
        /// </summary>
        private async void VesselSelectedChanged(BaseScrollItem<VesselDetails> selectedItem)
        {
            if (selectedItem != null)
            {
                VesselDetails vesselData = selectedItem.Entity;
                if (vesselData != null && BudgetDetailsToProceed != null)
                {
                    GetVesselDetails(vesselData.VesselId, vesselData.AccountingCompanyId, BudgetDetailsToProceed.CloneBudgetYear.Value.Year);
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // Checking the field instead of the property avoids creating the command just to
            // notify it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The management list is set to an empty list first, so bindings see a list while LoadData
        /// runs. The async void override lets Initialise return before the loads finish.
        /// </summary>
        protected override async void Initialise()
        {
            ManagementTypeList = new List<Lookup>();
            await LoadData();
        }

        /// <summary>
        /// Works only with a non-null parameter. Renew loads the source budget, vessel and crew
        /// complement. Clone loads the source budget and crew complement and lets the user pick a
        /// vessel. Any other title starts an empty new budget. All paths then fill the copy options
        /// and set up dirty tracking on the request.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                ExistingBudgetParameters inputParameters = parameter as ExistingBudgetParameters;
                if (inputParameters != null)
                {
                    _budgetOptionId = inputParameters.BudgetId;
                    Title = EnumsHelper.GetDescription(inputParameters.Title);
                    // ShowCopyTechnical is what decides the renew path below.
                    IsInRenewState = inputParameters.ShowCopyTechnical;
                }
                CreateBudgetVesselDetails = new CreateBudgetVesselDetailsViewModel(NavigationContext);
                if (IsInRenewState)
                {
                    CreateBudgetOptionRequest budgetDetailsToClone = await GetCloningDataAsync(_budgetOptionId);

                    if (budgetDetailsToClone != null)
                    {
                        BudgetDetailsToProceed = new CreateBudgetOptionRequestViewModel(budgetDetailsToClone, NavigationContext);
                        // A source year of 0 becomes the current date; any other year becomes
                        // January 1 of that year. Every later .Value.Year read depends on this
                        // being set.
                        BudgetDetailsToProceed.CloneBudgetYear = budgetDetailsToClone.BudgetYear == 0 ? DateTime.Now : (DateTime?)new DateTime(budgetDetailsToClone.BudgetYear, 1, 1);
                        BudgetDetailsToProceed.OnNationlitiesChanged = OnNationalityChanged;
                        BudgetDetailsToProceed.ActionType = inputParameters.Title;
                        //Renew or clone a new budget from existing
                        BudgetDetailsToProceed.CloneBudgetOptionId = _budgetOptionId;
                        BudgetDetailsToProceed.OnChartOfAccountsChanged = ChartOfAccountChange;
                        // Starts as true. GetVesselDetails below recalculates it from the charts.
                        BudgetDetailsToProceed.IsCopyTechnicalBudget = true;
                        ShowTechnical = true;
                        await SetWagesListAsync(BudgetDetailsToProceed.CloneBudgetYear.Value.Year, GetCurrentCancellationToken());
                        if (budgetDetailsToClone.BudgetVesselDetails != null)
                        {
                            // Vessel details are loaded before the crew complement, so the vessel
                            // subtype is available when GetCrewComplement stamps it on the rows.
                            GetVesselDetails(budgetDetailsToClone.BudgetVesselDetails.VesselId, budgetDetailsToClone.BudgetVesselDetails.CoyId, BudgetDetailsToProceed.CloneBudgetYear.Value.Year);
                        }
                        await GetCrewComplement(_budgetOptionId, BudgetDetailsToProceed.CloneBudgetYear.Value.Year, CreateBudgetVesselDetails != null ? CreateBudgetVesselDetails.VesselSubTypeId : null);
                    }
                }
                else
                {
                    if (Title.Equals(EnumsHelper.GetDescription((BudgetActionType.Clone))))
                    {

                        CreateBudgetOptionRequest budgetDetailsToClone = await GetCloningDataAsync(_budgetOptionId);
                        if (budgetDetailsToClone != null)
                        {
                            BudgetDetailsToProceed = new CreateBudgetOptionRequestViewModel(budgetDetailsToClone, NavigationContext);
                            BudgetDetailsToProceed.OnChartOfAccountsChanged = ChartOfAccountChange;
                            BudgetDetailsToProceed.CloneBudgetYear = budgetDetailsToClone.BudgetYear == 0 ? DateTime.Now : (DateTime?)new DateTime(budgetDetailsToClone.BudgetYear, 1, 1);
                            BudgetDetailsToProceed.OnNationlitiesChanged = OnNationalityChanged;
                            BudgetDetailsToProceed.ActionType = inputParameters.Title;
                            BudgetDetailsToProceed.CloneBudgetOptionId = _budgetOptionId;
                            BudgetDetailsToProceed.IsCopyTechnicalBudget = true;
                            ShowTechnical = true;
                            // No vessel is known yet on the clone path, so the rows get a null
                            // subtype until a vessel is picked, which then sets it on every row.
                            await GetCrewComplement(_budgetOptionId, BudgetDetailsToProceed.CloneBudgetYear.Value.Year, null);
                            await SetWagesListAsync(BudgetDetailsToProceed.CloneBudgetYear.Value.Year, GetCurrentCancellationToken());
                            VesselDetailLookup = new VesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, false);
                        }
                    }
                    else
                    {
                        BudgetDetailsToProceed = new CreateBudgetOptionRequestViewModel(NavigationContext);
                        BudgetDetailsToProceed.OnChartOfAccountsChanged = ChartOfAccountChange;
                        BudgetDetailsToProceed.ActionType = inputParameters.Title;
                        // Only a new budget reloads wages and overlap assumptions when the year
                        // changes.
                        BudgetDetailsToProceed.OnCloneBudgetYearChange = GetWageListDetailsAndOverTimeOverlapAssumption;
                        // The year defaults to the current date. This is set after the callback is
                        // attached, so whether the callback fires for this first value depends on
                        // the request view model.
                        BudgetDetailsToProceed.CloneBudgetYear = DateTime.Now;
                        BudgetDetailsToProceed.OnNationlitiesChanged = OnNationalityChanged;
                        VesselDetailLookup = new VesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, false);
                        ShowTechnical = false;
                        CrewComplementDetails = new CrewComplementEditableCollectionViewModel(NavigationContext);
                        if (this.Title.Equals(EnumsHelper.GetDescription((BudgetActionType.New))) || this.Title.Equals(EnumsHelper.GetDescription((BudgetActionType.Clone))))
                        {
                            CrewComplementDetails.budgetActionType = (BudgetActionType)Enum.Parse(typeof(BudgetActionType), EnumsHelper.GetEnumItemFromDescription(typeof(BudgetActionType), this.Title));
                        }
                        // A new budget starts with an empty crew list, and CreateBudget refuses to
                        // save until rows are added.
                        CrewComplementDetails.BudgetOptionCrewComplementDetails = new List<BudgetOptionCrewComplementViewModel>();
                    }
                }
                // Runs after Title is set, because the options offered depend on the title.
                GetCopyData();
                if (BudgetDetailsToProceed != null)
                {
                    // This overrides any month copied from the source budget.
                    BudgetDetailsToProceed.BudgetMonth = 12;// Default to December
                    // Marks the starting state before subscribing, so the setup above does not
                    // count as a user change.
                    BudgetDetailsToProceed.SetStartMarkDirty();
                    BudgetDetailsToProceed.PropertyChanged += BudgetDetailsToProceed_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// Any property change on the request copies its year into the crew complement request and
        /// re-queries the save command. It reads CloneBudgetYear.Value, so it needs a year to be
        /// set.
        /// </summary>
        private void BudgetDetailsToProceed_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (CrewComplementDetails != null && CrewComplementDetails.BudgetOptionCrewComplement != null)
            {
                CrewComplementDetails.BudgetOptionCrewComplement.BudgetFromYear = BudgetDetailsToProceed.CloneBudgetYear.Value.Year;
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Cleans up the child view models and clears each list, then nulls the fields so the base
        /// cleanup runs with no owned objects left.
        /// </summary>
        public override void Cleanup()
        {
            #region Object Cleanup

            if (_budgetDetailsToProceed != null)
            {
                _budgetDetailsToProceed.Cleanup();
                _budgetDetailsToProceed = null;
            }
            if (_managementTypeList != null)
            {
                _managementTypeList.Clear();
                _managementTypeList = null;
            }
            if (_crewComplementDetails!=null)
            {
                _crewComplementDetails.Cleanup();
                // The collection's own cleanup runs before its rows are cleared.
                _crewComplementDetails.Clear();
                _crewComplementDetails = null;
            }
            if (_seniorityList!=null)
            {
                _seniorityList.Clear();
                _seniorityList = null;
            }
            if (_crewRankList!=null)
            {
                _crewRankList.Clear();
                _crewRankList = null;
            }
            if (_tradingAreaList!=null)
            {
                _tradingAreaList.Clear();
                _tradingAreaList = null;
            }
            if (_nationalityList!=null)
            {
                _nationalityList.Clear();
                _nationalityList = null;
            }
            if (_cbaList!=null)
            {
                _cbaList.Clear();
                _cbaList = null;
            }
            if (_copyDataList!=null)
            {
                _copyDataList.Clear();
                _copyDataList = null;
            }
            if (_saveCommand != null)
            {
                // Dropping the command means the SaveCommand getter would create a new one if it
                // were read again.
                _saveCommand = null;
            }
            if (_createBudgetVesselDetails != null)
            {
                _createBudgetVesselDetails.Cleanup();
                _createBudgetVesselDetails = null;
            }
            if (_vesselDetailLookup != null)
            {
                _vesselDetailLookup.Cleanup();
                _vesselDetailLookup = null;
            }
            if (_wageGroupList != null)
            {
                _wageGroupList.Clear();
                _wageGroupList = null;
            }
            if(_wagesList!=null)
            {
                _wagesList.Clear();
                _wagesList = null;
            }
            if (_chartOfAccountList != null)
            {
                _chartOfAccountList.Clear();
                _chartOfAccountList = null;
            }
            if (_selectedChartOfAccount != null)
            {
                _selectedChartOfAccount = null;
            }
            #endregion
            base.Cleanup();
        }
    }
}
