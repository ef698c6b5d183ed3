/*
 * Loads, edits and saves, for one vessel, its correction-factor setup and the set of correction
 * categories that apply to it. Refresh reads the vessel id, name and view-mode flag from the
 * navigation parameter and starts InitialiseAsync. InitialiseAsync, in order, resolves the vessel
 * in the lookup, builds a three-level category tree, loads the ice-class, SFOC and reference-type
 * lists, and then loads the vessel's factors, which are used to mark the tree nodes and list
 * selections. Search switches to another vessel, after asking whether to discard unsaved changes.
 * Save validates, collects only the leaf mappings to add or to flag as deleted, and closes the
 * dialog when the factor view model raises SaveExecuted.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Agency;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer
{
    public class AddEditCIICorrectionSetupDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Kept for the dialog's whole life because SaveExecuted invokes its
        /// RefreshExternalListAction after a save.
        /// </summary>
        private MarineMaintenanceParameter _parameter;
        /// <summary>
        /// Id of the vessel whose setup is loaded. It comes from the parameter and is replaced only
        /// by a confirmed search. When it is null or blank, no factors are loaded and the tree
        /// stays unmarked.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _correctionCategoryTreeList;
        private CorrectionVesselSetupResponseViewModel _CIIFactorsResponse;
        private CommonVesselLookupControlViewModel _vesselLookup;
        private SpecialisedObservableCollection<VesselAttributeLookupResponse> _iceClassList;
        private SpecialisedObservableCollection<VesselAttributeLookupResponse> _SFOCTypeList;
        /// <summary>
        /// The vessel chosen in the lookup, written by the SelectedVesselChanged callback. It can
        /// differ from _vesselId until a search is confirmed.
        /// </summary>
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        private string _vesselName;
        private bool _isInViewMode;
        private SpecialisedObservableCollection<VesselAttributeLookupResponse> _referenceTypeList;
        #endregion

        #region Properties

        /// <summary>
        /// Root nodes with the Correction lookup code. Each root holds vessel-type children, and
        /// each of those holds fuel-type children.
        /// </summary>
        public SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> CorrectionCategoryTreeList
        {
            get { return _correctionCategoryTreeList; }
            set { Set(() => CorrectionCategoryTreeList, ref _correctionCategoryTreeList, value); }
        }
        public CorrectionVesselSetupResponseViewModel CIIFactorsResponse
        {
            get { return _CIIFactorsResponse; }
            set { Set(() => CIIFactorsResponse, ref _CIIFactorsResponse, value); }
        }
        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public SpecialisedObservableCollection<VesselAttributeLookupResponse> IceClassList
        {
            get { return _iceClassList; }
            set { Set(() => IceClassList, ref _iceClassList, value); }
        }

        public SpecialisedObservableCollection<VesselAttributeLookupResponse> SFOCTypeList
        {
            get { return _SFOCTypeList; }
            set { Set(() => SFOCTypeList, ref _SFOCTypeList, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// When true, Search, Clear and Save are disabled, and the factor view model is built with
        /// its editable flag set to false.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public SpecialisedObservableCollection<VesselAttributeLookupResponse> ReferenceTypeList
        {
            get { return _referenceTypeList; }
            set { Set(() => ReferenceTypeList, ref _referenceTypeList, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Commands are created on first access. RaiseCommandChanges re-evaluates only the
            // commands that already exist.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(ExecuteSearch, CanExecuteSearch)); }
        }
        private RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch, CanClearSearch)); }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        private RelayCommand _viewRatingRangeCommand;
        public RelayCommand ViewRatingRangeCommand
        {
            get { return _viewRatingRangeCommand ?? (_viewRatingRangeCommand = new RelayCommand(ViewRatingRange, CanViewRatingRange)); }
        }
        #endregion
        #region Constructors

        public AddEditCIICorrectionSetupDialogViewModel() : base("Correction Setup", "Correction Setup")
        { }

        #endregion
        #region Methods

        /// <summary>
        /// A parameter of another type leaves the earlier vessel id, name and mode in place.
        /// InitialiseAsync is started without being awaited, so Refresh returns before the loads
        /// finish, while the steps inside it still run in order.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _parameter = parameter as MarineMaintenanceParameter;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                VesselName = _parameter.VesselName;
                IsInViewMode = _parameter.IsInViewMode;
            }
            InitialiseAsync();

        }

        /// <summary>
        /// Passed as RaiseExternalChanges to every tree node and to the factor view model, so edits
        /// there re-evaluate Save, Cancel, Search and Clear.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_searchCommand != null)
            {
                _searchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// All three checks are evaluated before combining. A missing factor view model or a
        /// missing tree counts as valid. The tree check shows an error alert when no node anywhere
        /// is marked applicable.
        /// </summary>
        public override bool Validate()
        {
            bool isCorrectionFactorValid = true;
            if (CIIFactorsResponse != null)
            {
                isCorrectionFactorValid = CIIFactorsResponse.Validate();
            }

            bool correctionCategoryTreeListSlected = true;
            if (CorrectionCategoryTreeList != null && !CorrectionCategoryTreeListIsUnChecked())
            {
                correctionCategoryTreeListSlected = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "Select Atleast One Correction Category.");
            }

            return base.Validate() && isCorrectionFactorValid && correctionCategoryTreeListSlected;
        }

        /// <summary>
        /// The lookup is created only once, so a later Refresh reuses it. The tree and lookup lists
        /// must be loaded before RefreshVesselCorrectionDetail, because that step only marks items
        /// that already exist.
        /// </summary>
        private async Task InitialiseAsync()
        {
            if (_vesselLookup == null)
            {
                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            }

            await GetSelectedVessel();
            await GetCIIMappedVesselsPaged();
            await GetVesAttributeLookup();
            await RefreshVesselCorrectionDetail();
        }

        /// <summary>
        /// Tries the id first and falls back to the name only when SelectedVessel is still null
        /// afterwards. Nothing happens without a vessel id.
        /// </summary>
        private async Task GetSelectedVessel()
        {
            if (_vesselLookup != null && !string.IsNullOrEmpty(_vesselId))
            {
                await VesselLookup.UpdateSelectionFromId(_vesselId);

                if (SelectedVessel == null && !string.IsNullOrEmpty(VesselName))
                {
                    await VesselLookup.UpdateSelectionFromName(VesselName);
                }
            }
        }

        /// <summary>
        /// Fetches the whole category list flat in one call and assembles it into a tree locally.
        /// </summary>
        private async Task GetCIIMappedVesselsPaged()
        {
            AddIsBusy();
            // Each of the three loads replaces the current cancellation token with a new one
            // before its call, and each wraps its call in the busy counter.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<PosVesselCorrectionCategoryMappingDetail> result = new List<PosVesselCorrectionCategoryMappingDetail>();
            List<PosVesselCorrectionCategoryMappingDetail> tmpresult = new List<PosVesselCorrectionCategoryMappingDetail>();
            try
            {
                // If the call is cancelled, tmpresult stays the empty list, so the existing tree
                // is kept rather than rebuilt.
                tmpresult = await VMService.DataService.SSMarineVoyageReportingAPI.GetCorrectionCategoryTree(token);
            }
            catch (OperationCanceledException)
            {
                //Cancel
            }
            finally
            {
                RemoveIsBusy();
            }
            if (tmpresult != null && tmpresult.Any())
            {
                // Example: a flat list holding P1 (Correction), V1 (VesselType, ParentId P1) and
                // F1 (FuelType, ParentId V1) becomes P1 > V1 > F1. A FuelType node whose parent is
                // P1, or a node of any other code, is not attached anywhere.
                result.AddRange(tmpresult.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.Correction)));

                if (result != null && result.Any())
                {
                    result.ForEach(y => GetCrrectionCategoryChildren(y));
                }
                // Each node view model gets RaiseCommandChanges, so checking a category refreshes
                // the command states.
                CorrectionCategoryTreeList = new SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>(result.Select(x => new PosVesselCorrectionCategoryMappingDetailViewModel(x, NavigationContext) { RaiseExternalChanges = RaiseCommandChanges }));
            }

            // Local function that reads the captured tmpresult. It links exactly two levels below
            // a root: vessel types by ParentId, then fuel types under each vessel type.
            void GetCrrectionCategoryChildren(PosVesselCorrectionCategoryMappingDetail y)
            {
                y.ChildCategories = tmpresult.Where(x => y.PlkId == x.ParentId && x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.VesselType)).ToList();
                if (y.ChildCategories != null && y.ChildCategories.Any())
                {
                    y.ChildCategories.ForEach(z => { z.ChildCategories = tmpresult.Where(x => z.PlkId == x.ParentId && x.LookupCode == EnumsHelper.GetKeyValue(PosAttributeLookupCode.FuelType)).ToList(); });
                }
            }
        }

        /// <summary>
        /// One request fetches all three lookup codes. The response is then split by LookupCode.
        /// </summary>
        private async Task GetVesAttributeLookup()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<string> lookupCode = new List<string>
            {
                EnumsHelper.GetKeyValue(VesselAttributeLookup.IceClass),
                EnumsHelper.GetKeyValue(VesselAttributeLookup.SFOCType),
                EnumsHelper.GetKeyValue(VesselAttributeLookup.ShipsReferenceType)
            };

            List<VesselAttributeLookupResponse> result = null;
            try
            {
                result = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(lookupCode, token);
            }
            catch (OperationCanceledException)
            {
                //Cancel
            }
            finally
            {
                RemoveIsBusy();
            }
            // A list is replaced only when the response has at least one entry with its code.
            // Otherwise the earlier list remains, which is null on the first load.
            if (result != null)
            {
                if (result.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.IceClass)))
                {
                    IceClassList = new SpecialisedObservableCollection<VesselAttributeLookupResponse>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.IceClass)));
                }
                if (result.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.SFOCType)))
                {
                    SFOCTypeList = new SpecialisedObservableCollection<VesselAttributeLookupResponse>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.SFOCType)));
                }
                if (result.Any(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.ShipsReferenceType)))
                {
                    ReferenceTypeList = new SpecialisedObservableCollection<VesselAttributeLookupResponse>(result.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(VesselAttributeLookup.ShipsReferenceType)));
                }
            }
        }

        /// <summary>
        /// Does nothing when no vessel id is set. The loaded values are applied to the tree and
        /// lists before StartMarkingDirty and SetCollectionStartMarkDirty are called, so they are
        /// in place before any tracking those calls begin.
        /// </summary>
        private async Task RefreshVesselCorrectionDetail()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                await GetCIIMaintainerFactors();

                if (CIIFactorsResponse != null)
                {
                    SetTreeOnEdit();
                    MapCorrectionData();
                    CIIFactorsResponse.StartMarkingDirty();
                }

                if (CorrectionCategoryTreeList != null && CorrectionCategoryTreeList.Any())
                {
                    CorrectionCategoryTreeList.ForEach(correction => correction.SetCollectionStartMarkDirty());
                }
            }
        }

        /// <summary>
        /// A null result, including one left null by cancellation, yields a new setup that carries
        /// only VesselId. That vessel can then be configured from scratch.
        /// </summary>
        private async Task GetCIIMaintainerFactors()
        {
            if (!string.IsNullOrEmpty(_vesselId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                CorrectionVesselSetupResponse result = null;
                try
                {
                    result = await VMService.DataService.SSMarineMaintainerAPI.GetCIIMaintainerFactorsByVesId(_vesselId, token);
                }
                catch (OperationCanceledException)
                {
                    //Cancel
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    CIIFactorsResponse = new CorrectionVesselSetupResponseViewModel(result, NavigationContext, !_isInViewMode) { RaiseExternalChanges = RaiseCommandChanges };
                }
                else
                {
                    CIIFactorsResponse = new CorrectionVesselSetupResponseViewModel(new CorrectionVesselSetupResponse() { VesselId = _vesselId }, NavigationContext, !_isInViewMode) { RaiseExternalChanges = RaiseCommandChanges };
                }
            }
        }

        /// <summary>
        /// Must run after GetCIIMaintainerFactors, because SetTreeValues reads
        /// CIIFactorsResponse.Entity without a null check. The caller guarantees this.
        /// </summary>
        private void SetTreeOnEdit()
        {
            if (CorrectionCategoryTreeList != null && CorrectionCategoryTreeList.Any())
            {
                foreach (var CorrectionCategory in CorrectionCategoryTreeList)
                {
                    SetTreeValues(CorrectionCategory);
                }
            }
        }

        /// <summary>
        /// Only a leaf whose PlkId appears in the saved mappings becomes applicable, and a node
        /// with children is always set to false. VfcId is copied from the first mapping with the
        /// same PlkId, or null. Example: with mapping {PlkId F1, VfcId v}, leaf F1 gets true and v,
        /// while its parent V1 gets false and null. Every node is overwritten, so values from a
        /// previous vessel do not survive.
        /// </summary>
        private void SetTreeValues(PosVesselCorrectionCategoryMappingDetailViewModel parentCategory)
        {
            if (parentCategory != null)
            {
                parentCategory.IsApplicableForVessel = CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails != null ? CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails.Any(item => item.PlkId == parentCategory.PlkId && (parentCategory.ChildCategoriesCollection == null || !parentCategory.ChildCategoriesCollection.Any())) : false;
                parentCategory.VfcId = CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails != null ? CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails.Where(item => item.PlkId == parentCategory.PlkId).Select(item => item.VfcId).FirstOrDefault() : null;

                if (parentCategory.ChildCategoriesCollection != null && parentCategory.ChildCategoriesCollection.Any())
                {
                    foreach (var childCategory in parentCategory.ChildCategoriesCollection)
                    {
                        SetTreeValues(childCategory);
                    }
                }
            }
        }
        /// <summary>
        /// Selects, in each list, the item whose VlkId equals the stored value. A list with no
        /// match keeps its current selection.
        /// </summary>
        private void MapCorrectionData()
        {
            if (CIIFactorsResponse != null && CIIFactorsResponse.Entity.CIICalculationFactorsResponse != null)
            {
                if (IceClassList != null && IceClassList.Any(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.IceClassType))
                {
                    IceClassList.SelectedItem = IceClassList.FirstOrDefault(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.IceClassType);
                }
                if (SFOCTypeList != null && SFOCTypeList.Any(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.SFOCType))
                {
                    SFOCTypeList.SelectedItem = SFOCTypeList.FirstOrDefault(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.SFOCType);
                }
                if (ReferenceTypeList != null && ReferenceTypeList.Any(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.VlkIdReferenceType))
                {
                    ReferenceTypeList.SelectedItem = ReferenceTypeList.FirstOrDefault(item => item.VlkId == CIIFactorsResponse.Entity.CIICalculationFactorsResponse.VlkIdReferenceType);
                }
            }
        }
        /// <summary>
        /// Returns true when at least one node anywhere in the tree has IsApplicableForVessel true,
        /// which is what Validate requires. Because of the short-circuit on ||, roots after the
        /// first hit are not visited.
        /// </summary>
        private bool CorrectionCategoryTreeListIsUnChecked()
        {
            bool isCorrectionTreeSlected = false;
            if (CorrectionCategoryTreeList != null && CorrectionCategoryTreeList.Any())
            {
                foreach (var correctionCategory in CorrectionCategoryTreeList)
                {
                    isCorrectionTreeSlected = isCorrectionTreeSlected || CheckTreeIsUnChecked(correctionCategory);
                }
            }
            return isCorrectionTreeSlected;
        }

        /// <summary>
        /// Searches children depth-first, then the node itself. A null IsApplicableForVessel counts
        /// as false.
        /// </summary>
        private bool CheckTreeIsUnChecked(PosVesselCorrectionCategoryMappingDetailViewModel parentCategory)
        {
            bool value = false;
            if (parentCategory == null)
            {
                return value;
            }
            if (parentCategory.ChildCategoriesCollection != null && parentCategory.ChildCategoriesCollection.Any())
            {
                foreach (var childCategory in parentCategory.ChildCategoriesCollection)
                {
                    value = value || CheckTreeIsUnChecked(childCategory);
                }
            }
            return value || (parentCategory.IsApplicableForVessel.HasValue ? parentCategory.IsApplicableForVessel.Value: false);
        }

        /// <summary>
        /// True as soon as any root reports a dirty collection. Later roots are not queried after
        /// that.
        /// </summary>
        private bool CheckCorrectionCategoryTreeListDirty()
        {
            bool isTreeDirty = false;
            if (CorrectionCategoryTreeList != null && CorrectionCategoryTreeList.Any())
            {
                CorrectionCategoryTreeList.ForEach(correction => { isTreeDirty = isTreeDirty || correction.IsCollectionDirty(); });
            }

            return isTreeDirty;
        }

        /// <summary>
        /// Callback handed to the lookup at construction. It updates only the selection, not the
        /// loaded vessel.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> vessel)
        {
            SelectedVessel = vessel;
        }

        private bool CanExecuteSearch()
        {
            return !IsInViewMode && !IsBusy;
        }

        /// <summary>
        /// Unsaved edits in this view model, the factor view model or the tree trigger a
        /// confirmation, and the answer is passed to ConfirmSearch. Without a selected vessel,
        /// nothing happens.
        /// </summary>
        private void ExecuteSearch()
        {
            if (SelectedVessel != null)
            {
                if (IsDirty || (CIIFactorsResponse != null && CIIFactorsResponse.IsDirty) || CheckCorrectionCategoryTreeListDirty())
                {
                    VMService.DialogService.Confirm("Do you want to switch vessels and delete changes made?", ConfirmSearch);
                }

                else
                {
                    ConfirmSearch(true);
                }
            }
        }

        private void ConfirmSearch(bool? isSearch)
        {
            // Convert.ToBoolean(null) is false, so a dismissed confirmation acts like No. Dirty
            // flags are cleared before the reload, so the new vessel starts clean. The name is
            // kept if the new one is blank.
            if (Convert.ToBoolean(isSearch) && SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrWhiteSpace(SelectedVessel.Entity.VesselId))
            {
                ClearAllIsDirty();
                _vesselId = SelectedVessel.Entity.VesselId;
                if (!string.IsNullOrWhiteSpace(SelectedVessel.Entity.VesselName))
                {
                    VesselName = SelectedVessel.Entity.VesselName;
                }
                // The existing tree is reused and re-marked for the new vessel. The reload is not
                // awaited.
                _ = RefreshVesselCorrectionDetail();
            }
        }

        private bool CanClearSearch()
        {
            return !IsInViewMode && !IsBusy;
        }

        /// <summary>
        /// Clears only the lookup selection. The loaded vessel and its data stay as they are.
        /// </summary>
        private void ClearSearch()
        {
            if (SelectedVessel != null)
            {
                _selectedVessel = null;
                RaisePropertyChanged(() => SelectedVessel);
            }
        }

        /// <summary>
        /// Enabled by the navigation context's dirty flag. ClearAllIsDirty resets that flag, which
        /// disables Save.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty && !IsInViewMode;
        }
        private void Save()
        {
            // Mappings are collected only when the tree is dirty. Otherwise an empty mapping list
            // replaces the loaded one, and only the factor values go with the save.
            if (Validate())
            {
                List<VesselFuelCorrectionTypeMappingResponse> SaveList = new List<VesselFuelCorrectionTypeMappingResponse>();
                if (CorrectionCategoryTreeList != null && CheckCorrectionCategoryTreeListDirty())
                {
                    CorrectionCategoryTreeList.ForEach(ParentCategory => SaveList.AddRange(CheckParentForSave(ParentCategory)));
                }

                if (CIIFactorsResponse != null)
                {
                    if (CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails == null)
                    {
                        CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails = new List<VesselFuelCorrectionTypeMappingResponse>();
                    }
                    CIIFactorsResponse.Entity.VesselCIICategoryMappingDetails = SaveList;
                    CIIFactorsResponse.SaveExecuted += SaveExecuted;
                    // The save is not awaited. The dialog closes from SaveExecuted once the factor
                    // view model raises it.
                    _ = CIIFactorsResponse.Save();
                }
            }
        }

        /// <summary>
        /// A node with children contributes only what its descendants produce, so only leaves are
        /// ever sent. For a leaf: no VfcId and checked gives a new mapping; a VfcId and dirty gives
        /// IsDeleted equal to the opposite of the check; no VfcId and unchecked is skipped.
        /// Example: a leaf holding a VfcId that was unchecked is sent with IsDeleted true.
        /// </summary>
        private List<VesselFuelCorrectionTypeMappingResponse> CheckParentForSave(PosVesselCorrectionCategoryMappingDetailViewModel parentCategory)
        {
            if (parentCategory != null)
            {
                List<VesselFuelCorrectionTypeMappingResponse> tempSaveList = new List<VesselFuelCorrectionTypeMappingResponse>();
                if (parentCategory.IsChildAvailable && parentCategory.ChildCategoriesCollection.Any())
                {
                    parentCategory.ChildCategoriesCollection.ForEach(childCategory => tempSaveList.AddRange(CheckParentForSave(childCategory)));
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(parentCategory.VfcId) && parentCategory.IsApplicableForVessel == true)
                    {
                        tempSaveList.Add(TransformVesselCorrectionCategoryMapping(parentCategory,false));
                    }
                    else if (!string.IsNullOrWhiteSpace(parentCategory.VfcId) && parentCategory.IsDirty)
                    {
                        tempSaveList.Add(TransformVesselCorrectionCategoryMapping(parentCategory, !parentCategory.IsApplicableForVessel.Value));
                    }
                }
                return tempSaveList;
            }
            else return null;
        }

        /// <summary>
        /// VesselId comes from _vesselId, the loaded vessel, not the lookup selection.
        /// </summary>
        private VesselFuelCorrectionTypeMappingResponse TransformVesselCorrectionCategoryMapping(PosVesselCorrectionCategoryMappingDetailViewModel correctionCategory, bool isDeleted = false)
    {
            if (correctionCategory != null)
            {
                return new VesselFuelCorrectionTypeMappingResponse
                {
                    PlkId = correctionCategory.PlkId,
                    PlkName = correctionCategory.Name,
                    ParentId = correctionCategory.ParentId,
                    LookupCode = correctionCategory.LookupCode,
                    VfcId = correctionCategory.VfcId,
                    VesselId = _vesselId,
                    IsDeleted = isDeleted
                };
            }
            else return null;
    }

        /// <summary>
        /// The bool in e is not read, so these steps run whatever it carries. They clear the dirty
        /// flags, let the opener refresh its list, then close the dialog.
        /// </summary>
        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            ClearAllIsDirty();

            if (_parameter != null && _parameter.RefreshExternalListAction != null)
            {
                _parameter.RefreshExternalListAction.Invoke();
            }

            CloseAfterSave();
        }

        private bool CanCancel()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Discards edits by clearing every dirty flag before closing. Nothing is sent.
        /// </summary>
        private void Cancel()
        {
            ClearAllIsDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// Wrapped in the busy counter so commands see IsBusy during the reset. It clears this view
        /// model, the factor view model, each tree root's collection, and both the parent and own
        /// navigation contexts.
        /// </summary>
        private void ClearAllIsDirty()
        {
            AddIsBusy();
            ClearIsDirty();
            if (CIIFactorsResponse != null)
            {
                CIIFactorsResponse.ClearAllIsDirty();
            }
            if (CorrectionCategoryTreeList != null)
            {
                CorrectionCategoryTreeList.ForEach(item => item.ClearIsCollectionDirty());
            }
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
        }
      
        private bool CanViewRatingRange()
        {
            return true;
        }
        /// <summary>
        /// Opens the rating-range view for the loaded vessel id, not the lookup selection.
        /// </summary>
        private void ViewRatingRange()
        {
            MarineMaintenanceParameter param = new MarineMaintenanceParameter()
            {
                VesselId = _vesselId,
            };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToCIIRatingRangeView(NavigationContext, param);
        }

        /// <summary>
        /// Releases the owned collections, the child view models and the lookup before the base
        /// cleanup. Each is set to null afterwards.
        /// </summary>
        public override void Cleanup()
        {
            _searchCommand = null;
            _clearCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            if (_parameter != null)
            {
                _parameter = null;
            }
            if (CorrectionCategoryTreeList != null)
            {
                CorrectionCategoryTreeList.CleanupItems();
                CorrectionCategoryTreeList.Cleanup();
                CorrectionCategoryTreeList = null;
            }

            if (CIIFactorsResponse != null)
            {
                CIIFactorsResponse.Cleanup();
                CIIFactorsResponse = null;
            }
            if (VesselLookup != null)
            {
                VesselLookup.CleanupItems();
                VesselLookup.Cleanup();
                VesselLookup = null;
            }
            if (IceClassList != null)
            {
                IceClassList.CleanupItems();
                IceClassList.Cleanup();
                IceClassList = null;
            }
            if (SFOCTypeList != null)
            {
                SFOCTypeList.CleanupItems();
                SFOCTypeList.Cleanup();
                SFOCTypeList = null;
            }
            if (ReferenceTypeList != null)
            {
                ReferenceTypeList.Cleanup();
                ReferenceTypeList = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel.Cleanup();
                SelectedVessel = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
