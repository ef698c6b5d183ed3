/*
 * Backs a dialog that copies budgeted berth records from one vessel onto another. Refresh stores
 * the target vessel id and the "berth exists" flag from a parameter dictionary. Initialise creates
 * the vessel lookup with SelectedVesselChanged as its callback. Picking a source vessel loads its
 * active records into BudgetedCrewList, selects every row, and listens to each row so
 * ImportCommand's enabled state follows edits. Import validates the selected rows, points them at
 * the target vessel and asks for confirmation. On a yes, ConfirmImport saves them, broadcasts the
 * new SvlIds to the parent navigation context and closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class ImportBudgetedCrewListDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Source-vessel picker built in Initialise; choosing an entry triggers
        /// SelectedVesselChanged, which loads that vessel's records, not the target's.
        /// </summary>
        private CrewUserVesselLookupControlViewModel _vesselDetailLookup;
        /// <summary>
        /// Rows loaded for the chosen source vessel; each row is subscribed to
        /// budgetedCrewListDetail_PropertyChanged while loaded and unsubscribed in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<BudgetedCrewListDetailViewModel> _budgetedCrewList;
        private bool _isSelectAll;
        /// <summary>
        /// Target vessel id taken from the Refresh parameter "VesselId"; Import stamps it on every
        /// selected entity, replacing the source vessel id.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Rebuilt by every Import call from the selected rows' entities and sent as one batch by
        /// ConfirmImport.
        /// </summary>
        private List<BudgetedCrewListDetail> _recordsToSave;
        /// <summary>
        /// Read from the Refresh parameter "IsBudgetedBerthExists"; only a true value adds the
        /// warning prefix to the confirmation text, while null and false add nothing.
        /// </summary>
        private bool? _isBudgetedBerthExists;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets vessel detail lookup viewmodel
        /// </summary>
        /// 
        public CrewUserVesselLookupControlViewModel VesselDetailLookup
        {
            get { return _vesselDetailLookup; }
            set { Set(() => VesselDetailLookup, ref _vesselDetailLookup, value); }
        }

        /// <summary>
        /// Gets/sets BudgetedCrewListDetail records
        /// </summary>
        public SpecialisedObservableCollection<BudgetedCrewListDetailViewModel> BudgetedCrewList
        {
            get { return _budgetedCrewList; }
            set { Set(() => BudgetedCrewList, ref _budgetedCrewList, value); }
        }

        /// <summary>
        /// Gets/sets Select All flag
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not touch the rows.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    SelectAllAction();
                }
            }
        }

        public List<BudgetedCrewListDetail> RecordsToSave
        {
            get { return _recordsToSave; }
            set { Set(() => RecordsToSave, ref _recordsToSave, value); }
        }
        public bool IsBudgetedCrewListInitialLoad
        {
            get { return _isBudgetedCrewListInitialLoad; }
            set { Set(() => IsBudgetedCrewListInitialLoad, ref _isBudgetedCrewListInitialLoad, value); }
        }

        /// <summary>
        /// Starts true; GetBudgetedCrewListData switches it to false on the first load and it never
        /// returns to true within this class.
        /// </summary>
        private bool _isBudgetedCrewListInitialLoad = true;
        #endregion

        #region Commands

        private RelayCommand _selectionCommand;
        private RelayCommand _importCommand;
        private RelayCommand _cancelCommand;

        #endregion

        #region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="ImportBudgetedCrewListDialogViewModel"/> class.
		/// </summary>
		public ImportBudgetedCrewListDialogViewModel(): base("Import / Copy Budgeted Crew List", string.Empty, null)
        {
            ShowTransparentBackground = true;

            // Designer-only path: builds a sample lookup and starts a load for the sample vessel
            // without awaiting the returned task.
            if (IsInDesignMode)
            {
                VesselDetailLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, null);
                VesselDetailLookup.SelectedItem = new Common.ViewModel.BaseScrollItem<VesselDetails>(new VesselDetails() { VesselId = "GLAS00001548", VesselName = "PHOENIX BETA" });
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                var result = GetBudgetedCrewListData("GLAS00001548");
            }
        }

        #endregion

        public RelayCommand SelectionCommand
        {
            get
            {
                // Commands are created lazily on first access and cached; Cleanup nulls the
                // fields, so a later access builds a fresh instance.
                return _selectionCommand ?? (_selectionCommand = new RelayCommand(Selection));
            }
        }

        public RelayCommand ImportCommand
        {
            get
            {
                // CanImport is re-evaluated whenever RaiseCommandChanges calls
                // RaiseCanExecuteChanged on this command.
                return _importCommand ?? (_importCommand = new RelayCommand(Import, CanImport));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Confirms Import operation
        /// </summary>
        /// <param name="importConfirmation">importConfirmation parameter</param>
        public async void ConfirmImport(bool? importConfirmation)
        {
            // Receives the answer from the confirm dialog opened by Import; only an explicit true
            // saves, while false or null leaves the dialog open with its selection intact.
            if (importConfirmation.HasValue && importConfirmation.Value)
            {
                // Swaps in a fresh cancellation token for this save, so the request is tied to the
                // newest token rather than one used by an earlier load.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                // Paired with RemoveIsBusy in finally, so the busy state is cleared even when the
                // request is cancelled; CanClose refuses while the context is busy.
                AddIsBusy();
                RaiseCommandChanges();
                UpdateResponse<List<string>> response = null;
                try
                {
                    // All records built by Import go in one request; a cancelled request leaves
                    // response null, so no message is shown and the dialog stays open.
                    response = await VMService.DataService.CrewingDataserviceAPI.SaveBudgetedCrewList(new SaveBudgetedCrewListRequest()
                    {
                        BudgetedCrewListDetails = RecordsToSave,
                        RecordsToBeAdded = 1,
                        IsEditFromCrewList = false,
                    }, cancellationToken);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a successful response shows the alert and closes the dialog; an
                // unsuccessful one returns silently with the rows still selected.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Success! Entered budgeted berth detail(s) have been imported.");
                    // Sending message to cruise list to add SVLId
                    if (response != null && response.Result != null && response.Result.Any())
                    {
                        // Create dummy berthviewmodel with berthid to send cruiselist to add SVLId for manually adding new berth (Without refreshing budgeted berth list)
                        List<BudgetedCrewListDetailViewModel> selectedBerths = new List<BudgetedCrewListDetailViewModel>();
                        // Each returned id becomes one placeholder row carrying only SvlId; for
                        // example, three ids produce a three-item list.
                        foreach (var svlId in response.Result)
                        {
                            var entity = new BudgetedCrewListDetail()
                            {
                                SvlId = svlId
                            };
                            var selectedBerth = new BudgetedCrewListDetailViewModel(entity, null)
                            {
                                SkipCrewListRefresh = true,
                            };
                            selectedBerths.Add(selectedBerth);
                        }

                        // Sending message to cruise list to add SVLId column to bind
                        var contextId = NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null;
                        Messenger.Default.Send(new EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>(selectedBerths, ChangeTypes.Saved, contextId));
                    }
                    RaiseCommandChanges();
                    // Closes only after the message is sent and command state is refreshed.
                    CloseAfterSave();
                }
            }

        }

        /// <summary>
        /// Import selected berth
        /// </summary>
        private void Import()
        {
            // A new list on every call, so pressing Import again after declining the confirmation
            // does not duplicate records.
            RecordsToSave = new List<BudgetedCrewListDetail>();
            bool validateSuccess = true;
            var selectedBerth = BudgetedCrewList.Where(x => x.IsCrewMemberSelected == true);
            foreach (var budgetedCrewDetail in selectedBerth)
            {
                // Every selected row is validated, even after an earlier failure; any failure
                // suppresses the confirmation dialog.
                var isValid = budgetedCrewDetail.Validate();
                if (!isValid)
                {
                    validateSuccess = false;
                }
                // Entities are changed in place before the validity check, so the new VesselId and
                // cleared SvlId stay on the rows even when the import is not confirmed.
                budgetedCrewDetail.Entity.VesselId = _vesselId;
                budgetedCrewDetail.Entity.SvlId = null;

                // A missing nationality mapping list is replaced with an empty one, so the save
                // request always carries a list.
                if (budgetedCrewDetail.Entity.BerthNationalityMappingList == null)
                {
                    budgetedCrewDetail.Entity.BerthNationalityMappingList = new List<CRWBerthNationalityMapping>();
                }

                RecordsToSave.Add(budgetedCrewDetail.Entity);
            }

            // If no error found
            if (validateSuccess)
            {
                string confirmMessage = string.Empty;
                if (_isBudgetedBerthExists == true)
                {
                    confirmMessage = "Please Note! These budgeted berth details already exist for this vessel.";
                }
                // With four rows selected, the text asks to import 4 berth details, after the
                // warning sentence if berths already exist.
                confirmMessage += $"You are about to import {RecordsToSave.Count} berth details. Would you like to continue?";

                // The dialog service calls ConfirmImport with the user's answer.
                VMService.DialogService.Confirm(confirmMessage, ConfirmImport);
            }

        }

        /// <summary>
        /// Validating Import Operation
        /// </summary>
        /// <returns>bool</returns>
        private bool CanImport()
        {
            // True only when the list exists, at least one row is selected and every selected row
            // has ValidFrom; for example, two selected rows with one ValidFrom cleared give false.
            if (BudgetedCrewList != null && BudgetedCrewList.Any(x => x.IsCrewMemberSelected) && !BudgetedCrewList.Where(x => x.IsCrewMemberSelected).Any(x => !x.ValidFrom.HasValue))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Select/deselect the records
        /// </summary>
        private void Selection()
        {
            // Runs on a row toggle to sync the header checkbox: it becomes true only when no row
            // is unselected, including when the list is empty.
            if (BudgetedCrewList != null)
            {
                BudgetedCrewListDetailViewModel crewDetail = BudgetedCrewList.FirstOrDefault(x => x.IsCrewMemberSelected == false);
                if (crewDetail == null)
                {
                    // Writes the backing field instead of the property so SelectAllAction does not
                    // run and overwrite the rows the user just set.
                    _isSelectAll = true;
                }
                else
                {
                    _isSelectAll = false;
                }
                RaisePropertyChanged(() => IsSelectAll);
                RaiseCommandChanges();
            }
        }

        private void SelectAllAction()
        {
            if (BudgetedCrewList != null)
            {
                if (IsSelectAll)
                {
                    // Iterates a copy of the collection; each row change fires its PropertyChanged
                    // handler, so command state is refreshed once per row as well.
                    BudgetedCrewList.ToList().ForEach(x => x.IsCrewMemberSelected = true);
                }
                else
                {
                    BudgetedCrewList.ToList().ForEach(x => x.IsCrewMemberSelected = false);
                }
                RaisePropertyChanged(() => IsSelectAll);
                RaiseCommandChanges();
            }
        }

        private async Task GetBudgetedCrewListData(object parameter)
        {
            if (IsBudgetedCrewListInitialLoad)
            {
                IsBudgetedCrewListInitialLoad = false;
            }

            //UnRegister PropertyChanged event
            BudgetedCrewList.Cleanup();

            // A null vessel id skips the fetch entirely after the collection cleanup.
            if (parameter != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                // The parameter is cast directly, so a caller must pass a string vessel id.
                string vesselId = (string)parameter;
                // Feeds SerialNumber in load order starting at 1, so three records get 1, 2, 3.
                // ValidFrom defaults to the first of the current month, so any day in March gives
                // 1 March of that year.
                int count = 1;
                List<BudgetedCrewListDetail> data = null;
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.CrewingDataserviceAPI.GetActiveBudgetedListByVesId(vesselId, cancellationToken);
                }
                catch (System.OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (data != null && data.Any())
                {
                    BudgetedCrewList.AddRange(data.Select(x =>
                    {
                        var budgetedCrewListDetail = new BudgetedCrewListDetailViewModel(x, NavigationContext)
                        {
                            SerialNumber = count++,
                            ValidFrom = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1)
                        };
                        return budgetedCrewListDetail;
                    }));

                    // Subscribing each row lets edits such as selection or ValidFrom changes
                    // re-evaluate ImportCommand.
                    BudgetedCrewList.ToList().ForEach(budgetedCrewListDetail =>
                    {
                        budgetedCrewListDetail.PropertyChanged += budgetedCrewListDetail_PropertyChanged;
                    });

                    // If IsSelectAll is already true, the setter would see no change and skip
                    // SelectAllAction, so it is called directly; either way a fresh load starts
                    // fully selected.
                    if (IsSelectAll)
                    {
                        SelectAllAction();
                    }
                    else
                    {
                        IsSelectAll = true;
                    }

                }
                else
                {
                    // With no data or a cancelled fetch, the header is unchecked; going through
                    // the setter also runs SelectAllAction on whatever rows the collection still
                    // holds.
                    if (IsSelectAll)
                    {
                        IsSelectAll = false;
                    }

                    RaisePropertyChanged(() => IsSelectAll);
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Reacts to any property of any row, not one property by name.
        /// </summary>
        private void budgetedCrewListDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // On the child element property changed, we need to raise command changes from here
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback from the vessel lookup; the load task is started but not awaited, and clearing
        /// the selection only refreshes command state.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null)
            {
                var result = GetBudgetedCrewListData(vesselDetails.Entity.VesselId);
            }
            else
            {
                RaiseCommandChanges();
            }
        }

        #region BaseView Members
        protected override void Initialise()
        {
            // Both objects must exist before a vessel is picked, because GetBudgetedCrewListData
            // uses BudgetedCrewList without a null check.
            VesselDetailLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
            BudgetedCrewList = new SpecialisedObservableCollection<BudgetedCrewListDetailViewModel>(NavigationContext);
        }

        public override void RaiseCommandChanges()
        {
            // Adds the Import enabled-state refresh to the base refresh; the getter creates the
            // command if it does not exist yet.
            if (ImportCommand != null)
            {
                ImportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Expects a dictionary containing a "VesselId" key; a missing key throws, and a
                // non-bool "IsBudgetedBerthExists" value becomes null.
                Dictionary<string, object> param = (Dictionary<string, object>)parameter;
                _vesselId = param["VesselId"].ToString();
                _isBudgetedBerthExists = param["IsBudgetedBerthExists"] as bool?;
            }
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // Blocks closing while a load or save holds the busy state, or when there is no
            // navigation context.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Performs any clean up required before object is released
        /// </summary>
        public override void Cleanup()
        {
            // Dispose all children view models
            if (_vesselDetailLookup != null)
            {
                // Child lookup is cleaned and released first; rows are then unsubscribed before
                // their collection is cleaned, and the saved records and cached commands are
                // dropped.
                _vesselDetailLookup.Cleanup();
                _vesselDetailLookup = null;
            }

            // Unregister events
            if (_budgetedCrewList != null)
            {
                // Unsubscribes every row so rows kept alive elsewhere no longer call back into
                // this view model.
                _budgetedCrewList.ToList().ForEach(budgetedCrewListDetail =>
                {
                    budgetedCrewListDetail.PropertyChanged -= budgetedCrewListDetail_PropertyChanged;
                });
                _budgetedCrewList.Cleanup();
                _budgetedCrewList = null;
            }
            // Clear List
            if (_recordsToSave != null)
            {
                _recordsToSave.Clear();
                _recordsToSave = null;
            }
            _selectionCommand = null;
            _importCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
