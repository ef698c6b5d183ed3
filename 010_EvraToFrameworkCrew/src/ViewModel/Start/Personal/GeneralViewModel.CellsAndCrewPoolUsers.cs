/*
 * Manages the crew-pool (cell) selections, the planning-restriction type and the pool user lists
 * for a crew record's general tab. Selecting a cell copies its CrewPoolId into CrewPersonalDetails
 * and clears or reloads the data that depends on it. Service calls are wrapped in
 * AddIsBusy/RemoveIsBusy pairs and swallow OperationCanceledException, so a cancelled call leaves
 * the target property as it was. Changing the restriction type can first ask for confirmation
 * before it discards chosen fleets or vessels, and RemoveFromPool resets every pool-related
 * selection after deciding whether to flag the record for pool removal.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View;
using System.Linq;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Microsoft.Win32;
using Telerik.Windows.Documents.Fixed.FormatProviders.Tiff;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Contracts;
using System.ComponentModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Loads the restricted-type lookup only when the list is null or empty, so repeat calls
        /// after a successful load do nothing. Each TableAttribute becomes a Lookup whose
        /// Identifier is the BitValue as text, so BitValue 2 gives Identifier "2". The first entry
        /// is then selected.
        /// </summary>
        private async Task SetPlanRestrictedTypeList(CancellationToken token)
        {
            if(PlanRestrictedTypeList == null || PlanRestrictedTypeList != null && !PlanRestrictedTypeList.Any())
            {
                List<TableAttribute> tableAttributeList = new List<TableAttribute>();
                //Adding tableAttributeList from API.
                AddIsBusy();
                // RemoveIsBusy sits in finally so the busy count stays balanced on any exception.
                // Only cancellation is swallowed; other exceptions reach the caller after the busy
                // flag is released.
                try
                {
                    tableAttributeList = await VMService.DataService.SSSharedAPI
                        .GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.FLEET_RESTRICTED), token);
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only a non-empty result replaces the list. A null or empty result keeps the
                // previous list, and if that list is empty, FirstOrDefault below selects null.
                if (tableAttributeList != null && tableAttributeList.Any())
                {
                    PlanRestrictedTypeList = tableAttributeList.Select(x => new Lookup
                    {
                        Identifier = x.BitValue.ToString(),
                        Description = x.AttributeDescription

                    }).ToList();
                }

                if(PlanRestrictedTypeList != null)
                {
                    SelectedPlanRestrictedType = PlanRestrictedTypeList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Stores the planning cell and copies its CrewPoolId into CplIdPlan, or null when the cell
        /// is cleared. The id copy and the vessel clearing run even when Set finds the value
        /// unchanged, because its return value is not checked.
        /// </summary>
        private void SetSelectedPlanningCell(CrewPoolDetails value)
        {
            Set(() => SelectedPlanningCell, ref _selectedPlanningCell, value);

            CrewPersonalDetails.CplIdPlan = value?.CrewPoolId;

            //CON : clear SelectedVessels details as SelectedPlanningCell UOM changed
            if (SelectedVessels != null && SelectedVessels.Any())
                SelectedVessels.Clear();
        }

        /// <summary>
        /// Same pattern as the planning cell, but the CplIdCmp copy is skipped when
        /// CrewPersonalDetails has not been loaded yet.
        /// </summary>
        private void SetSelectedCMPCell(CrewPoolDetails value)
        {
            Set(() => SelectedCMPCell, ref _selectedCMPCell, value);

            if (CrewPersonalDetails != null)
            {
                CrewPersonalDetails.CplIdCmp = value?.CrewPoolId;
            }
        }

        /// <summary>
        /// A non-null recruiter cell stores its id, drops any previous recruiter user list and then
        /// awaits a fetch of that pool's users. A null cell clears the id and the list without
        /// fetching. An existing but empty list is not reset to null in either branch.
        /// </summary>
        private async Task SetSelectedRecruiterCellAsync(CrewPoolDetails value)
        {
            Set(() => SelectedRecruiterCell, ref _selectedRecruiterCell, value);

            if (value != null)
            {
                CrewPersonalDetails.CplIdRecruiter = value.CrewPoolId;

                //CON : clear RecruitersDetailList details as SelectedRecruiterCell UOM changed
                if (RecruitersDetailList != null && RecruitersDetailList.Any())
                {
                    // Clearing before setting to null empties the collection for anything still
                    // holding a reference to it, and not only for bindings on the property.
                    RecruitersDetailList.Clear();
                    RecruitersDetailList = null;
                }
                await FetchCrewPoolUserDetailsAsync(value);
            }
            else
            {
                if (CrewPersonalDetails != null)
                {
                    CrewPersonalDetails.CplIdRecruiter = null;
                }

                if (RecruitersDetailList != null && RecruitersDetailList.Any())
                {
                    RecruitersDetailList.Clear();
                    RecruitersDetailList = null;
                }
            }
        }

        /// <summary>
        /// Uses the view model's current token from GetCurrentCancellationToken instead of taking
        /// one as a parameter. If the call is cancelled, RecruitersDetailList keeps whatever value
        /// it already had.
        /// </summary>
        private async Task FetchCrewPoolUserDetailsAsync(CrewPoolDetails selectedRecruiter)
        {
            AddIsBusy();
            try
            {
                RecruitersDetailList = await VMService.DataService.CrewingDataserviceAPI
                    .GetCrewPoolUserDetailsByCplId(selectedRecruiter.CrewPoolId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Handles a new restriction type in two branches: VESSEL_RESTRICTED, or any other non-null
        /// identifier. A null value matches neither branch, so nothing changes. The backing field
        /// is written through Set only on the path that goes ahead. If the user declines the
        /// confirmation, the previous selection and flags stay as they were. Matching depends on
        /// the lookup Identifier text being equal to the key value returned for the enum member.
        /// </summary>
        private void OnChangingSelectedPlanRestrictedType(Lookup value)
        {
            if(value?.Identifier == EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.VESSEL_RESTRICTED))
            {
                //CON: if user has selected any crew planning IsPlanningRestricted is false
                if (SelectedFleet != null && SelectedFleet.Any())
                {
                    // Switching to vessel restriction discards the selected fleets, so the user is
                    // asked first. The callback treats only an explicit true as consent, so a null
                    // or false answer changes nothing.
                    VMService.DialogService.Confirm("Your selected fleets will be removed, Do you want to continue ?",
                        x =>
                        {
                            if (x == true)
                            {
                                if(CrewPersonalDetails != null)
                                {
                                    CrewPersonalDetails.CrwPlanningRestricted = false;
                                }
                                SelectedFleet.Clear();
                                
                                Set(() => SelectedPlanRestrictedType, ref _selectedPlanRestrictedType, value);
                                // The vessel-restricted state shows the vessel selection, hides
                                // the fleet selection, makes the restriction type optional and
                                // makes the planning cell required.
                                IsRestrictedVessel = true;
                                IsRestrictedFleet = false;
                                IsRequiredForPlanningRestrictedType = false;
                                IsPlanningCellRequried = true;
                            }
                        });
                }
                else
                {
                    Set(() => SelectedPlanRestrictedType, ref _selectedPlanRestrictedType, value);
                    if(CrewPersonalDetails != null)
                    {
                        CrewPersonalDetails.CrwPlanningRestricted = false;
                    }                    
                    IsRestrictedVessel = true;
                    IsRestrictedFleet = false;
                    IsRequiredForPlanningRestrictedType = false;
                    IsPlanningCellRequried = true;
                }
            }
            else if(value != null && value.Identifier != EnumsHelper.GetKeyValue<PoolConfigurationTabRuleType>(PoolConfigurationTabRuleType.VESSEL_RESTRICTED))
            {
                // Any non-vessel type discards the selected vessels, so the same
                // confirm-then-apply pattern runs with the flags reversed and
                // CrwPlanningRestricted set to true.
                if (SelectedVessels != null && SelectedVessels.Any())
                {
                    //CON: if user has selected any crew planning IsPlanningRestricted is true
                    VMService.DialogService.Confirm("Your selected vessels will be removed, Do you want to continue ?",
                        x =>
                        {
                            if (x == true)
                            {
                                if (CrewPersonalDetails != null)
                                {
                                    CrewPersonalDetails.CrwPlanningRestricted = true;
                                }
                                SelectedVessels.Clear();
                                
                                Set(() => SelectedPlanRestrictedType, ref _selectedPlanRestrictedType, value);
                                IsRestrictedVessel = false;
                                IsRestrictedFleet = true;
                                // The restriction type is required only for FLEET_RESTRICTED, and
                                // the planning cell is required for every type except ALL. For
                                // example, ALL gives false for both, and FLEET_RESTRICTED gives
                                // true for both.
                                IsRequiredForPlanningRestrictedType = SelectedPlanRestrictedType.Identifier == EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.FLEET_RESTRICTED);
                                IsPlanningCellRequried = SelectedPlanRestrictedType.Identifier != EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.ALL);
                            }
                        });
                }
                else
                {
                    Set(() => SelectedPlanRestrictedType, ref _selectedPlanRestrictedType, value);
                    if (CrewPersonalDetails != null)
                    {
                        CrewPersonalDetails.CrwPlanningRestricted = true;
                    }
                    IsRestrictedVessel = false;
                    IsRestrictedFleet = true;
                    // Read from the property after Set, so these checks use the value that was
                    // just stored.
                    IsRequiredForPlanningRestrictedType = SelectedPlanRestrictedType.Identifier == EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.FLEET_RESTRICTED);
                    IsPlanningCellRequried = SelectedPlanRestrictedType.Identifier != EnumsHelper.GetKeyValue(PoolConfigurationTabRuleType.ALL);
                }
            }
        }

        private void RankForPromotionChanged(BaseScrollItem<SearchCrewRankResponse> selectedRankForPromotion)
        {
            SelectedRankForPromotion = selectedRankForPromotion;
        }

        /// <summary>
        /// Checks edit access only when the parameter carries a non-blank CrewId. If the call is
        /// cancelled or returns null, UserHasCrewPermission keeps its previous value.
        /// </summary>
        private async Task CheckUserHasPermissionAsync(CancellationToken token)
        {
            UserEditAccessResponse userEditAccessResponse = null;
            if (Parameter != null && Parameter.Entity != null &&
                !string.IsNullOrWhiteSpace(Parameter.Entity.CrewId))
            {
                AddIsBusy();
                try
                {
                    userEditAccessResponse = await VMService.DataService.CrewingDataserviceAPI.CheckUserHasEditAccess(Parameter.Entity.CrewId,null, token);
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (userEditAccessResponse != null)
                {
                    UserHasCrewPermission = userEditAccessResponse.HasEditAccess;
                }
            }
        }

        /// <summary>
        /// Is async void, so callers cannot await it. It releases the current token and creates a
        /// new one before fetching. A fresh collection marked busy is assigned before the call so
        /// the view shows loading. Results are added sorted by UserDisplayName. Without a planning
        /// cell id, the collection stays empty.
        /// </summary>
        public async void GetPlanningCrewPoolUserDetail()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (PlanningCrewPoolUserDetailList != null)
                {
                    PlanningCrewPoolUserDetailList = null;
                }
                PlanningCrewPoolUserDetailList = new SpecialisedObservableCollection<CrewPoolUserDetail>(NavigationContext);
                PlanningCrewPoolUserDetailList.AddIsBusy();

                if (SelectedPlanningCell != null && !string.IsNullOrWhiteSpace(SelectedPlanningCell.CrewPoolId))
                {
                    List<CrewPoolUserDetail> tempList = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewPoolUserDetailsByCplId(SelectedPlanningCell.CrewPoolId, token);

                    if (tempList != null && tempList.Any())
                    {
                        PlanningCrewPoolUserDetailList.AddRange(tempList.OrderBy(user => user.UserDisplayName).ToList());
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The null check covers the case where the collection was never assigned because
                // an exception came before it.
                if (PlanningCrewPoolUserDetailList != null)
                {
                    PlanningCrewPoolUserDetailList.RemoveIsBusy();
                }
            }

        }
        /// <summary>
        /// Same flow as the planning loader, but it is keyed on CrewPersonalDetails.CplId and fills
        /// the mobilisation collection.
        /// </summary>
        public async void GetMobilisationCrewPoolUserDetail()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (MobilisationCrewPoolUserDetailList != null)
                {
                    MobilisationCrewPoolUserDetailList = null;
                }
                MobilisationCrewPoolUserDetailList = new SpecialisedObservableCollection<CrewPoolUserDetail>(NavigationContext);
                MobilisationCrewPoolUserDetailList.AddIsBusy();

                if (CrewPersonalDetails != null && !string.IsNullOrWhiteSpace(CrewPersonalDetails.CplId))
                {
                    List<CrewPoolUserDetail> tempList = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewPoolUserDetailsByCplId(CrewPersonalDetails.CplId, token);

                    if (tempList != null && tempList.Any())
                    {
                        MobilisationCrewPoolUserDetailList.AddRange(tempList.OrderBy(user => user.UserDisplayName).ToList());
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (MobilisationCrewPoolUserDetailList != null)
                {
                    MobilisationCrewPoolUserDetailList.RemoveIsBusy();
                }
            }
        }


        /// <summary>
        /// The remove-from-pool action is available only while IsRemoveFromPool is false.
        /// </summary>
        private bool CanRemoveFromPool()
        {
            return !IsRemoveFromPool;
        }

        /// <summary>
        /// The removal flag is worked out before anything is cleared, because the reset steps below
        /// would otherwise make every condition false. The record is flagged when any pool value is
        /// set: technical fleet, CMP cell, an owner pool with an entity, a restriction type other
        /// than the "0" entry, or any selected fleet. For example, a record with only a CMP cell
        /// set is flagged.
        /// </summary>
        private void RemoveFromPool()
        {
            if (CrewPersonalDetails != null)
            {
                CrewPersonalDetails.CrwShipManagementOff = null;

                //RemoveFromPool is flagged when any pool related value is set
                if (SelectedTechnicalFleet != null || SelectedCMPCell != null || 
                    (OwnerPoolLookup.SelectedItem != null && OwnerPoolLookup.SelectedItem.Entity != null) ||
                    SelectedPlanRestrictedType != PlanRestrictedTypeList.Where(item => item.Identifier == "0").FirstOrDefault() ||
                    SelectedFleet.Any())
                    CrewPersonalDetails.IsRemoveFromPool = true;
            }

            if (SelectedTechnicalFleet != null)
            {
                SelectedTechnicalFleet = null;
            }
            if (SelectedCMPCell != null)
            {
                SelectedCMPCell = null;
            }
            if (OwnerPoolLookup.SelectedItem != null)
            {
                OwnerPoolLookup.SelectedItem = null;
            }
            if (SelectedPlanRestrictedType != null)
            {
                // Resets the restriction type to the lookup entry whose Identifier is "0". This
                // gives null if the list has no such entry.
                SelectedPlanRestrictedType = PlanRestrictedTypeList.Where(item => item.Identifier == "0").FirstOrDefault();
            }
            if (SelectedFleet != null)
            {
                SelectedFleet.Clear();
            }
        }

        /// <summary>
        /// Same flow as the other user-list loaders, keyed on the selected CMP cell's CrewPoolId.
        /// </summary>
        public async void GetCmpCellCrewPoolUserDetail()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (CmpCellCrewPoolUserDetailList != null)
                {
                    CmpCellCrewPoolUserDetailList = null;
                }
                CmpCellCrewPoolUserDetailList = new SpecialisedObservableCollection<CrewPoolUserDetail>(NavigationContext);
                CmpCellCrewPoolUserDetailList.AddIsBusy();

                if (SelectedCMPCell != null && !string.IsNullOrWhiteSpace(SelectedCMPCell.CrewPoolId))
                {
                    List<CrewPoolUserDetail> tempList = await VMService.DataService.CrewingDataserviceAPI
                        .GetCrewPoolUserDetailsByCplId(SelectedCMPCell.CrewPoolId, token);

                    if (tempList != null && tempList.Any())
                    {
                        CmpCellCrewPoolUserDetailList.AddRange(tempList.OrderBy(user => user.UserDisplayName).ToList());
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                if (CmpCellCrewPoolUserDetailList != null)
                {
                    CmpCellCrewPoolUserDetailList.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// A user whose SiteType equals the TPA key is always TPA. Otherwise, including when the
        /// user is null or the site type is blank, the value comes from the Crew module security
        /// key's Permission.
        /// </summary>
        private void UpdateIsUserTPA()
        {
            IsUserTPA = (!((_user == null) || string.IsNullOrWhiteSpace(_user.SiteType)) &&
                _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.TPA)) ?
                true :
                VMService.ModuleService.GetSecurityKey("Crew", "28E3CF3C-6017-4B0B-A0B8-7C825FE13115").Permission;
        }

        /// <summary>
        /// Recomputes enablement only for non-TPA users and leaves it untouched for TPA users. The
        /// dropdown is enabled only when the crew is not onboard and HasPermission is false. For
        /// example, onboard false and HasPermission false gives enabled.
        /// </summary>
        private void SetPlanningCellDropdownEnable()
        {
            if (!IsUserTPA)
            {
                IsPlanningCellEnable = !IsCrewOnboard && !HasPermission;
            }
        }

        /// <summary>
        /// Fetches the current user once and caches it in _user. Later calls skip the fetch while
        /// _user is non-null. A cancelled fetch leaves it null, so the next call tries again.
        /// </summary>
        private async Task SetCurrentUserAsync(CancellationToken token)
        {
            if (_user == null)
            {
                AddIsBusy();
                try
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException)
                {
                    // Ignore
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Asks the optimiser service whether this crew record is locked, and only when a CrewId is
        /// present. Unlike the other fetches, it does not touch the busy indicator.
        /// </summary>
        public async Task GetCrewLockedInOptimiserDetails(CancellationToken token)
        {
            OptimisedRecordLockResponse recordLockResponse = new OptimisedRecordLockResponse();
            try
            {
                if (Parameter != null && Parameter.Entity != null && !string.IsNullOrWhiteSpace(Parameter.Entity.CrewId))
                {
                    OptimisedRecordLockRequest request = new OptimisedRecordLockRequest()
                    {
                        CrewIds = new List<string>() { Parameter.Entity.CrewId }
                    };
                    recordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI
                        .CheckIfRecordLockedInOptimiser(request, token);
                }

                // Any non-null lock status marks the crew as locked, sets the icon code and
                // description and stores the response. BUSY clears the under-review flag,
                // UNDER_REVIEW sets it, and any other status leaves it unchanged.
                if (recordLockResponse != null &&
                    recordLockResponse.RecordLockStatus != null)
                {
                    IsCrewLocked = true;
                    OptimiserIconShortCode = "O";
                    CrewLockedInOptimiserDetails = recordLockResponse;
                    OptimiserIconDescription = PlanningSearchType.ALL.GetDescription();
                    if (recordLockResponse.RecordLockStatus == OptimiserLockingStatus.BUSY)
                    {
                        IsCrewUnderReview = false;
                    }
                    else if(recordLockResponse.RecordLockStatus == OptimiserLockingStatus.UNDER_REVIEW)
                    {
                        IsCrewUnderReview = true;
                    }
                        
                }
                else
                {
                    // An unlocked result also clears the message about editing locked planning
                    // attributes.
                    IsCrewLocked = false;
                    CannotEditLockedCrewPlanningAttributesMessage = string.Empty;
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        /// <summary>
        /// Stores the planning office description for the given pool id. A cancelled call keeps the
        /// previous description.
        /// </summary>
        private async Task GetPlanningOfficeDescByCplId(string crewPoolId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                PlanningOfficeDesc = await VMService.DataService.CrewingDataserviceAPI
                    .GetPlanningOfficeDescBycplId(crewPoolId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        /// <summary>
        /// Requires _activePromotionRecord to be non-null, since it is read without a check. The
        /// message names the active promotion rank or shows "Missing" when the rank is blank.
        /// </summary>
        private void DisplayActivePromotionPrompt()
        {
            string promotionRank;

            if (string.IsNullOrWhiteSpace(_activePromotionRecord.ActivePromotionRank))
            {
                promotionRank = "This crew is currently in promotion process. Promotion Rank - \"Missing\"\nDo you still want to change current rank ?";
            }
            else
            {
                promotionRank = String.Format("This crew is currently in promotion process for {0}.\nDo you still want to change current rank ?",
                    _activePromotionRecord.ActivePromotionRank);
            }
            var parameter = new DialogParameters
            {
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Content = promotionRank,
                Closed = (response) =>
                {
                    // Only an explicit No reverts the rank. The selection is set to a new wrapper
                    // built from _previousRank and _previousRankDesc, not to the earlier instance.
                    // Yes, or closing without an answer, keeps the newly chosen rank.
                    if (response.HasValue && response == false)
                    {
                        RankList.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse
                        {
                            RankId = _previousRank,
                            RankDescription = _previousRankDesc
                        });
                    }
                }
            };
            VMService.DialogService.Confirm(parameter);
        }
    }
}
