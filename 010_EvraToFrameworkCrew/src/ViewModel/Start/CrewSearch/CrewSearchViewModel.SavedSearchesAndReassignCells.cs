/*
 * Private helpers for the crew search view model that handle saved search files, the crew
 * compliance dialog and moving selected crew to another SFC or mobilisation cell. Saved searches
 * are the files in _savedCrewSearchParameterPath. The save dialog receives the current CrewFilter
 * and calls back OnSaveCrewSearchParameters, which reloads the list and selects the new entry. The
 * reassign dialogs get the selected crew ids, and their callbacks update the selected rows in
 * place and re-raise command states. Async helpers wrap service calls in AddIsBusy/RemoveIsBusy
 * and ignore cancellation, which leaves their results null.
 */
using CefSharp;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoft.MvvmLight.Messaging;
using CrewListDetailViewModel = EvraTo.Framework.Common.Module.ViewModelBase.CrewListDetailViewModel;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    /// <summary>
    /// CrewSearchViewModel is the viewmodel for crew start search
    /// </summary>
    public partial class CrewSearchViewModel : DetailViewModel
    {
        #region Private Methods
        /// <summary>
        /// Rebuilds the lookup list from every file in the folder. For example, "Masters.json"
        /// becomes Description "Masters" and Identifier "Masters.json". A given fileName is
        /// compared with the identifier minus its extension, so callers pass a bare name. The first
        /// match becomes the selection; with no match the selection is left as it was.
        /// </summary>
        private void SetSavedCrewSearchParameterList(string fileName = null)
        {
            SavedSearchParemeterList = Directory.GetFiles(_savedCrewSearchParameterPath).Select(path => new FileInfo(path))
                .Select(file => new Lookup
                {
                    Description = Path.GetFileNameWithoutExtension(file.Name),
                    Identifier = file.Name
                }).ToList();

            // string.Equals here is ordinal and case-sensitive, so "masters" does not select
            // "Masters.json".
            if (!string.IsNullOrWhiteSpace(fileName) && SavedSearchParemeterList != null && SavedSearchParemeterList.Any(x => string.Equals(fileName, Path.GetFileNameWithoutExtension(x.Identifier))))
            {
                SelectedSavedSearchParemeter = SavedSearchParemeterList.First(x => string.Equals(fileName, Path.GetFileNameWithoutExtension(x.Identifier)));
            }
        }

        /// <summary>
        /// Opens Windows Explorer on the saved-search folder, and does nothing when the path is
        /// empty or the folder does not exist.
        /// </summary>
        private void NavigateSavedSearchParameterFileLocation()
        {
            if (!string.IsNullOrEmpty(_savedCrewSearchParameterPath))
            {
                if (Directory.Exists(_savedCrewSearchParameterPath))
                {
                    ProcessStartInfo info = new ProcessStartInfo()
                    {
                        Arguments = _savedCrewSearchParameterPath,
                        FileName = "explorer.exe"
                    };
                    Process.Start(info);
                }

            }
        }


        /// <summary>
        /// Before the save dialog opens, the filter is synced with the screen: it takes the
        /// inactive flag and the selected vessel's name. Without an advanced filter, client pools
        /// are cleared unless client restriction applies, the third-party agent is kept only for
        /// TPA users, and the technical office is always cleared. The dialog receives GetClone
        /// copies of the saved list and the selection.
        /// </summary>
        private void NavigateSaveSearchParametersDialogView()
        {
            //To Get the updated crew search parameter
            CanGridSourceSearch();
            if (CrewFilter != null)
            {
                CrewFilter.IsInActive = IsInactive;
                // VesselName becomes null when no vessel is selected or the selected item has no
                // entity.
                CrewFilter.VesselName = AllVesselLookup?.SelectedItem?.Entity == null ? null : AllVesselLookup?.SelectedItem?.Entity.VesselName;
                if (!_isAdvancedFilterApplied)
                {
                    if (!CanClientCrewSearchRestrict)
                    {
                        CrewFilter.ClientPoolIds = null;
                    }
                    CrewFilter.ThirdPartyAgentId = _isUserTPA ? CrewFilter.ThirdPartyAgentId : null;
                    CrewFilter.TechnicalOfficeId = null;
                }
            }
            VMService.ModuleNavigationService.Crew.NavigateSaveSearchParametersDialogView(NavigationContext, CrewFilter, SavedSearchParemeterList.GetClone(), SelectedSavedSearchParemeter.GetClone(), OnSaveCrewSearchParameters);
        }

        /// <summary>
        /// Saving is enabled under exactly the same condition as a grid search.
        /// </summary>
        private bool CanSaveSearchParameters()
        {
            return CanGridSourceSearch();
        }

        /// <summary>
        /// Saved crew search parameters
        /// </summary>
        private void OnSaveCrewSearchParameters(string savedFileName)
        {
            // Called by the save dialog with the saved name, so the new file shows up in the list
            // and becomes selected.
            SetSavedCrewSearchParameterList(savedFileName);
        }

        /// <summary>
        /// Replaces the attribute filter list with items. Attribute filtering is enabled only when
        /// items is non-empty; null or an empty list leaves the filter empty and disabled.
        /// </summary>
        private void GetAttributeSearchFilters(List<AttributeSearchFilterDetails> items)
        {
            IsAttributeFilterEnable = false;
            if (AttributeSearchFilterList != null && AttributeSearchFilterList.Any())
            {
                AttributeSearchFilterList.Clear();
            }
            if (items != null && items.Any())
            {
                AttributeSearchFilterList.AddRange(items);
                IsAttributeFilterEnable = true;
            }
            // Passing null announces that every property changed, so all bindings on this view
            // model refresh, not just the filter ones.
            RaisePropertyChanged(null);
        }

        /// <summary>
        /// Loads the session user into _user. The finally block keeps the busy counter balanced. On
        /// cancellation _user keeps its earlier value, and other exceptions propagate to the
        /// caller.
        /// </summary>
        private async Task GetCurrentUser()
        {
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        private void UpdateIsUserTPA()
        {
            // True only when the loaded user's site type equals the cached key of
            // THIRD_PARTY_AGENCY, so GetCurrentUser must run first or this stays false.
            _isUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == SiteInfoTypes.THIRD_PARTY_AGENCY.GetCachedKey();
            RaisePropertyChanged(() => IsUserTPA);
        }

        /// <summary>
        /// After a reassign action, the old response list is cleared and the search is rerun. The
        /// new responses are stored in UpdatedDataOnReassign only after GridSourceSearch has been
        /// called.
        /// </summary>
        private void RefreshOnReassignActionComplete(List<CrewReassignActionResponse> tokenData)
        {
            if (tokenData != null && tokenData != null && tokenData != null && CrewSearchList != null)
            {
                if (CrewSearchList.UpdatedDataOnReassign != null)
                {
                    CrewSearchList.UpdatedDataOnReassign.Clear();
                }
                GridSourceSearch();
                CrewSearchList.UpdatedDataOnReassign = tokenData;
            }
        }

        /// <summary>
        /// Makes the filter and save commands re-check whether they can execute; either command may
        /// still be unset.
        /// </summary>
        private void RaiseFilterGridSourceCommandChanges()
        {
            if (FilteredGridSource != null)
            {
                FilteredGridSource.RaiseCanExecuteChanged();
            }

            if (SaveSearchParametersCommand != null)
            {
                SaveSearchParametersCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Creates the details view only once, checking the backing field but assigning through the
        /// DetailsView property so change notification fires.
        /// </summary>
        private void InitialiseDetailsView()
        {
            if (_detailsView == null)
            {
                DetailsView = new CrewMemberSearchDetailsViewModel(NavigationContext, false)
                {
                    IsEnabled = true,
                    IsVisible = true
                };
            }
        }

        /// <summary>
        /// Opens the compliance dialog for the first selected row. A crew member ashore with a
        /// planned vessel gets vessel, rank and dates from the planning data. Crew on board use the
        /// row's own vessel dates, onboard vessel id and budgeted rank. In any other case only id,
        /// names and rank are passed. The dialog opens whenever the row has an entity.
        /// </summary>
        private async void CrewCompliance()
        {
            CrewPlanningPreview plannedDetails = null;
            CrewListDetailViewModel crewListDetailView = null;
            var selectedItem = CrewSearchList != null && CrewSearchList != null ? CrewSearchList.SelectedItems.FirstOrDefault() : null;
            // Example: CurrentVesselName "" and PlannedVesselName "Alpha" gives shore true and
            // on-board false. Without a planned vessel, both flags are false.
            bool CheckComplianceOnShoreCrew = string.IsNullOrWhiteSpace(selectedItem?.Entity?.CurrentVesselName) && !string.IsNullOrWhiteSpace(selectedItem?.Entity?.PlannedVesselName);
            // The two flags never hold together, because the shore case requires an empty current
            // vessel.
            bool CheckComplianceOnBoardCrew = !string.IsNullOrWhiteSpace(selectedItem?.Entity?.CurrentVesselName) && CheckComplianceOnShoreCrew == false;

            if (CheckComplianceOnShoreCrew)
            {
                plannedDetails = await FetchComplianceData(selectedItem.Entity.CrewId);
            }

            if (selectedItem != null && selectedItem.Entity != null)
                crewListDetailView = new CrewListDetailViewModel(
               new CrewListDetail
               {
                   CrewId = selectedItem.Entity.CrewId,
                   CrewFirstName = selectedItem.Entity.FirstName,
                   CrewLastName = selectedItem.Entity.LastName,
                   RankId = selectedItem.Entity.RankId,
                   Rank = selectedItem.Entity.Rank

               },
               NavigationContext);

            // If the planning fetch returned null (no rows or cancelled), the view keeps the row's
            // rank and has no vessel or dates.
            if (crewListDetailView != null && plannedDetails != null && CheckComplianceOnShoreCrew)
            {
                crewListDetailView.CrewSignOn = plannedDetails.StartDate;
                crewListDetailView.CrewDueRelief = plannedDetails.ServiceEndDate;
                crewListDetailView.VesselId = plannedDetails.VesselId;
                crewListDetailView.VesselName = plannedDetails.VesselName;
                crewListDetailView.RankId = plannedDetails.RankId;
                crewListDetailView.Rank = plannedDetails.Rank;
            }
            if (crewListDetailView != null && CheckComplianceOnBoardCrew)
            {
                crewListDetailView.CrewSignOn = selectedItem.Entity.VesselStartDate;
                crewListDetailView.CrewDueRelief = selectedItem.Entity.VesselEndDate;
                crewListDetailView.VesselId = selectedItem.Entity.OnboardCrewVesselId;
                crewListDetailView.VesselName = selectedItem.Entity.CurrentVesselName;
                crewListDetailView.RankId = selectedItem.Entity.BudgetedRankId;
                crewListDetailView.Rank = selectedItem.Entity.BudgetedRankDescription;
            }

            if (crewListDetailView != null)
            {
                VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(NavigationContext, crewListDetailView);

            }
        }

        /// <summary>
        /// Returns the first planning preview for the crew id. It returns null when the service
        /// returns nothing or the call is cancelled under the view model's current token.
        /// </summary>
        private async Task<CrewPlanningPreview> FetchComplianceData(string crewId)
        {

            CrewPlanningPreview crewPlanningData = null;
            List<CrewPlanningPreview> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetPlanningDetailsByCrewId(crewId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                crewPlanningData = data.FirstOrDefault();
            }

            return crewPlanningData;
        }
        /// <summary>
        /// Enabled only when exactly one row is selected, which matches CrewCompliance using just
        /// the first selection.
        /// </summary>
        private bool CanCrewCompliance()
        {
            return CrewSearchList != null && CrewSearchList != null && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Copies the configured supply office label; SupplyOffice is left unchanged if there are
        /// no global settings.
        /// </summary>
        private void InitialiseGlobalSettings()
        {
            var globalSettings = VMService.ModuleService.GlobalSettings;

            if (globalSettings != null)
            {
                SupplyOffice = globalSettings.CrewSupplyOfficeLabel;
            }
        }

        /// <summary>
        /// Enabled when the grid has rows and at least one of them is selected.
        /// </summary>
        private bool CanReAssignSFC()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any();
        }

        private void ReAssignSFC()
        {
            // Sends every selected crew id; OnSFCUpdated applies the dialog's result to the rows.
            VMService.ModuleNavigationService.Crew.NavigateReAssignSFCDialogView(NavigationContext, CrewSearchList.SelectedItems.Select(x => x.Entity.CrewId).ToList(), OnSFCUpdated);
        }

        /// <summary>
        /// Same rule as the SFC reassign: rows exist and at least one is selected.
        /// </summary>
        private bool CanReAssignMobilisationCell()
        {
            return CrewSearchList != null && CrewSearchList.Any() && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any();
        }

        /// <summary>
        /// Loads the user's cells first. Master planners send all selected crew to the dialog.
        /// Other users send only crew with no cell, or whose cell id contains one of their cell
        /// ids. Example: for user cells ["C1"] and selected cells "", "C1" and "C2", the first two
        /// are sent. Each failure case shows its own alert.
        /// </summary>
        private async void ReAssignMobilisationCell()
        {
            await GetLoginUserMobilisationCellList();
            if (CrewSearchList != null && CrewSearchList.SelectedItems != null && CrewSearchList.SelectedItems.Any() && HasMasterPlannerControlAccess)
            {
                VMService.ModuleNavigationService.Crew.NavigateReAssignMobilisationCellDialogView(NavigationContext, CrewSearchList.SelectedItems.Select(y => y.Entity.CrewId).ToList(), _loginUserMobilisationCellList, OnMobilisationCellUpdated);
            }
            else if (_loginUserMobilisationCellList != null && _loginUserMobilisationCellList.Any())
            {
                List<string> crewList = new List<string>();
                List<string> mobilisationCellIds = new List<string>();
                mobilisationCellIds = _loginUserMobilisationCellList.Select(y => y.Identifier).ToList();
                crewList.AddRange(CrewSearchList.SelectedItems.Where(x => string.IsNullOrWhiteSpace(x.Entity.MobilisationCellId)).Select(y => y.Entity.CrewId).ToList());
                // Matching is by substring, so a row's cell id counts if it contains the user's
                // cell id anywhere.
                crewList.AddRange(CrewSearchList.SelectedItems.Where(x => mobilisationCellIds.Any(y => !string.IsNullOrWhiteSpace(x.Entity.MobilisationCellId) && x.Entity.MobilisationCellId.Contains(y))).Select(y => y.Entity.CrewId).ToList());
                if (crewList != null && crewList.Any())
                {
                    VMService.ModuleNavigationService.Crew.NavigateReAssignMobilisationCellDialogView(NavigationContext, crewList, _loginUserMobilisationCellList, OnMobilisationCellUpdated);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Some selected seafarers are not associated with any of your Mobilisation Cells. These records will not be updated.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Cannot perform this operation as you are not part of any mobilisation cell.");
            }
        }

        /// <summary>
        /// Updates only the selected rows whose crew id the dialog returned, setting both the cell
        /// id and its description, then re-evaluates the commands.
        /// </summary>
        private void OnMobilisationCellUpdated(bool success, string mobilisationCellId, string mobilisationCellDescription, List<string> crewId)
        {
            if (success && CrewSearchList != null && CrewSearchList.SelectedItems.Any(x => x.Entity != null))
            {
                foreach (var item in CrewSearchList.SelectedItems.ToList())
                {
                    if (item != null && item.Entity != null && crewId.Contains(item.Entity.CrewId))
                    {
                        item.MobilisationCellId = mobilisationCellId;
                        item.CrewCell = mobilisationCellDescription;
                    }
                }
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// The callback carries no crew ids, so the description is applied to every selected row
        /// that has an entity.
        /// </summary>
        private void OnSFCUpdated(bool success, string sfcDescription)
        {
            if (success && CrewSearchList != null && CrewSearchList.SelectedItems.Any(x => x.Entity != null))
            {
                foreach (var item in CrewSearchList.SelectedItems.ToList())
                {
                    if (item != null && item.Entity != null)
                    {
                        item.SFCDescription = sfcDescription;
                    }
                }
                RaiseCommandChanges();
            }
        }
        #endregion
    }
}
