/*
 * Backs the details tab of an office management-of-change record: it loads attribute lookups,
 * shows them as affected-area and approval-required multi-select lists and a type list, and writes
 * selections back to the shared detail view model. The constructor starts GetLookups without
 * awaiting it; when the lookups arrive, the lists are rebuilt, preselected from the detail's
 * existing AttributeDetail rows, and the stored type is reselected. Selecting a type drives the
 * category list, whether the next review date is enabled, and two detail fields. SetSave must run
 * before the detail is saved, because it rebuilds AttributeDetail from the current selections.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC
{
    using System.Windows;
    public class OfficeMOCDetailsTabViewModel : TabItemViewModel
    {
        // used to external events
        public Action ExternalChanges;

        #region Fields

        /// <summary>
        /// True from the start of GetLookups until the end of the next type change, so the type
        /// restored from loaded data does not clear the saved next review date. If no type is
        /// restored, it stays true and the first user change keeps the date too.
        /// </summary>
        bool _isInitialised;
        /// <summary>
        /// Category options for the type GLAS00000153, filled in GetLookups from items whose parent
        /// is that type or "All"; copied into CategoryList when that type is chosen.
        /// </summary>
        List<Lookup> _temperaryList = new List<Lookup>();
        /// <summary>
        /// Category options for the type GLAS00000152, filled the same way from its own children
        /// plus "All" items.
        /// </summary>
        List<Lookup> _permanentList = new List<Lookup>();
        /// <summary>
        /// Starts as the detail's value in the constructor; every later change through the property
        /// is pushed back to the detail.
        /// </summary>
        DateTime? _nextReviewDate = null;
        private List<Lookup> _categoryList;
        private bool _isNextReviewDateEnabled;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _affectedAreaList;
        private OfficeManagementOfChangeDetailViewModel _managementOfChangeDetail;
        /// <summary>
        /// Maps the temporary flag to its display text; built once in the constructor and cleared
        /// in Cleanup.
        /// </summary>
        private Dictionary<bool, string> _requestTypeByBoolean;
        private List<Lookup> _typeList;
        private Lookup _selectedType;
        private SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> _approvalRequiredList;
        private RelayCommand _affectedAreasCommand;
        private RelayCommand _approvalRequiredCommand;

        #endregion

        #region Public Properties

        public DateTime? NextReviewDate
        {
            get
            {
                return _nextReviewDate;
            }
            set
            {
                // Set returns false when the value is unchanged, so the detail is only written on
                // a real change.
                if (Set(() => NextReviewDate, ref _nextReviewDate, value))
                {
                    OnNextReviewDateChanged();
                }
            }
        }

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

        public bool IsNextReviewDateEnabled
        {
            get
            {
                return _isNextReviewDateEnabled;
            }

            set
            {
                Set(() => IsNextReviewDateEnabled, ref _isNextReviewDateEnabled, value);
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> AffectedAreaList
        {
            get
            {
                return _affectedAreaList;
            }

            set
            {
                Set(() => AffectedAreaList, ref _affectedAreaList, value);
            }
        }

        public OfficeManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }

            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        public Dictionary<bool, string> RequestTypeByBoolean
        {
            get
            {
                return _requestTypeByBoolean;
            }

            set
            {
                Set(() => RequestTypeByBoolean, ref _requestTypeByBoolean, value);
            }
        }

        public List<Lookup> TypeList
        {
            get
            {
                return _typeList;
            }

            set
            {
                Set(() => TypeList, ref _typeList, value);
            }
        }

        public Lookup SelectedType
        {
            get
            {
                return _selectedType;
            }

            set
            {
                // Side effects run only on a real change, so assigning the same lookup again does
                // not rebuild CategoryList or clear the date.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    OnSelectedTypeChanged();
                }
            }
        }

        public SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>> ApprovalRequiredList
        {
            get
            {
                return _approvalRequiredList;
            }

            set
            {
                Set(() => ApprovalRequiredList, ref _approvalRequiredList, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on first access and cached; Cleanup drops the cache so a later access would
        /// build a new command.
        /// </summary>
        public RelayCommand AffectedAreasCommand
        {
            get
            {
                return _affectedAreasCommand
                    ?? (_affectedAreasCommand = new RelayCommand(
                        AffectedAreas,
                        CanAffectedAreas));
            }
        }

        public RelayCommand ApprovalRequiredCommand
        {
            get
            {
                return _approvalRequiredCommand
                    ?? (_approvalRequiredCommand = new RelayCommand(
                        SelectApprovalRequired,
                        CanSelectApprovalRequired));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Wires the tab to an existing detail view model, which it takes over: Cleanup also cleans
        /// up and releases it.
        /// </summary>
        public OfficeMOCDetailsTabViewModel(INavigationContext context, OfficeManagementOfChangeDetailViewModel managementOfChangeDetail)
        : base(context, "DETAILS", isNavigable: true)
        {
            // Registers the next review date rule before the property is raised below, so the
            // first notification is already validated.
            this.CreateValidations();
            ManagementOfChangeDetail = managementOfChangeDetail;
            // Writes the field directly rather than through the property, so
            // OnNextReviewDateChanged does not copy the same value back into the detail; the
            // change is then raised by hand.
            _nextReviewDate = ManagementOfChangeDetail.NextReviewDate;
            RaisePropertyChanged(() => NextReviewDate);
            InitialiseRequestTypeByBoolean();
            // Fire-and-forget: the constructor returns before the lookups load, so the lists stay
            // null until GetLookups finishes, and they stay null if the call fails or is
            // cancelled.
            _ = GetLookups();
        }

        /// <summary>
        /// Parameterless form for the designer; it uses a design navigation context and loads
        /// nothing.
        /// </summary>
        public OfficeMOCDetailsTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", isNavigable: true)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        #region Methods

        public override bool Validate()
        {
            var isTabValid = true;
            if (_managementOfChangeDetail != null)
            {
                // The detail is validated first and its result kept, so both the detail and this
                // tab's own rules always run, even when one of them already failed.
                isTabValid = _managementOfChangeDetail.Validate() && isTabValid;
            }

            IsTabValid = base.Validate() && isTabValid;

            return this.IsTabValid;
        }

        public void SetSave()
        {
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
            {
                // Selections are rebuilt from scratch on each call, so rows for items that are no
                // longer selected are dropped.
                _managementOfChangeDetail.Entity.AttributeDetail = new List<OfficeMOCAttributeDetail>();

                // Add Affected Areas
                if (_affectedAreaList != null && _affectedAreaList.Any(area => area.IsSelected))
                {
                    foreach (var approval in _affectedAreaList
                        .Where(areas => areas.IsSelected))
                    {
                        // Only finds rows added earlier in this same call. If one identifier is
                        // selected in both lists, the second loop finds the row made by the first
                        // and gives it the change requirements attribute, so one row is left for
                        // it.
                        OfficeMOCAttributeDetail detail = _managementOfChangeDetail.Entity.AttributeDetail?.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (detail == null)
                        {
                            OfficeMOCAttributeDetail officeMOCAttribute = new OfficeMOCAttributeDetail
                            {
                                TextValue = approval.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_AFFECTED_AREAS),
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(officeMOCAttribute);
                        }
                        else
                        {
                            detail.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_AFFECTED_AREAS);
                        }
                    }
                }

                // Add Approval Required
                if (_approvalRequiredList != null && _approvalRequiredList.Any(approval => approval.IsSelected))
                {
                    foreach (var approval in _approvalRequiredList
                        .Where(approval => approval.IsSelected))
                    {
                        OfficeMOCAttributeDetail detail = _managementOfChangeDetail.Entity.AttributeDetail?.FirstOrDefault(s => s.TextValue == approval.Entity.Identifier);
                        if (detail == null)
                        {
                            OfficeMOCAttributeDetail officeMOCAttribute = new OfficeMOCAttributeDetail
                            {
                                TextValue = approval.Entity.Identifier,
                                VesselId = _managementOfChangeDetail.VesselId,
                                MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_CHANGE_REQUIREMENTS),
                            };
                            _managementOfChangeDetail.Entity.AttributeDetail.Add(officeMOCAttribute);
                        }
                        else
                        {
                            detail.MoaId = EnumsHelper.GetKeyValue(MOCAttribute.MOC_CHANGE_REQUIREMENTS);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the dropdown's selected count in step with its items; for example, 5 areas with 2
        /// ticked gives 2.
        /// </summary>
        private void SetSelectedColumnsNumber()
        {
            if (_affectedAreaList != null)
            {
                AffectedAreaList.SelectedItemCount = AffectedAreaList.Where(x => x.IsSelected).Count();
            }
        }

        private void SetSelectedApprovalRequiredNumber()
        {
            if (_approvalRequiredList != null)
            {
                ApprovalRequiredList.SelectedItemCount = ApprovalRequiredList.Where(x => x.IsSelected).Count();
            }
        }

        /// <summary>
        /// Type changes refresh the categories and the date's enabled state first, because the
        /// clearing check below reads _isNextReviewDateEnabled.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            SetCategoryList();
            SetNextDateEnability();
            if (ManagementOfChangeDetail != null)
            {
                // Only the type GLAS00000153 makes the detail's temporary flag true; a null type
                // gives false and a null MoaIdType.
                ManagementOfChangeDetail.IsTemporaryNullable = _selectedType != null && _selectedType.Identifier == "GLAS00000153";
                ManagementOfChangeDetail.MoaIdType = _selectedType != null ? _selectedType.Identifier : null;

                // Clears the date when the new type disables it, unless this change is the initial
                // restore from GetLookups.
                if (!_isNextReviewDateEnabled && !_isInitialised)
                {
                    NextReviewDate = default(DateTime?);
                }
            }
            // Ends the initial-load window, so later user changes can clear the date.
            _isInitialised = false;
        }

        /// <summary>
        /// Fetches three lookup groups in one call and splits them by lookup code and parent id
        /// into the five lists the tab uses.
        /// </summary>
        private async Task GetLookups()
        {
            _isInitialised = true;

            // Balanced by RemoveIsBusy in finally, so the busy state ends on success, cancellation
            // or error.
            AddIsBusy();

            // Replaces any earlier token before the request, so this load gets its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Get all MOC Lookups
            var lookupCodes = new List<MOCAttributeLookupType>
            {
                MOCAttributeLookupType.MOC_AREAS,
                MOCAttributeLookupType.MOC_MANAGEMENT_TYPE,
                MOCAttributeLookupType.MOC_REQUIREMENTS
            };
            List<OfficeMOCAttributeLookup> result = null;
            try
            {
                // Cancellation is swallowed silently; other errors are shown to the user. In both
                // cases result stays null and the existing lists are left as they were.
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }

            // An empty result also leaves the current lists untouched.
            if (result != null && result.Any())
            {
                // New collections replace the old ones, so bindings get new instances and earlier
                // selections are dropped before they are restored below.
                AffectedAreaList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                ApprovalRequiredList = new SpecialisedObservableCollection<MultiSelectDropdownItemViewModel<Lookup>>(NavigationContext);
                _temperaryList = new List<Lookup>();
                _permanentList = new List<Lookup>();
                TypeList = new List<Lookup>();

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_AREAS)).ToList().ForEach(item => AffectedAreaList.Add(new MultiSelectDropdownItemViewModel<Lookup>
                {
                    Entity = new Lookup
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    },
                }));

                result.Where(item => item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_REQUIREMENTS)).ToList().ForEach(item => ApprovalRequiredList.Add(new MultiSelectDropdownItemViewModel<Lookup>
                {
                    Entity = new Lookup
                    {
                        Description = item.MoaName,
                        Identifier = item.MoaId,
                        LongDescription = item.MoaDescription,
                        LookupCode = item.MoaLookupCode
                    },
                }));

                // Restores ticks from the saved rows by matching TextValue to the lookup
                // identifier; a row whose value is in neither list changes nothing.
                if (ManagementOfChangeDetail != null && ManagementOfChangeDetail.Entity != null && ManagementOfChangeDetail.Entity.AttributeDetail != null && ManagementOfChangeDetail.Entity.AttributeDetail.Any())
                {
                    ManagementOfChangeDetail.Entity.AttributeDetail.ForEach(
                        x =>
                        {
                            if (AffectedAreaList != null && AffectedAreaList.Any(area => area.Entity.Identifier == x.TextValue))
                            {
                                AffectedAreaList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea =>
                                    selectedArea.IsSelected = true);
                            }
                            if (ApprovalRequiredList != null && ApprovalRequiredList.Any(area => area.Entity.Identifier == x.TextValue))
                            {
                                ApprovalRequiredList.Where(area => area.Entity.Identifier == x.TextValue).ToList().ForEach(selectedArea =>
                                    selectedArea.IsSelected = true);
                            }
                        });
                } 
                
                // Counts are set after the restore, since setting IsSelected directly does not go
                // through the commands.
                SetSelectedColumnsNumber();
                SetSelectedApprovalRequiredNumber();

                // Only top-level management types, with no parent, become selectable types; child
                // items go to the category lists.
                result.Where(item => item.MoaParentId == null && item.MoaLookupCode == EnumsHelper.GetKeyValue(MOCAttributeLookupType.MOC_MANAGEMENT_TYPE)).ToList().ForEach(item => TypeList.Add(new Lookup
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                // Items with parent "All" go into both category lists.
                result.Where(item => item.MoaParentId == "GLAS00000153" || item.MoaParentId == "All").ToList().ForEach(item => _temperaryList.Add(new Lookup
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                result.Where(item => item.MoaParentId == "GLAS00000152" || item.MoaParentId == "All").ToList().ForEach(item => _permanentList.Add(new Lookup
                {
                    Description = item.MoaName,
                    Identifier = item.MoaId,
                    LongDescription = item.MoaDescription,
                    LookupCode = item.MoaLookupCode
                }));

                // Reselects the saved type, which runs OnSelectedTypeChanged while _isInitialised
                // is still true, so the saved date is kept.
                if (ManagementOfChangeDetail != null && !string.IsNullOrWhiteSpace(ManagementOfChangeDetail.MoaIdType) && TypeList != null && TypeList.Any(type => type.Identifier == ManagementOfChangeDetail.MoaIdType))
                {
                    SelectedType = TypeList.Where(type => type.Identifier == ManagementOfChangeDetail.MoaIdType).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Any other type, or none, leaves CategoryList as it was.
        /// </summary>
        private void SetCategoryList()
        {
            if (_selectedType != null)
            {
                if (_selectedType.Identifier == "GLAS00000153")
                {
                    // A copy, so changes to CategoryList do not touch the cached list.
                    CategoryList = new List<Lookup>(_temperaryList);
                }
                else if (_selectedType.Identifier == "GLAS00000152")
                {
                    CategoryList = new List<Lookup>(_permanentList);
                }
            }
        }

        // enable or disable nextReviewDate
        private void SetNextDateEnability()
        {
            // Only the type GLAS00000153 enables the date; null gives false.
            IsNextReviewDateEnabled = _selectedType != null ? _selectedType.Identifier == "GLAS00000153" : false;
        }

        private void InitialiseRequestTypeByBoolean()
        {
            RequestTypeByBoolean = new Dictionary<bool, string>
            {
                { true, "Temporary" },
                { false, "Permanent" }
            };
        }

        /// <summary>
        /// raise events to the owner 
        /// </summary>
        private void RaiseExternalChanges()
        {
            // No-op while nobody has subscribed; Cleanup sets the delegate back to null.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        
        /// <summary>
        /// Always executable; the command only recounts selections.
        /// </summary>
        private bool CanAffectedAreas()
        {
            return true;
        }

        private void AffectedAreas()
        {
            SetSelectedColumnsNumber();
        }
        
        private bool CanSelectApprovalRequired()
        {
            return true;
        }

        private void SelectApprovalRequired()
        {
            SetSelectedApprovalRequiredNumber();
        }

        /// <summary>
        /// Mirrors the tab's date into the detail, which SetSave and the detail's own save read.
        /// </summary>
        private void OnNextReviewDateChanged()
        {
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.NextReviewDate = _nextReviewDate;
            }
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => NextReviewDate, ValidateNextReviewDate);
        }

        private string ValidateNextReviewDate()
        {

            // A blank date only fails while the date is enabled. An enabled date equal to the
            // detail's estimated end fails, because it must be strictly later. If the detail has
            // no end date, any enabled date passes. The empty string means the date is valid.
            if (_isNextReviewDateEnabled && !this.NextReviewDate.HasValue)
            {
                return "Next review date cannot be blank.";
            }
            else if (_isNextReviewDateEnabled && NextReviewDate.HasValue && _managementOfChangeDetail != null && _managementOfChangeDetail.EstimatedEndDateTime.HasValue && _nextReviewDate.Value <= _managementOfChangeDetail.EstimatedEndDateTime.Value)
            {
                return "Next review date should be greater than implementation end date.";
            }

            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Releases the detail, the request-type map, the commands and the external handler, then
        /// runs the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (this._managementOfChangeDetail != null)
            {
                // The detail is cleaned up before the reference is dropped, since this tab took it
                // over in the constructor.
                this._managementOfChangeDetail.Cleanup();
                this._managementOfChangeDetail = null;
            }

            if (this.RequestTypeByBoolean != null)
            {
                this.RequestTypeByBoolean.Clear();
                this.RequestTypeByBoolean = null;
            }

            // Drops the cached commands so they no longer hold delegates into this instance.
            _affectedAreasCommand = null;
            _approvalRequiredCommand = null;

            ExternalChanges = null;

            base.Cleanup();
        }

    }
}
