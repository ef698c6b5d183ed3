/*
 * Drives the dialog that adds a budgeted crew berth to a vessel or edits an existing one. Refresh
 * reads a parameter dictionary and loads the lookup lists in parallel. It then either loads the
 * berth by SvlId and maps it onto SelectedBerth and the helper properties, or builds a blank berth
 * through InitialiseForAdd. Property setters keep the nationality, contract length and cost centre
 * selections in step with SelectedBerth. Saving validates, checks for TBA slots, may ask about a
 * rank change and about job code or cost centre, then calls the data service and broadcasts the
 * saved SvlIds. Busy state and a shared cancellation token are held by the base class.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
	/// <summary>
	/// Dialog view model for one budgeted berth. Refresh has to run before the save paths are used,
	/// because they dereference SelectedBerth and the lists that Refresh fills. Cleanup unhooks the
	/// event handlers that Refresh and InitialiseForAdd attach.
	/// </summary>
	public class AddEditBerthDialogViewModel : BaseNavigationViewModel
	{
        /// <summary>
        /// Starts as true, so the TPA access grid is editable until IsTPAAccessDetailsTabSelected
        /// changes it.
        /// </summary>
        private bool _canEditTPABerthAccessDetails = true;
        /// <summary>
        /// Starts as true, which matches the editable default of _canEditTPABerthAccessDetails.
        /// </summary>
        private bool _isTPAAccessDetailsTabSelected = true;
        #region Properties
        /// <summary>
        /// Set by Refresh from the "vesselId" parameter. It is used for the cost centre and
        /// planning configuration fetches, and it is stamped onto SelectedBerth.VesselId at save
        /// time.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// Fetched at the end of Refresh. On the first add it is still null when InitialiseForAdd
        /// runs, so the wage scale settings for that berth are applied in
        /// GetVesselPalnningConfiguration instead.
        /// </summary>
        VesselPlanningConfiguration _vesselPlanningConfiguration;
        /// <summary>
        /// Filled by GetBerthTypeData. It stays unchanged if that fetch is cancelled.
        /// </summary>
        public List<Lookup> BerthTypeList
        {
            get
            {
                return _berthTypeList;
            }

            set
            {
                Set(() => BerthTypeList, ref _berthTypeList, value);
            }
        }
        /// <summary>
        /// Refers to the same list that GetNationalityData wraps into NationalitySubTypeList, with
        /// the preferred nationalities moved to the front. It is null when the fetch was cancelled.
        /// </summary>
        public List<Lookup> NationalityList
        {
            get
            {
                return _nationalityList;
            }
            set
            {
                Set(() => NationalityList, ref _nationalityList, value);
            }
        }
        /// <summary>
        /// The berth being edited. It is replaced in Refresh (edit) and in InitialiseForAdd (add),
        /// and each time OnSelectedBerthPropertyChanged is attached to the new instance.
        /// </summary>
        public BudgetedCrewListDetailViewModel SelectedBerth
        {
            get
            {
                return _selectedBerth;
            }
            set
            {
                Set(() => SelectedBerth, ref _selectedBerth, value);
            }
        }

        /// <summary>
        /// Created in Initialise with SelectedRanked as its selection callback. In edit mode
        /// Refresh seeds its SelectedItem from the loaded berth.
        /// </summary>
        public RankLookupControlViewModel RankList
        {
            get
            {
                return _rankList;
            }

            set
            {
                Set(() => RankList, ref _rankList, value);
            }
        }
        /// <summary>
        /// Number of berth records to create. It is sent as RecordsToBeAdded, it must be non-null
        /// for a save to go ahead, and Initialise and InitialiseForAdd reset it to 1.
        /// </summary>
        public int? Total
        {
            get
            {
                return _total;
            }

            set
            {
                Set(() => Total, ref _total, value);
            }
        }

        /// <summary>
        /// Built by GetNationalityTypeList. Each Identifier is the attribute's BitValue as text, so
        /// SelectedNationalityType can be bound straight to it.
        /// </summary>
        public List<Lookup> NationalityTypeList
        {
            get
            {
                return _nationalityTypeList;
            }

            set
            {
                Set(() => NationalityTypeList, ref _nationalityTypeList, value);
            }
        }

        /// <summary>
        /// Checkbox wrappers over the nationality lookups. SelectedItemCount is not derived from
        /// the items; each method that changes the ticks recounts it by hand.
        /// </summary>
        public SpecialisedObservableCollection<LookUpWrapper> NationalitySubTypeList
        {
            get
            {
                return _nationalitySubTypeList;
            }
            set
            {
                Set(() => NationalitySubTypeList, ref _nationalitySubTypeList, value);
            }
        }

        /// <summary>
        /// Bridges the integer SelectedBerth.NationalityType to the string Identifier used by
        /// NationalityTypeList, and returns null when there is no berth.
        /// </summary>
        public string SelectedNationalityType
        {
            get
            {
                return SelectedBerth != null ? Convert.ToString(SelectedBerth.NationalityType) : null;

            }
            set
            {
                int intValue;

                // Only a non-null numeric string with a berth present changes the type. Any other
                // input falls through to the else branch, which clears the type.
                if ((value != null) && SelectedBerth != null && (int.TryParse(value, out intValue)))
                {
                    SelectedBerth.NationalityType = intValue;
                    // IsAnyNationalityType follows the type on every valid set, so switching away
                    // from Any clears it.
                    IsAnyNationalityType = SelectedBerth.NationalityType == Convert.ToInt32(NationalityTypes.Any);
                    
                    // Preferred allows several nationalities. The berth's sub-type list is
                    // replaced with an empty one, and SetSubNationalitySelected then refills it
                    // from the wrappers that are still ticked, so earlier ticks carry over.
                    if (SelectedBerth.NationalityType == Convert.ToInt32(NationalityTypes.Preferred))
                    {
                        AllowMultiSelect = true;
                        SelectedBerth.NationalitySubType = new List<string>();
                        SetSubNationalitySelected();
                    }
                    // Exact allows one nationality only, so every tick is cleared and the count is
                    // recomputed, which gives 0.
                    if (SelectedBerth.NationalityType == Convert.ToInt32(NationalityTypes.Exact))
                    {
                        AllowMultiSelect = false;
                        NationalitySubTypeList.ToList().ForEach(x => x.IsSelected = false);
                        NationalitySubTypeList.SelectedItemCount = NationalitySubTypeList.Where(x => x.IsSelected).Count();
                    }
                    // Raised by hand because the getter reads through SelectedBerth rather than
                    // through a backing field.
                    this.RaisePropertyChanged(() => SelectedNationalityType);
                }
                else if (SelectedBerth != null)
                {
                    // A null or non-numeric value removes the type. A non-null but non-numeric
                    // value also sets IsAnyNationalityType.
                    SelectedBerth.NationalityType = null;
                    if (value != null)
                    {
                        IsAnyNationalityType = true;
                    }
                }
            }
        }
        /// <summary>
        /// Bound flag that is true when the berth's nationality type is Any, or after a non-numeric
        /// type string has been set.
        /// </summary>
        public bool IsAnyNationalityType
        {
            get
            {
                return _isAnyNationalityType;
            }
            set
            {
                Set(() => IsAnyNationalityType, ref _isAnyNationalityType, value);
            }
        }

        /// <summary>
        /// Switched to true by the Preferred type and to false by the Exact type in the
        /// SelectedNationalityType setter.
        /// </summary>
        public bool AllowMultiSelect
        {
            get
            {
                return _allowMultiSelect;
            }
            set
            {
                Set(() => AllowMultiSelect, ref _allowMultiSelect, value);
            }
        }
        /// <summary>
        /// Single nationality pick. In edit mode SetInitialNationality sets it to the first mapped
        /// nationality, and GetSelectedNationalities sends it as the only mapping for the Exact
        /// type.
        /// </summary>
        public string SelectedNationalityId
        {
            get
            {
                return _selectedNationalityId;
            }
           
            set
            {               
                // The body runs only when the value actually changes, because Set returns false
                // for an equal value.
                if (Set(() => SelectedNationalityId, ref _selectedNationalityId, value))
                {
                    // Ticks the wrapper whose Identifier matches. Existing ticks are not cleared
                    // here; the Exact branch of SelectedNationalityType does that.
                    if (NationalitySubTypeList != null && NationalitySubTypeList.Any() && !string.IsNullOrWhiteSpace(SelectedNationalityId))
                    {
                        NationalitySubTypeList.Where(x => x.LookUp.Identifier == SelectedNationalityId).FirstOrDefault().IsSelected = true;
                    }
                    // Resyncs SelectedBerth.NationalitySubType and the selected count, which also
                    // marks the berth dirty.
                    SetSubNationalitySelected();
                }
            }
        }
        /// <summary>
        /// Set to true once Refresh has finished loading.
        /// </summary>
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }
        /// <summary>
        /// Built by SetContractLength from the ContractLengthUnit enumeration. Both the contract
        /// unit and the leave period unit default to its first entry.
        /// </summary>
        public List<Lookup> LengthOfContractUnits
        {
            get
            {
                return _lengthOfContractUnits;
            }
            set
            {
                Set(() => LengthOfContractUnits, ref _lengthOfContractUnits, value);
            }
        }
        /// <summary>
        /// Contract unit picker. The berth stores the unit's Description rather than its
        /// Identifier, which is why Refresh matches the stored value by Description.
        /// </summary>
        public Lookup SelectedLengthOfContractUnit
        {
            get
            {
                return _selectedLengthOfContractUnit;
            }

            set
            {
                // Writes through on every set, even an unchanged one, and pushes null to the berth
                // when the selection is cleared.
                Set(() => SelectedLengthOfContractUnit, ref _selectedLengthOfContractUnit, value);
                if (SelectedBerth != null)
                {
                    SelectedBerth.ContractLengthUnit = SelectedLengthOfContractUnit?.Description;
                }
                

            }
        }
        /// <summary>
        /// Contract length number. Every set copies it straight into SelectedBerth.ContractLength.
        /// </summary>
        public int? LengthOfContractDays
        {
            get
            {
                return _lengthOfContractDays;
            }

            set
            {
                Set(() => LengthOfContractDays, ref _lengthOfContractDays, value);
                if (SelectedBerth != null)
                {
                    SelectedBerth.ContractLength = LengthOfContractDays;
                }

            }
        }

        /// <summary>
        /// Computed by SetEngineVisibility whenever the berth raises PropertyChanged, and after
        /// save-and-add-another.
        /// </summary>
        public bool IsEngineEnable
        {
            get
            {
                return _isEngineEnable;
            }

            set
            {
                Set(() => IsEngineEnable, ref _isEngineEnable, value);
            }
        }

        /// <summary>
        /// Attribute rows for the berth. On save, optimiser vessels send only the rows whose value
        /// is true or that carry a CbaId.
        /// </summary>
        public List<BerthAttributeDetailViewModel> BerthAttributeListDetails
        {
            get
            {
                return _berthAttributeListDetails;
            }
            set
            {
                Set(() => BerthAttributeListDetails, ref _berthAttributeListDetails, value);
            }
        }

        /// <summary>
        /// Set in Refresh from a module security key permission.
        /// </summary>
        public bool IsRelieverNotRequiredEnable
        {
            get
            {
                return _isRelieverNotRequiredEnable;
            }
            set
            {
                Set(() => IsRelieverNotRequiredEnable, ref _isRelieverNotRequiredEnable, value);
            }
        }

        /// <summary>
        /// Has no backing field and asks the security service on every read. Refresh raises
        /// PropertyChanged for it so bindings read it again.
        /// </summary>
        public bool IsExternalRecruitmentEnable
        {
            get
            {
                return VMService.ModuleService.GetSecurityKey("Crew", "562B6873-561F-4F38-BF36-603A43DB8502").Permission;
            }
        }

        /// <summary>
        /// Gender lookup with an "Any" entry, whose Identifier is null, inserted at the top by
        /// GetGenderListForBerthData.
        /// </summary>
        public List<Lookup> GenderListForBerth
        {
            get
            {
                return _genderListForBerth;
            }
            set
            {
                Set(() => GenderListForBerth, ref _genderListForBerth, value);
            }
        }

        /// <summary>
        /// Taken from the "IsOptimiserEnabledVessel" parameter. It decides whether berth attribute
        /// rows are attached to the save request.
        /// </summary>
        public bool IsOptimiserEnabledVessel
        {
            get
            {
                return _isOptimiserEnabledVessel;
            }
            set
            {
                Set(() => IsOptimiserEnabledVessel, ref _isOptimiserEnabledVessel, value);
            }
        }

        /// <summary>
        /// Telerik grouping on AttributeGroupDescription for the attribute grid. It is nulled
        /// before a reload and recreated afterwards.
        /// </summary>
        public GroupDescriptor AttributeGroupDescriptor
        {
            get
            {
                return _attributeGroupDescriptor;
            }
            set
            {
                Set(() => AttributeGroupDescriptor, ref _attributeGroupDescriptor, value);
            }
        }

        /// <summary>
        /// Gets or sets has edit rank permission.
        /// </summary>
        public bool HasEditRankPermission
        {
            // Edit mode reads this from a security key and add mode forces it to true.
            // SaveBudgetedCrewList asks for rank-change confirmation only when it is true.
            get
            {
                return _hasEditRankPermission;
            }

            set
            {
                Set(() => HasEditRankPermission, ref _hasEditRankPermission, value);
            }
        }

        /// <summary>
        /// Gets or sets edit rank confirmation message.
        /// </summary>
        public string RankUpdateMessage
        {
            // Filled only in edit mode, and only when HasEditRankPermission is true; otherwise it
            // is null.
            get
            {
                return _rankUpdateMessage;
            }

            set
            {
                Set(() => RankUpdateMessage, ref _rankUpdateMessage, value);
            }
        }

        /// <summary>
        /// Gets or sets the Vessel Owner Berth Access Details.
        /// </summary>
        public SpecialisedObservableCollection<VesselBerthAccessDetailsViewModel> VesselOwnerBerthAccessDetails
        {
            // Holds a single client or owner row. SetVesselBerthAccessDetailsForSave sends only
            // its first entry.
            get
            {
                return _vesselOwnerBerthAccessDetails;
            }

            set
            {
                Set(() => VesselOwnerBerthAccessDetails, ref _vesselOwnerBerthAccessDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the TPA Berth Access Details.
        /// </summary>
        public TPAVesselBerthAccessEditableCollectionViewModel TPABerthAccessDetails
        {
            // Editable TPA rows plus the DeletedTPAList of removed rows. It is built with
            // RaiseCommandChanges as its change callback.
            get
            {
                return _tpaBerthAccessDetails;
            }

            set
            {
                Set(() => TPABerthAccessDetails, ref _tpaBerthAccessDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is tab valid.
        /// </summary>
        public bool IsTabValid
        {
            // Set to false when TPA validation fails during save. It is reset to true by the
            // constructor and after a successful save.
            get
            {
                return _isTabValid;
            }

            set
            {
                Set(() => IsTabValid, ref _isTabValid, value);
            }
        }

        /// <summary>
        /// Gets or sets CanEditTPABerthAccessDetails.
        /// </summary>
        public bool CanEditTPABerthAccessDetails
        {
            // Follows IsTPAAccessDetailsTabSelected whenever that value changes.
            get
            {
                return _canEditTPABerthAccessDetails;
            }

            set
            {
                Set(() => CanEditTPABerthAccessDetails, ref _canEditTPABerthAccessDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is TPA Access Details Tab selected.
        /// </summary>
        public bool IsTPAAccessDetailsTabSelected
        {
            get
            {
                return _isTPAAccessDetailsTabSelected;
            }

            set
            {
                // Copies the new value only on an actual change, so setting the same value twice
                // does not overwrite a CanEditTPABerthAccessDetails that was set directly.
                if (Set(() => IsTPAAccessDetailsTabSelected, ref _isTPAAccessDetailsTabSelected, value))
                {
                    CanEditTPABerthAccessDetails = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets CostCentres list.
        /// </summary>
        public List<VesselCostCentreDetailsViewModel> VesselCostCentreList
        {
            // Built by SetCrewVesselCostCentreListAsync. Each item's description reads
            // "id-description".
            get
            {
                return _vesselCostCentreList;
            }

            set
            {
                Set(() => VesselCostCentreList, ref _vesselCostCentreList, value);
            }
        }

        /// <summary>
        /// Gets or sets SelectedCostCentre.
        /// </summary>
        public VesselCostCentreDetailsViewModel SelectedVesselCostCentre
        {
            get
            {
                return _selectedVesselCostCentre;
            }

            set
            {
                // A real change marks the berth dirty so that CanSave allows saving, then
                // refreshes the commands. The saved CostCentreId is read from this property, not
                // from the berth.
                if (Set(() => SelectedVesselCostCentre, ref _selectedVesselCostCentre, value))
                {
                    if (SelectedBerth != null)
                    {
                        SelectedBerth.AddIsDirty();
                    }

                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets CostCentre search text.
        /// </summary>
        public string VesselCostCentreSearchText
        {
            // Picker search text. It is cleared after each successful save and in Cleanup.
            get
            {
                return _vesselCostCentreSearchText;
            }

            set
            {
                Set(() => VesselCostCentreSearchText, ref _vesselCostCentreSearchText, value);
            }
        }

        #endregion
        #region RelayCommand

        /// <summary>
        /// Created lazily. RaiseCommandChanges notifies only the commands that have been created so
        /// far. Shares CanSave with SaveCommand.
        /// </summary>
        public RelayCommand SaveAndAddAnotherCommand
		{
			get
			{
				return _saveAndAddAnotherCommand ??
					(_saveAndAddAnotherCommand = new RelayCommand(SaveAndAddAnother, CanSave));
			}
		}

		/// <summary>
		/// Saves and then closes the dialog; its enabled state comes from CanSave.
		/// </summary>
		public RelayCommand SaveCommand
		{
			get
			{
				return _saveCommand ??
					(_saveCommand = new RelayCommand(Save, CanSave));
			}
		}

		/// <summary>
		/// CanCancel always returns true, so this command is always enabled.
		/// </summary>
		public RelayCommand CancelCommand
		{
			get
			{
				return _cancelCommand ??
					(_cancelCommand = new RelayCommand(Cancel, CanCancel));
			}
		}

        /// <summary>
        /// Has no CanExecute and is always enabled. The view runs it after checkbox ticks so the
        /// berth's sub-type list and the count are rebuilt.
        /// </summary>
        public RelayCommand SubNationalitySelectionCommand
        {
            get
            {
                return _subNationalitySelectionCommand ??
                    (_subNationalitySelectionCommand = new RelayCommand(SetSubNationalitySelected));
            }
        }
        #endregion

        #region Constructor / destructor / initialise

        /// <summary>
        /// The base constructor gets empty strings and a null argument. Real data arrives later
        /// through Initialise and Refresh.
        /// </summary>
        public AddEditBerthDialogViewModel() : base(string.Empty, string.Empty, null)
        {
            ShowTransparentBackground = true;
            // Sample berth and nationality for the designer only; at runtime this block is
            // skipped.
            if (IsInDesignMode)
            {
                SelectedBerth = new BudgetedCrewListDetailViewModel()
                {
                    Entity = new BudgetedCrewListDetail(),
                    Notes = "Test Note",
                    SerialNumber = 1,
                    RankId = "1",
                    BerthTypeId = "BRTH00000001",
                    BerthTypeDescription = "Budgeted",
                    NationalityId = "USA",
                    SafeManning = true,
                    ValidFrom = DateTime.Now,
                    ValidTo = DateTime.Now
                };
                Total = 15;

                NationalityList = new List<Lookup>();
                NationalityList.Add(new Lookup() { Identifier = "USA", Description = "American" });
            }
            // Starts valid so that no tab shows an error before the first save attempt.
            IsTabValid = true;
        }

        /// <summary>
		/// Initialises this object from the input data
		/// </summary>
		protected override void Initialise()
        {
            // The rank picker reports its choice through SelectedRanked, which writes to
            // SelectedBerth.
            RankList = new RankLookupControlViewModel(NavigationContext, (BaseScrollItem<SearchCrewRankResponse> rank) => SelectedRanked(rank));
            // Defaults to creating one record.
            Total = 1;
        }
        /// <summary>
        /// Called when ranked selected.
        /// </summary>
        /// <param name="rank">The selected rank.</param>
        void SelectedRanked(BaseScrollItem<SearchCrewRankResponse> rank)
        {
            // Stores the picked rank on the berth, then refreshes the commands so the save buttons
            // react to the change.
            SelectedBerth.SelectedRankItem = rank;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Expects a Dictionary with the keys "vesselId", "Entity", "VesselOwnerId",
        /// "VesselOwnerName" and "IsOptimiserEnabledVessel"; "OnboardCrewServiceIdForBerth" is
        /// optional. A missing required key makes the indexer throw.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // Cancels the previous token before creating a new one, so loads still running from an
            // earlier Refresh are abandoned.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Raises the busy count for the whole load; RemoveIsBusy after the planning
            // configuration fetch balances it.
            AddIsBusy();

            IsRelieverNotRequiredEnable = VMService.ModuleService.GetSecurityKey("Crew", "3F304CDB-8AD8-4679-8A8E-205697752019").Permission;
            this.RaisePropertyChanged(() => this.IsExternalRecruitmentEnable);

            var parameters = parameter as Dictionary<string, object>;
            _vesselId = parameters["vesselId"] as string;
            BudgetedCrewListDetailViewModel SelectedBudgetedBerth = parameters["Entity"] as BudgetedCrewListDetailViewModel;

            _vesselOwnerId = parameters["VesselOwnerId"] as string;
            _vesselOwnerName = parameters["VesselOwnerName"] as string;
            // The entry must be a bool, because .Value on a null bool? throws.
            IsOptimiserEnabledVessel = (parameters["IsOptimiserEnabledVessel"] as bool?).Value;

            // Null unless the key exists and holds a string. A non-null value later enables the
            // job code and cost centre prompt on save.
            _onboardCrewServiceId = parameters.ContainsKey("OnboardCrewServiceIdForBerth") && parameters["OnboardCrewServiceIdForBerth"] is string ? parameters["OnboardCrewServiceIdForBerth"] as string : null;
            // Lookups load first because SetInitialNationality ticks wrappers in
            // NationalitySubTypeList and the cost centre match needs VesselCostCentreList.
            await GetAllDropDownData(token);
            // Built before the berth is mapped so that the stored unit description can be matched
            // against it.
            SetContractLength();

            // An Entity with an SvlId means edit; anything else takes the add path.
            if (SelectedBudgetedBerth != null && !string.IsNullOrWhiteSpace(SelectedBudgetedBerth.SvlId))
            {
                var berthSelected = await GetBudgetedBerthDetails(SelectedBudgetedBerth.SvlId, token);
                if (berthSelected != null)
                {
                    // Remembered so that a save can detect a rank change and ask for confirmation.
                    _rankId = berthSelected.RankId;
                    // The short code comes from the caller's row rather than from the loaded
                    // details; SetEngineVisibility reads it.
                    berthSelected.DepartmentShortCode = SelectedBudgetedBerth.DepartmentShortCode;

                    // The original cost centre and job code are compared with the saved values in
                    // CheckForUpdateOnboardCrewServiceDetailsForJCAndCC.
                    _oldCostCentreId = berthSelected.CostCentreId;
                    _oldJobCode = berthSelected.JobCode;

                    SelectedBerth = new BudgetedCrewListDetailViewModel(berthSelected, NavigationContext) { RelieverNotRequired = berthSelected.IsRelieverNotRequired };
                    // Every berth property change then refreshes the commands and the engine flag.
                    SelectedBerth.PropertyChanged += OnSelectedBerthPropertyChanged;

                    SelectedBerth.IsIntialLoad = true;
                   
                    // Writing the berth's own value back through the setter keeps the picker and
                    // the berth consistent.
                    LengthOfContractDays = SelectedBerth.ContractLength;
                    // If the stored text matches no unit, the first unit is chosen and its setter
                    // overwrites the berth's ContractLengthUnit with that unit's Description.
                    SelectedLengthOfContractUnit = LengthOfContractUnits.Where(x => x.Description == SelectedBerth.ContractLengthUnit).FirstOrDefault();
                    if (SelectedLengthOfContractUnit == null && LengthOfContractUnits != null)
                    {
                        SelectedLengthOfContractUnit = LengthOfContractUnits.FirstOrDefault();
                    }
                    // Defaults a missing leave period unit to the first unit.
                    if (SelectedBerth.LeavePeriodUnit == null && LengthOfContractUnits != null)
                    {
                        SelectedBerth.LeavePeriodUnit = LengthOfContractUnits.FirstOrDefault().Description;
                    }
                    // Has to run after SelectedBerth and NationalitySubTypeList both exist.
                    SetInitialNationality();
                    if(RankList != null)
                    {
                        // Seeds the picker with a scroll item built from the berth's rank id and
                        // description, without a new search.
                        RankList.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse() { RankId = SelectedBerth.RankId, RankDescription = SelectedBerth.RankDescription });
                    }
                    SelectedBerth.SetDuration();
                    // The ValidTo picker cannot go earlier than the berth's ValidFrom.
                    SelectedBerth.ValidToSelectableDateStart = SelectedBerth.ValidFrom;
                    // Loads the attribute rows for this SvlId and waits for them before the access
                    // details are built.
                    await GetBerthAttributeTreeDetails(SelectedBerth.SvlId, true);
                    InitialiseVesselBerthAccessDetails(true);

                    if (!string.IsNullOrWhiteSpace(SelectedBerth.CostCentreId) && VesselCostCentreList != null && 
                        VesselCostCentreList.Any(x => string.Equals(x.CostCentreId, SelectedBerth.CostCentreId)))
                    {
                        // A cost centre is chosen only if the berth's id is in the vessel list;
                        // otherwise the picker stays empty and saving sends a null CostCentreId.
                        SelectedVesselCostCentre = VesselCostCentreList.FirstOrDefault(x => string.Equals(x.CostCentreId, SelectedBerth.CostCentreId));
                    }
                }

                Title = "Edit Berth";

                HasEditRankPermission = VMService.ModuleService.GetSecurityKey("Crew", "0D1ED5CC-1BD6-43A4-8A7C-E8BDAD0ADA3C").Permission;
                RankUpdateMessage = HasEditRankPermission ? "Rank will get updated for current onboard and future planning records." : null;
            }
            else
            {
                Title = "Add Berth";
                // Builds the blank berth. The planning configuration is still null at this point,
                // so wage scale settings come later from GetVesselPalnningConfiguration.
                InitialiseForAdd();
                // New berths never show the rank-change prompt, because that prompt also needs an
                // existing berth.
                HasEditRankPermission = true;
                InitialiseVesselBerthAccessDetails(false);
            }

            // Applies the vessel's wage scale settings to whichever berth was set up above.
            await GetVesselPalnningConfiguration(token);
            RemoveIsBusy();

            if (SelectedBerth != null)
            {
                // Cleared last because many setters above mark the berth dirty while loading;
                // without this, Save would be enabled before any user edit.
                SelectedBerth.ClearIsDirty();
            }

            IsInitialLoad = true;
        
        }

        public override bool CanClose()
        {
            // Stops the dialog from closing while a fetch or a save is in progress.
            return NavigationContext != null && !NavigationContext.IsBusy;
        }

        /// <summary>
        /// Re-evaluates CanExecute for the commands that have already been created, then lets the
        /// base class refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
		{
			if (_saveCommand != null)
				_saveCommand.RaiseCanExecuteChanged();
			if (_saveAndAddAnotherCommand != null)
				_saveAndAddAnotherCommand.RaiseCanExecuteChanged();
			if (_cancelCommand != null)
				_cancelCommand.RaiseCanExecuteChanged();
			base.RaiseCommandChanges();
		}

		public override void Cleanup()
		{
			// The handler is removed before cleanup so the berth no longer calls back into this
			// view model.
			if (_selectedBerth != null)
			{
				_selectedBerth.PropertyChanged -= OnSelectedBerthPropertyChanged;
				_selectedBerth.Cleanup();

				_selectedBerth = null;
			}
			if(_berthTypeList != null)
			{
				_berthTypeList.Clear();
				_berthTypeList = null;
			}
			if (_nationalityList != null)
			{
				_nationalityList.Clear();
				_nationalityList = null;
			}

			if (_rankList != null)
			{
                _rankList.Cleanup();
				_rankList = null;
			}

			if (_nationalityTypeList != null)
			{
				_nationalityTypeList.Clear();
				_nationalityTypeList = null;
			}

			if (_nationalitySubTypeList != null)
			{
				_nationalitySubTypeList.Clear();
				_nationalitySubTypeList = null;
			}

			// Uses the properties rather than the fields, so bound controls get change
			// notifications while being emptied.
			if (LengthOfContractUnits != null)
			{
				LengthOfContractUnits.Clear();
				LengthOfContractUnits = null;
			}

			if (SelectedLengthOfContractUnit != null)
			{
				SelectedLengthOfContractUnit = null;
			}

			if (BerthAttributeListDetails != null)
			{
				BerthAttributeListDetails.Clear();
				BerthAttributeListDetails = null;
			}

			_saveAndAddAnotherCommand = null;
			_saveCommand = null;
			_cancelCommand = null;
			_subNationalitySelectionCommand = null;

			if (GenderListForBerth != null)
			{
				GenderListForBerth.Clear();
				GenderListForBerth = null;
			}

			_vesselPlanningConfiguration = null;

            // Cleanup costcentres.
            if (VesselCostCentreList != null)
            {
                VesselCostCentreList.Clear();
                VesselCostCentreList = null;
            }

            // By now _selectedBerth is null, so the setter marks nothing dirty, and the commands
            // it notifies have already been nulled.
            if (SelectedVesselCostCentre != null)
            {
                SelectedVesselCostCentre = null;
            }

            // Releases the owner and TPA access collections.
            CleanUpBerthAccessDetails();
            VesselCostCentreSearchText = null;
            base.Cleanup();
			
		}

        /// <summary>
        /// Clean up berth access details
        /// </summary>
        private void CleanUpBerthAccessDetails()
        {
            // Cleanup berth access details.
            if (VesselOwnerBerthAccessDetails != null)
            {
                // Each collection is cleaned up before its reference is dropped.
                VesselOwnerBerthAccessDetails.Cleanup();
                VesselOwnerBerthAccessDetails = null;
            }

            if (TPABerthAccessDetails != null)
            {
                TPABerthAccessDetails.Cleanup();
                TPABerthAccessDetails = null;
            }
        }
        #endregion

        #region LookUpLists

        /// <summary>
        /// On cancellation BerthTypeList keeps its previous value.
        /// </summary>
        private async Task GetBerthTypeData(CancellationToken token)
        {
            try
            {
                BerthTypeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewBerthTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private async Task GetNationalityData(CancellationToken token)
        {
            // A populated list is discarded and replaced. An existing empty list is reused as it
            // is.
            if (NationalitySubTypeList != null && NationalitySubTypeList.Any())
            {
                NationalitySubTypeList.Clear();
                NationalitySubTypeList = null;
            }

            if (NationalitySubTypeList == null)
            {
                NationalitySubTypeList = new SpecialisedObservableCollection<LookUpWrapper>();
            }

            List<Lookup> allNationalities = null;           
            try
            {
                allNationalities = await VMService.DataService.CrewingDataserviceAPI.GetNationality(token);
            }
            catch (OperationCanceledException)
            {
            }

            if (allNationalities != null)
            {
                int count = 0;
                // Each PreferredNationalities value replaces the service entry with the same key
                // and is inserted at index count. For example, two preferred values end up at
                // indexes 0 and 1, with the rest in service order. A value the service lacks is
                // still inserted.
                foreach (PreferredNationalities nationality in EnumsHelper.GetValues<PreferredNationalities>())
                {
                    Lookup existingNationality = allNationalities.Where(nat => string.Equals(nat.Identifier, EnumsHelper.GetKeyValue(nationality))).FirstOrDefault();
                    if (existingNationality != null)
                    {
                        allNationalities.Remove(existingNationality);
                    }
                    allNationalities.Insert(count++, new Lookup { Identifier = EnumsHelper.GetKeyValue(nationality), Description = EnumsHelper.GetDescription(nationality) });
                }
            }

            // allNationalities is still null if the fetch was cancelled, and the sub-type list
            // is then left empty.
            if (allNationalities != null)
            {
                // Wrappers start unticked; SetInitialNationality or the user ticks them later.
                NationalitySubTypeList.AddRange(allNationalities.Select(x => new LookUpWrapper { LookUp = x }).ToList());
            }
            // The dropdown list and the wrappers share the same Lookup objects.
            NationalityList = allNationalities;
        }

        /// <summary>
        /// async void because RelayCommand takes an Action, so exceptions are not observed by the
        /// caller.
        /// </summary>
        private async void Save()
        {
            await SaveBudgetedCrewList(false);
        }

        /// <summary>
        /// Builds the access rows to send with the berth. The list starts with the owner row, then
        /// the TPA rows, and then the deletions are reconciled against re-added companies.
        /// </summary>
        private List<VesselBerthAccessDetails> SetVesselBerthAccessDetailsForSave()
        {
            var vesselBerthAccessDetailsList = new List<VesselBerthAccessDetails>();
            if (VesselOwnerBerthAccessDetails != null && VesselOwnerBerthAccessDetails.Any())
            {
                // Only the first owner entry is saved.
                vesselBerthAccessDetailsList.Add(VesselOwnerBerthAccessDetails.FirstOrDefault().Entity);
            }

            if (TPABerthAccessDetails != null && TPABerthAccessDetails.Any())
            {
                vesselBerthAccessDetailsList.AddRange(TPABerthAccessDetails.Select(x => x.Entity).ToList());
            }

            // If any previously client deleted and now same compay added as TPA, the delete and add both is happening. Adding conditional logic to consider add as update.
            if (TPABerthAccessDetails != null && TPABerthAccessDetails.DeletedTPAList != null && TPABerthAccessDetails.DeletedTPAList.Any())
            {
                // Joins deleted rows to current TPA rows by CompanyId. For example, if company C's
                // row X was deleted and C was added again, the result is a single update of X,
                // uncancelled and carrying the new row's permissions.
                var commonData = TPABerthAccessDetails.DeletedTPAList.Join(vesselBerthAccessDetailsList.Where(x => x.IsTPA).ToList(), deletedAccess => deletedAccess.CompanyId, addedAccess => addedAccess.CompanyId, (deletedAccess, addedAccess) =>
                    new VesselBerthAccessDetails
                    {
                        VesselBerthAccessDetailsId = deletedAccess.VesselBerthAccessDetailsId,
                        IsCancelled = false,
                        CompanyId = deletedAccess.CompanyId,
                        IsClient = false,
                        IsTPA = true,
                        AllowApproveRejectCrew = addedAccess.AllowApproveRejectCrew,
                        AllowCrewChange = addedAccess.AllowCrewChange,
                        AllowCrewPlan = addedAccess.AllowCrewPlan
                    }).ToList();

                if (commonData != null && commonData.Any())
                {
                    // Removes every list entry with a matched CompanyId, owner row included, and
                    // replaces them with the merged updates.
                    vesselBerthAccessDetailsList.RemoveAll(x => commonData.Select(y => y.CompanyId).Contains(x.CompanyId));
                    vesselBerthAccessDetailsList.AddRange(commonData);
                    // Changes DeletedTPAList itself, so merged companies are not reported as
                    // deleted again.
                    TPABerthAccessDetails.DeletedTPAList.RemoveAll(x => commonData.Select(y => y.CompanyId).Contains(x.CompanyId));
                }

                if (TPABerthAccessDetails.DeletedTPAList.Any())
                {
                    // Deletions with no matching re-add are sent through their own entities.
                    vesselBerthAccessDetailsList.AddRange(TPABerthAccessDetails.DeletedTPAList.Select(x => x.Entity).ToList());
                }
            }

            return vesselBerthAccessDetailsList;
        }

        private async Task SaveBudgetedCrewList(bool isSaveAndAddAnother = false)
        {
            // A new token per save attempt cancels any request still running from an earlier
            // attempt.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (SelectedBerth != null)
            {
                // Berth validation and TPA validation are computed separately; a TPA failure also
                // flags the tab.
                var validEntity = SelectedBerth.Validate();
                var validateTPAAccessDetails = true;

                if(TPABerthAccessDetails != null && TPABerthAccessDetails.Any())
                {
                    validateTPAAccessDetails = TPABerthAccessDetails.IsAllDetailsValid();
                    if (!validateTPAAccessDetails)
                    {
                        IsTabValid = false;
                    }
                }

                // All three conditions must hold. Failing any of them ends the save silently here,
                // leaving the errors to the validation display.
                if (validEntity && validateTPAAccessDetails && Total != null)
                {

                    // Stops the save when the vessel requires a wage scale setting but has no
                    // required type configured.
                    if (SelectedBerth.WageScaleRequiredType == null && SelectedBerth.IsWageScaleSettingRequired)
                    {
                        VMService.DialogService.Alert("The vessel does not have the required settings for wage scale. Please go to the Configure tab and update the settings accordingly.");
                        return;
                    }
                    // When the type string is "1", fewer than two ticked nationalities stops the
                    // save with a warning.
                    if ((string.Equals(SelectedNationalityType, "1")) &&
                        (NationalitySubTypeList != null))
                    {
                        if (NationalitySubTypeList.SelectedItemCount <= 1)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select more than one Nationality.");
                            return;
                        }
                    }

                    RaiseCommandChanges();
                    // The single NationalityId is cleared; nationalities travel through
                    // BerthNationalityMappingList instead.
                    if (SelectedBerth.Entity != null)
                    {
                        SelectedBerth.NationalityId = null;
                        SelectedBerth.Entity.NationalityId = null;
                    }

                    // A unit without a number is not saved, for both the leave period and the
                    // contract length.
                    if (SelectedBerth.LeavePeriod == null)
                    {
                        SelectedBerth.LeavePeriodUnit = null;
                    }

                    if (SelectedBerth.ContractLength == null)
                    {
                        SelectedBerth.ContractLengthUnit = null;
                    }

                    // The request takes a list, but this dialog always sends exactly one berth.
                    List<BudgetedCrewListDetail> listBudgetedCrewList = new List<BudgetedCrewListDetail>() { SelectedBerth.Entity };
                    SelectedBerth.Entity.BerthNationalityMappingList = GetSelectedNationalities();
                    SelectedBerth.Entity.CostCentreId = SelectedVesselCostCentre != null ? SelectedVesselCostCentre.CostCentreId : null;
                    SelectedBerth.VesselId = _vesselId;

                    // Update vessel berth access details.
                    SelectedBerth.Entity.VesselBerthAccessDetails = SetVesselBerthAccessDetailsForSave();

                    // Attribute rows are attached only for optimiser vessels, and only the rows
                    // that are set or already carry a CbaId.
                    if (IsOptimiserEnabledVessel && BerthAttributeListDetails != null && BerthAttributeListDetails.Any() &&
                        listBudgetedCrewList != null && listBudgetedCrewList.Any())
                    {
                        listBudgetedCrewList.ToList().ForEach(x =>
                            x.BerthAttributeListDetails = BerthAttributeListDetails.Where(berthAttr => berthAttr.BerthAttributeValue ||
																!string.IsNullOrWhiteSpace(berthAttr.CbaId)).Select(berthAttr => berthAttr.Entity).ToList());
                    }

                    // Only an existing berth with a ValidTo is checked for TBA slots; new berths
                    // skip the call.
                    bool IsTBAPresent = SelectedBerth.SvlId != null && SelectedBerth.ValidTo != null ?
                                        await IsTBASlotsPresentForExpiredBerth(SelectedBerth.ValidTo, SelectedBerth.SvlId, token) : false;

                    if (!IsTBAPresent)
                    {
                        // A changed rank on an existing berth needs confirmation. Answering
                        // anything other than yes drops the save without saving.
                        if ((_rankId != SelectedBerth.RankId) && !SelectedBerth.IsNew && HasEditRankPermission)
                        {
                            VMService.DialogService.Confirm("The berth rank and budgeted rank of current onboard and future planning records will get updated. Do you wish to continue?", async (updateRank) =>
                            {
                                if (updateRank != null && updateRank == true)
                                {
                                    listBudgetedCrewList.FirstOrDefault().IsRankUpdated = true;
                                    await CheckForUpdateOnboardCrewServiceDetailsForJCAndCC(listBudgetedCrewList, isSaveAndAddAnother, token);
                                }
                            });
                        }
                        else
                        {
                            await CheckForUpdateOnboardCrewServiceDetailsForJCAndCC(listBudgetedCrewList, isSaveAndAddAnother, token);
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert("This berth is already having TBA slots. Delete those slots before expiring the berth.");
                    }
                }
            }
        }

        /// <summary>
        /// Asks about updating the onboard service only when an onboard service id exists and
        /// either the cost centre or the job code differs from the loaded value.
        /// </summary>
        private async Task CheckForUpdateOnboardCrewServiceDetailsForJCAndCC(List<BudgetedCrewListDetail> listBudgetedCrewList, bool isSaveAndAddAnother, CancellationToken token)
        {
            var isCrewOnboardForBerth = !string.IsNullOrWhiteSpace(_onboardCrewServiceId) && (!string.Equals(listBudgetedCrewList.FirstOrDefault().CostCentreId, _oldCostCentreId) || !string.Equals(listBudgetedCrewList.FirstOrDefault().JobCode, _oldJobCode));
            if (isCrewOnboardForBerth)
            {
                VMService.DialogService.Confirm("Do you want to update Job Code/Cost Center in crew service details too?", async (updateOnboardCrewServiceDetails) =>
                {
					// Any answer continues the save; a null answer counts as no through
					// GetValueOrDefault.
					listBudgetedCrewList.FirstOrDefault().IsServiceCCAndJCUpdateRequired =  updateOnboardCrewServiceDetails.GetValueOrDefault();
					listBudgetedCrewList.FirstOrDefault().OnboardCrewServiceId = _onboardCrewServiceId;
					await SaveBudgetedDetails(listBudgetedCrewList, isSaveAndAddAnother, token);
                });
            }
            else
            {
                await SaveBudgetedDetails(listBudgetedCrewList, isSaveAndAddAnother, token);
            }
        }

        /// <summary>
        /// Sends the request and handles the result. A cancelled call leaves result null, which
        /// shows the failure alert.
        /// </summary>
        private async Task SaveBudgetedDetails(List<BudgetedCrewListDetail> listBudgetedCrewList, bool isSaveAndAddAnother, CancellationToken token)
        {
			UpdateResponse<List<string>> result = null;
			AddIsBusy();
			try
			{
				// Total.Value is safe here because SaveBudgetedCrewList proceeds only when Total
				// is non-null.
				result = await VMService.DataService.CrewingDataserviceAPI.SaveBudgetedCrewList(new SaveBudgetedCrewListRequest
				{
					BudgetedCrewListDetails = listBudgetedCrewList,
					RecordsToBeAdded = Total.Value,
					IsEditFromCrewList = false
				}, token);
			}
            catch (OperationCanceledException)
            {
            }
			finally
			{
				RemoveIsBusy();
			}

			if (result != null && result.OperationSuccess)
			{
                // Messages are addressed to the parent navigation context when there is one,
                // otherwise to this context, and to null when there is no context.
                string messageContextId = (NavigationContext != null && NavigationContext.ParentNavigationContext != null) ? NavigationContext.ParentNavigationContext.ID
                      : NavigationContext != null ? NavigationContext.ID : null;
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! This budgeted berth has been saved.");
				RemoveIsBusy();
				RemoveIsDirty();
				// Save-and-add-another resets the form to a fresh berth with fresh owner and TPA
				// rows and keeps the dialog open.
				if (isSaveAndAddAnother)
				{
					InitialiseForAdd();
					CleanUpBerthAccessDetails();
					InitialiseVesselOwnerAndTPADetails();
					RaiseCommandChanges();
					SetEngineVisibility();
				}
				else
				{
					// Dirty flags on the berth, this view model and both navigation contexts are
					// cleared before closing, so closing does not prompt about unsaved changes.
					SelectedBerth.ClearIsDirty();
					ClearIsDirty();
					if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
					{
						NavigationContext.ClearIsDirty();
						NavigationContext.ParentNavigationContext.ClearIsDirty();
					}
					CloseAfterSave();
				}
                VesselCostCentreSearchText = null;
                IsTabValid = true;
                // Result holds the saved SvlIds, which are sent as lightweight view models flagged
                // SkipCrewListRefresh.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    List<BudgetedCrewListDetailViewModel> selectedBerths = new List<BudgetedCrewListDetailViewModel>();
                    foreach(var svlId in result.Result)
                    {
                        // After save-and-add-another SelectedBerth is already the fresh berth, so
                        // VesselId comes from it rather than from the saved one.
                        BudgetedCrewListDetail entity = new BudgetedCrewListDetail()
                        {
                            SvlId = svlId,
                            VesselId = SelectedBerth != null ? SelectedBerth.VesselId : null
                        };
                        var selectedBerth = new BudgetedCrewListDetailViewModel(entity, null)
                        {
                            SkipCrewListRefresh = true
                        };
                        selectedBerths.Add(selectedBerth);
                    }                
                    Messenger.Default.Send(new EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>(selectedBerths, ChangeTypes.DataChanged,messageContextId));
                }
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Failure, "Sorry! This budgeted berth has been not been saved.");
			}
        }

		/// <summary>
		/// async void command target that saves and then resets the form for another berth.
		/// </summary>
		private async void SaveAndAddAnother()
		{			
			await SaveBudgetedCrewList(true);
		}

		/// <summary>
		/// Closes without saving.
		/// </summary>
		private void Cancel()
		{
			Close();
		}

		private bool CanSave()
		{
			// Enabled when either the berth or the navigation context is dirty, so edits to child
			// rows that dirty only the context still allow saving.
			return (SelectedBerth != null && SelectedBerth.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);
		}

		/// <summary>
		/// Batch fetch all method, which would call all data service related initializations
		/// </summary>
		private async Task GetAllDropDownData(CancellationToken token)
		{
            // Runs the five loads in parallel; each catches its own cancellation.
            try
            {
                await Task.WhenAll(GetNationalityData(token),
                                GetBerthTypeData(token),
                                GetNationalityTypeList(token),
                                GetGenderListForBerthData(token),
                                SetCrewVesselCostCentreListAsync(token));
            }
            catch (OperationCanceledException)
            {
            }

            // Refreshes the commands once all the lookups are in place.
            RaiseCommandChanges();
        }

		/// <summary>
		/// Cancel is always allowed.
		/// </summary>
		private bool CanCancel()
		{
			return true;
		}

		/// <summary>
		/// Initialise for add.
		/// </summary>
		void InitialiseForAdd()
		{
			// A new blank berth. The previous berth's handler is not removed here.
			SelectedBerth = new BudgetedCrewListDetailViewModel(NavigationContext);
			SelectedBerth.PropertyChanged += OnSelectedBerthPropertyChanged;
			// ValidFrom defaults to the first day of the current month with an unspecified kind; a
			// form opened on the 20th gets the 1st of that month.
			SelectedBerth.ValidFrom = DateTime.SpecifyKind(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTimeKind.Unspecified);
            SelectedBerth.ValidToSelectableDateStart = DateTime.Today;
			SelectedBerth.NationalitySubType = new List<string>();
			SelectedBerth.Entity.BerthNationalityMappingList = new List<CRWBerthNationalityMapping>();
			// Clears all nationality ticks left over from the previous berth.
			NationalitySubTypeList.ToList().ForEach(x => x.IsSelected = false);
			NationalitySubTypeList.SelectedItemCount = NationalitySubTypeList.Where(x => x.IsSelected).Count();
			Title = "Add Berth";
			// Resetting the id first means the type setter then runs on a clean selection.
			SelectedNationalityId = null;
			SelectedNationalityType = "3";
			IsAnyNationalityType = true;
			Total = 1;
            SelectedBerth.CanUserMarkRelieverNotRequired = true;
            SelectedVesselCostCentre = null;
            SelectedBerth.CostCentreId = null;
			// Cleared right after the defaults so that they do not count as user edits.
			SelectedBerth.ClearIsDirty();

			// Applies the wage scale settings only when the configuration is already loaded, as it
			// is after save-and-add-another.
			if (_vesselPlanningConfiguration != null && SelectedBerth != null)
			{
				SelectedBerth.WageScaleRequiredType = _vesselPlanningConfiguration.WageScaleRequiredType;

				// Need to beonly initialised in constuctor when new berth is added
                if (!string.Equals(Convert.ToString(SelectedBerth.WageScaleRequiredType), EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Individual)))
                {
                    SelectedBerth.IsWageScaleSettingRequired = SelectedBerth.WageScaleRequiredType != null ? string.Equals(Convert.ToString(SelectedBerth.WageScaleRequiredType), EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Group)) : false;
                }
			}

			// Not awaited, so the empty attribute list arrives after this method returns.
			GetBerthAttributeTreeDetails(string.Empty, false);

            if (SelectedLengthOfContractUnit != null)
            {
                SelectedBerth.ContractLengthUnit = SelectedLengthOfContractUnit.Description;
            }

            // Defaults the leave period unit for the new berth.
            if (SelectedBerth != null && SelectedBerth.LeavePeriodUnit == null && LengthOfContractUnits != null)
            {
                SelectedBerth.LeavePeriodUnit = LengthOfContractUnits.FirstOrDefault().Description;
            }

            //clear navigation context dirty
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
			{
				NavigationContext.ClearIsDirty();
				NavigationContext.ParentNavigationContext.ClearIsDirty();
			}

			// For avoiding the contract details fields disabling in Am
			SelectedBerth.IsIntialLoad = true;

			// To reset job code and cost centre
			_oldJobCode = null;
			_oldCostCentreId = null;
			_onboardCrewServiceId = null;
		}

		/// <summary>
		/// Get Nationality Type List.
		/// </summary>
		private async Task GetNationalityTypeList(CancellationToken token)
		{
			try
			{
				// Identifiers are the BitValue values as text, which matches the string form the
				// type setter parses.
				var nationalityTypeListTemp = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.TableNationalityType), token);
				NationalityTypeList = nationalityTypeListTemp.Select(x => new Lookup
				{
					Identifier = x.BitValue.ToString(),
					Description = x.AttributeDescription
				}).ToList();
			}
			catch (OperationCanceledException)
			{
			}

			// Runs alongside the other lookups. A berth that already exists without a type
			// defaults to the first type.
			if (SelectedBerth != null && SelectedBerth.NationalityType == null)
			{
				SelectedNationalityType = NationalityTypeList.FirstOrDefault().Identifier;
			}
		
		}

		/// <summary>
		/// Called when selected berth property changed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The event data.</param>
		void OnSelectedBerthPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Any berth change re-evaluates Save and the engine flag.
			RaiseCommandChanges();
			SetEngineVisibility();
		}

        /// <summary>
        /// Rebuilds SelectedBerth.NationalitySubType from the ticked wrappers, recounts the
        /// selection and marks the berth dirty.
        /// </summary>
        private void SetSubNationalitySelected()
        {
            if (NationalitySubTypeList != null && SelectedBerth != null && SelectedBerth.NationalitySubType != null)
            {
                NationalitySubTypeList.SelectedItemCount = 0;
                SelectedBerth.NationalitySubType.Clear();
                SelectedBerth.NationalitySubType.AddRange(NationalitySubTypeList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList<string>());
                NationalitySubTypeList.SelectedItemCount = NationalitySubTypeList.Where(x => x.IsSelected).Count();
                SelectedBerth.AddIsDirty();
                // The notification uses this method's name rather than a property name, so only
                // listeners keyed to that name react to it.
                this.RaisePropertyChanged("SetSubNationalitySelected");
            }
        }

        /// <summary>
        /// Gets Selected Nationalities.
        /// </summary>
        public List<CRWBerthNationalityMapping> GetSelectedNationalities()
        {
			// For Preferred it keeps existing mappings still ticked and adds new ones. For
			// example, previous {A,B} with {B,C} ticked gives B's existing mapping plus a new C; A
			// is left out. Exact gives one mapping, and any other type gives an empty list.
			var crwBerthNationalityMappingList = new List<CRWBerthNationalityMapping>();
            // Compares against the enumeration's key value parsed as an integer.
            if (SelectedBerth.NationalityType == Convert.ToInt32(EnumsHelper.GetKeyValue(NationalityTypes.Preferred)))
			{
				List<string> _prevNatId = SelectedBerth.Entity.BerthNationalityMappingList.Select(x => x.NationalityId).ToList();
				List<string> _newNatId = NationalitySubTypeList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList();

				var deleteNationalityMappingList = SelectedBerth.Entity.BerthNationalityMappingList
														.Where(x => _newNatId.Contains(x.NationalityId)).ToList(); 
				var newNationalityMappingList = _newNatId.Select(x => new CRWBerthNationalityMapping
				{
					NationalityId = x,
					BerthId = SelectedBerth.SvlId
				}).Where(x => !_prevNatId.Contains(x.NationalityId)).ToList();
                crwBerthNationalityMappingList = deleteNationalityMappingList.ToList();
                crwBerthNationalityMappingList.AddRange(newNationalityMappingList);

			}
            if (SelectedBerth.NationalityType == Convert.ToInt32(EnumsHelper.GetKeyValue(NationalityTypes.Exact)))
			{
                crwBerthNationalityMappingList.Add(new CRWBerthNationalityMapping
				{
					NationalityId = SelectedNationalityId,
					BerthId = SelectedBerth.SvlId
				});
			}
			return crwBerthNationalityMappingList;
		}

		/// <summary>
		/// Sets initial nationality.
		/// </summary>
		void SetInitialNationality()
		{
			// Runs the type setter, which for Preferred empties NationalitySubType and for Exact
			// clears all ticks before the stored mappings are applied.
			SelectedNationalityType = SelectedBerth.NationalityType?.ToString();

			if (SelectedBerth.NationalityType != Convert.ToInt32(EnumsHelper.GetKeyValue(NationalityTypes.Any)))
			{
				if (SelectedBerth.Entity.BerthNationalityMappingList != null && SelectedBerth.Entity.BerthNationalityMappingList.Any())
				{
					// Ticks every mapped nationality and recounts.
					SelectedBerth.NationalitySubType = SelectedBerth.Entity.BerthNationalityMappingList.Select(x => x.NationalityId).ToList();
					NationalitySubTypeList.Where(x => SelectedBerth.NationalitySubType.Contains(x.LookUp.Identifier)).ToList().ForEach(x => x.IsSelected = true);
					NationalitySubTypeList.SelectedItemCount = NationalitySubTypeList.Where(x => x.IsSelected).Count();
					// The first mapping becomes the single selection; the dirty mark this causes
					// is cleared at the end of Refresh.
					SelectedNationalityId = SelectedBerth.NationalitySubType[0];
				}
			}
		}

		/// <summary>
		/// Sets the contract length.
		/// </summary>
		void SetContractLength()
		{
			// Each unit's Identifier is the enumeration's key value and its Description is the
			// enumeration name.
			var unitList = new List<Lookup>();

			foreach (ContractLengthUnit temp in EnumsHelper.GetValues<ContractLengthUnit>())
			{
				var contractLengthUnit = EnumsHelper.GetKeyValue(temp);

				unitList.Add(new Lookup()
				{
					Identifier = contractLengthUnit,
					Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(ContractLengthUnit), contractLengthUnit)
				});
			}

			LengthOfContractUnits = unitList;

			// Selecting the first unit also pushes its Description to the berth when one exists.
			if (LengthOfContractUnits != null && LengthOfContractUnits.Any())
			{
				SelectedLengthOfContractUnit = LengthOfContractUnits.FirstOrDefault();
			}
		}

		/// <summary>
		/// Set engine Lookup visibilty based selected and main engine rank
		/// </summary>
		void SetEngineVisibility()
		{
			if (SelectedBerth != null)
			{
                // Engine options are enabled when the picked rank belongs to the Engineering
                // department, or otherwise when the berth's department short code is Engineering.
                if (SelectedBerth.SelectedRankItem != null && SelectedBerth.SelectedRankItem.Entity != null && SelectedBerth.SelectedRankItem.Entity.DepartmentId != null
						&& SelectedBerth.SelectedRankItem.Entity.DepartmentId == EnumsHelper.GetKeyValue(CrewExperienceMatrixDepartment.Engineering))
				{
					IsEngineEnable = true;
				}
				else if (SelectedBerth.DepartmentShortCode == EnumsHelper.GetKeyValue(ExperienceMatrixDepartmentShortCode.Engineering))
				{
					IsEngineEnable = true;
				}
				else
				{
					IsEngineEnable = false;
				}
			}
		}

		/// <summary>
		/// Gets the berth attribute tree details.
		/// </summary>
		private async Task GetBerthAttributeTreeDetails(string berthId, bool isForSave)
		{
			// The previous attribute list is emptied and dropped before the reload.
			if (BerthAttributeListDetails != null)
			{
				BerthAttributeListDetails.Clear();
				BerthAttributeListDetails = null;
			}

			AttributeGroupDescriptor = null;

			List<BerthAttributeDetail> tempBerthAttributeDetails = new List<BerthAttributeDetail>();

			AddIsBusy();

			try
			{
				// Uses the current cancellation token rather than a parameter, so it shares the
				// caller's token.
				tempBerthAttributeDetails = await VMService.DataService.CrewingDataserviceAPI.GetBerthAttributeDetails(berthId, isForSave, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			// An empty result leaves BerthAttributeListDetails null.
			if (tempBerthAttributeDetails != null && tempBerthAttributeDetails.Any())
			{
				BerthAttributeListDetails = tempBerthAttributeDetails.Select(x => new BerthAttributeDetailViewModel(x, NavigationContext, false)).ToList();
			}

			if (BerthAttributeListDetails != null)
			{
				BerthAttributeListDetails.ForEach(berthattr =>
				{
					// Starts dirty tracking on each row and subscribes so that attribute edits
					// refresh the commands.
					berthattr.SetStartMarkDirty();
					berthattr.PropertyChanged += BerthAttribute_PropertyChanged;
				});
			}

			// Recreated after the reload so the grid groups the new rows.
			AttributeGroupDescriptor = new GroupDescriptor()
			{
				Member = "AttributeGroupDescription"
			};
		}

		/// <summary>
		/// Berths the attribute property changed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void BerthAttribute_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Attribute edits re-evaluate whether Save can run.
			RaiseCommandChanges();
		}

		/// <summary>
		/// Fetches data required for the crew gender selection
		/// </summary>
		private async Task GetGenderListForBerthData(CancellationToken token)
		{
			// Busy state covers only the fetch; the "Any" entry is added after it.
			AddIsBusy();
			try
			{
				GenderListForBerth = await VMService.DataService.CrewingDataserviceAPI.GetCrewGender(token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			if (GenderListForBerth != null)
			{
				// The "Any" entry has a null Identifier, so choosing it saves no gender.
				GenderListForBerth.Insert(0, new Lookup { Identifier = null, Description = "Any" });
			}
		}

        /// <summary>
        /// Get vessel planning configuration
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task GetVesselPalnningConfiguration(CancellationToken token)
        {
            // Skips the fetch when there is no vessel id, which leaves the previous configuration
            // in place.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _vesselPlanningConfiguration = await VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Same wage scale rule as in InitialiseForAdd, applied to whichever berth is current
            // after loading.
            if (_vesselPlanningConfiguration != null && SelectedBerth != null)
            {
                SelectedBerth.WageScaleRequiredType = _vesselPlanningConfiguration.WageScaleRequiredType;

                // Only initialised in constuctor when new berth is added
                if (!string.Equals(Convert.ToString(SelectedBerth.WageScaleRequiredType), EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Individual)))
                {                    
                    SelectedBerth.IsWageScaleSettingRequired = SelectedBerth.WageScaleRequiredType != null ? string.Equals(Convert.ToString(SelectedBerth.WageScaleRequiredType), EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Group)) : false;
                }
            }
        }

		/// <summary>
		/// Get Budgeted berth details.
		/// </summary>
		/// <param name="SVLId">The berth id.</param>
		/// <param name="token">The cancellation token.</param>
		private async Task<BudgetedCrewListDetail> GetBudgetedBerthDetails(string SVLId, CancellationToken token)
		{
			// Returns null when the call is cancelled; Refresh then skips the edit mapping but
			// still titles the dialog for editing.
			BudgetedCrewListDetail berthDetails = null;

			AddIsBusy();

			try
			{
				berthDetails = await VMService.DataService.CrewingDataserviceAPI.GetBerthDetails(SVLId, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			return berthDetails;
		}

		/// <summary>
		/// Check if any unallocated slot is present for berth to be expired
		/// </summary>
		/// <param name="date">The valid to date.</param>
		/// <param name="berthID">The berth id.</param>
		/// <param name="token">The cancellation token.</param>
		private async Task<bool> IsTBASlotsPresentForExpiredBerth(DateTime? date, string berthID, CancellationToken token)
		{
			// A cancelled check returns false, which lets the save continue.
			bool result = false;

			AddIsBusy();

			try
			{
				result = await VMService.DataService.CrewingDataserviceAPI.CheckIfSlotPresentForBerth(new CheckIfSlotPresentForBerthRequest() { BerthId = berthID, ValidTo = date }, token);
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}

			return result;
		}

        /// <summary>
        /// Initialise vessel berth access details.
        /// </summary>
        private void InitialiseVesselBerthAccessDetails(bool IsForEdit)
        {
            // Add mode always builds a fresh owner row and an empty TPA collection.
            if(!IsForEdit)
            {
                InitialiseVesselOwnerAndTPADetails();
            }
            else if(IsForEdit)
            {
                if (SelectedBerth != null && SelectedBerth.Entity != null && SelectedBerth.Entity.VesselBerthAccessDetails != null &&
                    SelectedBerth.Entity.VesselBerthAccessDetails.Any())
                {

                    // The TPA collection is created once and reused when edit mode reloads.
                    if (TPABerthAccessDetails == null)
                    {
                        TPABerthAccessDetails = new TPAVesselBerthAccessEditableCollectionViewModel(NavigationContext, RaiseCommandChanges);
                    }
                    if (SelectedBerth.Entity.VesselBerthAccessDetails.Any(x => !x.IsClient))
                    {
                        // Every non-client access row is shown as a TPA row.
                        TPABerthAccessDetails.SetVesselBerthTPAAccessDetails(SelectedBerth.Entity.VesselBerthAccessDetails.Where(x => !x.IsClient).ToList());
                    }
                    
                    VesselBerthAccessDetails clientAccessDetails = SelectedBerth.Entity.VesselBerthAccessDetails.Where(x => x.IsClient).FirstOrDefault();
                    if (clientAccessDetails != null)
                    {
                        VesselBerthAccessDetails ownerAccessDetails = null;
                        // When the stored client company differs from the vessel's current owner,
                        // an owner row reusing the stored record id replaces it. For example,
                        // stored client A with owner B gives a row for B carrying A's record id.
                        if (!string.IsNullOrWhiteSpace(clientAccessDetails.CompanyId) && !string.IsNullOrWhiteSpace(_vesselOwnerId) && !string.Equals(clientAccessDetails.CompanyId, _vesselOwnerId))
                        {
                            ownerAccessDetails = new VesselBerthAccessDetails
                            {
                                VesselBerthAccessDetailsId = clientAccessDetails.VesselBerthAccessDetailsId,
                                CompanyId = _vesselOwnerId,
                                CompanyName = _vesselOwnerName,
                                IsClient = true
                            };
                        }

                        var vesselOwnerBerthAccessDetails = new List<VesselBerthAccessDetailsViewModel>();
                        VesselBerthAccessDetailsViewModel tempOwnerDetails = new VesselBerthAccessDetailsViewModel(ownerAccessDetails == null ? clientAccessDetails : ownerAccessDetails, NavigationContext, false);
                        tempOwnerDetails.PropertyChanged += OnVesselOwnerDetailsPropertyChanged;
                        tempOwnerDetails.SetStartMarkDirty();
                        vesselOwnerBerthAccessDetails.Add(tempOwnerDetails);
                        VesselOwnerBerthAccessDetails = new SpecialisedObservableCollection<VesselBerthAccessDetailsViewModel>(NavigationContext, vesselOwnerBerthAccessDetails);
                    }
                    else
                    {
                        // There is no client row, so an owner row is built while the TPA rows
                        // loaded above are kept.
                        InitialiseVesselOwnerAndTPADetails(false);
                    }                   
                }
                else
                {
                    // The berth has no access rows at all, so the defaults are built as for a new
                    // berth.
                    InitialiseVesselOwnerAndTPADetails();
                }
            }           
        }

        /// <summary>
        /// The owner row is built without a record id, so it is saved as a new row.
        /// initialiseTPAAccessdetails controls whether the TPA collection is replaced.
        /// </summary>
        private void InitialiseVesselOwnerAndTPADetails(bool initialiseTPAAccessdetails = true)
        {
            var vesselOwnerBerthAccessDetails = new List<VesselBerthAccessDetailsViewModel>();

            VesselBerthAccessDetailsViewModel tempOwnerDetails = new VesselBerthAccessDetailsViewModel(new VesselBerthAccessDetails
            {
                CompanyId = _vesselOwnerId,
                CompanyName = _vesselOwnerName,
                IsClient = true
            }, NavigationContext, false);
            tempOwnerDetails.PropertyChanged += OnVesselOwnerDetailsPropertyChanged;
            tempOwnerDetails.SetStartMarkDirty();

            vesselOwnerBerthAccessDetails.Add(tempOwnerDetails);
            VesselOwnerBerthAccessDetails = new SpecialisedObservableCollection<VesselBerthAccessDetailsViewModel>(NavigationContext, vesselOwnerBerthAccessDetails);

            if (initialiseTPAAccessdetails)
            {
                TPABerthAccessDetails = new TPAVesselBerthAccessEditableCollectionViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        /// <summary>
        /// Called when Selected vessel this property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        private void OnVesselOwnerDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Owner row edits re-evaluate whether Save can run.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Get Cost Centre list for Vessel
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        private async Task SetCrewVesselCostCentreListAsync(CancellationToken token)
        {
            // Runs inside GetAllDropDownData after Refresh has set _vesselId.
            List<VesselCostCentreDetails> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetVesselCostCentreDetails(_vesselId, true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The existing list instance is reused and emptied, so bindings keep the same
            // reference.
            if (VesselCostCentreList == null)
            {
                VesselCostCentreList = new List<VesselCostCentreDetailsViewModel>();
            }

            if (VesselCostCentreList != null)
            {
                VesselCostCentreList.Clear();
            }
            if (response != null && response.Any())
            {
                // Descriptions combine the id and the text; id "CC1" with text "Deck" shows
                // "CC1-Deck".
                VesselCostCentreList.AddRange(response.Select(x => new VesselCostCentreDetailsViewModel(new VesselCostCentreDetails
                {
                    CostCentreId = x.CostCentreId,
                    CostCentreDescription = x.CostCentreId + "-" + x.CostCentreDescription
                },
                NavigationContext)).ToList());
            }

            return;
        }
        #endregion
       
        #region Member variables

        /// <summary>
        /// Rank id as loaded, compared with the berth's rank id at save time.
        /// </summary>
        private string _rankId;
        /// <summary>
        /// Owner id and name from the parameters, used to build the owner access row.
        /// </summary>
        private string _vesselOwnerId;
        private string _vesselOwnerName;
        /// <summary>
        /// Optional onboard service id; it is cleared by InitialiseForAdd.
        /// </summary>
        private string _onboardCrewServiceId;

        /// <summary>
        /// Job code and cost centre as loaded, used to decide whether to ask about updating the
        /// onboard crew service.
        /// </summary>
        private string _oldJobCode;
        private string _oldCostCentreId;
        #endregion

        #region Properties

        private List<Lookup> _berthTypeList;
        

    
		private List<Lookup> _nationalityList;
		

		
		private BudgetedCrewListDetailViewModel _selectedBerth;
		

        private RankLookupControlViewModel _rankList;
        private int? _total;
		private List<Lookup> _nationalityTypeList;
        /// <summary>
        /// Backing field for NationalitySubTypeList; GetNationalityData replaces it on each load.
        /// </summary>
        private SpecialisedObservableCollection<LookUpWrapper> _nationalitySubTypeList;
        private bool _isAnyNationalityType;
		private bool _allowMultiSelect;
        /// <summary>
        /// Backing field for SelectedNationalityId, set only through the property setter.
        /// </summary>
        private string _selectedNationalityId;
        private bool _isInitialLoad;
		private List<Lookup> _lengthOfContractUnits;
		private Lookup _selectedLengthOfContractUnit;
        private int? _lengthOfContractDays;
        private bool _isEngineEnable;
        private List<BerthAttributeDetailViewModel> _berthAttributeListDetails;
        
        private bool _isRelieverNotRequiredEnable;
        #endregion

        #region Member variables
        
      
         

        private List<Lookup> _genderListForBerth;
        private bool _isOptimiserEnabledVessel;
		#endregion
		private GroupDescriptor _attributeGroupDescriptor;
        private bool _hasEditRankPermission;
        private string _rankUpdateMessage;
        private SpecialisedObservableCollection<VesselBerthAccessDetailsViewModel> _vesselOwnerBerthAccessDetails;
        private TPAVesselBerthAccessEditableCollectionViewModel _tpaBerthAccessDetails;
        private bool _isTabValid;
        private List<VesselCostCentreDetailsViewModel> _vesselCostCentreList;
        private VesselCostCentreDetailsViewModel _selectedVesselCostCentre;
        private string _vesselCostCentreSearchText;

        #region Fields
        /// <summary>
        /// Lazily created command instances; Cleanup sets them to null.
        /// </summary>
        private RelayCommand _saveAndAddAnotherCommand;
		private RelayCommand _saveCommand;
		private RelayCommand _cancelCommand;
		private RelayCommand _subNationalitySelectionCommand;
		#endregion
	}
}
