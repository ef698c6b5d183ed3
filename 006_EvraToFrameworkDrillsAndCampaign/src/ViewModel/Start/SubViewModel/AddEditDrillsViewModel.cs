/*
 * Drives an add, edit or view screen for a single vessel drill or campaign record and its
 * attachments. RefreshAsync reads a DrillsAndCampaignsParameter and loads the group lookups. It
 * then builds a new detail model from a vessel and group id, or fetches an existing record by its
 * VdcId, and after that loads the categories, interval types and per-category sub-category lookups
 * that the detail model's events read from. Every load in a refresh shares one cancellation token
 * and is wrapped in AddIsBusy/RemoveIsBusy. A save runs through the detail model, and a successful
 * SaveExecuted starts the attachment upload, messages the browsing page and closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    /// <summary>
    /// Navigation view model that holds the record being edited, its lookup lists and its
    /// attachment collection, and wires their change events to the save command.
    /// </summary>
    public class AddEditDrillsViewModel : BaseNavigationViewModel
    {
        #region Attributes

        /// <summary>
        /// Set from the parameter on each refresh and passed to the attachment collection and to
        /// the upload.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Group label of the loaded record. It is set only when DrillDetails exists and is used in
        /// the title, both labels and the interval sentence.
        /// </summary>
        private string _currentTypeLabel;
        /// <summary>
        /// Sub-category lookups keyed by each type lookup's LongDescription.
        /// SetDrillCampaignTypesAsync fills it, and OnCategoryChanged reads it using the record's
        /// DclIDGroup as the key.
        /// </summary>
        private Dictionary<string, List<Lookup>> _subCategoryByCatetgoryId;

        /// <summary>
        /// Group lookups that apply to office and vessel. OnGroupLabelRequested turns a group id
        /// into its Description from this list.
        /// </summary>
        private List<Lookup> _allGroupTypes;

        /// <summary>
        /// Interval type lookups. GetIntervalTypeById reads their LongDescription to name the unit
        /// in IntervalDescription.
        /// </summary>
        List<Lookup> _intervalTypes;
        public List<Lookup> IntervalTypes
        {
            get { return _intervalTypes; }
            set { Set(() => IntervalTypes, ref _intervalTypes, value); }
        }

        private bool _canEditView;

        /// <summary>
        /// Comes from the refresh parameter. It also gates CanEditSubCategory and
        /// CanEditAttachments.
        /// </summary>
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        private bool _canEditAttachments;

        public bool CanEditAttachments
        {
            get { return _canEditAttachments; }
            set { Set(() => CanEditAttachments, ref _canEditAttachments, value); }
        }


        /// <summary>
        /// The record on screen. Both creation paths attach the same change, save, label and
        /// interval handlers to it.
        /// </summary>
        private DrillCampaignVesselDetailViewModel _drillDetails;

        public DrillCampaignVesselDetailViewModel DrillDetails
        {
            get { return _drillDetails; }
            set { Set(() => DrillDetails, ref _drillDetails, value); }
        }

        /// <summary>
        /// Attachment collection. InitialiseItems rebuilds it on every refresh with the ids chosen
        /// by the GetAttachment helpers.
        /// </summary>
        private DocumentDetailCollectionViewModel _items;

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private string _responsibilityLabel;

        public string ResponsibilityLabel
        {
            get { return _responsibilityLabel; }
            set { Set(() => ResponsibilityLabel, ref _responsibilityLabel, value); }
        }

        private string _extraordinaryLabel;

        public string ExtraordinaryLabel
        {
            get { return _extraordinaryLabel; }
            set { Set(() => ExtraordinaryLabel, ref _extraordinaryLabel, value); }
        }

        private string _intervalDescription;

        public string IntervalDescription
        {
            get { return _intervalDescription; }
            set { Set(() => IntervalDescription, ref _intervalDescription, value); }
        }

        private bool _isDrillType;

        /// <summary>
        /// True unless the record's DclIdCategory equals the Campaign key.
        /// </summary>
        public bool IsDrillType
        {
            get { return _isDrillType; }
            set { Set(() => IsDrillType, ref _isDrillType, value); }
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
                // Set returns true only when the list actually changed. CanEditSubCategory depends
                // on this list, so it is raised here. A single-entry list is copied into DclIdType
                // because the picker is not editable with only one choice.
                if (Set(() => SubCategoryList, ref _subCategoryList, value))
                {
                    RaisePropertyChanged(() => CanEditSubCategory);
                    if (value != null && value.Count == 1 && _drillDetails != null)
                    {
                        _drillDetails.DclIdType = value.First().Identifier;
                    }
                }
            }
        }

        /// <summary>
        /// Example: three entries with CanEditView true gives true, while one entry or a null list
        /// gives false.
        /// </summary>
        public bool CanEditSubCategory => CanEditView && SubCategoryList != null && SubCategoryList.Count > 1;

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily. RaiseCommandChanges re-runs CanSave whenever the record or the
        /// attachments change.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion
        #region Constructors

        public AddEditDrillsViewModel()
            : base(string.Empty, string.Empty, new ResourceIcon("DrillGeometry"))
        {
            // In the designer a design-time navigation context is hooked so bindings have data
            // without services.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion
        #region Overriden Methods

        /// <summary>
        /// Parameters that are not DrillsAndCampaignsParameter are ignored, which leaves the screen
        /// as it was.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as DrillsAndCampaignsParameter;
            if (param != null)
            {
                CanEditView = param.CanEditView;
                _vesselId = param.VesselId;
                // The previous token is released and a new one is created and passed to every load
                // in this refresh.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Group lookups load before any detail model exists, so GroupLabelRequested can be
                // answered as soon as handlers are attached.
                await SetAllGroupTypesAsync(token);
                // With no VdcId but both a vessel and a group id, a new record is built. With a
                // VdcId, the existing one is fetched. In any other case DrillDetails is left as it
                // was.
                if (string.IsNullOrWhiteSpace(param.VdcId)
                    && !string.IsNullOrWhiteSpace(param.VesselId) && !string.IsNullOrWhiteSpace(param.GroupId))
                {
                    CreateNewDrillDetails(param.VesselId, param.GroupId);
                }
                else if (!string.IsNullOrWhiteSpace(param.VdcId))
                {
                    await SetDrillCampaignDetailsByVdcIdAsync(param.VdcId, param.DoneDate, token);
                }
                // A failed or cancelled fetch does not replace DrillDetails, so this block can be
                // skipped.
                if (DrillDetails != null)
                {
                    _currentTypeLabel = DrillDetails.GroupLabel;
                    IsDrillType = !Equals(DrillDetails.DclIdCategory,
                        EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign));
                    // Example with label X: a read-only view gives "View X", no VdcId gives "Add
                    // X", and otherwise the title is "Edit X".
                    Title = (!CanEditView ? "View " : string.IsNullOrWhiteSpace(param.VdcId) ? "Add " : "Edit ") + _currentTypeLabel;
                    ResponsibilityLabel = string.Format("Responsibility for\nrunning a {0}", _currentTypeLabel.ToLower());
                    ExtraordinaryLabel = string.Format("Extraordinary {0} (No Interval)", _currentTypeLabel);
                    // Categories and interval types do not depend on each other, so they load in
                    // parallel.
                    await Task.WhenAll(SetCategoryListAsync(DrillDetails.DclIdCategory, token),
                        SetIntervalTypesAsync(token));
                    // Returns before the type load, which reads CategoryList, when this refresh
                    // has been cancelled.
                    if (token.IsCancellationRequested) return;
                    // Sub-category types are requested for every loaded category id.
                    await SetDrillCampaignTypesAsync(CategoryList.Select(lookup => lookup.Identifier).ToList(), token);
                    // Called directly, after the sub-category map exists, so SubCategoryList
                    // matches the record's current group. The interval sentence is built after
                    // IntervalTypes has loaded so it can name the unit.
                    OnCategoryChanged(null, null);
                    UpdateIntervalDescription();

                }

                // Runs for every accepted parameter, even when DrillDetails is null. In that case
                // the helpers fall back to their last branch.
                InitialiseItems(GetAttachmentSourceId(), GetAttachmentSubModule(), GetAttachmentDocumentCategory(), GetAttachmentExtensionType());
                // Attachments are editable only when the view is editable and the record has no
                // DcdId yet.
                CanEditAttachments = GetCanEditAttachment() && CanEditView;
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A DcdId takes priority. Next comes VdcId for a non-campaign record without a DcdId.
        /// Otherwise the result is null, for example for a campaign without a DcdId or a new record
        /// without a VdcId.
        /// </summary>
        private string GetAttachmentSourceId()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? DrillDetails.DcdId
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign))
                  && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? DrillDetails.VdcId
                : null;
        }

        /// <summary>
        /// Attachments stay editable only while no DcdId has been assigned.
        /// </summary>
        private bool GetCanEditAttachment()
        {
            return DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId);
        }

        /// <summary>
        /// Same branching as GetAttachmentSourceId: a record with a DcdId uses the detail
        /// attachments submodule and every other case uses the vessel attachments submodule.
        /// </summary>
        private SubModule GetAttachmentSubModule()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? SubModule.DrillsAndCampaignsDetailAttachments
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign))
                  && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? SubModule.DrillsAndCampaignsVesselAttachments : SubModule.DrillsAndCampaignsVesselAttachments;
        }

        /// <summary>
        /// Same branching again: DCD for a record with a DcdId, DrillAndCampaign otherwise.
        /// </summary>
        private DocumentCategory GetAttachmentDocumentCategory()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? DocumentCategory.DCD
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign))
                  && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? DocumentCategory.DrillAndCampaign : DocumentCategory.DrillAndCampaign;
        }

        /// <summary>
        /// Same branching, choosing one extension id for a record with a DcdId and the other in
        /// every remaining case.
        /// </summary>
        private string GetAttachmentExtensionType()
        {
            return DrillDetails != null && !string.IsNullOrWhiteSpace(DrillDetails.DcdId) ? "GLAS00000107"
                : DrillDetails != null && !Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign))
                  && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && !string.IsNullOrWhiteSpace(DrillDetails.VdcId) ? "GLAS00000108" : "GLAS00000108";
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Example: an interval value of 3 whose type LongDescription is "Month" gives "every 3
        /// Months", and a value of 1 gives "every 1 Month". Without both a value and a type id, the
        /// description is cleared.
        /// </summary>
        private void UpdateIntervalDescription()
        {
            if (DrillDetails != null && DrillDetails.VdcIntervalValue.HasValue && !string.IsNullOrWhiteSpace(DrillDetails.PjiIntervalType))
            {
                IntervalDescription = string.Format("This {0} will be scheduled every {1} {2}", _currentTypeLabel, DrillDetails.VdcIntervalValue
                    , GetIntervalTypeById(DrillDetails.PjiIntervalType) + (DrillDetails.VdcIntervalValue.Value > 1 ? "s" : null));
            }
            else IntervalDescription = null;
        }

        /// <summary>
        /// Returns null when the list is not loaded or the id is not in it, so the sentence then
        /// has no unit word.
        /// </summary>
        private string GetIntervalTypeById(string pjiIntervalType)
        {
            return IntervalTypes != null && IntervalTypes.Select(obj => obj.Identifier).Contains(pjiIntervalType)
                ? IntervalTypes.First(obj => Equals(obj.Identifier, pjiIntervalType)).LongDescription : null;
        }

        private void InitialiseItems(string sourceId, SubModule subModule, DocumentCategory category, string etxId)
        {
            // The collection is rebuilt on each refresh so it follows the current record and
            // vessel. The previous one is unhooked first, so the handlers are never attached twice.
            if (Items != null)
            {
                Items.OnPropertyValuesChanged -= RaiseCommandChanges;
                Items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                Items.Cleanup();
                Items = null;
            }
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                {
                    SourceId = sourceId
                    ,
                    IsFinalSave = false,
                    VesselId = _vesselId,
                    DocumentSubModule = subModule,
                    Category = category,
                    EtxId = etxId
                });
                // CanSave checks attachment dirtiness, so changes to the collection must
                // re-evaluate the save command.
                Items.OnPropertyValuesChanged += RaiseCommandChanges;
                Items.OnDocumentCollectionChanged += RaiseCommandChanges;
            }

            Items.Refresh();
        }

        /// <summary>
        /// Uploads only when some attachment is dirty. Cancellation is swallowed, and
        /// ClosingActions runs whether or not anything was uploaded.
        /// </summary>
        private async Task UploadItems(string sourceId, DocumentCategory category)
        {
            if (Items != null && Items.Any(item => item.IsDirty))
            {
                AddIsBusy();
                try { await Items.UploadAttachments(_vesselId, sourceId, category, null); }
                catch (OperationCanceledException) { } //Do nothing
                finally { RemoveIsBusy(); }
            }
            ClosingActions();
        }

        private void ClosingActions()
        {
            // Sends a null string under the token "UpdateDrillsAndCampaignsBrowsingPage". Only
            // recipients registered for string messages with that token receive it.
            Messenger.Default.Send((string)null, "UpdateDrillsAndCampaignsBrowsingPage");
            CloseAfterSave();
        }

        private async Task SetDrillCampaignDetailsByVdcIdAsync(string vdcId, DateTime? doneDate, CancellationToken token)
        {
            // Stays null when the call is cancelled, and in that case DrillDetails is not
            // replaced.
            Contracts.Custom.DrillCampaign.DrillCampaignVesselDetail response = null;

            AddIsBusy();
            try { response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignDetailsByVdcId(vdcId, token); }
            catch (OperationCanceledException) { } //Do nothing
            finally { RemoveIsBusy(); }

            if (response != null)
            {
                DrillDetails = new DrillCampaignVesselDetailViewModel(response, NavigationContext)
                {
                    CanModifyAllDetails = string.IsNullOrWhiteSpace(response.DcdId) && !doneDate.HasValue,

                };
                _drillDetails.PropertyChanged += OnPropertyChanged;
                DrillDetails.CategoryChanged += OnCategoryChanged;
                DrillDetails.SaveExecuted += OnSaveExecuted;
                DrillDetails.GroupLabelRequested += OnGroupLabelRequested;
                DrillDetails.VdcIntervalValueChanged += OnVdcIntervalValueChanged;
                DrillDetails.PjiIntervalTypeChanged += OnPjiIntervalTypeChanged;
            }
        }
        /// <summary>
        /// Returns the Description of the first group whose Identifier matches. It returns null
        /// when the list is empty or not loaded, the id is blank, or no group matches.
        /// </summary>
        private string OnGroupLabelRequested(string groupId)
        {
            return _allGroupTypes != null && _allGroupTypes.Any() && !string.IsNullOrWhiteSpace(groupId)
                ? _allGroupTypes.Any(lookup => Equals(lookup.Identifier, groupId)) ? _allGroupTypes.First(lookup => Equals(lookup.Identifier, groupId)).Description : null
                : null;
        }

        private void CreateNewDrillDetails(string vesId, string groupId)
        {
            // A new record takes the vessel id, and the group id from the parameter is stored as
            // its DclIdCategory.
            DrillDetails = new DrillCampaignVesselDetailViewModel(NavigationContext, false)
            {
                VesId = vesId,
                DclIdCategory = groupId,
            };
            DrillDetails.SetStartMarkDirty();
            DrillDetails.CategoryChanged += OnCategoryChanged;
            _drillDetails.PropertyChanged += OnPropertyChanged;
            DrillDetails.GroupLabelRequested += OnGroupLabelRequested;
            DrillDetails.SaveExecuted += OnSaveExecuted;
            DrillDetails.VdcIntervalValueChanged += OnVdcIntervalValueChanged;
            DrillDetails.PjiIntervalTypeChanged += OnPjiIntervalTypeChanged;
        }

        private void OnPjiIntervalTypeChanged(object sender, EventArgs e)
        {
            UpdateIntervalDescription();
        }

        private void OnVdcIntervalValueChanged(object sender, EventArgs e)
        {
            UpdateIntervalDescription();
        }

        /// <summary>
        /// Only a save that reports success starts the upload, and the task is not awaited. Source
        /// id and category are read when the event fires, so they use whatever ids the record holds
        /// at that point.
        /// </summary>
        private void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                // The task is started without awaiting; the upload then closes the view on its
                // own.
                var task = UploadItems(GetAttachmentSourceId(), GetAttachmentDocumentCategory());
            }
        }

        private async Task SetIntervalTypesAsync(CancellationToken token)
        {
            // The list is cleared first so no stale list shows during the load. It stays null if
            // the call is cancelled.
            IntervalTypes = null;
            AddIsBusy();
            try { IntervalTypes = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token); }
            catch (OperationCanceledException) { } //Do nothing
            finally { RemoveIsBusy(); }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the record re-evaluates the save command.
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save is enabled when the navigation context is dirty or any attachment is dirty.
            return (NavigationContext != null && NavigationContext.IsDirty) ||
                (Items != null && Items.Any(item => item.IsDirty));
        }

        private void Save()
        {
            // RelayCommand takes a synchronous action, so the save task is started and not
            // awaited.
            var task = SaveAsync();
        }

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
        /// Also called directly from RefreshAsync with null arguments. A blank DclIDGroup leaves
        /// SubCategoryList unchanged, and a group with no entry in the map sets it to null.
        /// </summary>
        private void OnCategoryChanged(object sender, EventArgs e)
        {
            if (_drillDetails != null && !string.IsNullOrWhiteSpace(_drillDetails.DclIDGroup))
            {
                SubCategoryList = _subCategoryByCatetgoryId != null && _subCategoryByCatetgoryId.ContainsKey(
                                          _drillDetails.DclIDGroup) ? _subCategoryByCatetgoryId[_drillDetails.DclIDGroup] : null;
            }
        }

        private async Task SetCategoryListAsync(string groupId, CancellationToken token)
        {
            CategoryList = null;
            AddIsBusy();
            // Only the single id passed in is requested. RefreshAsync passes the record's
            // DclIdCategory.
            try { CategoryList = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(new List<string>() { groupId }, token); }
            catch (OperationCanceledException) { } //Do nothing
            finally { RemoveIsBusy(); }
        }

        private async Task SetDrillCampaignTypesAsync(List<string> categoryIds, CancellationToken token)
        {
            // The map is reset before the fetch, so a cancelled or empty response leaves it empty
            // and not stale.
            _subCategoryByCatetgoryId = new Dictionary<string, List<Lookup>>();
            if (categoryIds != null && categoryIds.Any())
            {
                List<Lookup> response = null;
                AddIsBusy();
                try { response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token); }
                catch (OperationCanceledException) { } //Do nothing
                finally { RemoveIsBusy(); }
                if (response != null && response.Any())
                {
                    // Example: types A and B with LongDescription g1 and C with g2 give {g1:[A,B],
                    // g2:[C]}. GroupBy makes each key unique for ToDictionary.
                    _subCategoryByCatetgoryId = response.GroupBy(lookup => lookup.LongDescription)
                        .ToDictionary(group => group.Key, group => group.ToList());
                }
            }
        }

        private async Task SetAllGroupTypesAsync(CancellationToken token)
        {
            _allGroupTypes = null;
            AddIsBusy();
            try
            {
                // Asks for categories that apply to office and vessel.
                var request = new GetDrillCampaignCategoryRequest()
                {
                    IsApplicableForOffice = true,
                    IsApplicableForVessel = true
                };
                _allGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
            }
            catch (OperationCanceledException) { } //Do nothing
            finally { RemoveIsBusy(); }
        }

        #endregion
        #region Dispose, Clean

        /// <summary>
        /// Drops the command, detaches and cleans the attachment collection and the detail model,
        /// empties the cached lists, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            if (_items != null)
            {
                _items.OnPropertyValuesChanged -= RaiseCommandChanges;
                _items.OnDocumentCollectionChanged -= RaiseCommandChanges;
                _items.Cleanup();
                _items = null;
            }
            if (DrillDetails != null)
            {
                _drillDetails.PropertyChanged -= OnPropertyChanged;
                _drillDetails.SaveExecuted -= OnSaveExecuted;
                _drillDetails.Cleanup();
                _drillDetails = null;
            }

            if (IntervalTypes != null)
            {
                IntervalTypes.Clear();
                IntervalTypes = null;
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

            if (_subCategoryByCatetgoryId != null)
            {
                // Each inner sub-category list is emptied before the map itself is cleared.
                _subCategoryByCatetgoryId.ToList().ForEach(obj => obj.Value.Clear());
                _subCategoryByCatetgoryId.Clear();
                _subCategoryByCatetgoryId = null;
            }
            if (_allGroupTypes != null)
            {
                _allGroupTypes.Clear();
                _allGroupTypes = null;
            }

            base.Cleanup();

        }

        #endregion
    }
}
