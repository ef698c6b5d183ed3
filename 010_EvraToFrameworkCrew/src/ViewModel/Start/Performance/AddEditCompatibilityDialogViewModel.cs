/*
 * Drives a dialog that adds or edits one crew compatibility record between a crew member and
 * another seafarer, limited to the ASR and B2B incompatibility types. The constructor wraps the
 * given record, or a new one, in a detail view model and starts an asynchronous load. That load
 * fetches the crew's existing ASR/B2B records, builds the seafarer lookup, fetches and filters the
 * type lookups, restores the saved partner seafarer, and then marks the item's starting state for
 * dirty tracking. Property changes on the item re-evaluate the Save command, which is enabled only
 * while the item is dirty. Save validates the item, checks for duplicates against the loaded
 * records, stamps the crew id, calls the data service, and on success broadcasts an entity-changed
 * message and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AddEditCompatibilityDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// True for the whole of InitialiseAsync, so SelectedCrewChanged ignores the lookup
        /// selection made while the saved partner seafarer is being restored.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Crew whose records are being edited; it is excluded from the seafarer lookup and written
        /// to the entity on save.
        /// </summary>
        private string _compatibilityCrewId;
        /// <summary>
        /// Existing ASR and B2B records for the crew, loaded only outside view mode; while it is
        /// null, the duplicate checks in Save find nothing.
        /// </summary>
        private List<CrewCompatibilityDetail> _crewCompatibilityDetailList;

        private CrewCompatibilityDetailViewModel _crewCompatibilityItem;
        private bool _isExpanded;
        private bool _isInViewMode;
        private bool _isInEditMode;

        private List<Lookup> _crewCompatibilityTypes;
        private Lookup _selectedCrewCompatibilityType;
        private SeafarerLookupControlViewModel _seafarerDetailsLookup;
        #endregion

        #region Prpoerties
        public CrewCompatibilityDetailViewModel CrewCompatibilityItem
        {
            get => _crewCompatibilityItem;
            set => Set(() => CrewCompatibilityItem, ref _crewCompatibilityItem, value);
        }
        public bool IsExpanded { get => _isExpanded; set => Set(() => IsExpanded, ref _isExpanded, value); }
        public bool IsInViewMode { get => _isInViewMode; set => Set(() => IsInViewMode, ref _isInViewMode, value); }
        public bool IsInEditMode { get => _isInEditMode; set => Set(() => IsInEditMode, ref _isInEditMode, value); }

        public List<Lookup> CrewCompatibilityTypes { get => _crewCompatibilityTypes; set => Set(() => CrewCompatibilityTypes, ref _crewCompatibilityTypes, value); }
        public Lookup SelectedCrewCompatibilityType
        {
            get => _selectedCrewCompatibilityType;
            set
            {
                // Set returns true only when the value actually changes, so the type id is copied
                // to the item only on a real change.
                if (Set(() => SelectedCrewCompatibilityType, ref _selectedCrewCompatibilityType, value))
                {
                    if (CrewCompatibilityItem != null)
                        CrewCompatibilityItem.CompatibilityTypeId = value.Identifier;
                }
            }
        }
        public SeafarerLookupControlViewModel SeafarerDetailsLookup { get => _seafarerDetailsLookup; set => Set(() => SeafarerDetailsLookup, ref _seafarerDetailsLookup, value); }

        /// <summary>
        /// Computed on each read from the item's type id; change notification for it is raised
        /// explicitly in the constructor after an existing record is wrapped.
        /// </summary>
        public bool IsB2BType
        {
            get
            {
                if (CrewCompatibilityItem != null)
                    return Equals(CrewCompatibilityItem.CompatibilityTypeId, EnumsHelper.GetKeyValue(IncompatibilityType.B2B));
                else
                    return false;
            }
        }
        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily; CanSave is re-queried whenever RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion
        #region Constructor
        /// <summary>
        /// An existing record is wrapped and opened in edit mode unless the dialog is view-only;
        /// otherwise a fresh detail view model is created. Data loading continues after the
        /// constructor returns.
        /// </summary>
        public AddEditCompatibilityDialogViewModel(CrewCompatibilityDetail selectedCompatibilityItem, string crewId, bool isInViewMode, INavigationContext navigationContext, List<CrewCompatibilityDetail> crewCompatibilityDetail)
            : base("", "", navigationContext, null)
        {
            if (selectedCompatibilityItem == null)
                IsInEditMode = isInViewMode;

            if (selectedCompatibilityItem != null)
            {
                CrewCompatibilityItem = new CrewCompatibilityDetailViewModel(selectedCompatibilityItem, NavigationContext);
                IsInEditMode = !isInViewMode;
                RaisePropertyChanged(() => IsB2BType);
            }
            else
                CrewCompatibilityItem = new CrewCompatibilityDetailViewModel(NavigationContext);

            // Both values must be set before InitialiseAsync, because
            // SetCrewCompatibilityDetailsAsync reads them to decide whether to load existing
            // records.
            _compatibilityCrewId = crewId;
            IsInViewMode = isInViewMode;

            // Not awaited: the constructor returns at the first await, and the rest of the load
            // runs on its continuations.
            InitialiseAsync();
        }

        /// <summary>
        /// Called from InitialiseAsync after existing records load and before types are fetched. It
        /// creates the lookup with SelectedCrewChanged as its selection callback and sets
        /// ExcludeCrewId to the crew being edited.
        /// </summary>
        protected override void Initialise()
        {
            SeafarerDetailsLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true);
            SeafarerDetailsLookup.ExcludeCrewId = _compatibilityCrewId;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Clears the dirty flags on both the item and this view model before collapsing the
        /// dialog.
        /// </summary>
        public override void Close()
        {
            if (CrewCompatibilityItem != null && CrewCompatibilityItem.IsDirty)
                CrewCompatibilityItem.ClearIsDirty();
            ClearIsDirty();
            IsExpanded = false;
        }

        /// <summary>
        /// Lets CanSave be re-read after the item's dirty state changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region Service Calls
        /// <summary>
        /// The order matters here. The lookup must exist before SetCrewIncompatibilityWith assigns
        /// its selected item. SetStartMarkDirty runs only after the type and partner seafarer have
        /// been applied. The change handler is attached last.
        /// </summary>
        private async Task InitialiseAsync()
        {
            _isInitialLoad = true;
            // Cancels any earlier load; the one new token is shared by both service fetches.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await SetCrewCompatibilityDetailsAsync(token);
            Initialise();
            await SetCrewCompatibilityTypesAsync(token);
            SetCrewIncompatibilityWith();


            CrewCompatibilityItem.SetStartMarkDirty();

            // Removing before adding ensures the handler is attached at most once.
            CrewCompatibilityItem.PropertyChanged -= CrewCompatibilityItem_PropertyChanged;
            CrewCompatibilityItem.PropertyChanged += CrewCompatibilityItem_PropertyChanged;

            RaiseCommandChanges();
            _isInitialLoad = false;
        }

        private void CrewCompatibilityItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private async Task SetCrewCompatibilityTypesAsync(CancellationToken token)
        {
            List<Lookup> compatibilitTypes = null;
            AddIsBusy();
            try
            {
                // A cancelled fetch is swallowed and leaves the list null, so no types are set.
                compatibilitTypes = await VMService.DataService.CrewingDataserviceAPI.GetCrewIncompatibilityTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (compatibilitTypes != null)
            {
                // Only ASR and B2B are kept; for example, if the service returns lookups for ASR,
                // B2B and a third type, the third is dropped.
                List<string> compatibilityList = new List<string>() { EnumsHelper.GetKeyValue(IncompatibilityType.ASR), EnumsHelper.GetKeyValue(IncompatibilityType.B2B) };
                CrewCompatibilityTypes = compatibilitTypes.Where(x => compatibilityList.Contains(x.Identifier)).ToList();
                // Selects the lookup matching the item's stored type id; if no identifier matches,
                // FirstOrDefault yields null.
                if (CrewCompatibilityItem != null)
                    SelectedCrewCompatibilityType = CrewCompatibilityTypes.Where(x => Equals(x.Identifier, CrewCompatibilityItem.CompatibilityTypeId)).FirstOrDefault();
                else
                    SelectedCrewCompatibilityType = CrewCompatibilityTypes.FirstOrDefault();
            }
        }

        private void SetCrewIncompatibilityWith()
        {
            ClearSelectedItems();
            // Both the partner id and its description must be present before a selection is
            // restored; the resulting lookup callback is ignored because _isInitialLoad is still
            // true.
            if (CrewCompatibilityItem != null && !string.IsNullOrWhiteSpace(CrewCompatibilityItem.CompatibilityWithId) && !string.IsNullOrWhiteSpace(CrewCompatibilityItem.CompatibilityWithDesc))
            {
                SetSeafarerSelectedItem();
            }
        }

        private void SetSeafarerSelectedItem()
        {
            if (SeafarerDetailsLookup != null)
            {
                // Builds a search result from the stored partner fields, so the lookup shows the
                // saved seafarer without running a search.
                SeafarerDetailsLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(new CrewSearchResult() { CrewId = CrewCompatibilityItem.CompatibilityWithId, RankShortCode = CrewCompatibilityItem.CompatibilityWithRank, Rank = CrewCompatibilityItem.CompatibilityWithRankDesc, PersonalCompanyNumber = CrewCompatibilityItem.CompatibilityWithPCN }, NavigationContext) { FullName = CrewCompatibilityItem.CompatibilityWithDesc }, NavigationContext);
            }
        }

        private void ClearSelectedItems()
        {
            if (SeafarerDetailsLookup != null && SeafarerDetailsLookup.SelectedItem != null)
            {
                SeafarerDetailsLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// Enabled only once the item reports changes since SetStartMarkDirty.
        /// </summary>
        private bool CanSave()
        {
            if (CrewCompatibilityItem != null && CrewCompatibilityItem.IsDirty)
                return true;
            return false;
        }

        /// <summary>
        /// Validation runs first. For B2B records the two uniqueness checks apply only when not in
        /// edit mode, so editing an existing B2B record skips them.
        /// </summary>
        private void Save()
        {

            var result = CrewCompatibilityItem.Validate();
            if (!result)
                return;
            if (Equals(CrewCompatibilityItem.CompatibilityTypeId, EnumsHelper.GetKeyValue(IncompatibilityType.B2B)))
            {
                if (!IsInEditMode)
                {
                    // Rejects a new B2B record if the crew already has one whose IsCancelled is
                    // false or null; null counts as active.
                    if (_crewCompatibilityDetailList != null && _crewCompatibilityDetailList.Any(x => Equals(x.CompatibilityTypeId, EnumsHelper.GetKeyValue(IncompatibilityType.B2B)) && !(x.IsCancelled.GetValueOrDefault())))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Active back to back record already exists.");
                        return;
                    }

                    // IsB2BPresent comes from the seafarer chosen in the lookup, via
                    // SelectedCrewChanged.
                    if (CrewCompatibilityItem.IsB2BPresent)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Selected seafarer is already have back 2 back record.");
                        return;
                    }
                }
                SetSaveParameters();
                SaveAsync();
            }
            else
            {
                // Finds the first loaded record with the same type and the same partner. For
                // example, when editing record 7, finding record 7 itself passes, while finding
                // record 9 blocks the save.
                var existRecord = _crewCompatibilityDetailList != null && _crewCompatibilityDetailList.Any(x => Equals(x.CompatibilityTypeId, CrewCompatibilityItem.CompatibilityTypeId) && Equals(x.CompatibilityWithId, CrewCompatibilityItem.CompatibilityWithId)) ? _crewCompatibilityDetailList.FirstOrDefault(x => Equals(x.CompatibilityTypeId, CrewCompatibilityItem.CompatibilityTypeId) && Equals(x.CompatibilityWithId, CrewCompatibilityItem.CompatibilityWithId)) : null;
                if (existRecord != null && !(IsInEditMode && Equals(existRecord.CompatibilityId, CrewCompatibilityItem.CompatibilityId)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Crew Compatibility details already exists.");
                }
                else
                {
                    SetSaveParameters();
                    SaveAsync();
                }
            }
        }

        /// <summary>
        /// A null result covers both a service failure and a cancelled call, because cancellation
        /// is swallowed. On success, an Update message carrying the navigation context id, or an
        /// empty string, is sent before Close.
        /// </summary>
        private async Task SaveAsync()
        {
            CrewCompatibilityDetail result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrwCompatibilityDetail(CrewCompatibilityItem.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                Messenger.Default.Send(new EntityChangedMessage<CrewCompatibilityDetail>(CrewCompatibilityItem.Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Compatibility details saved successfully.");
                Close();
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save compatibility details.");
        }

        /// <summary>
        /// Skipped in view mode or when no crew id is set, which leaves the list null.
        /// </summary>
        private async Task SetCrewCompatibilityDetailsAsync(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_compatibilityCrewId) && !IsInViewMode)
            {
                // The request asks only for ASR and B2B records and no specific compatibility id.
                List<string> CompatibilityList = new List<string>() { EnumsHelper.GetKeyValue(IncompatibilityType.ASR), EnumsHelper.GetKeyValue(IncompatibilityType.B2B) };
                AddIsBusy();
                try
                {
                    _crewCompatibilityDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCompatibilityDetailsByCrewId(new GetCompatibilityDetailsByCrewIdRequest
                    {
                        CrewId = _compatibilityCrewId,
                        CompatibilityList = CompatibilityList,
                        CompatibilityId = null
                    }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Every saved record is marked not cancelled and tied to the dialog's crew, whether it is
        /// new or edited.
        /// </summary>
        private void SetSaveParameters()
        {
            if (CrewCompatibilityItem != null && CrewCompatibilityItem.Entity != null)
            {
                CrewCompatibilityItem.Entity.IsCancelled = false;
                CrewCompatibilityItem.Entity.CrewId = _compatibilityCrewId;
            }
        }
        #endregion
        #region Events        
        /// <summary>
        /// Selection callback from the lookup. It is ignored during the initial load, and a blank
        /// crew id is stored as null. Only the id and the B2B flag are copied; the item's
        /// description and rank fields are not touched here.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad && selectedCrew != null && selectedCrew.Entity != null)
            {
                CrewCompatibilityItem.IsB2BPresent = selectedCrew.Entity.IsB2BRelationPresent;
                CrewCompatibilityItem.CompatibilityWithId = !string.IsNullOrWhiteSpace(selectedCrew.Entity.CrewId) ? selectedCrew.Entity.CrewId : null;
            }
        }

        #region cleanup
        /// <summary>
        /// The item's change handler is removed before the item is cleaned up. The lookup's items
        /// are cleaned before the lookup itself, and the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewCompatibilityItem != null)
            {
                CrewCompatibilityItem.PropertyChanged -= CrewCompatibilityItem_PropertyChanged;
                _crewCompatibilityItem.Cleanup();
                _crewCompatibilityItem = null;
            }
            if (_seafarerDetailsLookup != null)
            {
                _seafarerDetailsLookup.CleanupItems();
                _seafarerDetailsLookup.Cleanup();
                _seafarerDetailsLookup = null;
            }
            if (_crewCompatibilityDetailList != null)
            {
                _crewCompatibilityDetailList = null;
            }
            base.Cleanup();
        }
        #endregion 
        #endregion
    }

}
