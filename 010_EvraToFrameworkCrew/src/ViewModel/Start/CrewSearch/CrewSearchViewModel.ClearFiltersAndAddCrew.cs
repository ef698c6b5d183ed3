/*
 * Part of the crew search view model: it resets every search filter to its empty state, opens one
 * selected result, starts the add-crew flow and builds the result grid's context menu.
 * ClearSearchFilters removes the document validation rule first, clears or deselects each filter,
 * recounts the lookup lists through the Set helpers and then calls AddValidations. ShowBioData
 * sends a single selected crew member either to the working lists or to the crew summary,
 * depending on a security key. ShowAddCrew fetches TPA control data under the busy indicator and a
 * fresh cancellation token, and OpenCrew then decides whether navigation may go ahead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew.UserPreference;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.Helper.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Methods

        /// <summary>
        /// Resets every search filter. The document rule is dropped before any field changes and
        /// AddValidations runs last, so validation is in place again once each filter holds its
        /// reset value.
        /// </summary>
        public void ClearSearchFilters()
        {
            ValidationRules.Remove("SelectedDocumentsId");
            // The experience list is refilled from _dummyExperianceList rather than left empty; if
            // either list is null, it keeps its current entries.
            if (ExperienceFilterList != null && _dummyExperianceList != null)
            {
                ExperienceFilterList.Clear();
                ExperienceFilterList.AddRange(_dummyExperianceList);
            }
            // The attribute flag is only turned off when the list had items, so with an empty list
            // IsAttributeFilterEnable keeps its value.
            if (AttributeSearchFilterList != null && AttributeSearchFilterList.Any())
            {
                AttributeSearchFilterList.Clear();
                IsAttributeFilterEnable = false;
            }
            if (CrewSearchExperienceFilter != null)
            {
                CrewSearchExperienceFilter.Clear();
            }
            // Unlike the attribute flag, the experience flag is reset whether or not the filter
            // list held anything.
            IsExperienceFilterEnable = false;
            ClearExperienceCrewSearch();
            if (AllVesselLookup != null)
            {
                AllVesselLookup.Clear();
            }

            if (SelectedDocumentsId != null && SelectedDocumentsId.Any())
            {
                SelectedDocumentsId.Clear();
            }

            if (SelectedRankId != null)
            {
                SelectedRankId.Clear();
            }
            // Owner pools are deselected only when client crew search is not restricted; a
            // restricted user keeps the owner selection.
            if (!CanClientCrewSearchRestrict && OwnerPoolList != null)
            {
                OwnerPoolList.ForEach(owner => owner.IsSelected = false);
            }

            // The crew filter's document and rank id lists are emptied in place, matching the
            // cleared SelectedDocumentsId and SelectedRankId above.
            if (CrewFilter.DocumentIdList != null)
            {
                CrewFilter.DocumentIdList.Clear();
            }
            if (CrewFilter.RankIdList != null)
            {
                CrewFilter.RankIdList.Clear();
            }

            if (SelectedSFCOffice != null)
            {
                SelectedSFCOffice = null;
            }

            if (CrewFilter != null && (CrewFilter.SFCId != null))
            {
                CrewFilter.SFCId = null;
            }

            NationalityId = null;
            FirstName = null;
            LastName = null;
            if (TechnicalOfficeId != null)
            {
                TechnicalOfficeId = null;
            }

            // A TPA user keeps the third party agent filter; it is cleared only for other users.
            if (ThirdPartyAgentId != null && !_isUserTPA)
            {
                ThirdPartyAgentId = null;
            }

            PersonalCompanyNumber = null;
            if (MarineOperationsCrewingOfficeId != null)
            {
                MarineOperationsCrewingOfficeId = null;
            }


            SelectedVesselStatusForCrewId = null;
            AvailableFrom = null;
            PreferredOnboard = null;
            ContactDetail = null;
            Residence = null;
            // When planning cells are restricted, both the selected cells and the cell list's
            // selection are left untouched.
            if (SelectedPlanningCells != null && !IsPlanningCellRestrict)
            {
                SelectedPlanningCells.Clear();
            }

            if (CrewPlanningCellList != null && !IsPlanningCellRestrict)
            {
                // ToList takes a copy to loop over, and SelectedItemCount is set to 0 directly so
                // the count matches the cleared flags.
                CrewPlanningCellList.ToList().ForEach(x => x.IsSelected = false);
                CrewPlanningCellList.SelectedItemCount = 0;
            }

            SelectedPlanRestrictedTypeId = null;
            if (AdditionalFiltersList != null)
            {
                AdditionalFiltersList.ToList().ForEach(x => x.IsSelected = false);
                AdditionalFiltersList.SelectedItemCount = 0;
            }
            if (NationalityList != null)
            {
                NationalityList.ToList().ForEach(x => x.IsSelected = false);
                NationalityList.SelectedItemCount = 0;
            }
            if (MobilisationCellList != null)
            {
                MobilisationCellList.ToList().ForEach(x => x.IsSelected = false);
                MobilisationCellList.SelectedItemCount = 0;
            }
            if (CMPCellsList != null)
            {
                CMPCellsList.ToList().ForEach(x => x.IsSelected = false);
                CMPCellsList.SelectedItemCount = 0;
            }
            // The selected item is dropped before the results are cleared, so nothing stays
            // selected after the list empties.
            if (CrewSearchList != null)
            {
                CrewSearchList.SelectedItem = null;
                CrewSearchList.Clear();
            }
            if (CrewDocumentSearchCollection != null)
            {
                CrewDocumentSearchCollection.Reset();
            }

            IsInactive = false;
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.ToList().ForEach(x => x.IsSelected = false);
            }

            if (CrewMovementTypes != null)
            {
                CrewMovementTypes.ToList().ForEach(x => x.IsSelected = false);
            }
            if (RecruitmentCellList != null)
            {
                RecruitmentCellList.ToList().ForEach(x => x.IsSelected = false);
                RecruitmentCellList.SelectedItemCount = 0;
            }
            // Now that the lists are deselected, these helpers rebuild counts and selected
            // collections from the IsSelected flags. For example, SetNumberOfStatusSelected finds
            // no selected movement type and leaves SelectedStatuses empty with a count of 0.
            SetNationalitySelected();
            SetSelectedColumnsNumber();
            SetNumberOfStatusSelected();
            SetNumberOfPlannningStatusSelected();
            SetSelectedMobilisationCells();
            SetSelectedCMPCells();
            SetSelectedRecruitmentCells();
            SetSelectedAdditionalFilters();
            ClearSelectedFleets();
            MainEngineTypeSearch = null;
            // Planning statuses are deselected after the first recount at 180, which is why
            // SetNumberOfPlannningStatusSelected is called again just below.
            if (PlanningStatusList != null)
            {
                PlanningStatusList.ToList().ForEach(x => x.IsSelected = false);
            }

            SetNumberOfPlannningStatusSelected();
            Dob = null;
            if (SelectedSavedSearchParemeter != null)
            {
                SelectedSavedSearchParemeter = null;
            }

            // Restores the validation rules, including the one removed at the start.
            AddValidations();
        }

        /// <summary>
        /// Acts only when exactly one search result is selected; otherwise nothing happens.
        /// </summary>
        public void ShowBioData()
        {
            if (CrewSearchList != null)
                if (CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1)
                {
                    // With SelectedItemCount equal to 1, FirstOrDefault returns that single row,
                    // whose entity supplies all the crew details used below.
                    CrewSearchResult crew = CrewSearchList.SelectedItems.FirstOrDefault().Entity;
                    // With this crew security key, the crew member is added to or updated in the
                    // working list preference, and navigation opens the working lists with any
                    // previous selection discarded.
                    if (VMService.ModuleService.GetSecurityKey("Crew",
                        "92BBBE6F-C607-47C9-A2A9-78C583EAEA57").Permission)
                    {
                        UserPreferenceFactory.CrewWorkingList.AddOrUpdate(new CrewWorkingListUserPreferenceDetail
                        {
                            CrewID = crew.CrewId,
                            Rank = crew.RankShortCode,
                            CrewForeName = crew.FirstName,
                            CrewSurName = crew.LastName,
                            PCN = crew.PersonalCompanyNumber,
                            Nationality = crew.Nationality
                        });
                        VMService.ModuleNavigationService.Crew.CrewNavigateWorkingLists(new EvraTo.Framework.Common.ModuleNavigation.Crew.CrewNavParam { DefaultTypeSelectionOnLoad = null, DiscardPreviousSelection = true });
                    }
                    else
                    {
                        // Without the permission, a working list view model is built from the same
                        // crew fields, with false as its second argument, and passed to the crew
                        // summary navigation.
                        var bioModel = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = crew.CrewId,
                            CrewRank = crew.RankShortCode,
                            CrewForeName = crew.FirstName,
                            CrewSurName = crew.LastName,
                            PersonalCompanyNumber = crew.PersonalCompanyNumber,
                            CrewNationalityId = crew.Nationality
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(bioModel, crew.CrewId, null, false);
                    }
                }
        }

        /// <summary>
		/// Shows the line up.
		/// </summary>
        private void ShowLineUp()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(null);
        }

        /// <summary>
        /// Recounts the selected movement types. For example, with three types of which two are
        /// selected, SelectedStatuses ends up holding those two identifiers and the count becomes
        /// 2.
        /// </summary>
        private void SetNumberOfStatusSelected()
        {
            if (CrewMovementTypes != null)
            {
                CrewMovementTypes.SelectedItemCount = 0;
                SelectedStatuses.Clear();
                SelectedStatuses.AddRange(
                    from x in CrewMovementTypes where x.IsSelected select x.LookUp.Identifier);
                CrewMovementTypes.SelectedItemCount = (from x in CrewMovementTypes where x.IsSelected select x).Count();
                // A null property name tells bound views that every property may have changed, so
                // all bindings refresh after the recount.
                RaisePropertyChanged(null);
            }
        }
        /// <summary>
        /// The returned task is not awaited, so this returns at once and navigation happens later,
        /// when AddCrewAsync finishes.
        /// </summary>
        protected void ShowAddCrew()
        {

            AddCrewAsync();
        }
        private async Task AddCrewAsync()
        {
            // The busy indicator is added before the call and removed in the finally block,
            // whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            CrewTpaControlDetails crew = null;
            // The shared current token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // If the request is cancelled, crew stays null and OpenCrew returns without doing
                // anything.
                crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs only after the busy indicator has been removed.
            OpenCrew(crew);
        }

        /// <summary>
        /// A null crew, from a cancelled request, does nothing. If CanAddCrew is false, the user
        /// gets a warning and no navigation happens. Otherwise the new crew member view opens with
        /// the navigation context, the TPA details and this view model's ID.
        /// </summary>
        private void OpenCrew(CrewTpaControlDetails crew)
        {
            if (crew == null)
                return;

            if (!crew.CanAddCrew)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
            }
            else
                VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
        }

        /// <summary>
        /// Rebuilds the context menu from scratch, but only when both DetailsView and Actions
        /// exist; otherwise the existing menu is left as it is. The actions come first, then the
        /// detail menu entries, then the experience matrix item, which is always added.
        /// </summary>
        private void GetContextMenu()
        {
            if (DetailsView != null && Actions != null)
            {
                CrewSearchContextMenu.Clear();
                CrewSearchContextMenu.AddRange(Actions.Items);
                CrewSearchContextMenu.AddRange(DetailsView.ShowDetailsMenu);

                // The cached description is passed as both of the first two arguments, and every
                // added item uses the small display size.
                MenuItem addToExperienceMatrix = new MenuItem(
                    CrewFunctions.AddToExperienceMatrix.GetCachedDescription(),
                    CrewFunctions.AddToExperienceMatrix.GetCachedDescription(), "PlusGeometry",
                    AddToExperienceMatrixCommand) { DisplaySize = DisplaySize.Small };
                CrewSearchContextMenu.Add(addToExperienceMatrix);

                // Each reassignment item below is added only when its own crew security key grants
                // permission, and the items always appear in this fixed order.
                if (VMService.ModuleService.GetSecurityKey("Crew", "E8D94944-4BF7-4349-95BA-2C1A780C39D9").Permission)
                {
                    MenuItem reAssignSFC = new MenuItem(CrewFunctions.ReAssignSFC.GetCachedDescription(),
                        CrewFunctions.ReAssignSFC.GetCachedDescription(), "MobilisationOverviewGeometry",
                        ReAssignSFCCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(reAssignSFC);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "936E654F-3625-4971-AE1D-6794117AE833").Permission)
                {
                    MenuItem reAssignMobilisationCell = new MenuItem(CrewFunctions.ReAssignMobilisationCell.GetCachedDescription(),
                        CrewFunctions.ReAssignMobilisationCell.GetCachedDescription(), "MobilisationOverviewGeometry",
                        ReAssignMobilisationCellCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(reAssignMobilisationCell);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "64923F36-E62E-4ABE-B64F-6CDCCD02476A").Permission)
                {
                    MenuItem reAssignPlanningCell = new MenuItem(CrewFunctions.ReAssignPlanningCell.GetCachedDescription(),
                        CrewFunctions.ReAssignPlanningCell.GetCachedDescription(), "MobilisationOverviewGeometry",
                        ReAssignPlanningCellCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(reAssignPlanningCell);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "69FB2DF6-A384-451C-8334-9F34F430E435").Permission)
                {
                    MenuItem reAssignFleetCell = new MenuItem(CrewFunctions.ReassignFleetCell.GetCachedDescription(),
                        CrewFunctions.ReassignFleetCell.GetCachedDescription(), "MobilisationOverviewGeometry",
                        ReAssignFleetCellCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(reAssignFleetCell);
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "630D7C96-6EF0-4CC7-89B8-3015A99E629C").Permission)
                {
                    MenuItem reassignRecruitmentCell = new MenuItem(CrewFunctions.ReassignCrewRecruitmentCell.GetCachedDescription(),
                        CrewFunctions.ReassignCrewRecruitmentCell.GetCachedDescription(), "MobilisationOverviewGeometry",
                        ReassignRecruitmentCellCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(reassignRecruitmentCell);
                }

                // The recruiter assignment item is added last, under its own security key.
                if (VMService.ModuleService.GetSecurityKey("Crew", "1C61A511-31FB-4DB4-AC35-0F0B8BB6308C").Permission)
                {
                    MenuItem AssignUserAsRecruiter = new MenuItem(CrewFunctions.AssignUserAsRecruiter.GetCachedDescription(),
                         CrewFunctions.AssignUserAsRecruiter.GetCachedDescription(), "MobilisationOverviewGeometry",
                        AssignUserAsCrewRecruiterCommand) { DisplaySize = DisplaySize.Small };
                    CrewSearchContextMenu.Add(AssignUserAsRecruiter);
                }



            }
        }
        #endregion Methods
    }
}
