/*
 * View model for the details tab of the add-change-library dialog. It loads attribute lookups from
 * the vessel change service and splits them into affected areas, approvals required, request types
 * and per-type categories. It restores earlier selections from the detail's attribute rows, and
 * writes the current selections back to those rows on save. Picking a request type fills the
 * category list and copies the type onto the shared detail view model. The detail view model
 * passed to the constructor is shared, so both this tab and the dialog read and write its entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Tab titled "DETAILS"; it reads and mutates the MOCLibraryDetailViewModel it is given rather
    /// than a copy.
    /// </summary>
    public class MOCLDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Delegate for notifying the owner of changes; RaiseExternalChanges invokes it only when
        /// one is assigned.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Set to true when a lookup load starts and back to false whenever the selected type
        /// changes.
        /// </summary>
        private bool _isInitialised;
        /// <summary>
        /// Category lookups whose parent is "GLAS00000060" or "All"; SetCategoryList copies them
        /// into CategoryList when that type is selected.
        /// </summary>
        private List<Lookup> _temperaryList;
        /// <summary>
        /// Category lookups whose parent is "GLAS00000059" or "All", used the same way for that
        /// type.
        /// </summary>
        private List<Lookup> _permanentList;
        private List<Lookup> _categoryList;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        private MOCLibraryDetailViewModel _managementOfChangeDetail;
        private Dictionary<bool, string> _requestTypeByBoolean;
        private List<Lookup> _typeList;
        private Lookup _selectedType;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _approvalRequiredList;
        private bool _isReadOnly;
        private bool _isVisibleDates;

        public List<Lookup> CategoryList
        {
            get { return _categoryList; }
            set
            {
                this.Set(() => this.CategoryList, ref _categoryList, value);
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get { return _affectedAreaList; }
            set
            {
                this.Set(() => this.AffectedAreaList, ref _affectedAreaList, value);
            }
        }

        public MOCLibraryDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set
            {
                this.Set(() => this.ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        public Dictionary<bool, string> RequestTypeByBoolean
        {
            get { return _requestTypeByBoolean; }
            set
            {
                this.Set(() => this.RequestTypeByBoolean, ref _requestTypeByBoolean, value);
            }
        }

        public List<Lookup> TypeList
        {
            get { return _typeList; }
            set
            {
                this.Set(() => this.TypeList, ref _typeList, value);
            }
        }

        /// <summary>
        /// Setting a different value runs OnSelectedTypeChanged; assigning the current value again
        /// does nothing, because Set returns false when the value is unchanged.
        /// </summary>
        public Lookup SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (this.Set(() => this.SelectedType, ref _selectedType, value))
                    this.OnSelectedTypeChanged();
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ApprovalRequiredList
        {
            get { return _approvalRequiredList; }
            set
            {
                this.Set(() => this.ApprovalRequiredList, ref _approvalRequiredList, value);
            }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                this.Set(() => this.IsReadOnly, ref _isReadOnly, value);
            }
        }

        public bool IsVisibleDates
        {
            get { return _isVisibleDates; }
            set
            {
                this.Set(() => this.IsVisibleDates, ref _isVisibleDates, value);
            }
        }

        private RelayCommand _affectedAreasCommand;
        public RelayCommand AffectedAreasCommand
        {
            get
            {
                // Created lazily on first access, so the binding always gets the same command
                // instance.
                return _affectedAreasCommand ?? (_affectedAreasCommand = new RelayCommand(AffectedAreas, this.CanAffectedAreas));
            }
        }
        private RelayCommand _approvalRequiredCommand;
        public RelayCommand ApprovalRequiredCommand
        {
            get
            {
                return _approvalRequiredCommand ?? (_approvalRequiredCommand = new RelayCommand(SelectApprovalRequired, this.CanSelectApprovalRequired));
            }
        }

        /// <summary>
        /// The lookup load is started but not awaited, so the lookup lists stay null until the
        /// service call completes.
        /// </summary>
        public MOCLDetailsTabViewModel(INavigationContext context, MOCLibraryDetailViewModel managementOfChangeDetail) : base(context, "DETAILS", true, true)
        {
            this.ManagementOfChangeDetail = managementOfChangeDetail;
            this.InitialiseRequestTypeByBoolean();

            // The task is kept only in a local, so the constructor returns while the request is
            // still running.
            var t = this.GetLookups();
        }

        /// <summary>
        /// Parameterless constructor for the designer, built on the design-time navigation context;
        /// it loads nothing.
        /// </summary>
        public MOCLDetailsTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", true, true)
        {
            if (this.IsInDesignMode)
            {
            }


        }

        /// <summary>
        /// The detail's Validate runs before the base check and is not skipped when the base would
        /// fail. IsTabValid is true only when both pass, and is true when there is no detail and
        /// the base passes.
        /// </summary>
        public override bool Validate()
        {
            var res = true;
            if (this._managementOfChangeDetail != null)
            {

                res = this._managementOfChangeDetail.Validate() && res;

            }
            this.IsTabValid = base.Validate() && res;
            return this.IsTabValid;
        }

        /// <summary>
        /// Rebuilds Entity.AttributeDetail from scratch from the selected items of both
        /// multi-select lists. Deselected items are dropped because the list is replaced, not
        /// edited. Nothing happens without a detail and entity.
        /// </summary>
        public void SetSave()
        {
            if (this._managementOfChangeDetail != null && this._managementOfChangeDetail.Entity != null)
            {
                this._managementOfChangeDetail.Entity.AttributeDetail = new List<MOCLibraryAttributeDetailResponse>();

                if (_affectedAreaList != null && _affectedAreaList.Any(area => area.IsSelected))
                {
                    // Rows are keyed by lookup identifier in TextValue, so an identifier selected
                    // twice yields one row.
                    foreach (var approval in this._affectedAreaList.Where(areas => areas.IsSelected))
                    {
                        var alreadExist = this._managementOfChangeDetail.Entity.AttributeDetail.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (alreadExist == null)
                        {
                            var singleAttributeDetail = new MOCLibraryAttributeDetailResponse()
                            {
                                TextValue = approval.Entity.Identifier,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_AffectedAreas)
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(singleAttributeDetail);
                        }
                        else
                        {
                            // Only reachable for duplicate identifiers within this list, since the
                            // list was just cleared; the row keeps the affected-area attribute id.
                            alreadExist.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_AffectedAreas);
                        }
                    }

                }

                // Runs after the affected areas, so for an identifier selected in both lists the
                // existing row is re-tagged. For example, identifier X chosen as an area and as an
                // approval ends as one row with the approval-required attribute id.
                if (_approvalRequiredList != null && _approvalRequiredList.Any(approval => approval.IsSelected))
                {
                    foreach (var approval in this._approvalRequiredList.Where(approval => approval.IsSelected))
                    {
                        var alreadExist = this._managementOfChangeDetail.Entity.AttributeDetail.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (alreadExist == null)
                        {
                            var singleAttributeDetail = new MOCLibraryAttributeDetailResponse()
                            {
                                TextValue = approval.Entity.Identifier,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_ApprovedRequired)
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(singleAttributeDetail);
                        }
                        else
                        {
                            alreadExist.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_ApprovedRequired);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Keeps the dropdown's selected-count display in step with the items; with three of five
        /// areas ticked it sets 3.
        /// </summary>
        private void SetSelectedColumnsNumber()
        {
            if (this._affectedAreaList != null)
            {
                this.AffectedAreaList.SelectedItemCount = this.AffectedAreaList.Where(x => x.IsSelected).Count();
            }
        }

        private void SetSelectedApprovalRequiredNumber()
        {
            if (this._approvalRequiredList != null)
            {
                this.ApprovalRequiredList.SelectedItemCount = this.ApprovalRequiredList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Rebuilds the category choices for the new type, then writes the type back to the detail.
        /// IsTemporaryNullable is true only when the type identifier is "GLAS00000060".
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            this.SetCategoryList();
            if (ManagementOfChangeDetail != null)
            {
                this.ManagementOfChangeDetail.IsTemporaryNullable = _selectedType != null && _selectedType.Identifier == "GLAS00000060";
                this.ManagementOfChangeDetail.MoaIdType = this._selectedType?.Identifier;
            }

            this._isInitialised = false;
        }

        /// <summary>
        /// Fetches the three attribute lookup groups in one request under a fresh cancellation
        /// token, releasing any earlier token first. A cancelled request leaves result null and the
        /// busy state is still cleared. An empty or null result keeps the previous lists.
        /// </summary>
        private async Task GetLookups()
        {

            this._isInitialised = true;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            var lookupCodes = new List<MOCAttributeLookupType>()
            {
                MOCAttributeLookupType.MOC_AffectedAreas,
                MOCAttributeLookupType.MOC_Temporary_Permanent,
                MOCAttributeLookupType.MOC_ApprovedRequired

            };
            List<MOCAttributeLookup> result = null;
            try
            {
                // Any exception other than cancellation leaves this method before the lists are
                // built.
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI
                                             .GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();


            }
            if (result != null && result.Any())
            {
                // Fresh collections are created on every successful load, replacing earlier lists
                // and their selection state.
                this.AffectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(this.NavigationContext);
                this.ApprovalRequiredList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(this.NavigationContext);
                this._temperaryList = new List<Lookup>();
                this._permanentList = new List<Lookup>();
                this.TypeList = new List<Lookup>();

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_AffectedAreas)).ToList().ForEach(item =>
                this.AffectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                {
                    Entity = new Lookup()
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }
                }));

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_ApprovedRequired)).ToList().ForEach(item =>
                this.ApprovalRequiredList.Add(new MultiSelectDropdownItemViewModel<Lookup>()
                {
                    Entity = new Lookup()
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    }
                }));


                // Restores selections from the saved attribute rows by matching TextValue to item
                // identifiers. A row's attribute id is not checked, so a value present in both
                // lists is ticked in both.
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Entity != null && ManagementOfChangeDetail.Entity.AttributeDetail != null && ManagementOfChangeDetail.Entity.AttributeDetail.Any())
                {


                    ManagementOfChangeDetail.Entity.AttributeDetail.ForEach(x =>
                    {
                        if (this.AffectedAreaList != null && this.AffectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            this.AffectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => selectedArea.IsSelected = true);
                        }
                        if (this.ApprovalRequiredList != null && this.ApprovalRequiredList.Any(area => area.Entity.Identifier == x.TextValue))
                        {
                            this.ApprovalRequiredList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea => selectedArea.IsSelected = true);
                        }
                    });
                }

                // Counts are refreshed after restoring selection, so the dropdowns show the saved
                // number of picks.
                SetSelectedColumnsNumber();
                SetSelectedApprovalRequiredNumber();

                // Only top-level items of the temporary/permanent group become request types;
                // their children feed the category lists below.
                result.Where(item => item.MoaParentId == null && item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_Temporary_Permanent)).ToList().ForEach(item =>
                   this.TypeList.Add(new Lookup()
                   {
                       Description = item.MoaName,
                       Identifier = item.MoaId,
                       LongDescription = item.MoaDescription,
                       LookupCode = item.MoaLookupCode
                   }));


                // Category items are taken by parent id from every lookup group, and items marked
                // "All" go into both category lists.
                result.Where(item => item.MoaParentId == "GLAS00000060" || item.MoaParentId == "All").ToList().ForEach(item =>
                this._temperaryList.Add(new Lookup()
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                result.Where(item => item.MoaParentId == "GLAS00000059" || item.MoaParentId == "All").ToList().ForEach(item =>
                this._permanentList.Add(new Lookup()
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                // Re-selecting the saved type runs OnSelectedTypeChanged through the setter, which
                // fills CategoryList. It runs only when the saved identifier exists in the loaded
                // type list.
                if (this.ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(this.ManagementOfChangeDetail.MoaIdType) && this.TypeList != null && this.TypeList.Any(type => type.Identifier == this.ManagementOfChangeDetail.MoaIdType))
                {
                    this.SelectedType = this.TypeList.Where(type => type.Identifier == this.ManagementOfChangeDetail.MoaIdType).FirstOrDefault();
                }

            }
        }
        /// <summary>
        /// For a type matching neither identifier, or a null type, CategoryList keeps its previous
        /// value. A copy is assigned so the bound list is a new instance each time.
        /// </summary>
        private void SetCategoryList()
        {
            if (this._selectedType != null)
            {
                if (_selectedType.Identifier == "GLAS00000060")
                {
                    this.CategoryList = new List<Lookup>(this._temperaryList);
                }
                else if (_selectedType.Identifier == "GLAS00000059")
                {
                    this.CategoryList = new List<Lookup>(this._permanentList);
                }
            }
        }

        /// <summary>
        /// Maps the detail's boolean request flag to display text: true shows "Temporary", false
        /// shows "Permanent".
        /// </summary>
        private void InitialiseRequestTypeByBoolean()
        {
            this.RequestTypeByBoolean = new Dictionary<bool, string>()
            {
                {true, "Temporary" }, {false,"Permanent" }
            };
        }

        private void RaiseExternalChanges()
        {
            if (this.ExternalChanges != null)
            {
                this.ExternalChanges();
            }
        }

        /// <summary>
        /// Always enabled.
        /// </summary>
        private bool CanAffectedAreas()
        {
            return true;
        }
        /// <summary>
        /// Run when the affected-area selection changes; it only refreshes the selected-item count.
        /// </summary>
        private void AffectedAreas()
        {
            this.SetSelectedColumnsNumber();
        }

        /// <summary>
        /// Always enabled.
        /// </summary>
        private bool CanSelectApprovalRequired()
        {
            return true;
        }
        /// <summary>
        /// Run when the approval selection changes; it only refreshes that list's selected-item
        /// count.
        /// </summary>
        private void SelectApprovalRequired()
        {
            this.SetSelectedApprovalRequiredNumber();
        }

        /// <summary>
        /// Adds nothing beyond the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }


    }
}
