/*
 * Holds the crew search screen's filter state as bindable properties: text, date, lookup and
 * multi-select criteria, the lookup lists behind them, and grid, export and saved-search settings.
 * Almost every setter goes through the base class Set helper and acts only when Set reports a
 * change. Most single-value criteria then call RaisePropertyChanged(null), which in WPF tells
 * bindings that every property changed, so computed getters such as SelectedOwnerPoolsFormatted
 * and ExportFileName are read again. Three setters do more. Closing the planning cell drop-down
 * re-sorts CrewPlanningCellList, a non-blank personal company number switches on IsInactive, and
 * choosing a saved search applies its stored parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using Microsoft.Practices.Unity;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// Crew Search ViewModel
    /// </summary>
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Gets Or Sets the Is Planning Cell Drop Down
        /// </summary>
        public bool IsPlanningCellDropDown
        {
            get
            {
                return _isplanningCellDropDown;
            }

            set
            {
                // The block below runs only when Set reports a change, so assigning the value the
                // property already holds does not re-sort the list.
                if (Set(() => IsPlanningCellDropDown, ref _isplanningCellDropDown, value))
                {
                    // Only the closing of the drop-down (true to false) reorders the cells.
                    // Opening it leaves the order as it was so items do not jump while the user is
                    // ticking them.
                    if (!IsPlanningCellDropDown)
                    {
                        #region Load CrewPlanning Cell List items by selected item at top and then alphabatically
                        
                        // A null or empty collection is left untouched, and SelectedItemCount and
                        // PlanningCellSelectedIndex are then not reset either.
                        if (CrewPlanningCellList != null && CrewPlanningCellList.Any())
                        {
                            // OrderByDescending on a bool puts true before false, so ticked cells
                            // come first and each group is then alphabetical by description. For
                            // example, Beta (ticked), Alpha and Gamma (ticked) become Beta, Gamma,
                            // Alpha. ToList must run here, before the Clear below, because the
                            // query reads the same collection lazily and would otherwise see an
                            // empty source.
                            var orderedPlanningCells = CrewPlanningCellList.OrderByDescending(x => x.IsSelected).ThenBy(x => x.LookUp.Description).ToList();
                            // The sorted copy goes back into the existing collection instead of a
                            // new one, so bindings that hold this collection instance keep seeing
                            // it.
                            CrewPlanningCellList.Clear();
                            CrewPlanningCellList.AddRange(orderedPlanningCells);
                            // The count comes from SelectedPlanningCells, not from the IsSelected
                            // flags in the collection, so it matches the list of selected ids; a
                            // null or empty list gives 0.
                            CrewPlanningCellList.SelectedItemCount = (SelectedPlanningCells != null && SelectedPlanningCells.Any()) ? SelectedPlanningCells.Count : 0;
                            // Index 0 is the first entry after sorting, which is a ticked cell
                            // whenever any cell is ticked.
                            PlanningCellSelectedIndex = 0;
                        }

                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// Gets the IsUserTPA
        /// </summary>
        public bool IsUserTPA
        {
            get
            {
                // The property has no setter, so its value comes only from whatever assigns the
                // backing field elsewhere in the class.
                return _isUserTPA;
            }
        }
        /// <summary>
        /// Gets Or Sets the CrewSearchContextMenu
        /// </summary>
        public List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> CrewSearchContextMenu
        {
            get
            {
                return _crewSearchContextMenu;
            }
            set
            {
                // Plain assignment with no change notification: a binding picks up a replaced menu
                // list only when it reads the property again.
                _crewSearchContextMenu = value;
            }
        }
        /// <summary>
        /// Gets Or Sets the WorkingListViewModel
        /// </summary>
        public WorkingListsViewModel WorkingList
        {
            get
            {
                return _workingList;
            }

            set
            {
                // Replacing the working list view model raises notification for this property
                // alone, unlike the filter fields that refresh every binding.
                Set(() => WorkingList, ref _workingList, value);
            }
        }
        /// <summary>
        /// Gets Or Sets the IsInactive
        /// </summary>
        public bool IsInactive
        {
            get
            {
                return _isInactive;
            }

            set
            {
                // RaisePropertyChanged with a null name makes WPF re-read every bound property of
                // this view model, not just IsInactive. This setter is also reached from
                // PersonalCompanyNumber.
                if (Set(() => IsInactive, ref _isInactive, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the FirstName
        /// </summary>
        public string FirstName
        {
            get
            {
                return _firstName;
            }

            set
            {
                // Each text criterion below follows the same pattern: an actual change refreshes
                // all bindings, while assigning an identical string (including null to null) does
                // nothing.
                if (Set(() => FirstName, ref _firstName, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LastName
        /// </summary>
        public string LastName
        {
            get
            {
                return _lastName;
            }

            set
            {
                if (Set(() => LastName, ref _lastName, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the NationalityId
        /// </summary>
        public string NationalityId
        {
            get
            {
                return _nationalityId;
            }

            set
            {
                // Holds a single nationality id string, separate from the SelectedNationality list
                // further down. The setter does not synchronise the two.
                if (Set(() => NationalityId, ref _nationalityId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the TechnicalOfficeId
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup TechnicalOfficeId
        {
            get
            {
                return _technicalOfficeId;
            }

            set
            {
                // Despite the Id suffix, the property holds the whole Lookup object chosen from
                // TechnicalOfficeList, not just its key.
                if (Set(() => TechnicalOfficeId, ref _technicalOfficeId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }
        /// <summary>
        /// Third Party Agent Id
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup ThirdPartyAgentId
        {
            get
            {
                return _thirdPartyAgentId;
            }

            set
            {
                // Like TechnicalOfficeId, this holds a Lookup object, presumably an entry of
                // ThirdPartyAgentList. Setting null counts as a change when an agent was chosen.
                if (Set(() => ThirdPartyAgentId, ref _thirdPartyAgentId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the OwnerPoolList
        /// </summary>
        public List<LookupViewModel> OwnerPoolList
        {
            get
            {
                return _ownerPoolList;
            }

            set
            {
                // Replacing the list raises notification for OwnerPoolList only.
                // SelectedOwnerPoolsFormatted, which is computed from this list, is re-read only
                // when some other setter broadcasts a refresh of all properties.
                Set(() => OwnerPoolList, ref _ownerPoolList, value);
            }
        }        

        /// <summary>
        /// Gets or sets AllVessel Lookup
        /// </summary>
        public AllVesselLookupControlViewModel AllVesselLookup
        {
            get
            {
                return _allVesselLookup;
            }

            set
            {
                // The vessel lookup control view model is swapped as a whole; only this property's
                // binding is notified.
                Set(() => AllVesselLookup, ref _allVesselLookup, value);
            }
        }

        /// <summary>
        /// Gets or Sets TechnicalOfficeList
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> TechnicalOfficeList
        {
            get
            {
                return _technicalOfficeList;
            }

            set
            {
                // The lookup lists from here down are plain List instances, so adding or removing
                // items in place raises no collection notification. Only assigning a new list
                // updates bindings.
                Set(() => TechnicalOfficeList, ref _technicalOfficeList, value);
            }
        }

        /// <summary> Gets third party agent list </summary>
        /// <value> The Third party agent List. </value>
        public List<DataServices.Shared.Contracts.Common.Lookup> ThirdPartyAgentList
        {
            get
            {
                return _thirdPartyAgentList;
            }

            set
            {
                Set(() => ThirdPartyAgentList, ref _thirdPartyAgentList, value);
            }
        }

        /// <summary>
        /// Gets or Sets VesselStatusForCrewList
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> VesselStatusForCrewList
        {
            get
            {
                return _vesselStatusForCrewList;
            }

            set
            {
                Set(() => VesselStatusForCrewList, ref _vesselStatusForCrewList, value);
            }
        }

        /// <summary>
        /// Gets or Sets IsAdvancedFilterApplied
        /// </summary>
        public bool IsAdvancedFilterApplied
        {
            get
            {
                return _isAdvancedFilterApplied;
            }

            set
            {
                // Toggling the flag refreshes all bindings, so anything derived from it is re-read
                // as well.
                if (Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets PersonalCompanyNumber
        /// </summary>
        public string PersonalCompanyNumber
        {
            get
            {
                return _personalCompanyNumber;
            }

            set
            {
                // The side effects below run only when the stored number actually changes.
                if (Set(() => PersonalCompanyNumber, ref _personalCompanyNumber, value))
                {
                    // Only a non-blank number switches the inactive filter on. Clearing the
                    // number, or entering only spaces, leaves IsInactive as it was, so a value set
                    // by an earlier number stays.
                    if (!string.IsNullOrWhiteSpace(PersonalCompanyNumber))
                    {
                        // Going through the property rather than the field means IsInactive raises
                        // its own refresh of all properties when it actually flips from false to
                        // true.
                        IsInactive = true;
                    }

                    // This broadcast runs for every change, including when the number is cleared
                    // and IsInactive is not touched.
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets MarineOperationsCrewingOfficeId
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup MarineOperationsCrewingOfficeId
        {
            get
            {
                return _marineOperationsCrewingOfficeId;
            }

            set
            {
                // Another Lookup-typed selection; the all-properties refresh lets dependent
                // bindings react to the chosen office.
                if (Set(() => MarineOperationsCrewingOfficeId, ref _marineOperationsCrewingOfficeId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets ColumnsVisibility
        /// </summary>
        public CrewSearchGridColumnsVisibility ColumnsVisibility
        {
            get
            {
                return _columnsVisibility;
            }

            set
            {
                // Replacing the visibility object notifies only this property; changes inside the
                // object depend on that type's own notifications.
                Set(() => ColumnsVisibility, ref _columnsVisibility, value);
            }
        }

        /// <summary>
        /// Gets or Sets AdditionalColumns
        /// </summary>
        public List<EvraTo.Framework.Common.ViewModel.Data.Enumerations.CrewSearchAddtionalColumns> AdditionalColumns
        {
            get
            {
                return _additionalColumns;
            }

            set
            {
                // AdditionalColumns holds the enum values themselves, while
                // AdditionalColumnsWrapper below holds wrapper objects around them. The two
                // setters do not keep them in step.
                Set(() => AdditionalColumns, ref _additionalColumns, value);
            }
        }

        /// <summary>
        /// Gets or Sets AdditionalColumnsWrapper
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<CrewSearchAddtionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }

            set
            {
                // The wrapper collection is observable, so item additions and removals reach
                // bindings without a setter call; the setter only covers replacing the whole
                // collection.
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        /// <summary>
        /// Gets Or Sets CrewMemberSearchDetailsViewModel
        /// </summary>
        public CrewMemberSearchDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                // The details view model is replaced as a unit; only this property's binding is
                // told.
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the CrewMovementTypes
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<LookUpWrapper> CrewMovementTypes
        {
            get
            {
                return _crewMovementTypes;
            }
            set
            {
                // The LookUpWrapper collections here and below carry their own selection state,
                // which the getters expose directly without copying.
                Set(() => CrewMovementTypes, ref _crewMovementTypes, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the MobilisationCellList
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<LookUpWrapper> MobilisationCellList
        {
            get
            {
                return _mobilisationCellList;
            }
            set
            {
                Set(() => MobilisationCellList, ref _mobilisationCellList, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the NationalityList
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<LookUpWrapper> NationalityList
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
        /// Gets Or Sets the SelectedNationality
        /// </summary>
        public List<string> SelectedNationality
        {
            get
            {
                return _selectedNationality;
            }
            set
            {
                // A replaced list notifies only this property; in-place edits to the list raise
                // nothing.
                Set(() => SelectedNationality, ref _selectedNationality, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the CrewFilter
        /// </summary>
        public EvraTo.Framework.Common.Model.Crew.CrewSearchRequest CrewFilter
        {
            get
            {
                return _crewFilter;
            }

            set
            {
                // The request object is stored by reference, so code that edits its members after
                // assignment changes what this property returns without any notification.
                Set(() => CrewFilter, ref _crewFilter, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the CrewSearchList
        /// </summary>
        public CrewSearchPreviewViewModel CrewSearchList
        {
            get
            {
                return _crewSearchList;
            }

            set
            {
                Set(() => CrewSearchList, ref _crewSearchList, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the CrewDocumentSearchCollection
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<CrewDocumentSearchDetailsViewModel> CrewDocumentSearchCollection
        {
            get
            {
                return _crewDocumentSearchCollection;
            }

            set
            {
                Set(() => CrewDocumentSearchCollection, ref _crewDocumentSearchCollection, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the SelectedVessel
        /// </summary>
        public DataServices.Shared.Contracts.Vessel.VesselDetails SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }

            set
            {
                // Setting a different vessel, or clearing it to null, refreshes every binding.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the SelectedVesselStatusForCrewId
        /// </summary>
        public string SelectedVesselStatusForCrewId
        {
            get
            {
                // Holds only the id string, not the Lookup object from VesselStatusForCrewList.
                return _selectedVesselStatusForCrewId;
            }

            set
            {
                if (Set(() => SelectedVesselStatusForCrewId, ref _selectedVesselStatusForCrewId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the IsShowPhotographChecked
        /// </summary>
        public bool IsShowPhotographChecked
        {
            get
            {
                return _isShowPhotographChecked;
            }
            set
            {
                // The checkbox state and the column visibility below are separate fields. Neither
                // setter changes the other, so keeping them aligned is left to the caller.
                Set(() => IsShowPhotographChecked, ref _isShowPhotographChecked, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the IsPhotographColumnVisible
        /// </summary>
        public bool IsPhotographColumnVisible
        {
            get
            {
                return _isPhotographColumnVisible;
            }
            set
            {
                Set(() => IsPhotographColumnVisible, ref _isPhotographColumnVisible, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the Crewing Office Lookup
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> CrewingOfficeList
        {
            get
            {
                return _crewingOfficeList;
            }
            set
            {
                Set(() => CrewingOfficeList, ref _crewingOfficeList, value);
            }
        }
        /// <summary>
        /// Unlike most single-value criteria, replacing the selected statuses does not broadcast a
        /// refresh of all properties; only this property's binding is notified.
        /// </summary>
        public List<string> SelectedStatuses
        {
            get
            {
                return _selectedStatuses;
            }

            set
            {
                Set(() => SelectedStatuses, ref _selectedStatuses, value);
            }
        }

        /// <summary>
        /// The advanced panel toggle notifies only itself and does not mark a filter as applied.
        /// </summary>
        public bool IsShowHideAdvanced
        {
            get
            {
                return _isShowHideAdvanced;
            }
            set
            {
                Set(() => IsShowHideAdvanced, ref _isShowHideAdvanced, value);
            }
        }

        /// <summary>
        /// Gets that represents the file name of export document
        /// </summary>
        public string ExportFileName
        {
            get
            {
                // A new value is computed on every read from the local clock. The format is a
                // prefix, an underscore and twelve digits: two-digit year, month, day, 24-hour
                // hour, minute and second. Two reads in different seconds therefore differ. The
                // prefix is DocumentSearch while the document view is visible and CrewSearch
                // otherwise, and no file extension is added.
                return (IsDocumentViewVisible ? "DocumentSearch" : "CrewSearch") + "_" + DateTime.Now.ToString("yyMMddHHmmss");
            }
        }

        /// <summary>
        /// Gets Or Sets the AvailableFrom
        /// </summary>
        public DateTime? AvailableFrom
        {
            get
            {
                return _availableFrom;
            }
            set
            {
                // Both date criteria are nullable. Clearing the picker stores null, which counts
                // as a change from any date and refreshes all bindings.
                if (Set(() => AvailableFrom, ref _availableFrom, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the PreferredOnboard
        /// </summary>
        public DateTime? PreferredOnboard
        {
            get
            {
                return _preferredOnboard;
            }
            set
            {
                if (Set(() => PreferredOnboard, ref _preferredOnboard, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the ContactDetail
        /// </summary>
        public string ContactDetail
        {
            get
            {
                return _contactDetail;
            }
            set
            {
                // Free-text criteria such as this one are stored exactly as typed; no trimming or
                // case folding happens in the setter.
                if (Set(() => ContactDetail, ref _contactDetail, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }


        /// <summary>
        /// Gets Or Sets the Residence
        /// </summary>
        public string Residence
        {
            get
            {
                return _residence;
            }
            set
            {
                if (Set(() => Residence, ref _residence, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }
        /// <summary>
        /// Gets Or Sets the CrewPlanningCellList
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<LookUpWrapper> CrewPlanningCellList
        {
            get
            {
                return _crewPlanningCellList;
            }
            set
            {
                // Assigning a new collection does not sort it. The selected-first ordering is
                // applied only when IsPlanningCellDropDown turns false.
                Set(() => CrewPlanningCellList, ref _crewPlanningCellList, value);
            }
        }

        /// <summary>
        /// Gets or Sets PlanRestrictedTypeList
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> PlanRestrictedTypeList
        {
            get
            {
                return _planRestrictedTypeList;
            }

            set
            {
                // The restricted-type lookup list and the selected id below are independent.
                // Replacing the list does not clear or check the stored selection.
                Set(() => PlanRestrictedTypeList, ref _planRestrictedTypeList, value);
            }
        }

        /// <summary>
        /// Gets or Sets SelectedPlanRestrictedTypeId
        /// </summary>
        public string SelectedPlanRestrictedTypeId
        {
            get
            {
                return _selectedPlanRestrictedTypeId;
            }

            set
            {
                if (Set(() => SelectedPlanRestrictedTypeId, ref _selectedPlanRestrictedTypeId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the SavedSearchParemeterList as a list of lookups
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> SavedSearchParemeterList
        {
            get
            {
                return _savedSearchParemeterList;
            }

            set
            {
                Set(() => SavedSearchParemeterList, ref _savedSearchParemeterList, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the selected SelectedSavedSearchParemeter
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup SelectedSavedSearchParemeter
        {
            get
            {
                return _selectedSavedSearchParemeter;
            }

            set
            {
                // Reassigning the already selected saved search does not trigger Set's change
                // path, so its parameters are not applied a second time.
                if (Set(() => SelectedSavedSearchParemeter, ref _selectedSavedSearchParemeter, value))
                {
                    // Clearing the selection to null only stores the null; the filters applied
                    // from the previous saved search stay in place.
                    if (SelectedSavedSearchParemeter != null)
                    {
                        // Applying the stored parameters here can assign many of the filter
                        // properties in this file, each of which may raise its own notifications.
                        ApplyCrewSearchParameterFromSavedSearchParameterJsonFile();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the selected VesselGeneralTypeExperienceRequried
        /// </summary>
        public int? VesselGeneralTypeExperienceRequried
        {
            get
            {
                return _vesselGeneralTypeExperienceRequried;
            }

            set
            {
                // Being nullable, the value null is distinct from 0. Going from an empty field to
                // 0, or back, counts as a change and refreshes all bindings.
                if (Set(() => VesselGeneralTypeExperienceRequried, ref _vesselGeneralTypeExperienceRequried, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the selected VesselTypeExperienceRequried
        /// </summary>
        public int? VesselTypeExperienceRequried
        {
            get
            {
                return _vesselTypeExperienceRequried;
            }

            set
            {
                if (Set(() => VesselTypeExperienceRequried, ref _vesselTypeExperienceRequried, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the selected MainEngineTypeSearch
        /// </summary>
        public string MainEngineTypeSearch
        {
            get
            {
                return _mainEngineTypeSearch;
            }

            set
            {
                // The engine type criterion is a single free string, refreshed the same way as the
                // other text filters.
                if (Set(() => MainEngineTypeSearch, ref _mainEngineTypeSearch, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the selected Vessel Type
        /// </summary>
        public List<string> SelectedVesselType
        {
            get
            {
                return _selectedVesselType;
            }

            set
            {
                // The multi-select id lists from here down notify only their own property when
                // replaced and nothing when edited in place.
                Set(() => SelectedVesselType, ref _selectedVesselType, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Mobilisation Cell List
        /// </summary>
        public List<string> SelectedMobilisationCells
        {
            get
            {
                return _selectedMobilisationCells;
            }

            set
            {
                Set(() => SelectedMobilisationCells, ref _selectedMobilisationCells, value);
            }
        }

        /// <summary>
        /// Gets or Sets the CMP Cells List
        /// </summary>
        public List<string> SelectedCMPCells
        {
            get
            {
                return _selectedCMPCells;
            }

            set
            {
                Set(() => SelectedCMPCells, ref _selectedCMPCells, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Rectruitment Cells List
        /// </summary>
        public List<string> SelectedRecruitmentCells
        {
            get
            {
                return _selectedRecruitmentCells;
            }

            set
            {
                Set(() => SelectedRecruitmentCells, ref _selectedRecruitmentCells, value);
            }
        }      

        /// <summary>
        /// Gets or Sets the selected Additional Filters
        /// </summary>
        public List<string> SelectedAdditionalFilters
        {
            get
            {
                return _selectedAdditionalFilters;
            }

            set
            {
                Set(() => SelectedAdditionalFilters, ref _selectedAdditionalFilters, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Planning Cells List
        /// </summary>
        public List<string> SelectedPlanningCells
        {
            get
            {
                return _selectedPlanningCells;
            }

            set
            {
                // Besides being a filter value, this list supplies the count written to
                // CrewPlanningCellList.SelectedItemCount when the planning cell drop-down closes.
                Set(() => SelectedPlanningCells, ref _selectedPlanningCells, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the Selected Documents Id
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<string> SelectedDocumentsId
        {
            get
            {
                return _selectedDocumentsId;
            }

            set
            {
                // Replacing the collection refreshes all bindings, but adding or removing ids
                // inside it goes through the collection's own notifications and not through this
                // setter.
                if (Set(() => SelectedDocumentsId, ref _selectedDocumentsId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets Or Sets the Selected Attribute Types
        /// </summary>        
        public List<string> SelectedAttributeTypes
        {
            get
            {
                return _selectedAtrributeTypes;
            }

            set
            {
                // The backing field is _selectedAtrributeTypes; the property name and the field
                // name are spelled differently.
                Set(() => SelectedAttributeTypes, ref _selectedAtrributeTypes, value);
            }
        }

        /// <summary>
        /// Gets Or Sets the selected rankid
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<string> SelectedRankId
        {
            get
            {
                return _selectedRankId;
            }

            set
            {
                // Same behaviour as SelectedDocumentsId: only assigning a new collection instance
                // triggers the refresh of all bindings.
                if (Set(() => SelectedRankId, ref _selectedRankId, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Supply Office
        /// </summary>
        public string SupplyOffice
        {
            get
            {
                return _supplyOffice;
            }

            set
            {
                // The supply office is a plain string with change notification for itself only.
                Set(() => SupplyOffice, ref _supplyOffice, value);
            }
        }

        /// <summary>
        /// Gets or Sets the list of SFC Offices
        /// </summary>
        public List<DataServices.Shared.Contracts.Common.Lookup> SFCOfficeList
        {
            get
            {
                return _sfcOfficeList;
            }

            set
            {
                Set(() => SFCOfficeList, ref _sfcOfficeList, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Selected SFC Office
        /// </summary>
        public DataServices.Shared.Contracts.Common.Lookup SelectedSFCOffice
        {
            get
            {
                return _selectedSFCOffice;
            }

            set
            {
                // The result of Set is ignored here.
                Set(() => SelectedSFCOffice, ref _selectedSFCOffice, value);
                // This refresh of all bindings runs on every assignment, even when the same office
                // is assigned again and Set made no change.
                RaisePropertyChanged(null);
            }
        }

        /// <summary>
        /// Gets or Sets the DOB (Date of birth)
        /// </summary>
        public DateTime? Dob
        {
            get
            {
                return _dob;
            }
            set
            {
                // Date of birth is nullable like the other date criteria. Clearing it refreshes
                // all bindings once.
                if (Set(() => Dob, ref _dob, value))
                {
                    RaisePropertyChanged(null);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the CanClientCrewSearchRestrict
        /// </summary>
        public bool CanClientCrewSearchRestrict
        {
            get
            {
                return _canClientCrewSearchRestrict;
            }
            set
            {
                // The flag only stores and notifies; nothing in this file reads it.
                Set(() => CanClientCrewSearchRestrict, ref _canClientCrewSearchRestrict, value);
            }
        }

        /// <summary>
        /// Gets or Sets the SelectedOwnerPoolsCount
        /// </summary>
        public int SelectedOwnerPoolsCount
        {
            get
            {
                return _selectedOwnerPoolsCount;
            }
            set
            {
                // The count is assigned separately and is not derived from OwnerPoolList, so it
                // stays correct only if whoever changes the selections also updates it.
                Set(() => SelectedOwnerPoolsCount, ref _selectedOwnerPoolsCount, value);
            }
        }

        /// <summary>
        /// Gets the SelectedOwnerPoolsFormatted
        /// </summary>
        public string SelectedOwnerPoolsFormatted
        {
            get
            {
                // Returns null, not an empty string, when the list is null or nothing is selected.
                // Otherwise it joins the descriptions of the selected pools in list order with a
                // comma and a space. For example, selected pools North and South give "North,
                // South". It has no setter and raises nothing itself.
                return OwnerPoolList != null && OwnerPoolList.Any(owner => owner.IsSelected) ? string.Join(", ", OwnerPoolList.Where(owner => owner.IsSelected).Select(owner => owner.Description).ToList()) : null;
            }
        }

        /// <summary>
        /// Gets or Sets the IsPlanningCellRestrict
        /// </summary>
        public bool IsPlanningCellRestrict
        {
            get
            {
                return _isPlanningCellRestrict;
            }
            set
            {
                // Stores the planning cell restriction flag with notification for itself only; the
                // re-sorting of planning cells does not consult it.
                Set(() => IsPlanningCellRestrict, ref _isPlanningCellRestrict, value);
            }
        }

        /// <summary>
        /// Gets or Sets the Planning Status List
        /// </summary>
        public Common.ViewModel.SpecialisedObservableCollection<LookUpWrapper> PlanningStatusList
        {
            get
            {
                return _planningStatusList;
            }
            set
            {
                // The planning status list is replaced as a whole here. Selection changes on its
                // LookUpWrapper items do not pass through this setter.
                Set(() => PlanningStatusList, ref _planningStatusList, value);
            }
        }
    }
}
