/*
 * Handles the experience filter, attribute and document-view parts of the crew search screen, and
 * sends its navigation commands to the crew navigation service. Experience filters come back from
 * a dialog as a list of CrewSearchExperienceType. GetCrewSearchExperienceFilter copies that list
 * into ExperienceFilterList for display, keeps the raw list in CrewSearchExperienceFilter, and
 * unpacks each known experience type into private fields and properties. When CrewFilter exists,
 * it first wipes old values through ClearExperienceCrewSearch. In the document view,
 * DocumentFilter decides for each row whether it passes the valid, expiring, expired and missing
 * toggles. Selecting a document row publishes a crew selection on the Messenger, keyed by the
 * navigation context ID.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        /// <summary>
        /// Rebuilds SelectedPlannningStatuses from the identifiers of the checked planning status
        /// items and stores how many are checked on the list itself. Nothing happens while
        /// PlanningStatusList is null.
        /// </summary>
        private void SetNumberOfPlannningStatusSelected()
        {
            if (PlanningStatusList != null)
            {
                PlanningStatusList.SelectedItemCount = 0;
                SelectedPlannningStatuses.Clear();
                SelectedPlannningStatuses.AddRange(PlanningStatusList.Where(x => x.IsSelected).Select(x => x.LookUp.Identifier).ToList());
                PlanningStatusList.SelectedItemCount = PlanningStatusList.Where(x => x.IsSelected).Count();
                // A null property name raises change notification for all properties, so every
                // binding on the view reads its value again.
                RaisePropertyChanged(null);
            }
        }

        private void GetSelectedExperiance()
        {
            // The dialog receives a new list, but the filter objects in it are the same instances
            // held in CrewSearchExperienceFilter.
            VMService.ModuleNavigationService.Crew.NavigateCrewSearchExperianceDialogView(NavigationContext, CrewSearchExperienceFilter.ToList());
        }

        private void GetSelectAttribute()
        {
            // A null attribute list is passed on as null rather than as an empty list.
            var attributeSearchFilterListDto = AttributeSearchFilterList != null
                ? AttributeSearchFilterList.ToList()
                : null;
            VMService.ModuleNavigationService.Crew.NavigateAttributeDialogView(NavigationContext, attributeSearchFilterListDto);
        }

        /// <summary>
        /// Applies the experience filters returned by the dialog. A null or empty list resets the
        /// display list to _dummyExperianceList and empties the stored filters. Any other list is
        /// unpacked type by type into the fields that feed the search. Both paths end by updating
        /// IsExperienceFilterEnable and refreshing all bindings.
        /// </summary>
        private void GetCrewSearchExperienceFilter(List<CrewSearchExperienceType> filters)
        {
            if (filters != null && filters.Any())
            {
                if (CrewFilter != null)
                {
                    // Previous experience values are cleared first, so a type absent from the new
                    // list does not keep an earlier value; this happens only when CrewFilter is
                    // set.
                    ClearExperienceCrewSearch();
                }

                ExperienceFilterList.Reset();
                // The display rows are new copies built with this NavigationContext, so blanking
                // the maker and model months further down changes only what is shown and not the
                // objects stored in CrewSearchExperienceFilter.
                ExperienceFilterList.AddRange(filters.Select(x => new CrewSearchExperienceType(NavigationContext)
                {
                    ExperienceDesc = x.ExperienceDesc,
                    ExperienceId = x.ExperienceId,
                    ExperienceMonths = x.ExperienceMonths,
                    ExperienceRange = x.ExperienceRange,
                    ExperienceType = x.ExperienceType,
                }));

                CrewSearchExperienceFilter.Reset();
                CrewSearchExperienceFilter.AddRange(filters);

                // Each type is looked up with FirstOrDefault, so only the first filter of a type
                // is used and later duplicates are ignored. The vessel general type keeps its
                // ExperienceId as a single id, not split.
                CrewSearchExperienceType vesGenTypeExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Vesel Gen. Type");
                if (vesGenTypeExperience != null)
                {
                    _selectedVesselTypeGroupId = vesGenTypeExperience.ExperienceId;
                    // Missing months become 0 here, not null.
                    VesselGeneralTypeExperienceRequried = vesGenTypeExperience.ExperienceMonths ?? 0;
                    _vesGenTypeExperienceRange = vesGenTypeExperience.ExperienceRange;
                }

                CrewSearchExperienceType vesTypeExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Vessel Type");
                if (vesTypeExperience != null)
                {
                    // For multi-select types ExperienceId holds comma-separated ids, so "12,15"
                    // becomes the list "12", "15"; ExperienceId must be non-null for these types.
                    SelectedVesselType = vesTypeExperience.ExperienceId.Split(',').ToList();
                    VesselTypeExperienceRequried = vesTypeExperience.ExperienceMonths ?? 0;
                    _vesselTypeExperienceRange = vesTypeExperience.ExperienceRange;
                }

                CrewSearchExperienceType engCategoryExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Engine Category");
                if (engCategoryExperience != null)
                {
                    _engineCategory = engCategoryExperience.ExperienceId.Split(',').ToList();
                    _engineCategoryExperience = engCategoryExperience.ExperienceMonths ?? 0;
                    _engineExperienceRange = engCategoryExperience.ExperienceRange;
                }

                CrewSearchExperienceType rankExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Rank");
                if (rankExperience != null)
                {
                    // Rank and VMS keep only the required months; their ExperienceId and range are
                    // not used.
                    _rankExperience = rankExperience.ExperienceMonths ?? 0;
                }

                CrewSearchExperienceType vmsExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "VMS");
                if (vmsExperience != null)
                {
                    _vmsExperienceRequired = vmsExperience.ExperienceMonths ?? 0;
                }

                CrewSearchExperienceType engineMakerExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Engine Maker");
                if (engineMakerExperience != null)
                {
                    _engineMakerIds = engineMakerExperience.ExperienceId.Split(',').ToList();
                    // Maker, model and category share _engineCategoryExperience and
                    // _engineExperienceRange. Model overwrites maker, and a chosen category
                    // keeps its own months over both, matching the row shown in the preview.
                    if (_engineCategory == null || !_engineCategory.Any())
                    {
                        _engineCategoryExperience = engineMakerExperience.ExperienceMonths ?? 0;
                        _engineExperienceRange = engineMakerExperience.ExperienceRange;
                    }
                }

                CrewSearchExperienceType engineModelExperience =
                    filters.FirstOrDefault(x => x.ExperienceType == "Engine Model");
                if (engineModelExperience != null)
                {
                    _engineModelIds = engineModelExperience.ExperienceId.Split(',').ToList();
                    if (_engineCategory == null || !_engineCategory.Any())
                    {
                        _engineCategoryExperience = engineModelExperience.ExperienceMonths ?? 0;
                        _engineExperienceRange = engineModelExperience.ExperienceRange;
                    }
                }

                // In the display list, the maker row loses its months when a model or category is
                // also chosen. The model row loses its months when a category is chosen, so only
                // the row whose months were applied shows a value. Example: maker 24 months, model
                // 36, no category gives _engineCategoryExperience 36, and only the model row shows
                // months.
                if (ExperienceFilterList.Any(x => x.ExperienceType == "Engine Maker") &&
                    (_engineModelIds != null && _engineModelIds.Any() ||
                     _engineCategory != null && _engineCategory.Any()))
                {
                    ExperienceFilterList.FirstOrDefault(x => x.ExperienceType == "Engine Maker").ExperienceMonths = null;
                }

                if (ExperienceFilterList.Any(x => x.ExperienceType == "Engine Model") &&
                    (_engineCategory != null && _engineCategory.Any()))
                {
                    ExperienceFilterList.FirstOrDefault(x => x.ExperienceType == "Engine Model").ExperienceMonths = null;
                }
            }
            else
            {
                // With no filters, the view model and CrewFilter are cleared, and the grid falls
                // back to the placeholder rows.
                if (CrewFilter != null)
                {
                    ClearExperienceCrewSearch();
                }

                ExperienceFilterList.Reset();
                ExperienceFilterList.AddRange(_dummyExperianceList);
                if (CrewSearchExperienceFilter != null)
                {
                    CrewSearchExperienceFilter.Reset();
                }
            }

            // True only while stored filters exist; after the empty branch the list was just
            // reset, so this ends false.
            IsExperienceFilterEnable = CrewSearchExperienceFilter.Any();

            RaisePropertyChanged(null);
        }

        /// <summary>
        /// Resets every experience value on the view model to null or an empty list, and, when
        /// CrewFilter exists, the matching search criteria on it. Lists are cleared in place rather
        /// than replaced, so any other reference to the same list object also sees it empty.
        /// </summary>
        public void ClearExperienceCrewSearch()
        {
            _rankExperience = null;
            _vmsExperienceRequired = null;
            _selectedVesselTypeGroupId = null;
            VesselGeneralTypeExperienceRequried = null;
            if (SelectedVesselType != null) SelectedVesselType.Clear();
            VesselTypeExperienceRequried = null;
            if (_engineMakerIds != null) _engineMakerIds.Clear();
            if (_engineModelIds != null) _engineModelIds.Clear();
            if (_engineCategory != null) _engineCategory.Clear();
            _engineCategoryExperience = null;
            _vesGenTypeExperienceRange = null;
            _vesselTypeExperienceRange = null;
            _engineExperienceRange = null;

            if (CrewFilter != null)
            {
                CrewFilter.RankExperienceRequired = null;
                CrewFilter.VMSExperienceRequired = null;
                CrewFilter.VesselTypeGroupExperienceRequired = null;
                CrewFilter.VesselTypeExperienceRequired = null;
                CrewFilter.EngineExpRequired = null;
                CrewFilter.VesselGroupId = null;
                if (CrewFilter.VesselTypeIdList != null) CrewFilter.VesselTypeIdList.Clear();
                if (CrewFilter.EngineMakerIds != null) CrewFilter.EngineMakerIds.Clear();
                if (CrewFilter.EngineModelIds != null) CrewFilter.EngineModelIds.Clear();
                if (CrewFilter.EngineCategoryIds != null) CrewFilter.EngineCategoryIds.Clear();
            }
        }

        private List<CrewSearchExperienceType> OnGetExperienceFiltersList(CrewSearchPreviewViewModel arg)
        {
            // Gives the preview a new list of the display rows, including the maker and model
            // months blanked above.
            return ExperienceFilterList.ToList();
        }

        private void NavigateToMedicalHistory()
        {
            // Each of these navigation commands hands only this screen's NavigationContext to the
            // matching crew navigation method.
            VMService.ModuleNavigationService.Crew.NavigateToMedicalHistoryView(this.NavigationContext);
        }

        private void NavigateToBenefit()
        {
            VMService.ModuleNavigationService.Crew.NavigateToBenefitView(this.NavigationContext);
        }

        private void NavigateToCadetJourney()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCadetJourneyTrackingView(this.NavigationContext);
        }


        private void NavigateToCrewOperationalWorkingList()
        {
            VMService.ModuleNavigationService.Crew.NavigateToCrewOperationalWorkingListView(this.NavigationContext);
        }

        private bool CanApproveDispensation()
        {
            // The dispensation approval command is always enabled.
            return true;
        }

        private void ApproveDispensation()
        {
            VMService.ModuleNavigationService.Crew.CrewDispensationApproveView(NavigationContext, null, false);
        }

        private bool CanAddToCentralisedRequest()
        {
            // Enabled only when exactly one crew search row is selected and that row's entity has
            // a non-blank CrewId. The && chain short-circuits, so each null or count check runs
            // before the member access that follows it.
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null &&
                 CrewSearchList.SelectedItemCount == 1 &&
                 CrewSearchList.SelectedItems.First().Entity != null &&
                 !string.IsNullOrWhiteSpace(CrewSearchList.SelectedItems.First().Entity.CrewId);
        }

        private void AddToCentralisedRequest()
        {
            // Checking again here keeps First() from running on an unsuitable selection when the
            // method is called while the command would be disabled.
            if (this.CanAddToCentralisedRequest())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCentralisedRequestViewDialogView(NavigationContext,
                        new CrewNavParam() { CrewId = CrewSearchList.SelectedItems.First().Entity.CrewId });
            }
        }

        private void CrewDocumentSearchRequest()
        {
            VMService.ModuleNavigationService.Crew.NavigateCrewDocumentSearchView(this.NavigationContext);
        }

        private void ShowStandardView()
        {
            // The two visibility flags are always set opposite to each other, and Validate runs
            // after the switch so it sees the new flags.
            IsStandardViewVisible = true;
            IsDocumentViewVisible = false;
            Validate();
        }

        private void ShowDocumentView()
        {
            IsStandardViewVisible = false;
            IsDocumentViewVisible = true;
            IsAdvancedFilterApplied = true; // by default in document view, The filter should be here itself.. 
            Validate();
        }

        /// <summary>
        /// Turns a document-row selection into a crew selection for other listeners. A minimal
        /// CrewSearchResult carrying only the CrewId is sent on the Messenger, with the navigation
        /// context ID as token. It is sent only when the CrewId differs from the last one sent, so
        /// picking another document of the same crew sends nothing.
        /// </summary>
        private void DocumentsCollectionSelectedItemsChanged(CrewDocumentSearchDetailsViewModel selection)
        {
            if (selection != null && !string.IsNullOrWhiteSpace(selection.CrewId))
            {
                if (selection.CrewId != _selectedCrewIdDocSearch)
                {
                    _selectedCrewIdDocSearch = selection.CrewId;

                    var crewSearchResultRelayViewModel = new CrewSearchResultViewModel(new
                        CrewSearchResult() { CrewId = selection.CrewId }, this.NavigationContext);

                    Messenger.Default
                        .Send(new SelectionMessage<CrewSearchResultViewModel>(crewSearchResultRelayViewModel, this.NavigationContext.ID));

                }
            }
            else
            {
                // A null selection or a blank CrewId forgets the last id, so reselecting that crew
                // later sends a message again, and a null selection is broadcast.
                _selectedCrewIdDocSearch = null;
                Messenger.Default
                        .Send(new SelectionMessage<EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel>(null, this.NavigationContext.ID));
            }
        }

        private void DocumentsFilterChanged()
        {
            if (CrewDocumentSearchCollection != null && CrewDocumentSearchCollection.View != null)
            {
                // Refresh runs DocumentFilter again on every item, and the current item then moves
                // to the first row left after filtering.
                CrewDocumentSearchCollection.View.Refresh();
                CrewDocumentSearchCollection.View.MoveCurrentToFirst();
            }
        }

        /// <summary>
        /// Predicate for the document collection view: objects that are not
        /// CrewDocumentSearchDetailsViewModel always fail. A document passes when it matches at
        /// least one selected status. Missing documents pass only through the Missing toggle. For
        /// the rest, the expiry date decides: expired is before today, expiring is from today up to
        /// the warning days ahead, and valid is beyond that window.
        /// </summary>
        private bool DocumentFilter(object objectToFilter)
        {
            CrewDocumentSearchDetailsViewModel document =
                objectToFilter as CrewDocumentSearchDetailsViewModel;
            if (document != null)
            {
                // With every toggle on, all documents pass without further tests, missing ones
                // included.
                if (IsValidSelected && IsExpiringSelected && IsExpiredSelected && IsMissingSelected)
                {
                    return true;
                }
                if (IsMissingSelected && document.IsDocumentMissing)
                {
                    return true;
                }
                if (!document.IsDocumentMissing)
                {
                    if (IsExpiredSelected)
                    {
                        // A null DocExpiryDate compares false with < and >=, so a document that is
                        // not missing and has no expiry date is never expired or expiring; it can
                        // only pass as valid.
                        if (document.DocExpiryDate < DateTime.Today)
                        {
                            return true;
                        }
                    }
                    if (IsExpiringSelected)
                    {
                        // Without warning days the window is 90 days. The boundary day belongs to
                        // expiring: with 30 warning days, a date exactly 30 days ahead is
                        // expiring, and 31 days ahead is valid.
                        if (document.DocExpiryDate >= DateTime.Today &&
                            ((document.WarningDaysInNumber != null && document.DocExpiryDate <= DateTime.Today.AddDays(document.WarningDaysInNumber.Value)) ||
                            (document.WarningDaysInNumber == null && document.DocExpiryDate <= DateTime.Today.AddDays(90)))) // warning days not set, populate 3 months (90 days) until today
                        {
                            return true;
                        }
                    }
                    if (IsValidSelected)
                    {
                        // Valid uses the same window as expiring but with >, so the two never
                        // overlap. A null expiry date counts as valid whether or not warning days
                        // are set.
                        if (document.WarningDaysInNumber != null && (document.DocExpiryDate > DateTime.Today.AddDays(document.WarningDaysInNumber.Value) || document.DocExpiryDate == null))
                        { return true; }
                        else
                        {
                            if (document.WarningDaysInNumber == null && (document.DocExpiryDate > DateTime.Today.AddDays(90) || document.DocExpiryDate == null))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        private void CleanupCache()
        {
            // Releases the three cached login-user cell lists by setting each one that is non-null
            // to null.
            if (_loginUserMobilisationCellListCache != null)
            {
                _loginUserMobilisationCellListCache = null;
            }
            if (_loginUserPlanningCellListCache != null)
            {
                _loginUserPlanningCellListCache = null;
            }
            if (_loginUserCMPCellListCache != null)
            {
                _loginUserCMPCellListCache = null;
            }
        }
    }
}
