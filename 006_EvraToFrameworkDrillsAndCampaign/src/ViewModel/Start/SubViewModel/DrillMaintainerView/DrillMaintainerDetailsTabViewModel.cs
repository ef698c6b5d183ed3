/*
 * Backs the details tab of the drill/campaign maintainer. It edits a
 * DrillCampaignMaintainerViewModel that the owner passes in and shares. Loading runs in a fixed
 * order. First it fetches categories for the record's DclIdCategory. Then it fetches interval
 * units and the types for those categories in parallel. Types are grouped into a map, and the
 * entry for the record's DclIdGroup becomes SubCategoryList. Later CategoryChanged events from the
 * record repeat that lookup. Rank and interval choices are written back onto the shared record.
 * Attachment changes reach the owner through ExternalChanges. Cleanup unhooks and releases
 * everything the tab built.
 */
using SD.LLBLGen.Pro.QuerySpec.Adapter;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.DrillMaintainerView
{
    public class DrillMaintainerDetailsTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        /// <summary>
        /// Types grouped by their LongDescription, which OnCategoryChanged matches against the
        /// record's DclIdGroup. It is empty, not null, after any load attempt, and null only before
        /// loading or after Cleanup.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;

        /// <summary>
        /// Owner callback, invoked when the attachment collection reports a change. Cleanup removes
        /// every subscriber.
        /// </summary>
        public Action ExternalChanges;

        #region Properties

        /// <summary>
        /// Earliest date the view may offer, set once in the constructor to the day after today.
        /// </summary>
        private DateTime? _selectableStartDate;

        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        private DocumentDetailCollectionViewModel _items;

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private DrillCampaignMaintainerViewModel _drillDetails;

        public DrillCampaignMaintainerViewModel DrillDetails
        {
            get { return _drillDetails; }
            set { Set(() => DrillDetails, ref _drillDetails, value); }
        }

        private bool _isViewMode;

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set
            {
                // CanEditSubCategory reads IsViewMode, so bindings are told to re-read it only
                // when Set reports an actual change.
                if (Set(() => IsViewMode, ref _isViewMode, value))
                {
                    RaisePropertyChanged(() => CanEditSubCategory);
                }
            }
        }

        private RankLookupControlViewModel _rankLookup;

        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }

        private List<Lookup> _unitList;

        public List<Lookup> UnitList
        {
            get { return _unitList; }
            set { Set(() => UnitList, ref _unitList, value); }
        }

        private List<Lookup> _categoryList;

        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        private List<Lookup> _subCategoryList;

        public List<Lookup> SubCategoryList
        {
            get { return _subCategoryList; }
            set
            {
                if (Set(() => SubCategoryList, ref _subCategoryList, value))
                {
                    // Re-raised because CanEditSubCategory depends on the list's count.
                    RaisePropertyChanged(() => CanEditSubCategory);
                    // auto select drill/campaign type.
                    if (value != null && value.Count == 1 && _drillDetails != null)
                    {
                        // With exactly one type there is nothing to choose, so it is written
                        // straight onto the record. CanEditSubCategory is then false, because it
                        // needs more than one entry.
                        _drillDetails.TypeId = value.First().Identifier;
                    }
                }
            }
        }

        public bool CanEditSubCategory
        {
            // Example: a list of two types outside view mode gives true, while a list of one or an
            // empty or null list gives false.
            get { return !IsViewMode && SubCategoryList != null && SubCategoryList.Count > 1; }
        }

        #endregion Properties

        public DrillMaintainerDetailsTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel drillDetails, Action raiseCommandChanges)
            : base(context, "DETAILS", true, true)
        {
            _drillDetails = drillDetails;
            if (_drillDetails != null)
            {
                // Subscribing here lets later group changes on the shared record refresh the type
                // list without reloading data.
                _drillDetails.CategoryChanged += OnCategoryChanged;
            }
            ExternalChanges = raiseCommandChanges;
            // Example: on any day, the first selectable start date is the following day.
            SelectableStartDate = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Parameterless constructor for the designer. It fills the lists with sample lookups only
        /// when IsInDesignMode is true.
        /// </summary>
        public DrillMaintainerDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            if (IsInDesignMode)
            {
                CategoryList = new List<Lookup>
                {
                    new Lookup
                    {
                        Description="Collision drills",
                        Identifier="1"
                    },
                    new Lookup
                    {
                        Description="Evacuation drills",
                        Identifier="2"
                    },
                    new Lookup
                    {
                        Description="Fire fighting drills",
                        Identifier="3"
                    },
                    new Lookup
                    {
                        Description="Training drills",
                        Identifier="4"
                    },
                    new Lookup
                    {
                        Description="Security drills",
                        Identifier="5"
                    },
                    new Lookup
                    {
                        Description="Other",
                        Identifier="6"
                    }
                };
                UnitList = new List<Lookup>
                {
                    new Lookup
                    {
                        Description="Month",
                        Identifier="M"
                    },
                    new Lookup
                    {
                        Description="Week",
                        Identifier="W"
                    }
                };
                Items = new DocumentDetailCollectionViewModel(); 
                DrillDetails = new DrillCampaignMaintainerViewModel(NavigationContext)
                {
                    DcdTitle = "Test title",
                    DcdDescription = "Test description\n\n\n\n\n\n\n\nTest description\n\n\n\n\n\n\n\n",
                    IsStanding = false,
                    IsCritical = true,
                    DclIdGroup = CategoryList.FirstOrDefault().Identifier,
                    DcdIntervalValue = 12,
                    PjiIdIntervaltype = UnitList.LastOrDefault().Identifier
                };
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse() { RankDescription = "1st Engg." }, NavigationContext);
            }
        }

        public override void Initialise()
        {
            // The task is discarded, so Initialise returns at once while loading continues
            // asynchronously.
            _ = InitialiseDataAsync();
        }

        public override void Refresh(DrillCampaignMaintainerViewModel parameter)
        {
            // Attachments are prepared before the base refresh runs.
            InitialiseFileAttachments();
            base.Refresh(parameter);
        }

        public override bool Validate()
        {
            var isValid = true;
            if (Items != null && Items.Any())
            {
                // The item's Validate is called before the && with isValid, so every item is
                // validated even after one fails.
                Items.ToList().ForEach(item => isValid = item.Validate() && isValid);
            }
            // The tab is valid only if all attachment items pass and the base IsTabValid is also
            // true.
            return isValid && IsTabValid;
        }

        private void OnCategoryChanged(object sender, EventArgs e)
        {
            // The category must be non-blank. A category missing from the map has no types, so the
            // previous category's type list is cleared.
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIdGroup))
            {
                // With no map loaded yet, or no entry for the key, the list becomes null. The
                // auto-select in the setter then does nothing.
                SubCategoryList = _subCategoryByCatetgoryId != null && _subCategoryByCatetgoryId.ContainsKey(_drillDetails.DclIdGroup) ? _subCategoryByCatetgoryId[_drillDetails.DclIdGroup] : null;
            }
        }

        private void RaiseCommandChanges()
        {
            ExternalChanges?.Invoke();
        }

        #region Async Data Retrieval

        private async Task InitialiseDataAsync()
        {
            // Any earlier load is cancelled first, so an older request cannot overwrite state
            // after this one starts.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIdCategory))
            {
                // Categories are loaded before the parallel step because the type request below is
                // built from their identifiers. If DclIdCategory is blank, no categories are
                // fetched and the type map stays empty.
                await SetCategoryListAsync(_drillDetails.DclIdCategory, token);
            }
            // Units and types do not depend on each other, so they are awaited together.
            await Task.WhenAll(SetUnitAsync(token), SetDrillCampaignTypesAsync(_categoryList != null && _categoryList.Any() ? _categoryList.Select(lookup => lookup.Identifier).ToList() : null, token));
            // Applies the new map to the record's current group, using the same path as a live
            // category change.
            OnCategoryChanged(null, null);
            // The rank lookup is rebuilt on every load, and its selection callback writes back
            // onto the record.
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.RnkIdResponsibility))
            {
                // Preselects the stored rank from the id and name already on the record, without a
                // search.
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = _drillDetails.RnkIdResponsibility, RankDescription = _drillDetails.RankName }, NavigationContext);
            }
            // Makes bindings re-read the record after the lists and rank have been set.
            RaisePropertyChanged(() => DrillDetails);
        }

        private async Task SetUnitAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed and UnitList keeps its previous
                // value.
                UnitList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Only a record with a DcdId has a stored interval type to restore.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) && UnitList != null && UnitList.Any())
            {
                // Matches the record's PjiIdIntervaltype against each unit's Identifier. If
                // nothing matches, the selection becomes null.
                DrillDetails.SelectedIntervalType = UnitList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.Identifier.Equals(DrillDetails.PjiIdIntervaltype));
            }
        }

        private async Task SetCategoryListAsync(string groupId, CancellationToken token)
        {
            // Cleared first so that a cancelled call leaves no list, rather than the previous
            // record's categories.
            CategoryList = null;
            AddIsBusy();
            try
            {

                CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string>{ groupId }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (DrillDetails != null)
            {
                // Clearing the selection, or a selection with no entity, clears the rank id on the
                // record.
                DrillDetails.RnkIdResponsibility = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
            }
        }

        private void InitialiseFileAttachments()
        {
            // Built only once. Later refreshes reuse the same collection and only reload it.
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        SourceId = DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? DrillDetails.DcdId : null,
                        DocumentSubModule = SubModule.DRILL_AND_CAMPAIGN,
                        Category = DocumentCategory.DRILL_CAMPAIGN,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.PLANNED_MAINTENANCE_AND_DRILLS_AND_CAMPAIGNS),
                        EtxId = "GLAS00000107"
                    });
                // Forwards attachment changes to the owner through ExternalChanges.
                Items.OnDocumentCollectionChanged += RaiseExternalChanges;
            }
            // Stored attachments exist only for a saved record, so a new record skips the reload.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId))
            {
                Items.Refresh();
            }
        }

        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }

        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
            // Reset before the request so that a missing, cancelled or empty response leaves an
            // empty map rather than stale types.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            if (categoryIds != null && categoryIds.Any())
            {
                List<Lookup> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // Example: types with LongDescription values "1", "1" and "2" give a key "1"
                    // holding two lookups and a key "2" holding one.
                    _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription)
                        .ToDictionary(group => group.Key, group => group.ToList());
                }
            }
        }

        #endregion Async Data Retrieval

        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                // Each subscribed delegate is removed individually before the field itself is
                // cleared.
                var list = ExternalChanges.GetInvocationList();
                foreach (var item in list)
                {
                    ExternalChanges -= item as Action;
                }
            }
            ExternalChanges = null;
            if (_subCategoryByCatetgoryId != null)
            {
                // The inner lists are the same instances that may be bound as SubCategoryList, so
                // clearing them empties those as well.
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
                // Unsubscribed before cleanup, so the collection no longer calls back into this
                // tab.
                Items.OnDocumentCollectionChanged -= RaiseExternalChanges;
                Items.Cleanup();
                Items = null;
            }
            if (DrillDetails != null)
            {
                // The record is shared with the owner, so cleaning it here affects the other views
                // that hold it.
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
                // Assigning null through the setter notifies CanEditSubCategory. Because the value
                // is null, the auto-select is skipped.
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
            base.Cleanup();
        }
    }
}
