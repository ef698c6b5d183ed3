/*
 * Runs the details tab of a drill or campaign maintainer. It loads, asynchronously, the category
 * lookups, the interval-unit lookups and the sub-category types grouped by category, then builds a
 * rank lookup for the campaign being edited. It keeps the campaign's sub-category list in step
 * with its category, and it hosts the campaign's document attachments. The constructor subscribes
 * to the campaign's events. Initialise starts the data load, and Refresh starts the attachment
 * load. Validate combines the field check kept in IsTabValid with every attachment's own
 * validation. Cleanup detaches the handlers and empties the lists.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.DataServices.Shared.Enumerations.Common.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Represents a tab view model for managing drill and campaign maintainer details.
    /// </summary>
    public class CampaignMaintainerDetailsTabViewModel : TabItemViewModel<DrillCampaignMaintainerViewModel>
    {
        #region Private variables

        /// <summary>
        /// Maps a category identifier to its sub-category lookups. SetDrillCampaignTypesAsync
        /// replaces it on each call, OnCategoryChanged reads it using DclIdGroup, and it is null
        /// after Cleanup.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;
        /// <summary>
        /// Holds the interval-type lookups returned by GetJobIntervalTypes; SetUnitAsync picks the
        /// campaign's SelectedIntervalType from this list.
        /// </summary>
        private List<Lookup> _unitList;
        /// <summary>
        /// Earliest date the view offers for selection; the constructor sets it to today plus
        /// Constants.One days.
        /// </summary>
        private DateTime? _selectableStartDate;
        /// <summary>
        /// Attachment collection, created on the first InitialiseFileAttachments call and reused on
        /// later refreshes.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        #endregion

        #region Public properties

        /// <summary>
        /// Campaign being edited; the constructor assigns this field directly, so no change
        /// notification is raised for it there.
        /// </summary>
        private DrillCampaignMaintainerViewModel _campaignDetails;
        private RankLookupControlViewModel _rankLookup;
        private bool _isViewMode;
        private List<Lookup> _categoryList;
        private List<Lookup> _subCategoryList;
        /// <summary>
        /// SetCanEditSubCategory writes this field directly and then raises the change notification
        /// itself.
        /// </summary>
        private bool _canEditSubCategory;

        /// <summary>
        /// ExternalChanges.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Gets or sets the unit list.
        /// </summary>
        public List<Lookup> UnitList
        {
            get
            {
                return _unitList;
            }
            set
            {
                Set(() => UnitList, ref _unitList, value);
            }
        }

        /// <summary>
        /// Gets  or sets SelectableStartDate
        /// </summary>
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

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the campaign details.
        /// </summary>
        public DrillCampaignMaintainerViewModel CampaignDetails
        {
            get
            {
                return _campaignDetails;
            }
            set
            {
                Set(() => CampaignDetails, ref _campaignDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the rank lookup.
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether the view is in view mode.
        /// </summary>
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }

        /// <summary>
        /// Gets or sets the category list.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the sub-category list.
        /// </summary>
        public List<Lookup> SubCategoryList
        {
            get
            {
                return _subCategoryList;
            }
            set
            {
                // Set returns true only when the reference changes, so assigning the same list
                // again skips the follow-up logic below.
                if (Set(() => SubCategoryList, ref _subCategoryList, value))
                {
                    // Editability depends on the new list's size, so it is recomputed on every
                    // change.
                    SetCanEditSubCategory();

                    // A single available sub-category is chosen automatically; for example, a
                    // category with only one type writes that type's Identifier into TypeId.
                    if (value != null && value.Count == 1 && _campaignDetails != null)
                    {
                        _campaignDetails.TypeId = value.First().Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the subcategory can be edited.
        /// </summary>
        public bool CanEditSubCategory
        {
            get
            {
                return _canEditSubCategory;
            }
            set
            {
                Set(() => CanEditSubCategory, ref _canEditSubCategory, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignMaintainerDetailsTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="campaignDetails">The campaign details.</param>
        /// <param name="raiseCommandChanges">CommandChanges.</param>
        /// <param name="isViewMode">The view mode.</param>
        public CampaignMaintainerDetailsTabViewModel(INavigationContext context, DrillCampaignMaintainerViewModel campaignDetails,
            Action raiseCommandChanges, bool isViewMode)
            : base(context, "DETAILS", true, true)
        {
            _campaignDetails = campaignDetails;
            if (_campaignDetails != null)
            {
                // CategoryChanged swaps the sub-category list, and every property change re-runs
                // the tab validation through RefreshTabValidation.
                _campaignDetails.CategoryChanged += OnCategoryChanged;
                _campaignDetails.PropertyChanged += OnPropertyChanged;
            }
            // Invoked through RaiseExternalChanges whenever the attachment collection changes.
            ExternalChanges = raiseCommandChanges;
            // View mode is forced when the campaign's status equals the Established key, even if
            // the caller passed false.
            IsViewMode = isViewMode || (_campaignDetails != null && _campaignDetails.StatusId == EnumsHelper.GetKeyValue(DrillCampaignStatus.Established));
            // Makes the earliest selectable date Constants.One days after today.
            SelectableStartDate = DateTime.Today.AddDays(Constants.One);
        }
        #endregion

        /// <summary>
        /// Constructor for design mode.
        /// </summary>
        public CampaignMaintainerDetailsTabViewModel() :
            base(NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            // Sample data is filled only at design time; at run time this constructor leaves every
            // list and the campaign null.
            if (IsInDesignMode)
            {
                CategoryList = new List<Lookup>()
                {
                    new Lookup(){Description = "Collision drills", Identifier = "1"},
                    new Lookup(){Description = "Evacuation drills", Identifier = "2"},
                    new Lookup(){Description = "Fire fighting drills", Identifier = "3"},
                    new Lookup(){Description = "Training drills", Identifier = "4"},
                    new Lookup(){Description = "Security drills", Identifier = "5"},
                    new Lookup(){Description = "Other", Identifier = "6"},
                };
                Items = new DocumentDetailCollectionViewModel();
                CampaignDetails = new DrillCampaignMaintainerViewModel(NavigationContext)
                {
                    DcdTitle = "Test title",
                    DcdDescription = "Test description\n\n\n\n\n\n\n\nTest description\n\n\n\n\n\n\n\n",
                    IsStanding = false,
                    IsCritical = true,
                    DclIdGroup = CategoryList.FirstOrDefault().Identifier,
                    DcdIntervalValue = 12
                };

                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                {
                    RankDescription = "1st Engg."
                }, NavigationContext);
            }
        }
        /// <summary>
        /// Initialise the CampaignMaintainerDetails.
        /// </summary>
        public override void Initialise()
        {
            // The load is started without awaiting, so Initialise returns at once while the
            // lookups arrive later.
            var x = InitialiseDataAsync();
        }

        /// <summary>
        /// Refreshes the tab based on the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter used for refreshing.</param>
        public override void Refresh(DrillCampaignMaintainerViewModel parameter)
        {
            // Attachment loading is started without awaiting, and the base refresh runs straight
            // after.
            var task = InitialiseFileAttachments();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Validates the current state of the tab have document validations.
        /// </summary>
        /// <returns>True if the tab is valid; otherwise, false.</returns>
        public override bool Validate()
        {
            var isValid = true;
            // With no attachments, only IsTabValid decides the result.
            if (Items != null && Items.Any())
            {
                // The non-short-circuit & makes every document item run its own Validate, so each
                // one can show its own errors. The combined result is returned together with
                // IsTabValid.
                Items.ToList().ForEach(item => isValid = item.Validate() & isValid);
            }
            // IsTabValid is not recomputed here; it holds whatever ValidateCampaign last stored.
            return IsTabValid && isValid;
        }
        #region Events

        /// <summary>
        /// The event handler for a change in category.
        /// </summary>
        private void OnCategoryChanged(object sender, EventArgs e)
        {
            // Needs a category id and a loaded map that contains it; otherwise the current
            // SubCategoryList is left unchanged rather than cleared.
            if (_campaignDetails != null && !string.IsNullOrWhiteSpace(_campaignDetails.DclIdGroup) &&
                _subCategoryByCatetgoryId != null && _subCategoryByCatetgoryId.ContainsKey(_campaignDetails.DclIdGroup))
            {
                // The list is taken from the map itself, so later clearing of the map's lists in
                // Cleanup also empties this list.
                SubCategoryList = _subCategoryByCatetgoryId[_campaignDetails.DclIdGroup];
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initialise the data required for the details tab to load the propery detail view model from db.
        /// </summary>
        private async Task InitialiseDataAsync()
        {
            // Cancels any earlier load before creating a new token, so a repeated Initialise
            // supersedes the previous run; all three fetches share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Categories are fetched only when DclIdCategory is set; otherwise _categoryList stays
            // as it was, which is null on first load.
            if (_campaignDetails != null && !string.IsNullOrWhiteSpace(_campaignDetails.DclIdCategory))
            {
                // Awaited before the type fetch, because that query is built from the identifiers
                // this call returns.
                await SetCategoryListAsync(_campaignDetails.DclIdCategory, token);
            }
            // Units and types load concurrently; with no categories, null is passed and the
            // sub-category map stays empty.
            await Task.WhenAll(SetUnitAsync(token), SetDrillCampaignTypesAsync(_categoryList != null && _categoryList.Any()
                                ? _categoryList.Select(lookup => lookup.Identifier).ToList() : null, token));
            // Called directly once the map exists, so the current category's sub-categories appear
            // even if CategoryChanged fired before loading finished.
            OnCategoryChanged(null, null);
            // The rank lookup is created only after the other data has loaded;
            // OnSelectedRankChanged writes each selection back to the campaign.
            RankLookup = new RankLookupControlViewModel(NavigationContext, OnSelectedRankChanged);
            if (_campaignDetails != null && !string.IsNullOrWhiteSpace(_campaignDetails.RnkIdResponsibility))
            {
                // Preselects the stored rank from its id and name without running a search.
                RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse()
                {
                    RankId = _campaignDetails.RnkIdResponsibility,
                    RankDescription = _campaignDetails.RankName
                }, NavigationContext);
            }
            // Raises the change notification for CampaignDetails so bindings reread the campaign
            // after the lookups are in place.
            RaisePropertyChanged(() => CampaignDetails);
        }

        /// <summary>
        /// Sets the unit asynchronously.
        /// </summary>
        private async Task SetUnitAsync(System.Threading.CancellationToken token)
        {
            // Each AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
            // on success, failure or cancellation.
            AddIsBusy();
            try
            {
                // If the call is cancelled, the exception is swallowed and UnitList keeps its
                // previous value.
                UnitList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Only a saved campaign, one with a DcdId, gets its stored interval type matched here.
            if (CampaignDetails != null && !string.IsNullOrWhiteSpace(CampaignDetails.DcdId) &&
                         UnitList != null && UnitList.Any())
            {
                // The match uses an exact string comparison of Identifier against
                // PjiIdIntervaltype; with no match, SelectedIntervalType becomes null.
                CampaignDetails.SelectedIntervalType = UnitList.FirstOrDefault(x =>
                    !string.IsNullOrWhiteSpace(x.Identifier) && x.Identifier.Equals(CampaignDetails.PjiIdIntervaltype));
            }
        }

        /// <summary>
        /// on property changed
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs eventOccurred)
        {
            // Any campaign property change, whatever its name, triggers revalidation.
            RefreshTabValidation();
        }

        /// <summary>
        /// Refreshes the validation status of the tab.
        /// </summary>
        private void RefreshTabValidation()
        {
            // Until the campaign's IsValidated flag is set, edits leave IsTabValid unchanged.
            if (CampaignDetails != null && CampaignDetails.IsValidated)
            {
                IsTabValid = ValidateCampaign();
            }
        }

        /// <summary>
        /// Validates the campaign details.
        /// </summary>
        public bool ValidateCampaign()
        {
            // Requires the campaign and its Entity, a non-blank reference number, title, group,
            // type and responsible rank, and a non-null DueDate. The result is stored in
            // IsTabValid as a side effect.
            IsTabValid = CampaignDetails != null && CampaignDetails.Entity != null && !string.IsNullOrWhiteSpace(CampaignDetails.Entity.DcdCampaignRefNo) &&
                               !string.IsNullOrWhiteSpace(CampaignDetails.Entity.DcdTitle) && !string.IsNullOrWhiteSpace(CampaignDetails.Entity.DclIdGroup) &&
                               !string.IsNullOrWhiteSpace(CampaignDetails.Entity.TypeId) &&
                              !string.IsNullOrWhiteSpace(CampaignDetails.Entity.RnkIdResponsibility) && CampaignDetails.Entity.DueDate != null;
            return IsTabValid;
        }

        /// <summary>
        /// Sets the category list asynchronously.
        /// </summary>
        /// <param name="groupId">The group ID.</param>
        /// <param name="token">Token.</param>
        private async Task SetCategoryListAsync(string groupId, System.Threading.CancellationToken token)
        {
            // Cleared first, so if the fetch is cancelled the list stays null and the type fetch
            // receives null.
            CategoryList = null;
            AddIsBusy();
            try
            {
                // The single group id is wrapped in a one-item list for the service call.
                CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string> { groupId }, token);
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Event handler for when the selected rank changes.
        /// </summary>
        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (CampaignDetails != null)
            {
                // Clearing the selection, or a selection without an Entity, writes null into
                // RnkIdResponsibility.
                CampaignDetails.RnkIdResponsibility = selectedItem != null && selectedItem.Entity != null
                    ? selectedItem.Entity.RankId : null;
            }
        }

        /// <summary>
        /// Initializes file attachments.
        /// </summary>
        private async Task InitialiseFileAttachments()
        {
            // Creates the collection only once; later refreshes reuse it and its event
            // subscription.
            if (Items == null)
            {
                // SourceId is null for a campaign without a DcdId, so the collection is built with
                // no source record.
                Items = new DocumentDetailCollectionViewModel(NavigationContext,
                    new AttachmentParameters
                    {
                        SourceId = CampaignDetails != null && !string.IsNullOrWhiteSpace(CampaignDetails.DcdId) ? CampaignDetails.DcdId : null,
                        DocumentSubModule = SubModule.ManageDrillsAndCampaigns,
                        Category = DocumentCategory.DrillsAndCampaignManagement,
                        DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.Standard),
                        EtxId = "GLAS00000107"
                    });
                // Collection changes are forwarded to ExternalChanges through
                // RaiseExternalChanges.
                Items.OnDocumentCollectionChanged += RaiseExternalChanges;
            }

            // A saved campaign reloads its attachments with Refresh; otherwise
            // GetModuleDetailForAttachment is awaited instead.
            if (CampaignDetails != null && !string.IsNullOrWhiteSpace(CampaignDetails.DcdId))
            {
                Items.Refresh();
            }
            else
            {
                await Items.GetModuleDetailForAttachment();
            }
        }

        /// <summary>
        /// Raises external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            // The null-conditional call makes this a no-op once Cleanup has cleared the delegate.
            ExternalChanges?.Invoke();
        }

        /// <summary>
        /// Sets the drill campaign types asynchronously.
        /// </summary>
        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, System.Threading.CancellationToken token)
        {
            // Reset before fetching, so a cancelled, failed or empty response leaves an empty map
            // instead of stale entries.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            if (categoryIds != null && categoryIds.Any())
            {
                List<Lookup> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token);
                }
                catch (System.OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // Groups the types by LongDescription, which serves as the category key; for
                    // example, A and B with "1" and C with "2" give {"1": [A, B], "2": [C]}.
                    _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription)
                    .ToDictionary(group => group.Key, group => group.ToList());
                }
            }
        }

        /// <summary>
        /// Determines whether the subcategory can be edited.
        /// </summary>
        private void SetCanEditSubCategory()
        {
            // Editable only outside view mode and with more than Constants.One entries; a single
            // entry has already been auto-selected by the SubCategoryList setter.
            _canEditSubCategory = !IsViewMode && SubCategoryList != null && SubCategoryList.Count > Constants.One;
            RaisePropertyChanged(() => CanEditSubCategory);
        }
        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                // Removes each subscribed delegate from the multicast action before nulling it.
                foreach (Action del in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= del;
                }
                ExternalChanges = null;
            }
            if (_subCategoryByCatetgoryId != null)
            {
                // Empties every inner list before clearing the dictionary itself.
                _subCategoryByCatetgoryId.ToList().ForEach(obj => obj.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
            }
            if (UnitList != null)
            {
                UnitList.Clear();
                UnitList = null;
            }
            if (Items != null)
            {
                Items.OnDocumentCollectionChanged -= RaiseExternalChanges;
                Items.Cleanup();
                Items = null;
            }
            if (CampaignDetails != null)
            {
                // The PropertyChanged handler is removed before the campaign is cleaned up and
                // released.
                CampaignDetails.PropertyChanged -= OnPropertyChanged;
                CampaignDetails.Cleanup();
                CampaignDetails = null;
            }
            if (CategoryList != null)
            {
                CategoryList.Clear();
                CategoryList = null;
            }
            if (SubCategoryList != null)
            {
                // Setting the property to null goes through its setter, which recomputes
                // CanEditSubCategory as false.
                SubCategoryList.Clear();
                SubCategoryList = null;
            }
            if (RankLookup != null)
            {
                RankLookup.Cleanup();
                RankLookup = null;
            }
            // The base cleanup runs last, after this tab's own resources are released.
            base.Cleanup();
        }

        #endregion
    }
}
