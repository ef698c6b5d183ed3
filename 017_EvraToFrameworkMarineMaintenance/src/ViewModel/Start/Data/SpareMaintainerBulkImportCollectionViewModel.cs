/*
 * Holds the grid of spare parts being bulk-imported for one component, plus a shared set of extra
 * components that every spare is mapped to. Rows are added and edited through the
 * editable-collection base, where ValidateItem rejects exact duplicates inside the grid.
 * Components arrive as a messenger message, registered in the constructor under ID +
 * "MapMultipleComponents" and unregistered in Cleanup. ValidateBulkImport and Save each rebuild a
 * trimmed, de-duplicated list through SetSave. The first sends that list in batches to the PMS
 * library service and highlights the rows the service returns; the second sends the list's
 * entities to the import call.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.DataServiceContracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.Constant;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// Each row is a PMSLibraryPartsConsumablesViewModel, and MappedComponents is shared by all
    /// rows instead of being held per row.
    /// </summary>
    public class SpareMaintainerBulkImportCollectionViewModel : BaseEditableCollection<PMSLibraryPartsConsumablesViewModel>
    {
        #region Fields
        /// <summary>
        /// Invoked from RaiseCommandChanges before the base refresh, so an owning view can
        /// re-evaluate its own commands; Cleanup sets it to null.
        /// </summary>
        public Action RaiseExternalCommandChanges;
        /// <summary>
        /// Fired when a single row is updated and when a range of rows is added or removed, so the
        /// owner can react to any edit of the grid.
        /// </summary>
        public Action OnChanged;
        private string _componentId;

        /// <summary>
        /// Loaded from global settings only while it is not positive. If the setting is zero or
        /// negative, ValidateBulkImport sends no request and reports success.
        /// </summary>
        private int _bulkImportValidationBatchSize;
        /// <summary>
        /// Scratch value used only by Create to number the next row.
        /// </summary>
        private int _counter;
        private string _defaultCondition;
        /// <summary>
        /// Filled by AddComponents; SetSave attaches these entities to every spare it builds.
        /// </summary>
        private SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel> _mappedComponents;
        private bool _showDuplicateSpareValidationProgressBar;
        private double _progressBarValue;
        private int _duplicateSpareCountInImportedList;
        private int _existingVesselDuplicateSpareCount;
        private int _additionalComponentsCount;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel> MappedComponents
        {
            get { return _mappedComponents; }
            set { Set(() => MappedComponents, ref _mappedComponents, value); }
        }
        public bool ShowDuplicateSpareValidationProgressBar
        {
            get { return _showDuplicateSpareValidationProgressBar; }
            set { Set(() => ShowDuplicateSpareValidationProgressBar, ref _showDuplicateSpareValidationProgressBar, value); }
        }
        public double ProgressBarValue
        {
            get { return _progressBarValue; }
            set { Set(() => ProgressBarValue, ref _progressBarValue, value); }
        }

        /// <summary>
        /// Set only by UpdateDuplicateSpareCount, after validation has flagged rows.
        /// </summary>
        public int DuplicateSpareCountInImportedList
        {
            get { return _duplicateSpareCountInImportedList; }
            set { Set(() => DuplicateSpareCountInImportedList, ref _duplicateSpareCountInImportedList, value); }
        }
        public int ExistingVesselDuplicateSpareCount
        {
            get { return _existingVesselDuplicateSpareCount; }
            set { Set(() => ExistingVesselDuplicateSpareCount, ref _existingVesselDuplicateSpareCount, value); }
        }
        /// <summary>
        /// Incremented once for each component that AddComponents newly adds; nothing in this class
        /// decrements it.
        /// </summary>
        public int AdditionalComponentsCount
        {
            get { return _additionalComponentsCount; }
            set { Set(() => AdditionalComponentsCount, ref _additionalComponentsCount, value); }
        }

        #endregion
        #region Commands
        private RelayCommand _navigateAdditionalComponentsCommand;
        public RelayCommand NavigateAdditionalComponentsCommand
        {
            get
            {
                return _navigateAdditionalComponentsCommand ?? (_navigateAdditionalComponentsCommand = new RelayCommand(NavigateAdditionalComponents));
            }
        }
        private RelayCommand _mapComponentCommand;
        public RelayCommand MapComponentCommand
        {
            get
            {
                return _mapComponentCommand ?? (_mapComponentCommand = new RelayCommand(NavigateMapComponent));
            }
        }
        #endregion


        #region Constructors
        /// <summary>
        /// The handler is registered under a token built from this instance's ID, so only component
        /// selections sent for this collection reach AddComponents. Refresh runs last, after
        /// componentId has been stored.
        /// </summary>
        public SpareMaintainerBulkImportCollectionViewModel(INavigationContext navigationContext, string componentId)
            : base(navigationContext)
        {
            Messenger.Default.Register<List<GenericComponentSearchResponseViewModel>>(this, ID + "MapMultipleComponents", AddComponents);
            _componentId = componentId;
            Refresh();
        }

        /// <summary>
        /// Parameterless constructor that uses a design-time navigation context; it registers no
        /// messenger handler and sets no component id.
        /// </summary>
        public SpareMaintainerBulkImportCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Base Overrides.
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                 new MenuItem
                 {
                     Label="Remove",
                     Command= DeleteCommand,
                     Icon = new ResourceIcon("RemoveGeometry")
                 }
            };
        }

        /// <summary>
        /// Runs after a row is committed, passes the change to the owner, and then refreshes
        /// commands, including the external callback.
        /// </summary>
        protected override void UpdateItem(PMSLibraryPartsConsumablesViewModel item)
        {
            if (OnChanged != null)
            {
                OnChanged();
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// The new row's Index is the current row count plus one: with three rows, _counter becomes
        /// 3 and the row gets Index 4. Criticality starts as the lookup with Identifier "2" and
        /// Description "No".
        /// </summary>
        public override object Create()
        {
            _counter = 0;
            if (Items != null && Items.Any())
            {
                _counter = Items.Count;
            }
            RaiseCommandChanges();
            return new PMSLibraryPartsConsumablesViewModel(NavigationContext, true) { Index = ++_counter, SelectedCriticality = new EvraTo.DataServices.Shared.Contracts.Common.Lookup() { Description = "No", Identifier = "2" } };
        }
        /// <summary>
        /// Uses exact, case-sensitive comparison on part name and maker reference, and skips the
        /// row itself. "Pump" and "pump" therefore pass here, although the server check later
        /// matches them without regard to case.
        /// </summary>
        protected override bool ValidateItem(PMSLibraryPartsConsumablesViewModel item, IDictionary<string, object> oldValues)
        {
            var hasDuplicate = Items.Count(x => x != item && x.PartName == item.PartName && x.MakerReferenceNumber == item.MakerReferenceNumber);
            if (hasDuplicate > 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Spare with same maker ref no and same part name already entered.");
                return false;
            }
            return item.Validate();
        }
        /// <summary>
        /// Loads nothing; rows come only from Create and user edits, so a refresh leaves the grid
        /// unchanged.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(default(PMSLibraryPartsConsumablesViewModel));
        }
        /// <summary>
        /// Deleting is blocked while busy or while a row is being edited, and needs at least one
        /// selected row.
        /// </summary>
        protected override bool CanDelete()
        {
            return !IsBusy && !IsInEditMode && SelectedItems != null && SelectedItems.Any();
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                // Removes all selected rows as one range, which raises OnCollectionRangeChanged
                // and therefore OnChanged.
                RemoveRange(SelectedItems);
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Override that every command refresh in this class goes through, so the external callback
        /// always runs before the base refresh.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges();
            }
            base.RaiseCommandChanges();
        }
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<PMSLibraryPartsConsumablesViewModel> items)
        {
            if (OnChanged != null)
            {
                OnChanged();
            }
            base.OnCollectionRangeChanged(action, items);
        }
        #endregion
        #region Navigation Methods.
        /// <summary>
        /// Only component ids that are not marked Deleted are passed to the dialog. The boolean
        /// flags are forwarded unchanged, and the dialog's result comes back through the messenger
        /// handler registered in the constructor.
        /// </summary>
        private void NavigateMapComponent()
        {
            List<string> mappedComponentIds = new List<string>();
            if (MappedComponents != null && MappedComponents.Any(item => !item.Deleted))
            {
                mappedComponentIds.AddRange(MappedComponents.Where(item => !item.Deleted).Select(x => x.PtrId).ToList());
            }
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMapComponentDialog(NavigationContext, ID, mappedComponentIds, true, true, true,true,false,true,true);
        }
        /// <summary>
        /// Creates the collection on first use. It skips any component whose PtrId already appears,
        /// using ordinal string comparison, so sending the same selection twice adds nothing and
        /// does not raise AdditionalComponentsCount.
        /// </summary>
        private void AddComponents(List<GenericComponentSearchResponseViewModel> selectedItem)
        {
            if (selectedItem != null)
            {
                var selectedComponents = selectedItem;
                if (selectedComponents != null && selectedComponents.Any())
                {
                    if (MappedComponents == null)
                    {
                        MappedComponents = new SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel>(NavigationContext);
                    }
                    foreach (var component in selectedComponents)
                    {
                        if (!MappedComponents.Any(x => string.Equals(x.PtrId, component.PtrId)))
                        {
                            PMSLibraryPartsConsumablesComponentViewModel mappedComponent = new PMSLibraryPartsConsumablesComponentViewModel(NavigationContext) { ComponentName = component.ComponentName, PtrId = component.PtrId, SystemAreaName = component.SystemArea, MakerName = component.MakerName };
                            MappedComponents.Add(mappedComponent);

                            AdditionalComponentsCount++;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Passes this instance as SharedObject, so the summary dialog works on this collection and
        /// its MappedComponents directly.
        /// </summary>
        private void NavigateAdditionalComponents()
        {
            PMSLibraryNavigationParameter navparam = new PMSLibraryNavigationParameter() { IsInEditMode = true, ComponentId = _componentId, SharedObject = this };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToBulkImportLinkedComponentSummaryDialogView(NavigationContext, navparam);
        }


        #endregion

        #region Bulk Validation Methods
        /// <summary>
        /// Returns true when SetSave yields no spares or the grid is empty. It also returns true
        /// when the batch size is not positive, or when the run is cancelled before any duplicate
        /// is collected.
        /// </summary>
        public async Task<bool> ValidateBulkImport()
        {
            var bulkSpares = SetSave();
            if (bulkSpares == null || bulkSpares.Count == 0 || Items == null || Items.Count == 0)
            {
                return true;
            }

            //Reseting the data.
            Items.ForEach(x => x.ShowDuplicateAlert = false);
            ProgressBarValue = 0;
            var isValid = true;
            List<PMSLibraryValidateSpareBulkImportResponse> duplicateSpares = null;

            AddIsBusy();
            // The previous token is released before a new one is created, and the new token is
            // passed to every batch request.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                if (!(_bulkImportValidationBatchSize > 0))
                {
                    _bulkImportValidationBatchSize = VMService.ModuleService.GlobalSettings.PMSLibrarySpareBulkImportValidationBatchSize;
                }
                if (_bulkImportValidationBatchSize > 0)
                {
                    // Sets the backing field and raises the notification by hand; the field is
                    // reset the same way after validation.
                    _showDuplicateSpareValidationProgressBar = true;
                    RaisePropertyChanged(() => ShowDuplicateSpareValidationProgressBar);

                    var counter = 1;
                    int fromIndex = 0;
                    int toIndex = 0;
                    int _numberOfBatches = 0;

                    // Ceiling division: 250 spares with a batch size of 100 gives (250 + 99) / 100
                    // = 3 batches.
                    _numberOfBatches = (bulkSpares.Count + (_bulkImportValidationBatchSize - 1)) / _bulkImportValidationBatchSize;
                    while (counter <= _numberOfBatches && !cancelToken.IsCancellationRequested)
                    {
                        // Positions are 1-based and inclusive. Batch 1 covers 1–100, batch 2
                        // covers 101–200, and batch 3 has toIndex 300 but only picks up 201–250.
                        fromIndex = toIndex + 1;
                        toIndex = _bulkImportValidationBatchSize * counter;
                        // A spare's position is found with IndexOf, so each element's first match
                        // in bulkSpares decides which batch it belongs to.
                        IEnumerable<PMSLibraryPartsConsumablesViewModel> sparesToBeValidated = bulkSpares.Where(y => bulkSpares.IndexOf(y) + 1 >= fromIndex && !(bulkSpares.IndexOf(y) + 1 > toIndex));

                        if (sparesToBeValidated != null && sparesToBeValidated.Any())
                        {
                            // Only part name and maker reference are sent; plate sheet number and
                            // drawing position do not take part in the server check.
                            var sparestoImport = new List<PMSLibraryValidateSpareBulkImportResponse>(sparesToBeValidated.Select(x => new PMSLibraryValidateSpareBulkImportResponse { PartName = x.PartName,MakerRefNo = x.MakerReferenceNumber }));
                            var request = new PMSLibraryValidateSpareBulkImportRequest { PtrId = _componentId, SparesToImport = sparestoImport };
                            // Duplicates returned by each batch are appended to duplicateSpares,
                            // so results from earlier batches are kept until the end.
                            var response = await VMService.DataService.PMSLibraryService.PMSLibraryValidateSpareBulkImport(request, cancelToken);
                            if (response != null && response.Any())
                            {
                                if (duplicateSpares == null)
                                    duplicateSpares = new List<PMSLibraryValidateSpareBulkImportResponse>();
                                duplicateSpares.AddRange(response);
                            }
                            response = null;
                        }
                        // Progress is a whole percentage of completed batches: after batch 1 of 3
                        // it is (int)33.33 = 33, and after the last batch it is 100.
                        ProgressBarValue = (int)(counter / (double)_numberOfBatches * 100);
                        counter++;
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (duplicateSpares != null && duplicateSpares.Any())
            {
                isValid = false;
                duplicateSpares.ForEach(x =>
                {
                    // Every grid row is matched against each returned pair, ignoring case, so all
                    // rows with the same part name and maker reference are flagged, including rows
                    // that SetSave merged.
                    Items.Where(i => string.Equals(i.PartName, x.PartName, StringComparison.CurrentCultureIgnoreCase) && string.Equals(i.MakerReferenceNumber, x.MakerRefNo, StringComparison.CurrentCultureIgnoreCase)).ToList().ForEach(spare => { spare.ShowDuplicateAlert = true; });
                });
                VMService.DialogService.AlertOnUI(MessageType.Error, "The list contain duplicate spare item highlighted in amber.");
            }
            // Counts are recalculated whether or not duplicates were found, so they drop to zero
            // after a clean run.
            UpdateDuplicateSpareCount();
            _showDuplicateSpareValidationProgressBar = false;
            RaisePropertyChanged(() => ShowDuplicateSpareValidationProgressBar);
            return isValid;
        }

        /// <summary>
        /// Splits the flagged rows using each row's DuplicateInImportedList flag: flagged rows with
        /// the flag set are counted in the first total, and flagged rows without it are counted in
        /// the second.
        /// </summary>
        public void UpdateDuplicateSpareCount()
        {
            DuplicateSpareCountInImportedList = Items.Count(x => x.ShowDuplicateAlert && x.DuplicateInImportedList);
            ExistingVesselDuplicateSpareCount = Items.Count(x => x.ShowDuplicateAlert && !x.DuplicateInImportedList);
        }

        /// <summary>
        /// Builds the list that is validated and saved. Rows with a blank part name are skipped. A
        /// row that equals an earlier kept row on part name, maker reference, plate sheet number
        /// and drawing position, compared before trimming, adds nothing.
        /// </summary>
        private List<PMSLibraryPartsConsumablesViewModel> SetSave()
        {
            PMSLibraryPartsConsumablesViewModel vesselInventory = null;
            List<PMSLibraryPartsConsumablesViewModel> collection = new List<PMSLibraryPartsConsumablesViewModel>();
            foreach (PMSLibraryPartsConsumablesViewModel item in this.Items)
            {
                if (!String.IsNullOrWhiteSpace(item.PartName))
                {
                    var duplicates = collection.Where(x => x.PartName == item.PartName && x.MakerReferenceNumber == item.MakerReferenceNumber && x.PlateSheetNumber == item.PlateSheetNumber && x.DrawingPosition == item.DrawingPosition);
                    if (duplicates != null && duplicates.Any())
                    {
                        vesselInventory = duplicates.FirstOrDefault();
                    }
                    else
                    {
                        // A new view model is built over the row's Entity. The critical flags are
                        // true when the matching minimum stock has a value.
                        vesselInventory = new PMSLibraryPartsConsumablesViewModel(item.Entity, NavigationContext);
                        vesselInventory.IsTechnicalCritical = item.TechnicalMinimumStock.HasValue;
                        vesselInventory.IsOperationalCritical = item.OperationalMinimumStock.HasValue;
                        if (MappedComponents != null && MappedComponents.Any())
                        {
                            // Every kept spare's entity gets a new list holding the Entity of each
                            // mapped component.
                            vesselInventory.Entity.MappedComponents = new List<PMSLibraryPartsConsumablesComponent>();
                            MappedComponents.ForEach(component => { vesselInventory.Entity.MappedComponents.Add(component.Entity); });
                        }
                        // Part name is never blank here, so Trim is always safe. The other three
                        // fields are trimmed only when they have content.
                        vesselInventory.PartName = vesselInventory.PartName.Trim();
                        if (!String.IsNullOrWhiteSpace(vesselInventory.MakerReferenceNumber))
                        {
                            vesselInventory.MakerReferenceNumber = vesselInventory.MakerReferenceNumber.Trim();
                        }
                        if (!String.IsNullOrWhiteSpace(vesselInventory.PlateSheetNumber))
                        {
                            vesselInventory.PlateSheetNumber = vesselInventory.PlateSheetNumber.Trim();
                        }
                        if (!String.IsNullOrWhiteSpace(vesselInventory.DrawingPosition))
                        {
                            vesselInventory.DrawingPosition = vesselInventory.DrawingPosition.Trim();
                        }

                        collection.Add(vesselInventory);
                    }
                }
            }
            return collection;
        }

        /// <summary>
        /// Returns the string from the import service, or null if the call is cancelled. It does
        /// not run ValidateBulkImport first; callers decide the order.
        /// </summary>
        public async Task<string> Save()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            var bulkSpares = SetSave();
            string response = null;


            try
            {
                // Only the underlying entities are sent, each carrying the mapped component list
                // that SetSave attached.
                response = await VMService.DataService.PMSLibraryService.PMSLibraryImportSpareParts(bulkSpares.Select(x => x.Entity).ToList(), cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        #endregion
        /// <summary>
        /// Unregisters with the same token and handler used in the constructor, cleans up each
        /// mapped component, and drops the callbacks and cached commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<GenericComponentSearchResponseViewModel>>(this, ID + "MapMultipleComponents", AddComponents);
            if (RaiseExternalCommandChanges != null)
            {
                RaiseExternalCommandChanges = null;
            }
            if (MappedComponents != null)
            {
                if (MappedComponents.Any())
                {
                    this.MappedComponents.ForEach(x => x.Cleanup());
                }
                MappedComponents.Clear();
                MappedComponents = null;
            }
            if (OnChanged != null)
            {
                OnChanged = null;
            }
            _mapComponentCommand = null;
            _navigateAdditionalComponentsCommand = null;
            base.Cleanup();
        }
    }
}
