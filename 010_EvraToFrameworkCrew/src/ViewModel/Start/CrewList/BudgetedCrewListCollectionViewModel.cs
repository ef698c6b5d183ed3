/*
 * Shows a vessel's budgeted berths as a list of row view models and keeps the list's counts and
 * summary in step with it. Refresh loads the berth types and the rows for the chosen status
 * filter, numbers the rows so that all rows of one berth (same SvlId) share a serial number, and
 * builds a per-berth-type summary. After a save, delete or document mapping, only the berths
 * involved are fetched again. Those rows are replaced in place or merged and re-sorted. The serial
 * numbers, DistinctBerthCount, SafeManningCount, TotalCout and the summary are then worked out
 * again. The context menu is built once in the constructor from permission checks. Its reliever
 * entry is found again by its ControlId whenever the selection changes.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.Common.Model.Icons;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using System.Linq;
    using EvraTo.Framework.Common.Model;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Model.Document;
    using static Framework.Crew.ViewModel.Data.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Messaging;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model.Crew;
    using UserRole = EvraTo.Framework.Crew.ViewModel.Data.Enumerations.UserRole;

    /// <summary>
    /// BudgetedCrewListCollectionViewModel.
    /// </summary>
    public class BudgetedCrewListCollectionViewModel : BaseEntityCollection<BudgetedCrewListDetailViewModel>
    {
        #region Declarations

        /// <summary>
        /// _vesselId.
        /// </summary>
        string _vesselId;

        /// <summary>
        /// _user object.
        /// </summary>
        User _user;

        /// <summary>
        /// The berthTypeList.
        /// </summary>
        List<Lookup> _berthTypeList;

        /// <summary>
        /// The _selectedBerthType.
        /// </summary>
        Lookup _selectedBerthType;

        /// <summary>
        /// Backing field for the status filter. Its setter also sets IsDeletedStatus and can reload
        /// the list.
        /// </summary>
        BudgetedCrewListFilter _selectedBudgetedCrewStatusType;

        /// <summary>
        /// True only while the filter is Expired. It is set in the filter setter and is not set
        /// anywhere else here.
        /// </summary>
        private bool _isDeletedStatus;

        /// <summary>
        /// The _budgeted crew list summary.
        /// </summary>
        List<Lookup> _budgetedCrewListSummary;

        /// <summary>
        /// Count of distinct berths in the list. Every place that sets it reads the SerialNumber of
        /// the last row, which equals the number of distinct SvlIds because numbering steps up once
        /// per new berth.
        /// </summary>
        private int _distinctBerthCount;

        /// <summary>
        /// _relieverNotRequiredButtonContent.
        /// </summary>
        string _relieverNotRequiredButtonContent;

        /// <summary>
        /// _budgetedCrewListListAction.
        /// </summary>
        MenuItem _budgetedCrewListListAction;

        /// <summary>
        /// _isOptimiserEnabledVessel.
        /// </summary>
        bool _isOptimiserEnabledVessel;

        /// <summary>
        /// Department filter sent with the full reload in Refresh. The single-row and multi-row
        /// refreshes do not send it.
        /// </summary>
        private List<string> _selectedDepartmentIds;

        /// <summary>
        /// Rank category filter. Like the department ids, it is only sent in the full reload
        /// request, and Cleanup clears and drops it.
        /// </summary>
        private List<string> _selectedRankCategoryIds;

        /// <summary>
        /// _vesselOwnerId.
        /// </summary>
        string _vesselOwnerId;

        /// <summary>
        /// _vesselOwnerName.
        /// </summary>
        string _vesselOwnerName;

        /// <summary>
        /// _safeManningCount.
        /// </summary>
        int _safeManningCount;

        /// <summary>
        /// _totalCount.
        /// </summary>
        int _totalCount;

        /// <summary>
        /// The _import copy budgeted crew list command.
        /// </summary>
        RelayCommand _importCopyBudgetedCrewListCommand;

        /// <summary>
        /// The _reliever not required command.
        /// </summary>
        RelayCommand _relieverNotRequiredCommand;

        /// <summary>
        /// The _map documents command.
        /// </summary>
        RelayCommand _mapDocumentsCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetedCrewListCollectionViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vesselId">The vesselId</param>
        public BudgetedCrewListCollectionViewModel(INavigationContext context, string vesselId)
            : base(context)
        {
            // The vessel id must be set before anything loads: Refresh does nothing without it,
            // and every request in this class carries it.
            _vesselId = vesselId;
            // Setting the filter here goes through the setter. While IsInitialLoad is still set,
            // the setter skips the reload, so building the view model fetches nothing.
            SelectedBudgetedCrewStatusType = BudgetedCrewListFilter.Available_For_Joining;
            // The menu is built once, here. The reliever entry's label is read from SelectedItem,
            // which is still null at this point, so it starts as "Reliever Not Required".
            // SetRelieverButtonContent corrects it later.
            BudgetedCrewListListAction = CreateBudgetedCrewListActions();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetedCrewListCollectionViewModel" /> class.
        /// </summary>
        public BudgetedCrewListCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The designer constructor only fills in sample summary figures when running in design
            // mode; otherwise the instance stays empty.
            if (IsInDesignMode)
            {
                BudgetedCrewListSummary = new List<Lookup>()
                {
                    new Lookup { Identifier = "Total", Description = "10" },
                    new Lookup { Identifier = "Safe Manning", Description = "20" }
                };
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the berthTypeList.
        /// </summary>
        public List<Lookup> BerthTypeList
        {
            get
            {
                return _berthTypeList;
            }

            set
            {
                Set<List<Lookup>>(() => BerthTypeList, ref _berthTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the SelectedBerthType.
        /// </summary>
        public Lookup SelectedBerthType
        {
            get
            {
                return _selectedBerthType;
            }

            set
            {
                Set<Lookup>(() => SelectedBerthType, ref _selectedBerthType, value);
            }
        }

        public BudgetedCrewListFilter SelectedBudgetedCrewStatusType
        {
            get
            {
                return _selectedBudgetedCrewStatusType;
            }

            set
            {
                // Set returns false when the value is unchanged, so choosing the same filter again
                // neither resets IsDeletedStatus nor reloads.
                if (Set<BudgetedCrewListFilter>(() => SelectedBudgetedCrewStatusType, ref _selectedBudgetedCrewStatusType, value))
                {
                    if (SelectedBudgetedCrewStatusType == BudgetedCrewListFilter.Expired)
                    {
                        IsDeletedStatus = true;
                    }
                    else
                    {
                        IsDeletedStatus = false;
                    }

                    // During the initial load the filter is set before the first Refresh. Refresh
                    // clears IsInitialLoad when it ends, so only later changes trigger a reload
                    // here.
                    if (!IsInitialLoad)
                    {
                        Refresh();
                    }
                }
            }
        }

        public bool IsDeletedStatus
        {
            get
            {
                return _isDeletedStatus;
            }

            set
            {
                Set<bool>(() => IsDeletedStatus, ref _isDeletedStatus, value);
            }
        }

        /// <summary>
        /// Gets or sets the BudgetedCrewListSummary.
        /// </summary>
        public List<Lookup> BudgetedCrewListSummary
        {
            get
            {
                return _budgetedCrewListSummary;
            }

            set
            {
                Set<List<Lookup>>(() => BudgetedCrewListSummary, ref _budgetedCrewListSummary, value);
            }
        }

        public int DistinctBerthCount
        {
            get
            {
                return _distinctBerthCount;
            }

            set
            {
                Set<int>(() => DistinctBerthCount, ref _distinctBerthCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the RelieverNotRequiredButtonContent.
        /// </summary>
        public string RelieverNotRequiredButtonContent
        {
            get { return _relieverNotRequiredButtonContent; }
            set { Set<string>(() => RelieverNotRequiredButtonContent, ref _relieverNotRequiredButtonContent, value); }
        }

        /// <summary>
        /// Gets or sets the BudgetedCrewListListAction.
        /// </summary>
        public MenuItem BudgetedCrewListListAction
        {
            get { return _budgetedCrewListListAction; }
            set { Set<MenuItem>(() => BudgetedCrewListListAction, ref _budgetedCrewListListAction, value); }
        }

        /// <summary>
        /// Gets or sets the IsOptimiserEnabledVessel.
        /// </summary>
        public bool IsOptimiserEnabledVessel
        {
            get { return _isOptimiserEnabledVessel; }
            set { Set<bool>(() => IsOptimiserEnabledVessel, ref _isOptimiserEnabledVessel, value); }
        }

        public List<string> SelectedDepartmentIds
        {
            get
            {
                return _selectedDepartmentIds;
            }
            set
            {
                Set<List<string>>(() => SelectedDepartmentIds, ref _selectedDepartmentIds, value);
            }
        }

        public List<string> SelectedRankCategoryIds
        {
            get
            {
                return _selectedRankCategoryIds;
            }
            set
            {
                Set<List<string>>(() => SelectedRankCategoryIds, ref _selectedRankCategoryIds, value);
            }
        }

        /// <summary>
        /// Gets or sets the VesselOwnerId.
        /// </summary>
        public string VesselOwnerId
        {
            get { return _vesselOwnerId; }
            set { Set<string>(() => VesselOwnerId, ref _vesselOwnerId, value); }
        }

        /// <summary>
        /// Gets or sets the VesselOwnerName.
        /// </summary>
        public string VesselOwnerName
        {
            get { return _vesselOwnerName; }
            set { Set<string>(() => VesselOwnerName, ref _vesselOwnerName, value); }
        }

        /// <summary>
        /// Gets or sets the SafeManning Count.
        /// </summary>
        public int SafeManningCount
        {
            get
            {
                return _safeManningCount;
            }

            set
            {
                Set<int>(() => SafeManningCount, ref _safeManningCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the Total Count.
        /// </summary>
        public int TotalCout
        {
            get
            {
                return _totalCount;
            }

            set
            {
                Set<int>(() => TotalCout, ref _totalCount, value);
            }
        }

        /// <summary>
        /// Gets or sets the ImportCopyBudgetedCrewListCommand.
        /// </summary>
        public RelayCommand ImportCopyBudgetedCrewListCommand
        {
            get
            {
                // Each command is created on first read and then reused. This lets
                // RaiseCommandChanges test the backing field and skip commands that were never
                // created.
                return _importCopyBudgetedCrewListCommand ?? (_importCopyBudgetedCrewListCommand = new RelayCommand(ImportCopyBudgetedCrewList, CanImportCopyBudgetedCrewList));
            }
        }

        /// <summary>
        /// Gets or sets the RelieverNotRequiredCommand.
        /// </summary>
        public RelayCommand RelieverNotRequiredCommand
        {
            get
            {
                return _relieverNotRequiredCommand ?? (_relieverNotRequiredCommand = new RelayCommand(RelieverNotRequired, CanRelieverNotRequired));
            }
        }

        /// <summary>
        /// Gets or sets the MapDocumentsCommand.
        /// </summary>
        public RelayCommand MapDocumentsCommand
        {
            get
            {
                return _mapDocumentsCommand ?? (_mapDocumentsCommand = new RelayCommand(MapBethDocuments, CanMapDocuments));
            }
        }

        /// <summary>
        /// Opens the berth document dialog for the selected berth and passes
        /// OnDocumentMappedtoBerth as the callback. The command's CanMapDocuments check ensures
        /// SelectedItem and its SvlId are set when this runs from the command.
        /// </summary>
        public void MapBethDocuments()
        {
            VMService.ModuleNavigationService.Crew.NavigateToAddBerthDocumentDialog(NavigationContext, SelectedItem.SvlId, OnDocumentMappedtoBerth);
        }

        /// <summary>
        /// Called by the dialog. Only when it reports that a document was mapped are the selected
        /// berth's rows fetched again, so the grid shows the new state without a full reload.
        /// </summary>
        private async void OnDocumentMappedtoBerth(bool isDocumentMapped)
        {
            if (isDocumentMapped && SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.SvlId))
            {
                await SingleRowRefreshAsync(SelectedItem.SvlId);
            }
        }

        public bool CanMapDocuments()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.SvlId);
        }

        /// <summary>
        /// ImportCopyBudgetedCrewList.
        /// </summary>
        private void ImportCopyBudgetedCrewList()
        {
            // The third argument tells the import dialog whether this vessel already has berths
            // listed. It is false when Items is null or empty.
            VMService.ModuleNavigationService.Crew.CrewingNavigateImportBudgetedCrewList(NavigationContext, _vesselId, Items != null && Items.Any());
        }

        /// <summary>
        /// GetBudgetTypeData.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetBudgetTypeData()
        {
            // Cancels any request still running on the shared token before starting a new one, so
            // only the newest berth-type request can finish.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // A cancelled request is swallowed and BerthTypeList keeps its old value.
                BerthTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewBerthTypes(token);
            }
            catch (OperationCanceledException)
            {
                // Ignoring cancelled exceptions
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// GetAdditionalBudgetedData.
        /// </summary>
        /// <param name="budgetCrewList">budgetCrewList.</param>
        /// <returns>Data collection.</returns>
        private List<BudgetedCrewListDetailViewModel> GetAdditionalBudgetedData(List<BudgetedCrewListDetailViewModel> budgetCrewList)
        {
            // Returns the list it is given, whether or not it is null. Refresh passes its list
            // through here before adding the rows.
            if (budgetCrewList != null)
            {
                return budgetCrewList;
            }

            return budgetCrewList;
        }

        /// <summary>
        /// The Delete Budgeted Crew.
        /// </summary>
        /// <param name="item">The item<see cref="BudgetedCrewListDetailViewModel"/>.</param>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task DeleteBudgetedCrew(BudgetedCrewListDetailViewModel item)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            DeleteBudgetedCrewListResponse result = null;
            AddIsBusy();
            try
            {
                // A berth is deleted by its SvlId. The response can list set ids removed with it,
                // and those are passed to CancelRunway on the same token.
                result = await VMService.DataService.CrewingDataserviceAPI.DeleteBudgetedCrewList(item.SvlId, token);
                if (result != null && result.DeletedSetIds != null && result.DeletedSetIds.Any())
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(result.DeletedSetIds, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy count is released in finally, so a cancelled or failed request still
                // clears the busy state. The success branch below runs only when a response
                // arrived with IsSuccessful set.
                RemoveIsBusy();
            }

            if (result != null && result.IsSuccessful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Success! This budgeted berth has been deleted.");
                // Every row for the berth is looked up by SvlId and removed here.
                var berthsToRemove = this.Where(x => x.SvlId == item.SvlId).ToList();
                // Each removed row is also cleaned up, because it leaves the collection here and
                // is not used again.
                foreach (var berthToRemove in berthsToRemove)
                {
                    Remove(berthToRemove);
                    berthToRemove.Cleanup();
                }
                // The rows left behind keep their old numbers until ProcessSerialNumbers runs. For
                // example, deleting berth 2 of rows 1,2,2,3 leaves 1,3, which becomes 1,2.
                berthsToRemove = null;

                // SerialNumbers not refreshing after delete CD-11137
                ProcessSerialNumbers();

                // An empty list gives a count of 0. Otherwise the last row's serial number is the
                // number of distinct berths.
                DistinctBerthCount = this.Any() ? this.Last().SerialNumber : 0;

                // CD-11057
                List<Lookup> budgetedCrewListSummary = new List<Lookup>();
                // One summary entry per berth type, in key order. A rows with codes B, A, A gives
                // A with Description "2" and then B with Description "1". Each entry's
                // LongDescription comes from the first row in the group.
                this.GroupBy(x => x.BerthTypeShortCode).OrderBy(x => x.Key).ToList().ForEach(X =>
                {
                    budgetedCrewListSummary.Add(new Lookup { Identifier = X.Key ?? "", Description = X.Count().ToString(), LongDescription = X.First().BerthTypeDescription });
                });

                // Counts rows, not berths, so a berth with several rows is counted once per row in
                // SafeManningCount and in TotalCout.
                SafeManningCount = this.Count(X => X.SafeManning == true);
                TotalCout = this.Count();

                // The old summary list is emptied before the new one is assigned, so anything
                // still holding the old list sees it empty.
                BudgetedCrewListSummary.Clear();
                BudgetedCrewListSummary = budgetedCrewListSummary;
            }
        }

        /// <summary>
        /// Condition to check whether the reliever not required action is available.
        /// </summary>
        private bool CanRelieverNotRequired()
        {
            // The reliever action is off for the Expired filter, when nothing is selected, and for
            // rows flagged IsUserTPA.
            return SelectedBudgetedCrewStatusType != BudgetedCrewListFilter.Expired && SelectedItem != null && !SelectedItem.IsUserTPA;
        }

        /// <summary>
        /// The reliever not required command action.
        /// </summary>
        private void RelieverNotRequired()
        {
            // A berth with an active recruitment request cannot have its reliever flag changed.
            // The warning is shown and nothing is saved.
            if (SelectedItem != null && !SelectedItem.CanUserMarkRelieverNotRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot mark this berth as reliever not required as there is currently an active recruitment request against this berth.\nTo proceed, please cancel the requisition first and try again.");
                return;
            }

            // The save is started without awaiting it; the method returns while SaveBudgetedBerth
            // runs.
            _ = SaveBudgetedBerth();
        }

        /// <summary>
        /// The SaveBudgetedBerth.
        /// </summary>
        private async Task SaveBudgetedBerth()
        {
            // Only the selected berth's entity is saved. SelectedItem must be non-null here: the
            // command's CanRelieverNotRequired check guarantees that.
            List<BudgetedCrewListDetail> listBudgetedCrewList = new List<BudgetedCrewListDetail>() { SelectedItem.Entity };
            AddIsBusy();
            UpdateResponse<List<string>> result = null;
            if (listBudgetedCrewList != null && listBudgetedCrewList.Any())
            {
                if (SelectedItem != null && SelectedItem.Entity != null)
                {
                    // The flag is flipped before saving. The same action marks a berth as reliever
                    // not required and clears that mark again, matching the label chosen in
                    // SetRelieverButtonContent.
                    SelectedItem.Entity.IsRelieverNotRequired = !SelectedItem.Entity.IsRelieverNotRequired;
                }

                try
                {
                    // The save uses the current token instead of a new one, so it does not cancel
                    // a load already running. RecordsToBeAdded is 1 for the single entity, and
                    // IsEditFromCrewList marks the save as coming from this list.
                    result = await VMService.DataService.CrewingDataserviceAPI.SaveBudgetedCrewList(new SaveBudgetedCrewListRequest() { BudgetedCrewListDetails = listBudgetedCrewList, RecordsToBeAdded = 1, IsEditFromCrewList = true }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Ignoring cancelled exceptions
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A cancelled save leaves result null and ends in the failure warning below.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Success! This budgeted berth has been saved.");
                // The skip flag is set only while the message is sent. Messenger.Default.Send
                // delivers to receivers before returning, so they see SkipCrewListRefresh true
                // during delivery and false afterwards.
                SelectedItem.SkipCrewListRefresh = true;
                List<BudgetedCrewListDetailViewModel> entityList = new List<BudgetedCrewListDetailViewModel> { SelectedItem };
                // The update message carries this context's ID, so receivers can tell which list
                // sent it.
                Messenger.Default.Send(new EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>(entityList, ChangeTypes.Update, this.NavigationContext.ID));
                SelectedItem.SkipCrewListRefresh = false;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! This budgeted berth has been not been saved.");
            }
        }

        private MenuItem CreateBudgetedCrewListActions()
        {
            MenuItem menuitem = new MenuItem();

            // Each menu entry is added only when the user holds the matching Crew security key, so
            // the menu can have from zero to five entries.
            if (VMService.ModuleService.GetSecurityKey("Crew", "0455F966-8794-4D0D-B553-E2B3C41A8724").Permission)
            {
                menuitem.Items.Add(
                    new MenuItem
                    {
                        Label = "Edit",
                        Command = EditCommand,
                        Icon = new ResourceIcon("EditGeometry")
                    });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "C5FB07A1-1F70-4777-A252-E7B9F4231B70").Permission)
            {
                menuitem.Items.Add(
                    new MenuItem
                    {
                        Label = "Delete",
                        Command = DeleteCommand,
                        Icon = new ResourceIcon("DeleteGeometry")
                    });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "A4550E3D-4850-4CA7-9A00-C1559780016A").Permission)
            {
                menuitem.Items.Add(
                    new MenuItem
                    {
                        Label = "Import / Copy Budgeted Crew List",
                        Command = ImportCopyBudgetedCrewListCommand,
                        Icon = new ResourceIcon("ImportGeometry")
                    });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "3F304CDB-8AD8-4679-8A8E-205697752019").Permission)
            {
                // This entry has a ControlId so SetRelieverButtonContent can find it and change
                // its label when the selection changes.
                menuitem.Items.Add(
                    new MenuItem
                    {
                        ControlId = "RelieverContextMenu",
                        Label = SelectedItem != null && SelectedItem.IsRelieverNotRequired ? "Reliever Required" : "Reliever Not Required",
                        Command = RelieverNotRequiredCommand,
                        Icon = new ResourceIcon("ProposeGeometry")
                    });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "C7214CBB-3257-42B2-9693-93C7C6FF1FBE").Permission)
            {
                menuitem.Items.Add(
                    new MenuItem
                    {
                        Label = "Map Documents",
                        Command = MapDocumentsCommand,
                        Icon = new ResourceIcon("MapGeometry")
                    });
            }

            return menuitem;
        }

        /// <summary>
        /// SetRelieverButtonContent.
        /// </summary>
        private void SetRelieverButtonContent()
        {
            // The label shows the opposite of the selected berth's current state, because the
            // command toggles the flag. With no selection it reads "Reliever Not Required".
            RelieverNotRequiredButtonContent = SelectedItem != null && SelectedItem.IsRelieverNotRequired ? "Reliever Required" : "Reliever Not Required";
            // The entry may be absent when the user lacks its permission. In that case only the
            // button text is updated.
            var relieverContextMenu = BudgetedCrewListListAction != null && BudgetedCrewListListAction.Items != null ? BudgetedCrewListListAction.Items.FirstOrDefault(x => x.ControlId == "RelieverContextMenu") : null;
            if (relieverContextMenu != null)
            {
                relieverContextMenu.Label = RelieverNotRequiredButtonContent;
            }
        }

        /// <summary>
        /// IsTBASlotsAvailableForBerthAsync.
        /// </summary>
        /// <param name="berthID">The berthId.</param>
        private async Task<bool> IsTBASlotsAvailableForBerthAsync(string berthID)
        {
            // Returns false for an empty berth id and when the check is cancelled. In both cases
            // the caller goes on as if the berth had no TBA slots.
            bool isPresent = false;
            if (!string.IsNullOrEmpty(berthID))
            {
                // Replaces the shared token, so starting this check cancels any other request
                // still using the previous one.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    isPresent = await VMService.DataService.CrewingDataserviceAPI.CheckIfSlotPresentForBerth(new CheckIfSlotPresentForBerthRequest() { BerthId = berthID }, token);
                }
                catch (OperationCanceledException)
                {
                    // Ignoring cancelled exceptions
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return isPresent;
        }

        /// <summary>
        /// Condition to check whether logged in user is not Site User when selecting Import Copy Budgeted Crew List context menu.
        /// </summary>
        private bool CanImportCopyBudgetedCrewList()
        {
            // Import is disabled until Refresh has loaded the user, and it stays disabled for
            // users whose site type is SITE.
            return _user != null && !Equals(_user.SiteType, EnumsHelper.GetKeyValue(GlobalSiteCompanyType.SITE));
        }

        /// <summary>
        /// Fetches the rows for one berth under the current status filter and puts them into the
        /// list. When the service returns no rows, the list is left as it is.
        /// </summary>
        public async Task SingleRowRefreshAsync(string berthId)
        {
            if (!string.IsNullOrWhiteSpace(berthId))
            {
                List<BudgetedCrewListDetail> result = null;
                BudgetedCrewListRequest budgetedCrewListRequest = new BudgetedCrewListRequest();
                budgetedCrewListRequest.BerthFilterType = SelectedBudgetedCrewStatusType;
                budgetedCrewListRequest.VesselId = _vesselId;
                budgetedCrewListRequest.BerthIds = new List<string>() { berthId };

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetBudgetedCrewList(budgetedCrewListRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Ignoring cancelled exceptions
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // If the berth is already listed, its rows are replaced in place. The new rows
                    // go in at the position of the first old row and take the old serial number,
                    // so other rows keep their order and numbers.
                    if (this.Any(x => x.SvlId == berthId))
                    {
                        var oldList = this.Where(x => x.SvlId == berthId).ToList();
                        var index = this.IndexOf(oldList.First(x => x.SvlId == berthId));
                        var serialNumber = oldList.First().SerialNumber;
                        bool canChangeSelection = SelectedItem != null ? SelectedItem.SvlId == berthId : false;
                        foreach (var berth in oldList)
                        {
                            bool itemremoved = this.Remove(berth);
                        }

                        foreach (var berth in result)
                        {
                            BudgetedCrewListDetailViewModel resultViewmodel = new BudgetedCrewListDetailViewModel(berth, NavigationContext);

                            resultViewmodel.SerialNumber = serialNumber;

                            // For example, old rows at positions 4 and 5 with serial 3, replaced
                            // by three new rows, give rows at 4, 5 and 6, all numbered 3.
                            this.Insert(index++, resultViewmodel);
                        }

                        SelectedItem = this.FirstOrDefault(x => x.SvlId == berthId);
                    }
                    else
                    {
                        // A berth that is not listed yet is appended. The whole list is then
                        // re-sorted and renumbered.
                        foreach (var berth in result)
                        {
                            BudgetedCrewListDetailViewModel resultViewmodel = new BudgetedCrewListDetailViewModel(berth, NavigationContext);
                            this.Add(resultViewmodel);
                        }

                        // Sort order: officer rows first (true sorts after false, so the order is
                        // descending), then rank sequence, berth start date, ValidFrom, and SvlId.
                        // Sorting by SvlId last keeps a berth's rows next to each other when all
                        // the other keys tie.
                        var newlist = this.OrderByDescending(x => x.CcaIsOfficer).ThenBy(y => y.RnkSequenceNumber).ThenBy(z => z.SetStartDate).ThenBy(a => a.ValidFrom).ThenBy(b => b.SvlId).ToList();
                        this.Clear();
                        this.AddRange(newlist);
                        ProcessSerialNumbers();
                        SelectedItem = this.FirstOrDefault(x => x.SvlId == berthId);
                    }

                    // The list cannot be empty here because result had rows, so Last is safe to
                    // call.
                    DistinctBerthCount = this.Last().SerialNumber;

                    List<Lookup> budgetedCrewListSummary = new List<Lookup>();
                    this.GroupBy(x => x.BerthTypeShortCode).OrderBy(x => x.Key).ToList().ForEach(X =>
                    {
                        budgetedCrewListSummary.Add(new Lookup { Identifier = X.Key ?? "", Description = X.Count().ToString(), LongDescription = X.First().BerthTypeDescription });
                    });

                    SafeManningCount = this.Count(X => X.SafeManning == true);
                    TotalCout = this.Count();

                    BudgetedCrewListSummary.Clear();
                    BudgetedCrewListSummary = budgetedCrewListSummary;
                }
            }
        }

        /// <summary>
        /// Does the same as SingleRowRefreshAsync for several berths. It fetches them in one
        /// request under the current status filter.
        /// </summary>
        public async Task MultiRowRefreshAsync(List<string> berthIds)
        {
            if (berthIds != null && berthIds.Any())
            {
                List<BudgetedCrewListDetail> result = null;
                BudgetedCrewListRequest budgetedCrewListRequest = new BudgetedCrewListRequest();
                budgetedCrewListRequest.BerthFilterType = SelectedBudgetedCrewStatusType;
                budgetedCrewListRequest.VesselId = _vesselId;
                budgetedCrewListRequest.BerthIds = berthIds;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetBudgetedCrewList(budgetedCrewListRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Ignoring cancelled exceptions
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // With exactly one id that is already listed, the rows are replaced in place
                    // and keep their serial number, the same as in the single-row refresh.
                    if (berthIds != null && berthIds.Count == 1 && this.Any(x => x.SvlId == berthIds.First()))
                    {
                        var berthId = berthIds.First();
                        var oldList = this.Where(x => x.SvlId == berthId).ToList();
                        var index = this.IndexOf(oldList.First(x => x.SvlId == berthId));
                        var serialNumber = oldList.First().SerialNumber;
                        bool canChangeSelection = SelectedItem != null ? SelectedItem.SvlId == berthId : false;
                        foreach (var berth in oldList)
                        {
                            bool itemremoved = this.Remove(berth);
                        }

                        foreach (var berth in result)
                        {
                            BudgetedCrewListDetailViewModel resultViewmodel = new BudgetedCrewListDetailViewModel(berth, NavigationContext);

                            resultViewmodel.SerialNumber = serialNumber;

                            this.Insert(index++, resultViewmodel);
                        }

                        SelectedItem = this.FirstOrDefault(x => x.SvlId == berthId);
                    }
                    else
                    {
                        // Otherwise, old rows are removed for the ids that came back in the
                        // result, not for the ids requested. A requested berth that returned no
                        // rows keeps its old rows.
                        var refreshedIds = result.Select(x => x.SvlId).ToList();
                        foreach (var oldBerth in this.Where(x => refreshedIds.Contains(x.SvlId)).ToList())
                        {
                            this.Remove(oldBerth);
                        }

                        foreach (var berth in result)
                        {
                            BudgetedCrewListDetailViewModel resultViewmodel = new BudgetedCrewListDetailViewModel(berth, NavigationContext);
                            this.Add(resultViewmodel);
                        }

                        var newlist = this.OrderByDescending(x => x.CcaIsOfficer).ThenBy(y => y.RnkSequenceNumber).ThenBy(z => z.SetStartDate).ThenBy(a => a.ValidFrom).ThenBy(b => b.SvlId).ToList();
                        this.Clear();
                        this.AddRange(newlist);
                        ProcessSerialNumbers();

                        // After the re-sort, the selection moves to the first requested berth, or
                        // to null if that berth is not in the list.
                        SelectedItem = this.FirstOrDefault(x => x.SvlId == berthIds.First());
                    }


                    // The list has at least the result rows, so Last is safe here too.
                    DistinctBerthCount = this.Last().SerialNumber;

                    List<Lookup> budgetedCrewListSummary = new List<Lookup>();
                    this.GroupBy(x => x.BerthTypeShortCode).OrderBy(x => x.Key).ToList().ForEach(X =>
                    {
                        budgetedCrewListSummary.Add(new Lookup { Identifier = X.Key ?? "", Description = X.Count().ToString(), LongDescription = X.First().BerthTypeDescription });
                    });

                    SafeManningCount = this.Count(X => X.SafeManning == true);
                    TotalCout = this.Count();

                    BudgetedCrewListSummary.Clear();
                    BudgetedCrewListSummary = budgetedCrewListSummary;
                }
            }
        }

        /// <summary>
        /// Numbers the rows in their current order. The first row of each SvlId gets the next
        /// number, and each later row with an SvlId already seen gets the current number. The rows
        /// of a berth must therefore be next to each other: A, A, B gives 1, 1, 2, while A, B, A
        /// gives 1, 2, 2.
        /// </summary>
        private void ProcessSerialNumbers()
        {
            var sno = 0;
            List<string> budgetCrewListGrid = new List<string>();
            foreach (var berth in this)
            {
                var result = budgetCrewListGrid.FirstOrDefault(x => x == berth.SvlId);
                // A blank SvlId is never matched as seen, so each row with a blank id gets a new
                // number.
                if (string.IsNullOrWhiteSpace(result))
                {
                    budgetCrewListGrid.Add(berth.SvlId);
                    berth.SerialNumber = ++sno;
                }
                else
                {
                    berth.SerialNumber = sno;
                }
            }
        }


        /// <summary>
        /// Refresh.
        /// </summary>
        /// <param name="token">CancellationToken.</param>
        /// <returns>Task.</returns>
        protected override async Task Refresh(CancellationToken token)
        {
            // Without a vessel id nothing is loaded, but the steps after this block still run.
            if (!string.IsNullOrEmpty(_vesselId))
            {
                try
                {
                    int count = 0;
                    List<BudgetedCrewListDetailViewModel> budgetedCrewListDetails = new List<BudgetedCrewListDetailViewModel>();

                    // Berth types are reloaded on every refresh, before the rows. Cancelling skips
                    // the rest of the load.
                    BerthTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewBerthTypes(token);

                    BudgetedCrewListRequest budgetedCrewListRequest = new BudgetedCrewListRequest();

                    budgetedCrewListRequest.VesselId = _vesselId;
                    // Only the full reload sends the department and rank category filters along
                    // with the status filter.
                    budgetedCrewListRequest.BerthFilterType = SelectedBudgetedCrewStatusType;
                    budgetedCrewListRequest.DepartmentIdList = SelectedDepartmentIds;
                    budgetedCrewListRequest.RankCategoryIdList = SelectedRankCategoryIds;

                    var data = await VMService.DataService.CrewingDataserviceAPI.GetBudgetedCrewList(budgetedCrewListRequest, token);
                    // The user is loaded here and nowhere else in this class. The import, delete
                    // and SITE checks depend on it, so they treat the user as absent until the
                    // first refresh.
                    _user = await VMService.UserSessionData.GetCurrentUser();

                    if (data.Any())
                    {
                        // Numbers rows as they are built. A row gets a new number only if no
                        // earlier row has its SvlId. With SvlIds X, X, Y the rows get 1, 1, 2 and
                        // DistinctBerthCount becomes 2.
                        data.ForEach(x => budgetedCrewListDetails.Add(new BudgetedCrewListDetailViewModel(x, this.NavigationContext) { SerialNumber = !budgetedCrewListDetails.Any(berth => berth.SvlId.Equals(x.SvlId)) ? ++count : count }));

                        DistinctBerthCount = budgetedCrewListDetails.Last().SerialNumber;
                    }
                    else
                    {
                        DistinctBerthCount = 0;
                    }

                    List<BudgetedCrewListDetailViewModel> budgetCrewListDetails = GetAdditionalBudgetedData(budgetedCrewListDetails);
                    AddRange(budgetCrewListDetails);

                    // The first row is selected after loading. That triggers OnSelectedItemChanged
                    // and with it the command and label updates.
                    SelectedItem = this.FirstOrDefault();

                    List<Lookup> budgetedCrewListSummary = new List<Lookup>();
                    // The summary here is built from the loaded list, not from the collection, and
                    // it is assigned without clearing the old summary.
                    budgetedCrewListDetails.GroupBy(x => x.BerthTypeShortCode).OrderBy(x => x.Key).ToList().ForEach(X =>
                    {
                        budgetedCrewListSummary.Add(new Lookup { Identifier = X.Key ?? "", Description = X.Count().ToString(), LongDescription = X.First().BerthTypeDescription });
                    });

                    SafeManningCount = this.Count(x => x.SafeManning == true);
                    TotalCout = this.Count();

                    BudgetedCrewListSummary = budgetedCrewListSummary;
                }
                catch (OperationCanceledException)
                {
                    // Ignoring cancelled exceptions
                }
            }

            // Runs even when the load was cancelled or skipped. Later filter changes then reload,
            // and the reliever label matches the current selection.
            IsInitialLoad = false;
            SetRelieverButtonContent();
        }

        /// <summary>
        /// OnAddCommandExecute.
        /// </summary>
        protected override void ExecuteAdd()
        {
            // Opens the berth editor in add mode: no berth and no onboard crew service id are
            // passed.
            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListAddEditBerth(NavigationContext, _vesselId, null, IsOptimiserEnabledVessel, VesselOwnerId, VesselOwnerName, null);
        }

        protected override bool CanEdit()
        {
            // SafeManning record is non-editable.
            return base.CanEdit() && SelectedBudgetedCrewStatusType != BudgetedCrewListFilter.Expired && SelectedItem != null && !SelectedItem.IsCrewOnboardLockVisible;
        }

        protected override void ExecuteEdit(BudgetedCrewListDetailViewModel item)
        {
            // The editor opens only when this context has no child dialogs open, so a second
            // editor cannot be stacked on top. It edits SelectedItem, not the item argument.
            if (NavigationContext != null && NavigationContext.ChildDialogsNavigationContexts != null && !NavigationContext.ChildDialogsNavigationContexts.Any())
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListAddEditBerth(NavigationContext, _vesselId, SelectedItem, IsOptimiserEnabledVessel, VesselOwnerId, VesselOwnerName, SelectedItem.OnboardCrewServiceId);
            }
        }

        protected override bool CanDelete()
        {
            // Delete follows the same rules as edit: not under the Expired filter, with a row
            // selected, and without the crew-onboard lock.
            return base.CanDelete() && SelectedBudgetedCrewStatusType != BudgetedCrewListFilter.Expired && SelectedItem != null && !SelectedItem.IsCrewOnboardLockVisible;
        }

        protected override async Task ExecuteDelete(BudgetedCrewListDetailViewModel item)
        {
            if (item == null)
            {
                return;
            }

            // Checks run in order and the first one that fails ends with a warning. A berth with a
            // crew member aboard cannot be deleted. A berth whose seafarer was onboard before can
            // only be deleted by a system administrator. A berth with TBA slots must have them
            // removed first.
            if (item.CrewId != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! These berth details cannot be deleted since the seafarer is currently onboard on vessel.");
            }
            else if (_user != null && _user.PrimaryRole != null && _user.PrimaryRole.RoleDescription != EnumsHelper.GetDescription(UserRole.SystemAdmin) && item.IsPreviuoslyOnBoard)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please note that this berth can only be expired because the seafarer has previously been onboard.");
            }
            else
            {
                // The slot check replaces the shared token, so it cancels any load still running.
                bool isTBASlotPresent = await IsTBASlotsAvailableForBerthAsync(item.SvlId);
                if (isTBASlotPresent)
                {
                    VMService.DialogService.Alert("This berth is already having TBA slots. Delete those slots before expiring the berth.");
                }
                else
                {
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Content = "You are about to delete the budgeted berth. Would you like to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = (returnValue) =>
                        {
                            if (Equals(returnValue, true))
                            {
                                _ = DeleteBudgetedCrew(item);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameters);
                    // The confirm dialog does not block, so the method finishes here and the
                    // delete, if any, happens later in the Closed callback.
                    await Task.FromResult<object>(null);
                }
            }
        }

        ////CD-12446. Staffing: Budgeted page: Reliever removal- Action Checklist - Point#10
        protected override void OnSelectedItemChanged()
        {
            // The label is updated before the menu commands are re-evaluated, so the reliever
            // entry shows the text for the new selection.
            SetRelieverButtonContent();
            if (BudgetedCrewListListAction != null && BudgetedCrewListListAction.Items != null && BudgetedCrewListListAction.Items.Any())
            {
                // Each menu entry re-queries its command's CanExecute, so entries become enabled
                // or disabled for the new row.
                BudgetedCrewListListAction.Items.ToList().ForEach(menu => menu.RaiseCommandChanges());
            }

            base.OnSelectedItemChanged();
        }

        protected override void RaiseCommandChanges()
        {
            // Checking the backing fields avoids creating commands just to raise their change
            // events.
            if (_relieverNotRequiredCommand != null)
            {
                RelieverNotRequiredCommand.RaiseCanExecuteChanged();
            }

            if (_importCopyBudgetedCrewListCommand != null)
            {
                ImportCopyBudgetedCrewListCommand.RaiseCanExecuteChanged();
            }

            if (_mapDocumentsCommand != null)
            {
                MapDocumentsCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Backing fields are cleared directly, while the filter lists and the menu go through
            // their properties, which raise change notifications as they are set to null.
            if (_budgetedCrewListSummary != null)
            {
                _budgetedCrewListSummary.Clear();
                _budgetedCrewListSummary = null;
            }

            if (_berthTypeList != null)
            {
                _berthTypeList.Clear();
                _berthTypeList = null;
            }

            if (SelectedDepartmentIds != null)
            {
                SelectedDepartmentIds.Clear();
                SelectedDepartmentIds = null;
            }

            if (SelectedRankCategoryIds != null)
            {
                SelectedRankCategoryIds.Clear();
                SelectedRankCategoryIds = null;
            }

            if (BudgetedCrewListListAction != null)
            {
                BudgetedCrewListListAction.Cleanup();
                BudgetedCrewListListAction = null;
            }

            // The commands are dropped, so a later read of a command property would create a new
            // one.
            _importCopyBudgetedCrewListCommand = null;
            _relieverNotRequiredCommand = null;
            _mapDocumentsCommand = null;
            _selectedBerthType = null;
            _user = null;
            base.Cleanup();
        }
        #endregion
    }
}
