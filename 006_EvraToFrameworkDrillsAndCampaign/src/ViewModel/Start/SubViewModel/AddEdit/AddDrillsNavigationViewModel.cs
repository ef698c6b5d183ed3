/*
 * Drives the add, edit and view screen for one vessel drill or campaign record. RefreshAsync reads
 * a DrillsAndCampaignsParameter, loads the category lookup list, and then either builds a blank
 * DrillCampaignVesselDetailViewModel or fetches an existing one by its VdcId. Only after that does
 * it build the hierarchy explorer and the two tabs, because both read DrillDetails. Saving runs
 * Save, then validation, then SaveAsync, then DrillDetails.Save. The detail model's SaveExecuted
 * event then uploads attachments, broadcasts the record to the browsing page and closes the
 * screen.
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
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;
// ReSharper disable RedundantOverriddenMember

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel.AddEdit
{
    public class AddDrillsNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Kept so UploadItems can reach this tab's attachment items once the detail model reports
        /// a successful save.
        /// </summary>
        private AddDrillDetailsTabViewModel       detailsTab;
        private string                            _vesselId;
        private string                            _currentTypeLabel;
        /// <summary>
        /// Category lookups used by OnGroupLabelRequested to turn a group id into a description.
        /// The field is null until loaded, and stays null if that load is cancelled.
        /// </summary>
        private List<Lookup>                      _allGroupTypes;
        private string                            _vesselName;
        private bool                              _canEditView;
        private string                            _closeButtonLabel;
        private bool                              _canEditAttachments;
        private DrillCampaignVesselDetailViewModel _drillDetails;
        private TabCollectionViewModel            _items;
        private bool                              _isTestType;
        private HierarchyExplorerControlViewModel _hierarchyExplorer;
        private RelayCommand                      _saveCommand;

        #endregion

        #region Properties

        public bool CanEditView
        {
            get => _canEditView;
            set => Set(() => CanEditView, ref _canEditView, value);
        }

        public string CloseButtonLabel
        {
            get => _closeButtonLabel;
            set => Set(() => CloseButtonLabel, ref _closeButtonLabel, value);
        }

        public bool CanEditAttachments
        {
            get => _canEditAttachments;
            set => Set(() => CanEditAttachments, ref _canEditAttachments, value);
        }

        public DrillCampaignVesselDetailViewModel DrillDetails
        {
            get => _drillDetails;
            set => Set(() => DrillDetails, ref _drillDetails, value);
        }

        public TabCollectionViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public bool IsTestType
        {
            get => _isTestType;
            set => Set(() => IsTestType, ref _isTestType, value);
        }

        public HierarchyExplorerControlViewModel HierarchyExplorer
        {
            get => _hierarchyExplorer;
            set => Set(() => HierarchyExplorer, ref _hierarchyExplorer, value);
        }

        /// <summary>
        /// Created on first access. Whether it can run depends only on the navigation context's
        /// dirty flag, which RaiseCommandChanges asks the command to check again.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region Constructor

        public AddDrillsNavigationViewModel() : base("", "")
        {
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Any other parameter type leaves the view model as it was.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter is DrillsAndCampaignsParameter param)
            {
                CanEditView         = param.CanEditView;
                _vesselId           = param.VesselId;
                _vesselName         = param.VesselName;
                CloseButtonLabel    = CanEditView == true ? "Cancel" : "Close";

                ReleaseCurrentCancelationToken();
                // Both service calls below share this token. A cancellation from either is
                // swallowed, leaving the lookup list or the details null.
                var token = CreateCurrentCancelationToken();

                // Loaded before the details so the list is in place for any group label lookup
                // made through OnGroupLabelRequested.
                await SetAllGroupTypesAsync(token);

                // With VdcId "", VesselId "V1" and GroupId "G1", a new record is created. Any
                // non-blank VdcId loads the stored record instead. If none of these ids are
                // present, DrillDetails keeps whatever value it already had.
                if (string.IsNullOrWhiteSpace(param.VdcId) && !string.IsNullOrWhiteSpace(param.VesselId) && !string.IsNullOrWhiteSpace(param.GroupId))
                {
                    CreateNewDrillDetails(param.VesselId, param.GroupId);
                }
                else if (!string.IsNullOrWhiteSpace(param.VdcId))
                {
                    await SetDrillCampaignDetailsByVdcIdAsync(param.VdcId, param.DoneDate, token);
                }

                if (DrillDetails != null)
                {
                    _currentTypeLabel           = DrillDetails.GroupLabel;
                    DrillDetails.CategoryName   = _currentTypeLabel;
                    // An editable screen with a blank VdcId and the label "Fire Drill" gets the
                    // title "Add Fire Drill". A non-editable screen always starts with "View ",
                    // whatever the VdcId.
                    Title                       = (CanEditView != true ? "View " : string.IsNullOrWhiteSpace(param.VdcId) ? "Add " : "Edit ") + _currentTypeLabel;
                    DrillDetails.VesselName     = param.VesselName;
                }

                // True only when the detail's category key equals the key value of
                // DrillCampaignCategory.Test. A null DrillDetails or a blank category gives false.
                IsTestType = DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DclIdCategory) == false 
                                                 && DrillDetails.DclIdCategory == EnumsHelper.GetKeyValue(DrillCampaignCategory.Test) 
                    ? true 
                    : false;
                
                // The explorer is built first because InitialiseTabs gives HierarchyExplorer to
                // the details tab.
                InitialiseHierarchyExplorer();
                InitialiseTabs();
            }
        }

        private async Task SetAllGroupTypesAsync(CancellationToken token)
        {
            // Cleared first so a cancelled load leaves null rather than the previous refresh's
            // list. Exceptions other than a cancellation propagate after RemoveIsBusy has run.
            _allGroupTypes = null;
            AddIsBusy();
            try
            {
                var request = new GetDrillCampaignCategoryRequest { IsApplicableForOffice = true, IsApplicableForVessel = true };
                _allGroupTypes = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignCategory(request, token);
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

        #region RelayCommands

        /// <summary>
        /// Only checks for unsaved changes. Validation happens later, in Save.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (DrillDetails != null)
            {
                // If validation fails, nothing is saved. When it passes, SaveAsync is started
                // without being awaited.
                if (DrillDetails.Validate())
                {
                    _ = SaveAsync();
                }
            }
        }

        private async Task SaveAsync()
        {
            if (DrillDetails != null)
            {
                // For Test records, the mapping list is rebuilt from scratch on each save from the
                // explorer's current components. This replaces any mapping already on the entity;
                // an empty or null component list leaves it empty.
                if (IsTestType && HierarchyExplorer != null && DrillDetails.Entity != null)
                {
                    DrillDetails.Entity.HierarchyExplorerMapping = new List<Contracts.Custom.Common.HierarchyExplorerMappingDetail>();
                    if (HierarchyExplorer.ComponentList != null && HierarchyExplorer.ComponentList.Any())
                    {
                        foreach (var component in HierarchyExplorer.ComponentList)
                        {
                            DrillDetails.Entity.HierarchyExplorerMapping.Add(component.Entity);
                        }
                    }
                }

                AddIsBusy();
                await DrillDetails.Save();
                RemoveIsBusy();
            }
        }        

        #endregion

        #region Methods

        /// <summary>
        /// Invoked on every detail property change, on explorer component changes and by the tabs,
        /// so the Save button's enabled state follows the dirty flag.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private async Task SetDrillCampaignDetailsByVdcIdAsync(string vdcId, DateTime? doneDate, CancellationToken token)
        {
            Contracts.Custom.DrillCampaign.DrillCampaignVesselDetail response = null;

            AddIsBusy();
            try
            {
                // The response stays null when the call is cancelled. In that case, and whenever
                // the service returns nothing, DrillDetails is left unchanged.
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignDetailsByVdcId(vdcId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }            

            if (response != null)
            {
                // Every field can be changed only while the record has no DcdId and no done date
                // was passed in.
                DrillDetails = new DrillCampaignVesselDetailViewModel(response, NavigationContext){ CanModifyAllDetails = string.IsNullOrWhiteSpace(response.DcdId) && doneDate == null };

                // These handlers match the ones attached in CreateNewDrillDetails, so a loaded
                // record and a new one behave the same on label lookup, change tracking and save.
                DrillDetails.GroupLabelRequested += OnGroupLabelRequested;

                DrillDetails.PropertyChanged += OnPropertyChanged;
                DrillDetails.SaveExecuted    += OnSaveExecuted;                
            }            
        }

        private string OnGroupLabelRequested(string groupId)
        {
            // Returns the Description of the first lookup whose Identifier equals groupId. It
            // returns null for a blank id, a null or empty list, or no match.
            return _allGroupTypes != null && _allGroupTypes.Any() && !string.IsNullOrWhiteSpace(groupId) && _allGroupTypes.Any(lookup => Equals(lookup.Identifier, groupId)) ? _allGroupTypes.First(lookup => Equals(lookup.Identifier, groupId)).Description : null;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            // Upload and closing run only when the save reports true; otherwise the screen stays
            // open.
            if (e?.Data == true) _ = UploadItems(GetAttachmentSourceId(), GetAttachmentDocumentCategory());
        }

        /// <summary>
        /// A step DcdId wins when present. Without one, the VdcId is used unless the category is
        /// Campaign or the VdcId is blank, which gives null. For example, DcdId "" with category
        /// Test and VdcId "X7" gives "X7".
        /// </summary>
        private string GetAttachmentSourceId()
        {
            return DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId) == false 
                ? DrillDetails.DcdId 
                : DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign)) == false && string.IsNullOrWhiteSpace(DrillDetails.VdcId) == false
                    ? DrillDetails.VdcId
                    : null;            
        }

        /// <summary>
        /// A record with a DcdId gets step attachments. Both remaining branches give
        /// DAC_DrillCampaignAttachments.
        /// </summary>
        private DocumentCategory GetAttachmentDocumentCategory()
        {
            return DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId) == false 
                ? DocumentCategory.DAC_DrillCampStepAttachments 
                : DrillDetails != null && string.IsNullOrWhiteSpace(DrillDetails.DcdId) && Equals(DrillDetails.DclIdCategory, EnumsHelper.GetKeyValue(DrillCampaignCategory.Campaign)) == false && string.IsNullOrWhiteSpace(DrillDetails.VdcId) == false
                    ? DocumentCategory.DAC_DrillCampaignAttachments 
                    : DocumentCategory.DAC_DrillCampaignAttachments;
        }

        /// <summary>
        /// The upload is skipped when no item is dirty, but ClosingActions runs in every case,
        /// including after a cancelled upload.
        /// </summary>
        private async Task UploadItems(string sourceId, DocumentCategory category)
        {
            if (detailsTab?.Items != null && detailsTab.Items.Any(item => item.IsDirty))
            {
                AddIsBusy();
                try
                {
                    await detailsTab.Items.UploadAttachments(_vesselId, sourceId, category);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            ClosingActions();
        }

        private void ClosingActions()
        {
            // Only recipients registered for this token with a matching message type receive the
            // updated details.
            Messenger.Default.Send(DrillDetails, "UpdateDrillsAndCampaignsBrowsingPage");            
            CloseAfterSave();
        }

        private void InitialiseTabs()
        {
            if (DrillDetails != null)
            {
                // The last constructor argument is CanEditView for the details tab and its
                // negation for the description tab.
                detailsTab = new AddDrillDetailsTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges, CanEditView == true ? true : false);

                var ackDepTab                   = new AddDrillDescriptionTabViewModel(NavigationContext, DrillDetails, RaiseCommandChanges, CanEditView == true ? false : true);
                
                // The tab shares the same explorer instance, so the components picked there are
                // the ones SaveAsync copies into the mapping.
                detailsTab.HierarchyExplorer    = HierarchyExplorer;

                Items = new TabCollectionViewModel(NavigationContext, detailsTab, ackDepTab);
                Items.Refresh();
            }
        }

        private void CreateNewDrillDetails(string vesId, string groupId)
        {
            DrillDetails = new DrillCampaignVesselDetailViewModel(NavigationContext)
            {
                VesId           = vesId,
                DclIdCategory   = groupId
            };

            DrillDetails.GroupLabelRequested += OnGroupLabelRequested;

            DrillDetails.PropertyChanged += OnPropertyChanged;
            DrillDetails.SaveExecuted    += OnSaveExecuted;
        }

        private void InitialiseHierarchyExplorer()
        {
            // For a new record, SourceId is null because it has no VdcId yet.
            var parameter = new HierarchyExplorerParameter(_vesselId, _vesselName, ID, HierarchySelection.SingleLevel)
            {
                SourceId = DrillDetails?.VdcId,
                SourceReferenceId   = EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.VesselDrillCampaignMapping),
                PopupOriginModule   = EnumsHelper.GetKeyValue(VesselModules.Drills_Campaigns)
            };

            // Component changes re-check the Save command, and the explorer's button is enabled
            // only when the screen is editable.
            HierarchyExplorer = new HierarchyExplorerControlViewModel(NavigationContext, parameter)
            {
                OnComponentChanged  = RaiseCommandChanges,
                IsButtonEnabled     = CanEditView
            };
        }

        /// <summary>
        /// Teardown order: drop the command, clean up the tabs, detach from and clean up the
        /// details, then the explorer and its component list, and finally the base class.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            
            if (DrillDetails != null)
            {
                DrillDetails.PropertyChanged -= OnPropertyChanged;                
                DrillDetails.SaveExecuted    -= OnSaveExecuted;
                DrillDetails.Cleanup();
                DrillDetails                 = null;
            }
            
            if (HierarchyExplorer != null)
            {
                HierarchyExplorer.Cleanup();
                if (HierarchyExplorer.ComponentList != null)
                {
                    HierarchyExplorer.ComponentList.Cleanup();
                    HierarchyExplorer.ComponentList = null;
                }
                HierarchyExplorer = null;
            }
            
            base.Cleanup();
        }        
        #endregion

    }
}
