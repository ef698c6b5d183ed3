/*
 * Drives the details tab of the drill and campaign maintainer. It loads lookup lists (interval
 * units, category groups, sub-category types, schedule-based-on options), keeps the sub-category
 * choices matched to the drill's selected group, checks the drill's required fields and manages
 * the drill's file attachments. The constructor subscribes to the maintainer's CategoryChanged and
 * PropertyChanged events. Initialise loads the category list first, then the other lookups
 * together, then derives sub-categories; Refresh loads attachments. The sub-category map built
 * during loading is read later by OnCategoryChanged, and Cleanup detaches handlers and empties the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.Drill
{
    public class DrillMaintainerDetailsTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        /// <summary>
        /// Sub-category lookups keyed by each lookup's LongDescription, which OnCategoryChanged
        /// matches against DrillDetails.DclIdGroup. It is null before the first load and an empty
        /// dictionary when the load returns nothing or is cancelled.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;

        /// <summary>
        /// The external changes to be reflected on the command of the page.
        /// </summary>
        public Action ExternalChanges;

        #region Properties
        private DateTime? _selectableStartDate;
        public DateTime? SelectableStartDate
        {
            get
            {
                return _selectableStartDate;
            }
            set
            {
                Set(() => SelectableStartDate, ref _selectableStartDate, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private DrillCampaignMaintainerViewModel _drillDetails;
        public DrillCampaignMaintainerViewModel DrillDetails
        {
            get
            {
                return _drillDetails;
            }
            set
            {
                Set(() => DrillDetails, ref _drillDetails, value);
            }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                // CanEditSubCategory depends on IsViewMode, so bound controls are told to re-read
                // it whenever the mode actually changes.
                if (Set(() => IsViewMode, ref _isViewMode, value))
                {
                    RaisePropertyChanged(() => CanEditSubCategory);
                }
            }
        }


        private RankLookupControlViewModel _rankLookup;
        public RankLookupControlViewModel RankLookup
        {
            get
            {
                return _rankLookup;
            }
            set
            {
                Set(() => RankLookup, ref _rankLookup, value);
            }
        }

        private List<Lookup> _unitList;
        public List<Lookup> UnitList
        {
            get { return _unitList; }
            set
            {
                Set(() => UnitList, ref _unitList, value);
            }
        }

        private List<Lookup> _categoryList;
        public List<Lookup> CategoryList
        {
            get
            {
                return _categoryList;
            }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        private List<Lookup> _subCategoryList;
        public List<Lookup> SubCategoryList
        {
            get
            {
                return _subCategoryList;
            }
            set
            {
                if (Set(() => SubCategoryList, ref _subCategoryList, value))
                {
                    RaisePropertyChanged(() => CanEditSubCategory);

                    // With exactly one sub-category the field is locked (see CanEditSubCategory),
                    // so that single option becomes the drill's TypeId; with two or more options
                    // the current TypeId is left for the user to pick.
                    if (value != null && value.Count == 1 && _drillDetails != null)
                    {
                        _drillDetails.TypeId = value.First().Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// True only in edit mode with at least two sub-categories to choose from; a null, empty or
        /// single-entry list keeps the field read-only.
        /// </summary>
        public bool CanEditSubCategory
        {
            get
            {
                return !IsViewMode && SubCategoryList != null && SubCategoryList.Count > 1;
            }
        }

        private List<Lookup> _scheduleBasedOnList;
        public List<Lookup> ScheduleBasedOnList
        {
            get { return _scheduleBasedOnList; }
            set
            {
                Set(() => ScheduleBasedOnList, ref _scheduleBasedOnList, value);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// A Closed drill forces view mode even when isViewMode is false. The due date is then
        /// marked as set by the office and is required only while editable, and the earliest
        /// selectable start date is tomorrow, so today plus one day.
        /// </summary>
        public DrillMaintainerDetailsTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel drillDetails, Action raiseCommandChanges, bool isViewMode)
           : base(context, "DETAILS", true, true)
        {
            _drillDetails = drillDetails;
            if (_drillDetails != null)
            {
                _drillDetails.CategoryChanged += OnCategoryChanged;
                _drillDetails.PropertyChanged += OnPropertyChanged;
            }
            ExternalChanges = raiseCommandChanges;
            IsViewMode = isViewMode || _drillDetails.StatusId == EnumsHelper.GetKeyValue(DrillCampaignStatus.Closed);
            _drillDetails.Entity.IsDueDateSetByOffice = true;
            _drillDetails.IsDueDateMandatory = !IsViewMode;
            SelectableStartDate = DateTime.Today.AddDays(1);
        }
        #endregion

        #region Initialisation
        /// <summary>
        /// Starts the lookup loading without waiting for it, so this returns before any list is
        /// filled and the lists appear through property-change notifications.
        /// </summary>
        public override void Initialise()
        {
            Task task = InitialiseDataAsync();
        }


        /// <summary>
        /// Attachment loading is started, not awaited, before the base refresh runs.
        /// </summary>
        public override void Refresh(DrillCampaignMaintainerViewModel parameter)
        {
            Task task = InitialiseFileAttachments();
            base.Refresh(parameter);
        }


        #endregion

        #region Methods
        /// <summary>
        /// Every attachment item is validated even after one fails, because item.Validate() is
        /// evaluated before the &amp;&amp; with the running result, so every item can report its
        /// own errors. The result also requires IsTabValid, which ValidateDrill sets.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (Items != null && Items.Any())
            {
                Items.ToList().ForEach(item =>
                {
                    isValid = item.Validate() && isValid;
                });
            }
            return IsTabValid && isValid;
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// The sub-category list is replaced only when the drill's group is a known key in the map;
        /// for an unknown or blank group the previous list stays as it is.
        /// </summary>
        private void OnCategoryChanged(object sender, EventArgs e)
        {
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIdGroup)
                && _subCategoryByCatetgoryId != null && _subCategoryByCatetgoryId.ContainsKey(_drillDetails.DclIdGroup))
            {
                SubCategoryList = _subCategoryByCatetgoryId[_drillDetails.DclIdGroup];
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RefreshTabValidation();
        }

        /// <summary>
        /// Runs on every property change of the maintainer, but re-checks the fields only once the
        /// maintainer is marked IsValidated, so no errors show before the first validation pass.
        /// </summary>
        private void RefreshTabValidation()
        {
            if (DrillDetails != null && DrillDetails.IsValidated)
            {
                IsTabValid = ValidateDrill();
            }
        }

        /// <summary>
        /// Requires a non-zero reference number, a title, a group, a type and a responsible rank,
        /// plus either IsStanding true or IsStanding false with a positive interval and an interval
        /// type. For example, IsStanding false with interval 3 and a type passes, interval 0 fails,
        /// and IsStanding null always fails. The outcome is also stored in IsTabValid.
        /// </summary>
        public bool ValidateDrill()
        {
            bool isValid = false;
            if (DrillDetails != null && DrillDetails.Entity != null)
            {
                if (DrillDetails.DcdrefNo != null && DrillDetails.DcdrefNo != 0 &&
                    !string.IsNullOrWhiteSpace(DrillDetails.DcdTitle) && !string.IsNullOrWhiteSpace(DrillDetails.DclIdGroup) && !string.IsNullOrWhiteSpace(DrillDetails.TypeId) 
                    && !string.IsNullOrWhiteSpace(DrillDetails.RnkIdResponsibility)
                    &&
                    ((DrillDetails.IsStanding != null && DrillDetails.IsStanding == false &&
                    DrillDetails.DcdIntervalValue != null && DrillDetails.DcdIntervalValue > 0 && !string.IsNullOrWhiteSpace(DrillDetails.PjiIdIntervaltype)) ||
                            DrillDetails.IsStanding != null && DrillDetails.IsStanding == true))
                {
                    isValid = true;
                }
            }
            IsTabValid = isValid;
            return isValid;
        }

        /// <summary>
        /// Replaces null IsCritical and IsStanding values with false and leaves set values
        /// unchanged.
        /// </summary>
        public void SetSaveData()
        {
            if (DrillDetails != null && DrillDetails.Entity != null)
            {
                DrillDetails.IsCritical = (DrillDetails.IsCritical == null ? false : DrillDetails.IsCritical);
                DrillDetails.IsStanding = (DrillDetails.IsStanding == null ? false : DrillDetails.IsStanding);
            }
        }

        private void RaiseCommandChanges()
        {
            ExternalChanges?.Invoke();
        }
        #endregion

        #region Private Methods    

        private async Task InitialiseDataAsync()
        {
            // Cancels the token of any earlier load still running, so a repeated Initialise does
            // not leave older requests writing into the lists; all four loads below share the new
            // token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The category list has to arrive first, because its identifiers form the request for
            // sub-category types below.
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIdCategory))
            {
                await SetCategoryListAsync(_drillDetails.DclIdCategory, token);
            }

            // The remaining loads are independent of each other and run at the same time. When no
            // categories were loaded, null is passed and the sub-category map stays empty.
            await Task.WhenAll
                (
                    SetUnitAsync(token),
                    SetDrillCampaignTypesAsync(_categoryList != null && _categoryList.Any() ? _categoryList.Select(lookup => lookup.Identifier).ToList() : null, token),
                    GetScheduleBasedOnList(token)
                );

            // Applies the sub-categories for the drill's current group now that the map exists,
            // because CategoryChanged may have fired before loading finished.
            OnCategoryChanged(null, null);

            // The current responsible rank is pre-selected from the drill's stored id and name so
            // it shows without a search. Later selections are written back through
            // OnSelectedRankChanged.
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.RnkIdResponsibility))
            {
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse
                {
                    RankId = _drillDetails.RnkIdResponsibility,
                    RankDescription = _drillDetails.RankName
                },
                    NavigationContext
                );
            }


            // Re-announces DrillDetails so bindings pick up values changed during loading, such as
            // SelectedIntervalType.
            RaisePropertyChanged<DrillCampaignMaintainerViewModel>(() => DrillDetails);

        }

        private async Task SetUnitAsync(CancellationToken token)
        {
            // Busy is added and then removed in finally, so each AddIsBusy is matched even when
            // the call throws or is cancelled; a cancellation leaves UnitList unchanged.
            AddIsBusy();
            try
            {
                UnitList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Only a drill that already exists (has a DcdId) gets its stored interval type
            // selected by matching identifiers; FirstOrDefault yields null when no unit matches.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) && UnitList != null && UnitList.Any())
            {
                DrillDetails.SelectedIntervalType = UnitList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.Identifier.Equals(DrillDetails.PjiIdIntervaltype));
            }
        }

        private async Task SetCategoryListAsync(string groupId, CancellationToken token)
        {
            // Cleared before the request so bindings show no categories while loading, and stay
            // empty if the call is cancelled.
            CategoryList = null;
            AddIsBusy();
            try
            {
                CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string>() { groupId }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (DrillDetails != null)
            {
                // Clearing the lookup, or a selection without an entity, sets the responsible rank
                // to null.
                DrillDetails.RnkIdResponsibility = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
            }
        }

        private async Task InitialiseFileAttachments()
        {
            // The attachment collection is built once and reused on later refreshes. A new drill
            // without a DcdId gets a null SourceId.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)) ? DrillDetails.DcdId : null,
                    DocumentSubModule = SubModule.DrillAndCampaignMaintainer,
                    Category = DocumentCategory.Vessel,
                    DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Links),
                    EtxId = "GLAS00000107"
                });
                // Adding or removing attachments notifies the host page through ExternalChanges.
                Items.OnDocumentCollectionChanged += RaiseExternalChanges;
            }

            // An existing drill reloads its attachments; a new drill only fetches the module
            // details the collection needs.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId))
            {
                Items.Refresh();
            }
            else
            {
                await Items.GetModuleDetailForAttachment();
            }
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
            // The map is reset before each load so groups from an earlier load do not remain; it
            // stays empty when there are no categories, the call is cancelled or nothing comes
            // back.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            if (categoryIds != null && categoryIds.Any())
            {
                List<Lookup> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // Types are grouped by LongDescription, so three types with LongDescription
                    // G1, G1 and G2 become two entries: G1 with two lookups and G2 with one.
                    _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
                }
            }
        }

        private async Task GetScheduleBasedOnList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Only the Unit attribute is requested, and its values fill the schedule-based-on
                // choices.
                ScheduleBasedOnList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillAndCampaignAttributeDetail(new List<DrillCampaignLookup>() { DrillCampaignLookup.Unit }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Every delegate is removed from ExternalChanges, which drops its references to the
            // host page's handlers.
            if (ExternalChanges != null)
            {
                foreach (Delegate d in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= (Action)d;
                }
                ExternalChanges = null;
            }

            if (_subCategoryByCatetgoryId != null)
            {
                // Each grouped list is emptied, including any list currently assigned to
                // SubCategoryList, since both hold the same list object.
                _subCategoryByCatetgoryId.ToList().ForEach(obj => obj.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
            }

            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            

            if (Items != null)
            {
                Items.OnDocumentCollectionChanged -= RaiseExternalChanges;
                Items.Cleanup();
                Items = null;
            }

            // The maintainer view model is unsubscribed and then cleaned up here, so it can't be
            // used after this tab is cleaned up.
            if (DrillDetails != null)
            {
                DrillDetails.PropertyChanged -= OnPropertyChanged;
                DrillDetails.Cleanup();
                DrillDetails = null;
            }

            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }

            if (SubCategoryList != null)
            {
                SubCategoryList.Clear();
                SubCategoryList = null;
            }

            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }

            if (UnitList != null)
            {
                UnitList.Clear();
                UnitList = null;
            }

            // The backing field is cleared directly, so no change notification is raised for
            // ScheduleBasedOnList.
            if (_scheduleBasedOnList != null)
            {
                _scheduleBasedOnList.Clear();
                _scheduleBasedOnList = null;
            }

            base.Cleanup();
        }
    }
}
