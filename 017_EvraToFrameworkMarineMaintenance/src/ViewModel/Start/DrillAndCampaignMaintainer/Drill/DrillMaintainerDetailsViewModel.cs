/*
 * Loads one drill campaign maintainer record for a details screen and prepares the lookups, rank
 * picker and attachment list that the screen binds to. RefreshAsync acts only when its parameter
 * carries a drill campaign id. It cancels any earlier request, loads the record into
 * _drillDetails, then fetches category, sub-category and interval unit lists concurrently using
 * ids taken from that record. It then builds a rank lookup whose selection writes back to the
 * record's responsible rank. It raises DrillDetails so bindings see the record stored through the
 * field, and builds or refreshes the attachment collection for the record id. Cleanup releases the
 * child view models and clears the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.Drill
{
    /// <summary>
    /// The DrillMaintainerDetailsViewModel view model
    /// </summary>
    public class DrillMaintainerDetailsViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The last parameter passed to RefreshAsync; it is replaced on every call, with null when
        /// the cast fails.
        /// </summary>
        private MarineMaintenanceStartParameter _parameter = null;
        private DocumentDetailCollectionViewModel _items;
        /// <summary>
        /// The source id the current Items collection was built for; InitialiseFileAttachments
        /// compares against it to decide whether to rebuild.
        /// </summary>
        private string _itemsSourceId;
        /// <summary>
        /// SetDrillDetailsAsync writes this field directly, without notification, which is why
        /// RefreshAsync raises DrillDetails afterwards.
        /// </summary>
        private DrillCampaignMaintainerViewModel _drillDetails;
        private RankLookupControlViewModel _rankLookup;
        private List<Lookup> _unitList;
        private List<Lookup> _categoryList;
        private List<Lookup> _subCategoryList;
        /// <summary>
        /// Reset to a new dictionary at the start of SetDrillCampaignTypesAsync. Cleanup clears
        /// each list it holds and then the dictionary itself.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;

        #endregion

        #region Properties

        /// <summary>
        /// Setters go through MvvmLight's Set, which stores the value and raises PropertyChanged
        /// when it differs from the current one.
        /// </summary>
        public DocumentDetailCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public DrillCampaignMaintainerViewModel DrillDetails
        {
            get => _drillDetails;
            set => Set(() => DrillDetails, ref _drillDetails, value);
        }

        public RankLookupControlViewModel RankLookup
        {
            get => _rankLookup;
            set => Set(() => RankLookup, ref _rankLookup, value);
        }

        public List<Lookup> UnitList
        {
            get => _unitList;
            set => Set(() => UnitList, ref _unitList, value);
        }

        public List<Lookup> CategoryList
        {
            get => _categoryList;
            set => Set(() => CategoryList, ref _categoryList, value);
        }

        public List<Lookup> SubCategoryList
        {
            get => _subCategoryList;
            set => Set(() => SubCategoryList, ref _subCategoryList, value);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Title and header are fixed. In design mode sample categories, units and a drill are
        /// filled in; the sample drill takes the first category ("1") as DclIdGroup and the last
        /// unit ("W") as PjiIdIntervaltype.
        /// </summary>
        public DrillMaintainerDetailsViewModel()
            : base("Drill Details", "Drill Details", new ResourceIcon(null))
        {
            if (IsInDesignMode)
            {
                CategoryList = new List<Lookup>
                {
                    new Lookup
                    {
                        Description = "Collision drills",
                        Identifier ="1"
                    },
                    new Lookup
                    {
                        Description = "Evacuation drills",
                        Identifier ="2"
                    },
                    new Lookup
                    {
                        Description = "Fire fighting drills",
                        Identifier ="3"
                    },
                    new Lookup
                    {
                        Description = "Training drills",
                        Identifier ="4"
                    },
                    new Lookup
                    {
                        Description = "Security drills",
                        Identifier ="5"
                    },
                    new Lookup
                    {
                        Description = "Other",
                        Identifier ="6"
                    }
                };
                UnitList = new List<Lookup>
                {
                    new Lookup
                    {
                        Description = "Month",
                        Identifier ="M"
                    },
                    new Lookup
                    {
                        Description = "Week",
                        Identifier ="W"
                    }
                };
                Items = new DocumentDetailCollectionViewModel();
                DrillDetails = new DrillCampaignMaintainerViewModel(NavigationContext)
                {
                    DcdTitle = "Test title",
                    DcdDescription = "Test description\n\n\n\n\n\n\n\nTest description\n\n\n\n\n\n\n\n",
                    IsStanding = false,
                    IsCritical = true,
                    DclIdGroup =CategoryList.FirstOrDefault().Identifier,
                    DcdIntervalValue = 12,
                    PjiIdIntervaltype = UnitList.LastOrDefault().Identifier
                };
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankDescription = "1st Engg." }, NavigationContext);
            }
        }

        #endregion

        #region Public Method

        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as MarineMaintenanceStartParameter;
            // A missing parameter, a parameter of another type, or a blank DrillCampaignId leaves
            // all current state untouched.
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.DrillCampaignId))
            {
                // Releasing the previous token before creating a new one lets a new refresh
                // supersede one still in flight; all the loads below share the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Awaited first because the three lookups below read their ids from _drillDetails;
                // if the load returned nothing, those ids come from the previously loaded record
                // or are null.
                await SetDrillDetailsAsync(_parameter.DrillCampaignId, token);
                // The three loads run concurrently and each keeps its own busy count; WhenAll
                // waits until every one has finished.
                await Task.WhenAll(new List<Task>
                {
                    SetCategoryListAsync(_drillDetails?.DclIdCategory,token),
                    SetDrillCampaignTypesAsync(_drillDetails?.DclIdGroup,token),
                    SetUnitListAsync(token)
                });
                // A new rank lookup is created on each refresh, with OnSelectedRankChanged as its
                // selection callback.
                RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);
                // Preselects the stored responsible rank only when the record names one, using the
                // record's rank name as the display text.
                if(_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.RnkIdResponsibility))
                {
                    RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse
                                                { RankId = DrillDetails.RnkIdResponsibility, RankDescription = DrillDetails.RankName },
                                                NavigationContext);
                }
                RaisePropertyChanged(() => DrillDetails);
                InitialiseFileAttachments();
            }
        }

        /// <summary>
        /// Leaves _drillDetails unchanged when the service returns null or the call is cancelled,
        /// so a failed load keeps any previously loaded record.
        /// </summary>
        private async Task SetDrillDetailsAsync(string dcdId, CancellationToken token)
        {
            var response = default(Contracts.Custom.DrillCampaign.DrillCampaignMaintainer);
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerById(dcdId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _drillDetails = new DrillCampaignMaintainerViewModel(response, NavigationContext);
            }
        }
        /// <summary>
        /// Replaces UnitList with the interval types from the service; on cancellation the property
        /// keeps its previous value.
        /// </summary>
        private async Task SetUnitListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                UnitList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Matches the record's interval type id against unit identifiers, skipping blank ones;
            // for example "W" selects the unit whose Identifier is "W", and no match sets
            // SelectedIntervalType to null.
            if (DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) &&
                UnitList != null && UnitList.Any())
            {
                DrillDetails.SelectedIntervalType = UnitList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.Identifier.Equals(DrillDetails.PjiIdIntervaltype));
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Clears the responsible rank when the selection or its entity is null, and does nothing
        /// before a record is loaded.
        /// </summary>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (DrillDetails != null)
            {
                DrillDetails.RnkIdResponsibility = selectedItem != null && selectedItem.Entity != null ?
                                                    selectedItem.Entity.RankId : null;
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// The collection is built with the SourceId of the loaded drill, and rebuilt when a later
        /// refresh loads a drill with a different SourceId.
        /// </summary>
        private void InitialiseFileAttachments()
        {
            // A missing record or a blank DcdId gives a null source id, so the collection is then
            // built with no SourceId.
            var sourceId = DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? DrillDetails.DcdId : null;
            // On first use or a changed id, the old collection is cleaned and _itemsSourceId is
            // updated before the new one is built, so the next comparison uses the new id.
            if (Items == null || _itemsSourceId != sourceId)
            {
                Items?.Cleanup();
                _itemsSourceId = sourceId;
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters()
                {
                    SourceId = sourceId,
                    DocumentSubModule = SubModule.DrillAndCampaignMaintainer,
                    Category = DocumentCategory.VSL_DrillCampaign,
                    DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.Drill),
                    EtxId = "GLAS00000107",
                });
            }
            // Runs for both a new and a reused collection, so every drill refresh reloads the
            // attachments.
            Items.Refresh();
        }
        /// <summary>
        /// With a blank id the sub-category list keeps whatever it held. Otherwise it is set to
        /// null before the request, so a cancelled request leaves it null.
        /// </summary>
        private async Task SetDrillCampaignTypesAsync(string categoryId, CancellationToken token)
        {
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            if (!string.IsNullOrWhiteSpace(categoryId))
            {
                    SubCategoryList = null;
                AddIsBusy();
                try
                {
                    SubCategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(new List<string> { categoryId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
           
        }

        /// <summary>
        /// CategoryList is set to null before the request, so a cancelled request leaves it null.
        /// The id is sent as a one-element list even when it is null or blank.
        /// </summary>
        private async Task SetCategoryListAsync(string groupId, CancellationToken token)
        {

            CategoryList = null;
            AddIsBusy();
            try
            {
                CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string> { groupId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion


        /// <summary>
        /// Each child view model is cleaned before its property is set to null, and each list is
        /// cleared in place before being dropped; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (DrillDetails != null)
            {
                DrillDetails.Cleanup();
                DrillDetails = null;
            }
            if (_subCategoryByCatetgoryId != null)
            {
                // Clears every cached list inside the dictionary before clearing the dictionary
                // itself.
                _subCategoryByCatetgoryId.ToList().ForEach(obj => obj.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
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
            base.Cleanup();
        }
    }
}
