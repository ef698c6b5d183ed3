/*
 * Loads, edits and saves one salary transfer letter, either an existing one named by the id given
 * to the constructor or a new one when that id is blank. The constructor starts an async chain
 * that fetches the letter, fills the status list, builds the crew and user lookups, then wraps the
 * letter in a detail view model. That last step also sets both lookups' selections and the crew's
 * allotments. Edits on the detail view model re-evaluate the save command and report back through
 * the search callback, which Cancel and a successful save also call.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer
{
    #region [AddEditSTLViewModel]   
    /// <summary>
    /// The letter id is kept for the one load at construction; later selections in the crew and
    /// user lookups write straight into the detail view model.
    /// </summary>
    public class AddEditSTLViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Stays false until the detail view model is built and wired, so crew selection changes
        /// raised while the lookup is being filled from a loaded letter are ignored.
        /// </summary>
        private bool _isCrewLookupInitialised;

        #region [Public Variables]
        /// <summary>
        /// Invoked with false after any edit to the detail, and with true after a successful save
        /// or a cancel.
        /// </summary>
        private Action<bool> RaiseSearchCommandChanges;
        #endregion
        #region [Private Variables]
        private bool _isExpanded;
        private CrewSeafarerLookupControlViewModel _crewLookup;
        private UserLookupControlViewModel _userLookup;

        private List<Lookup> _statusList;
        private List<CrewAllotmentPreview> _allotments;

        private CrewSalaryTransferLetterDetailViewModel _crewSTLDetail;
        private bool _isCrewSelected;
        /// <summary>
        /// Blank or whitespace means a new letter; otherwise it is the id passed in the load
        /// request.
        /// </summary>
        private string _stlId;

        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        #endregion
        #region [Get/Set]
        public bool IsExpanded { get { return _isExpanded; } set { Set(() => IsExpanded, ref _isExpanded, value); } }
        public CrewSeafarerLookupControlViewModel CrewLookup { get { return _crewLookup; } set { Set(() => CrewLookup, ref _crewLookup, value); } }
        public UserLookupControlViewModel UserLookup { get { return _userLookup; } set { Set(() => UserLookup, ref _userLookup, value); } }
        public List<Lookup> StatusList { get { return _statusList; } set { Set(() => StatusList, ref _statusList, value); } }
        public List<CrewAllotmentPreview> Allotments { get { return _allotments; } set { Set(() => Allotments, ref _allotments, value); } }
        public CrewSalaryTransferLetterDetailViewModel CrewSTLDetail { get { return _crewSTLDetail; } set { Set(() => CrewSTLDetail, ref _crewSTLDetail, value); } }
        public bool IsCrewSelected { get { return _isCrewSelected; } set { Set(() => IsCrewSelected, ref _isCrewSelected, value); } }
        #endregion

        #region [Relay Commands]
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region [Constructor]
        /// <summary>
        /// InitialiseDetails is async void, so the constructor returns before the letter, lookups
        /// and detail view model exist.
        /// </summary>
        public AddEditSTLViewModel(string stlId, INavigationContext navigationContext, Action<bool> raiseSearchCommandChanges) : base("Add Edit STL", "Add Edit Salary Transfer Letter", navigationContext, null)
        {
            _stlId = stlId;
            RaiseSearchCommandChanges = raiseSearchCommandChanges;
            InitialiseDetails();
        }
        #endregion

        #region [Public Methods]
        #endregion

        #region [Private Methods]
        private async void InitialiseDetails()
        {
            // Any earlier load is cancelled first, so only the newest token governs the checks
            // that follow.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            IsExpanded = true; //expand now, otherwise will be lost when setting the observable collections

            CrewSalaryTransferLetterDetail result = null;
            if (!string.IsNullOrWhiteSpace(_stlId))
            {
                var request = new SalaryTransferLatterRequest() { CrewSalaryTransferLetterId = _stlId };
                AddIsBusy();
                try
                {
                    // The request is wrapped in a paged request for each page the helper asks for,
                    // and the pages come back as one list.
                    List<CrewSalaryTransferLetterDetail> response = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewSalaryTransferLetterDetail>(12000, async (pageRequest) => await VMService.DataService.CrewingDataserviceAPI.GetSalaryTransferLetters(new CorePagedRequest<SalaryTransferLatterRequest>(pageRequest, request), GetCurrentCancellationToken()));
                    // An empty result leaves result null, which takes the new-letter branch below.
                    result = response.FirstOrDefault();
                }
                catch (OperationCanceledException) { /*ignore operation canceled*/}
                finally { RemoveIsBusy(); }
            }

            // A cancelled load stops here, before any lookup or detail view model is created.
            if (token.IsCancellationRequested) { return; }

            InitStatus(token);
            // The lookups must exist before CreateCrewSTLDetailVM, which reads UserLookup and sets
            // CrewLookup's selection.
            InitLookups();
            
            await CreateCrewSTLDetailVM(result, token);
        }

        private async void InitStatus(CancellationToken token)
        {
            List<TableAttribute> tableAttributes = new List<TableAttribute>();
            AddIsBusy();
            try
            {
                tableAttributes = await this.VMService.DataService.SSSharedAPI.GetTableAttributesByName("CrewSTLStatus", token);
            }
            catch (System.OperationCanceledException) { /*ignore operation canceled*/ }
            finally { RemoveIsBusy(); }

            // Each status row becomes a lookup whose Identifier is the bit value as text; a failed
            // or cancelled fetch gives an empty list.
            StatusList = tableAttributes.Select(x => new Lookup { Description = x.AttributeName, Identifier = x.BitValue.ToString() }).ToList();
        }

        /// <summary>
        /// Builds the detail view model from a loaded letter or as a blank new one, sets the lookup
        /// selections to match, and wires its events.
        /// </summary>
        private async Task CreateCrewSTLDetailVM(CrewSalaryTransferLetterDetail crewSTLDetail, CancellationToken token)
        {
            if (crewSTLDetail != null)
            {
                // A letter without a crew id still opens, but no allotments are fetched for it.
                IsCrewSelected = !string.IsNullOrWhiteSpace(crewSTLDetail.CrewId);
                if (!string.IsNullOrWhiteSpace(crewSTLDetail.CrewId))
                {
                    await InitialiseAllotments(crewSTLDetail.CrewId, token);
                    if (token.IsCancellationRequested) { return; }
                }

                // Created only after the allotments load, and skipped if that load was cancelled.
                CrewSTLDetail = new CrewSalaryTransferLetterDetailViewModel(crewSTLDetail, NavigationContext);

                // The crew lookup is shown the letter's crew without a search; any selection
                // callback this raises is ignored because the initialised flag is still false.
                if (CrewLookup != null) { CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(new CrewSearchResult { FirstName = crewSTLDetail.Forename, LastName = crewSTLDetail.Surname, Rank = crewSTLDetail.RankDescription, PersonalCompanyNumber = crewSTLDetail.PCN, CrewId = crewSTLDetail.CrewId  }, NavigationContext), NavigationContext); }
                
                // The user lookup resolves the stored issuer id into its selection.
                await UserLookup.UpdateSelectionFromId(crewSTLDetail.IssuedById);
            }
            else
            {
                // A new letter starts with status 0 and today's date and time as its issue date.
                CrewSTLDetail = new CrewSalaryTransferLetterDetailViewModel(NavigationContext) { Status = 0, IssueDate = DateTime.Now };
                
                //default to current user
                DataServices.Shared.Contracts.Common.User user = new DataServices.Shared.Contracts.Common.User();
                
                AddIsBusy();
                try
                {
                    user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { /*ignore operation canceled*/}
                finally { RemoveIsBusy(); }
                // If the load was cancelled, the user selection is left empty.
                if (token.IsCancellationRequested) { return; }
                // The current user becomes the default issuer; if that fetch was cancelled, the
                // blank user's id is used.
                await UserLookup.UpdateSelectionFromId(user.UserId);
            }

            if (CrewSTLDetail != null)
            {
                // Each property change on the detail re-checks CanSave and reports the edit to the
                // search view.
                CrewSTLDetail.PropertyChanged += OnPropertyChanged;
                CrewSTLDetail.SaveExecuted += (sender, e) =>
                {
                    if (e.Data) { RaiseSearchCommandChanges(true); }
                };
                // From here on, crew lookup changes are applied to the detail and reload the
                // allotments.
                _isCrewLookupInitialised = true;
                // Done last, after the lookups have set their selections.
                CrewSTLDetail.SetStartMarkDirty();
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
            RaiseSearchCommandChanges(false);
        }

        /// <summary>
        /// The crew lookup reports selections to SelectedCrewChanged; the user lookup searches the
        /// three departments listed and reports to IssuedByChanged.
        /// </summary>
        private void InitLookups()
        {
            CrewLookup = new CrewSeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true);
            UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>()
            {
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Operations, NavigationContext),
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Technical, NavigationContext),
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Crew, NavigationContext)
            }, null, IssuedByChanged);
        }

        private void IssuedByChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (CrewSTLDetail != null)
            {
                // Clearing the selection, or a selection without an entity, sets the issuer id to
                // null.
                CrewSTLDetail.IssuedById = selectedUser != null && selectedUser.Entity != null ? selectedUser.Entity.UserId : null;
            }
        }

        private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (_isCrewLookupInitialised)
            {
                if (CrewSTLDetail != null)
                {
                    // Clearing the crew selection clears the crew id on the detail.
                    CrewSTLDetail.CrewId = selectedCrew != null && selectedCrew.Entity != null ? selectedCrew.Entity.CrewId : null;
                }

                // True for any non-null selection, even one without an entity, in which case no
                // allotments load.
                IsCrewSelected = selectedCrew != null;
                // Uses the token of the current load, so Cleanup also cancels an allotment fetch
                // started here.
                var token = GetCurrentCancellationToken();
                if (selectedCrew != null && selectedCrew.Entity != null)
                {
                    await InitialiseAllotments(selectedCrew.Entity.CrewId, token);
                }
            }
        }

        private async Task InitialiseAllotments(string crewId, CancellationToken token)
        {
            // Cleared first so the old crew's allotments are not shown while the new ones load; a
            // cancelled fetch leaves it null.
            Allotments = null;
            AddIsBusy();
            try
            {
                Allotments = await VMService.DataService.CrewingDataserviceAPI.GetAllotmentDetailsByCrewId(new CrewAllotmentPreviewRequest { CrewId = crewId, IsSLTAllotment = true }, token);
            }
            catch (System.OperationCanceledException) { /*ignore operation canceled*/ }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// The busy count is released in a finally block, so it is decremented whether or not Save
        /// completes without an exception.
        /// </summary>
        private async void Save()
        {
            AddIsBusy();
            try
            {
                await CrewSTLDetail.Save();
            }
            catch (OperationCanceledException) { /*ignore operation canceled*/}
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Save stays disabled until the detail exists and reports changes; RaiseCommandChanges
        /// re-runs this on every edit.
        /// </summary>
        private bool CanSave()
        {
            return CrewSTLDetail != null && CrewSTLDetail.IsDirty;
        }

        /// <summary>
        /// Dirty state is cleared before Cleanup, and the search callback is invoked while it is
        /// still set, since Cleanup nulls it.
        /// </summary>
        private void Cancel()
        {
            NavigationContext.ClearIsDirty();
            IsExpanded = false;
            RaiseSearchCommandChanges(true);
            Cleanup();
        }
        #endregion

        #region [Overrides Methods]
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
        }

        /// <summary>
        /// Cancels any running load, cleans up both lookups before dropping them, and drops the
        /// detail and allotments.
        /// </summary>
        public override void Cleanup()
        {
            ReleaseCurrentCancelationToken();
            CrewSTLDetail = null;
            RaiseSearchCommandChanges = null;

            if (CrewLookup != null)
            {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (UserLookup != null)
            {
                UserLookup.Cleanup();
                UserLookup = null;
            }

            Allotments = null;

            _cancelCommand = null;
        }
        #endregion
    }
    #endregion
}
