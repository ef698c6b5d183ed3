/*
 * Backs the details tab of a drill or campaign editor. It loads group types, categories, interval
 * types and per-group sub-category lists from the drill-and-campaign and vessel services, and
 * derives labels, an interval sentence and edit flags from the shared
 * DrillCampaignVesselDetailViewModel. Initialise starts an async chain: all group types first,
 * then categories and interval types in parallel, then the types for the loaded categories, and
 * finally handlers on the detail model for category, group label and interval changes. An
 * attachment collection is built from the detail's ids, and its change events are forwarded to the
 * ExternalChanges callback. Cleanup detaches and releases this state.
 */
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.AddEdit
{
    public class AddDrillDetailsTabViewModel : TabItemViewModel<DrillCampaignVesselDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Passed as VesselId in the attachment parameters when the attachment collection is first
        /// created.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Group label read from the detail model after loading, and reused in the responsibility,
        /// extraordinary and interval texts.
        /// </summary>
        private string _currentTypeLabel;
        /// <summary>
        /// Sub-category lookups grouped by each lookup's LongDescription and looked up with the
        /// detail's DclIDGroup. It is rebuilt as an empty dictionary before each load, so a failed
        /// or cancelled load yields no sub-categories rather than stale ones.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;
        /// <summary>
        /// Every group type applicable to office and vessel, used to answer GroupLabelRequested by
        /// identifier.
        /// </summary>
        private List<Lookup> _allGroupTypes;

        #endregion

        #region Properties

        private List<Lookup> _intervalTypes;
        public List<Lookup> IntervalTypes
        {
            get { return _intervalTypes; }
            set
            {
                Set(() => IntervalTypes, ref _intervalTypes, value);
            }
        }

        private bool _canEditView;
        public bool CanEditView
        {
            get { return _canEditView; }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        private bool _canEditAttachments;
        public bool CanEditAttachments
        {
            get { return _canEditAttachments; }
            set
            {
                Set(() => CanEditAttachments, ref _canEditAttachments, value);
            }
        }

        private DrillCampaignVesselDetailViewModel _drillDetails;
        public DrillCampaignVesselDetailViewModel DrillDetails
        {
            get { return _drillDetails; }
            set
            {
                Set(() => DrillDetails, ref _drillDetails, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;
        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        private string _responsibilityLabel;
        public string ResponsibilityLabel
        {
            get { return _responsibilityLabel; }
            set
            {
                Set(() => ResponsibilityLabel, ref _responsibilityLabel, value);
            }
        }

        private string _extraordinaryLabel;
        public string ExtraordinaryLabel
        {
            get { return _extraordinaryLabel; }
            set
            {
                Set(() => ExtraordinaryLabel, ref _extraordinaryLabel, value);
            }
        }

        private string _intervalDescription;
        public string IntervalDescription
        {
            get { return _intervalDescription; }
            set
            {
                Set(() => IntervalDescription, ref _intervalDescription, value);
            }
        }

        private bool _isDrillType = false;
        public bool IsDrillType
        {
            get { return _isDrillType; }
            set
            {
                Set(() => IsDrillType, ref _isDrillType, value);
            }
        }

        private List<Lookup> _categoryList;
        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set
            {
                Set(() => CategoryList, ref _categoryList, value);
            }
        }

        private List<Lookup> _subCategoryList;
        public List<Lookup> SubCategoryList
        {
            get { return _subCategoryList; }
            set
            {
                // Set returns false when the new value equals the current one, so the extra
                // notification and the auto-selection below run only on a real change.
                if (Set(() => SubCategoryList, ref _subCategoryList, value))
                {
                    // Raise the canEditSubCategory property as isEnable is not a Dependency Property
                    RaisePropertyChanged(() => CanEditSubCategory);

                    // With exactly one option the choice is forced. For example, a single lookup
                    // with Identifier "X" writes "X" into DclIdType, and CanEditSubCategory turns
                    // false because Count is 1.
                    if (value != null && value.Count == 1 && _drillDetails != null)
                    {
                        // Selects even if it is disbled on the view
                        _drillDetails.DclIdType = value.First().Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Editable only when the whole view is editable and there is a real choice. A null list,
        /// an empty list or a list of one gives false.
        /// </summary>
        public bool CanEditSubCategory
        {
            get
            {
                return CanEditView && SubCategoryList != null && SubCategoryList.Count > 1;
            }
        }

        private bool _isTestType = false;
        public bool IsTestType
        {
            get { return _isTestType; }
            set
            {
                Set(() => IsTestType, ref _isTestType, value);
            }
        }

        private HierarchyExplorerControlViewModel _hierarchyExplorer;
        public HierarchyExplorerControlViewModel HierarchyExplorer
        {
            get { return _hierarchyExplorer; }
            set
            {
                Set(() => HierarchyExplorer, ref _hierarchyExplorer, value);
            }
        }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Callback supplied by the owner through the constructor. It is raised whenever attachment
        /// values or the attachment collection change.
        /// </summary>
        public Action ExternalChanges;
        #endregion Commands

        #region Constructor
        /// <summary>
        /// Hooks CategoryChanged at once so sub-categories follow category edits. Attachments are
        /// editable only when the view is editable and the detail has no DcdId yet.
        /// </summary>
        public AddDrillDetailsTabViewModel(INavigationContext context, DrillCampaignVesselDetailViewModel drillDetails,Action raiseCommandChanges, bool canEditView)
            : base(context, "DETAILS", true, true)
        {
            _drillDetails = drillDetails;
            if (_drillDetails != null)
            {
                _drillDetails.CategoryChanged += OnCategoryChanged;
            }

            ExternalChanges = raiseCommandChanges;

            CanEditView = canEditView;
            CanEditAttachments = GetCanEditAttachment() && CanEditView;
        }

        /// <summary>
        /// Parameterless constructor for the designer. The sample categories, empty attachments and
        /// detail model are created only when IsInDesignMode is true.
        /// </summary>
        public AddDrillDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            if (IsInDesignMode)
            {
                CategoryList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = 	"Collision drills",
                        Identifier = "1"
                    },
                    new Lookup()
                    {
                        Description = 	"Evacuation drills",
                        Identifier = "2"
                    },
                    new Lookup()
                    {
                        Description = 	"Fire fighting drills",
                        Identifier = "3"
                    },
                    new Lookup()
                    {
                        Description = 	"Training drills",
                        Identifier = "4"
                    },
                    new Lookup()
                    {
                        Description = "Security drills",
                        Identifier = "5"
                    },
                    new Lookup()
                    {
                        Description = "Other",
                        Identifier = "6"
                    }
                };

                Items = new DocumentDetailCollectionViewModel();
                DrillDetails = new DrillCampaignVesselDetailViewModel(NavigationContext);
            }
        }
        #endregion Constructor

        #region Methods
       
        /// <summary>
        /// Starts loading without awaiting it, so Initialise returns before any data has arrived.
        /// </summary>
        public override void Initialise()
        {
            var task = InitialiseDataAsync();
        }
        public override void Refresh(DrillCampaignVesselDetailViewModel parameter)
        {
            base.Refresh(parameter);
        }
        /// <summary>
        /// The categories and interval types do not depend on each other, so they load together.
        /// The types need the category identifiers, so they load afterwards. OnCategoryChanged is
        /// then called directly to fill SubCategoryList once the dictionary exists, and the
        /// interval text is computed only after IntervalTypes is available to translate the
        /// interval id.
        /// </summary>
        private async Task RefreshAsync(CancellationToken token)
        {
            await Task.WhenAll(SetCategoryListAsync(DrillDetails.DclIdCategory,token), SetIntervalTypesAsync(token));
            await SetDrillCampaignTypesAsync(CategoryList.Select(lookup => lookup.Identifier).ToList(), token);
            OnCategoryChanged(null, null);
            UpdateIntervalDescription();
            // The source id, sub-module, document category and extension type are all chosen by
            // the same rule on DcdId, category and VdcId.
            InitialiseItems(GetAttachmentSourceId(), GetAttachmentSubModule(), GetAttachmentDocumentCategory(), GetAttachmentExtensionType());
            CanEditAttachments = GetCanEditAttachment() && CanEditView;

            if (DrillDetails != null)
            {
                // Called after the load-driven assignments above, such as the DclIdType
                // auto-selection.
                DrillDetails.SetStartMarkDirty();

                DrillDetails.CategoryChanged += OnCategoryChanged;
                // The detail model asks this view model for a group label by id. The answer comes
                // from _allGroupTypes, which InitialiseDataAsync loads before this method runs.
                DrillDetails.GroupLabelRequested += OnGroupLabelRequested;
                DrillDetails.VdcIntervalValueChanged += OnVdcIntervalValueChanged;
                DrillDetails.PjiIntervalTypeChanged += OnPjiIntervalTypeChanged;
            }
        }

        /// <summary>
        /// item.Validate() is evaluated before isValid, so every attachment is validated even after
        /// one fails. For example, with A invalid and B valid, isValid becomes false at A and B is
        /// still validated. The result also requires the base tab's IsTabValid.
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

            return isValid && IsTabValid;
        }

        /// <summary>
        /// A fresh cancellation token is created here and handed to each load in the chain.
        /// </summary>
        private async Task InitialiseDataAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Group types must be present before RefreshAsync attaches the GroupLabelRequested
            // handler.
            await SetAllGroupTypesAsync(token);

            await RefreshAsync(token);

            // GroupLabel is read only after the refresh. It must be non-null, because ToLower is
            // called on it below.
            _currentTypeLabel = DrillDetails.GroupLabel;

            // True when the detail's category differs from the DRILLS key, and false when it
            // matches.
            IsDrillType = !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS));

            // For example, a label of "Drill" gives "Responsibility for\nrunning a drill" and
            // "Extraordinary Drill (No Interval)".
            ResponsibilityLabel = $"Responsibility for\nrunning a {_currentTypeLabel.ToLower()}";
            ExtraordinaryLabel = $"Extraordinary {_currentTypeLabel} (No Interval)";

            _currentTypeLabel = DrillDetails.GroupLabel;

            IsDrillType = !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS));

            ResponsibilityLabel = $"Responsibility for\nrunning a {_currentTypeLabel.ToLower()}";
            ExtraordinaryLabel = $"Extraordinary {_currentTypeLabel} (No Interval)";

            // True only when the detail exists, its category is non-blank and it equals the TEST
            // key.
            IsTestType = DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DclIdCategory) && DrillDetails.DclIdCategory == EnumsHelper.GetKeyValue(DrillCampaignCategory.TEST);
        }
        /// <summary>
        /// Returns DcdId when it is set. Otherwise it returns VdcId when the category is not DRILLS
        /// and VdcId is non-blank. In every other case, including a null detail, it returns null.
        /// </summary>
        private string GetAttachmentSourceId()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)
                ? DrillDetails.DcdId
                 : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS)) && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId)
                            ? DrillDetails.VdcId
                            : null;
        }

        /// <summary>
        /// Attachment editing depends on DcdId being blank. A null detail gives false.
        /// </summary>
        private bool GetCanEditAttachment()
        {
            return DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId);
        }

        /// <summary>
        /// CampaignDrillDetail when DcdId is set, otherwise CampaignDrill. Both remaining branches
        /// return the same value.
        /// </summary>
        private SubModule GetAttachmentSubModule()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)
                ? SubModule.CampaignDrillDetail
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS)) && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId)
                            ? SubModule.CampaignDrill
                            : SubModule.CampaignDrill;
        }

        /// <summary>
        /// Follows the same DcdId test as the sub-module: CampaignDrillDetail when DcdId is set,
        /// otherwise CampaignDrill.
        /// </summary>
        private DocumentCategory GetAttachmentDocumentCategory()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)
                ? DocumentCategory.CampaignDrillDetail
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS)) && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId)
                            ? DocumentCategory.CampaignDrill
                            : DocumentCategory.CampaignDrill;
        }

        /// <summary>
        /// Returns one of two fixed extension identifiers under the same DcdId test. Both non-DcdId
        /// branches return the second one.
        /// </summary>
        private string GetAttachmentExtensionType()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId)
                ? "GLAS00000107"
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.DRILLS)) && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId)
                            ? "GLAS00000108"
                            : "GLAS00000108";
        }

        /// <summary>
        /// Needs both an interval value and an interval type, otherwise the text is cleared. For
        /// example, a value of 3, a type whose LongDescription is "Month" and the label "Drill"
        /// give "This Drill will be scheduled every 3 Months". A value of 1 leaves the unit
        /// singular. If the type id is not in IntervalTypes, the unit text is empty and only the
        /// plural suffix can appear.
        /// </summary>
        private void UpdateIntervalDescription()
        {
            if (DrillDetails != null && DrillDetails.VdcIntervalValue.HasValue && !string.IsNullOrWhiteSpace(DrillDetails.PjiIntervalType))
            {
                IntervalDescription = $"This {_currentTypeLabel} will be scheduled every {DrillDetails.VdcIntervalValue} {GetIntervalTypeById(DrillDetails.PjiIntervalType) + (DrillDetails.VdcIntervalValue.Value > 1 ? "s" : string.Empty)}";
            }
            else
            {
                IntervalDescription = null;
            }
        }

        /// <summary>
        /// Maps an interval id to its LongDescription. It returns null when the list is not loaded
        /// or the id is unknown, and the first match wins when ids repeat.
        /// </summary>
        private string GetIntervalTypeById(string pjiIntervalType)
        {
            if (IntervalTypes != null && IntervalTypes.Select(obj => obj.Identifier).Contains(pjiIntervalType))
            {
                return IntervalTypes.First(obj => Equals(obj.Identifier, pjiIntervalType)).LongDescription;
            }

            return null;
        }
        /// <summary>
        /// The collection is created once, using the parameters known at that moment. Later calls
        /// reuse that instance and only refresh it.
        /// </summary>
        private void InitialiseItems(string sourceId, SubModule subModule, DocumentCategory category, string etxId)
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters() { SourceId = sourceId, IsFinalSave = false, VesselId = _vesselId, DocumentSubModule = subModule, Category = category, EtxId = etxId });
                // Both attachment change events are forwarded to the owner's callback.
                Items.OnPropertyValuesChanged += ExternalChanges;
                Items.OnDocumentCollectionChanged += ExternalChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// Returns the Description of the first group type whose Identifier equals groupId. It
        /// returns null for a blank id, an unloaded list or no match.
        /// </summary>
        private string OnGroupLabelRequested(string groupId)
        {
            if (_allGroupTypes != null && _allGroupTypes.Any() && !string.IsNullOrWhiteSpace(groupId))
            {
                if (_allGroupTypes.Any(lookup => Equals(lookup.Identifier, groupId)))
                {
                    return _allGroupTypes.First(lookup => Equals(lookup.Identifier, groupId)).Description;
                }
            }

            return null;
        }

        /// <summary>
        /// Interval type and interval value edits both rebuild the interval sentence through the
        /// same method.
        /// </summary>
        private void OnPjiIntervalTypeChanged(object sender, EventArgs e)
        {
            UpdateIntervalDescription();
        }

        private void OnVdcIntervalValueChanged(object sender, EventArgs e)
        {
            UpdateIntervalDescription();
        }

        /// <summary>
        /// Cleared first so a previous list is not shown while the new one loads. If the load is
        /// cancelled, the list stays null.
        /// </summary>
        private async Task SetIntervalTypesAsync(CancellationToken token)
        {
            // Reset date
            IntervalTypes = null;

            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is balanced
            // even when the call throws.
            AddIsBusy();
            try
            {
                IntervalTypes = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
            }
            catch (OperationCanceledException)
            {
                // Purposly empty
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// True when any of three sources is dirty: the navigation context, any attachment or the
        /// hierarchy explorer. A null source counts as not dirty.
        /// </summary>
        private bool CanSave()
        {
            return (NavigationContext != null && NavigationContext.IsDirty) ||
                   (Items != null && Items.Any(item => item.IsDirty)) ||
                   (HierarchyExplorer != null && HierarchyExplorer.IsDirty);
        }

        private void Save()
        {
            var task = SaveAsync();
        }
        /// <summary>
        /// Does nothing without a detail model. Otherwise the busy state brackets the detail's own
        /// Save.
        /// </summary>
        private async Task SaveAsync()
        {
            if (DrillDetails != null)
            {
                AddIsBusy();
                await DrillDetails.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The sub-category list is picked by the detail's DclIDGroup. An unknown group gives null,
        /// which disables the sub-category choice. A blank DclIDGroup leaves the current list
        /// unchanged.
        /// </summary>
        private void OnCategoryChanged(object sender, EventArgs e)
        {
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIDGroup))
            {
                if (_subCategoryByCatetgoryId != null && _subCategoryByCatetgoryId.ContainsKey(_drillDetails.DclIDGroup))
                {
                    SubCategoryList = _subCategoryByCatetgoryId[_drillDetails.DclIDGroup];
                }
                else
                {
                    SubCategoryList = null;
                }
            }
        }

        /// <summary>
        /// Requests the groups for the single id passed in (the detail's DclIdCategory), and the
        /// result becomes the category list. If the request is cancelled, CategoryList stays null.
        /// </summary>
        private async Task SetCategoryListAsync(string groupId, CancellationToken token)
        {
            CategoryList = null;

            AddIsBusy();
            try
            {
                CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string>() { groupId}, token);
            }
            catch (OperationCanceledException)
            {
                // Purposly empty
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Types are fetched for all category ids in one call and then grouped by LongDescription.
        /// For example, types whose LongDescription values are G1, G1 and G2 give two keys, G1 with
        /// two entries and G2 with one. An empty id list skips the call and leaves the dictionary
        /// empty.
        /// </summary>
        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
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
                {
                    // Purposly empty
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Any())
                {
                    // ToDictionary cannot meet duplicate keys here, because GroupBy has already
                    // merged equal LongDescription values.
                    _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription).ToDictionary(group => group.Key, group => group.ToList());
                }
            }
        }
        /// <summary>
        /// Requests categories applicable to both office and vessel. If the request is cancelled,
        /// _allGroupTypes stays null and every group label request returns null.
        /// </summary>
        private async Task SetAllGroupTypesAsync(CancellationToken token)
        {
            _allGroupTypes = null;

            AddIsBusy();
            try
            {
                GetDrillCampaignCategoryRequest request = new GetDrillCampaignCategoryRequest()
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = true,
                };

                _allGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException)
            {
                // Purposly empty
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Removes each delegate in the callback's invocation list, then releases the cached
        /// lookups, the attachment collection and the detail model before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (ExternalChanges != null)
            {
                foreach (Action callback in ExternalChanges.GetInvocationList())
                {
                    ExternalChanges -= callback;
                }

                ExternalChanges = null;
            }

            if (_subCategoryByCatetgoryId != null)
            {
                // Every per-group list is emptied before the dictionary itself is cleared and
                // dropped.
                _subCategoryByCatetgoryId.ToList().ForEach(obj => obj.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
            }

            if (Items != null)
            {
                Items.OnDocumentCollectionChanged -= ExternalChanges;

                Items.Cleanup();
                Items = null;
            }

            if (DrillDetails != null)
            {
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
                // Setting the list to null goes through the setter, which also raises a change
                // notification for CanEditSubCategory.
                SubCategoryList.Clear();
                SubCategoryList = null;
            }

            base.Cleanup();
        }
        #endregion Methods
    }
}
