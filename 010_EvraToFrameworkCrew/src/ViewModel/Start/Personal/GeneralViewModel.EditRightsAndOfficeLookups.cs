/*
 * Part of the crew personal-details view model that decides whether planning and CMP attribute
 * controls can be edited, and loads the office, fleet and cell lookup lists. The two permission
 * methods combine CrewPersonalDetails, role rights, the crew lock flag and a security key to set
 * the enabled flags and access-denied messages. GetRequiredDropDownData runs the office, fleet and
 * cadet-stage loads in parallel. Each office loader treats cancellation as a silent return and
 * replaces its list only when the service returns items. GetCellMaintainerList fetches cell pools,
 * caches them or not depending on the user's site and rights, and splits them into lists by pool
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Resource;
using CMPDashboard = EvraTo.Contracts.Custom.CMPDashboard;

namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public partial class GeneralViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// The result goes into IsPlanningAttributesEnabled, CanEditLockedCrewPlanningAttributes
        /// and, when editing is denied, the two access-denied messages.
        /// </summary>
        private void SetCanEditCrewPlanningAttributes()
        {
            // For TPA users the planning controls are disabled outright, yet the lock-related flag
            // is set true without checking the lock.
            if (IsUserTPA)
            {
                IsPlanningAttributesEnabled = false;
                CanEditLockedCrewPlanningAttributes = true;
            }
            else
            {
                // Maintainer access is what lets a user edit a crew record that is locked.
                bool maintainerAccess = VMService.ModuleService.GetSecurityKey("Crew", "8FF31B3C-65C9-4F23-BDB2-680C41CEC933").Permission;
                // Only the first service-detail entry is used for the status check; with none, the
                // value is null.
                var crewPersonalDetails = CrewPersonalDetails?.Entity?.CrewServiceDetails?.Any() ?? false ? CrewPersonalDetails.Entity.CrewServiceDetails.First() : null;
                var optionList = new List<string>() { CrewStatus.ON_VACATION.GetCachedKey(), CrewStatus.ON_LEAVE.GetCachedKey() };
                bool isPlanningRestricted = (CrewPersonalDetails != null && CrewPersonalDetails.CpdPlanRestrictType != null && (CrewPersonalDetails.CpdPlanRestrictType.Value == (int)CrewRestrictType.CellAndGrade || CrewPersonalDetails.CpdPlanRestrictType.Value == (int)CrewRestrictType.Open));
                bool isCrewRestricted = (CrewPersonalDetails != null && CrewPersonalDetails.CpdPlanRestrictType != null && (CrewPersonalDetails.CpdPlanRestrictType.Value == (int)CrewRestrictType.BioData));
                // With no service detail this is false, so canEdit then depends only on
                // UserHasCrewPermission and the lock check.
                bool isStatusExcept = crewPersonalDetails != null ? !optionList.Contains(crewPersonalDetails.StsId) : false;
                // The lock term gates everything: a locked crew without maintainer access gives
                // false even for a user with crew permission.
                bool canEdit = ((isStatusExcept && isPlanningRestricted) || UserHasCrewPermission) && (!_isCrewLocked || maintainerAccess);
                CanEditLockedCrewPlanningAttributes = !_isCrewLocked || maintainerAccess;
                // BioData-restricted crew in a restricted rank category need bio-data or
                // master-planner access, and also must pass the lock check.
                if (isCrewRestricted && IsCrewRankCategoryRestricted)
                {
                    IsPlanningAttributesEnabled = ((CrewRoleRightsBasedAction.BioDataRestrictedCrewPlanCMPAccess || CrewRoleRightsBasedAction.HasMasterPlannerControlAccess) && CanEditLockedCrewPlanningAttributes);
                }
                else
                {
                    // In this branch, bio-data access alone enables a BioData-restricted crew
                    // without the lock check; for any other crew the result is canEdit.
                    IsPlanningAttributesEnabled = (isCrewRestricted && CrewRoleRightsBasedAction.BioDataRestrictedCrewPlanCMPAccess) || canEdit;
                }
                // Messages are only written when editing is disabled; nothing here clears them
                // when it is enabled.
                if (!isCrewRestricted)
                {
                    if (!IsPlanningAttributesEnabled && !UserHasCrewPermission)
                    {
                        CannotEditCrewAccessDeniedMessage = String.Format("You do not have permission to edit the {0} as the seafarer belongs to another planning cell.", "Planning Cell details");
                        CannotEditPoolStatusAccessDeniedMessage = String.Format("You do not have permission to edit the {0} as the seafarer belongs to another planning cell.", "Pool Status");
                    }
                    // When both conditions hold, these administrator messages replace the
                    // planning-cell messages set just above.
                    if (!IsPlanningAttributesEnabled && !maintainerAccess)
                    {
                        CannotEditCrewAccessDeniedMessage = String.Format("You do not have permission to edit the {0}. Kindly contact your administrator", "Planning Cell details");
                        CannotEditPoolStatusAccessDeniedMessage = String.Format("You do not have permission to edit the {0}. Kindly contact your administrator", "Pool Status");
                    }
                }
                else
                {
                    if (!IsPlanningAttributesEnabled)
                    {
                        CannotEditCrewAccessDeniedMessage = String.Format("You do not have permission to edit the {0}. Kindly contact your administrator", "Planning Cell details");
                        CannotEditPoolStatusAccessDeniedMessage = String.Format("You do not have permission to edit the {0}. Kindly contact your administrator", "Pool Status");
                    }
                }
            }
        }
        /// <summary>
        /// Sets IsCMPAttributesEnabled, calling the cell-access service only when no cheaper rule
        /// decides the result.
        /// </summary>
        private async Task SetCanEditCrewCMPAttributes()
        {
            // With CrewPersonalDetails null this is false, but isCrewRestricted is also false, so
            // a null record still takes the enabled branch below.
            var isCMPMissing = CrewPersonalDetails != null && string.IsNullOrWhiteSpace(CrewPersonalDetails.CplIdCmp) ? true : false;
            var hasAdminControlAccess = CrewRoleRightsBasedAction.BioDataRestrictedCrewPlanCMPAccess || CrewRoleRightsBasedAction.HasMasterPlannerControlAccess;
            var isCrewRestricted = CrewPersonalDetails != null && (CrewPersonalDetails.CpdPlanRestrictType != null && CrewPersonalDetails.CpdPlanRestrictType.Value == (int)CrewRestrictType.BioData);
            if ((isCMPMissing || !isCrewRestricted) || hasAdminControlAccess)
            {
                IsCMPAttributesEnabled = true;
                return;
            }
            // Reached only when a CMP cell is set, the crew is BioData-restricted and the user
            // lacks admin control access.
            var hasCMPCellAccess = await CheckUserHasCMPCellAccessAsync();
            // isCrewRestricted is always true at this point, so the decision rests on the
            // rank-category restriction and the cell-access result.
            if (isCrewRestricted && !IsCrewRankCategoryRestricted && hasCMPCellAccess)
            {
                IsCMPAttributesEnabled = true;
                return;
            }
            IsCMPAttributesEnabled = false;
        }
        /// <summary>
        /// Increments the busy counter around all five loads. Cancellation from any of them ends
        /// the method quietly, other exceptions propagate after the finally block, and the counter
        /// is decremented in every case.
        /// </summary>
        public async Task GetRequiredDropDownData(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await Task.WhenAll(GetCrewingOffices(token), GetTechnicalOffices(token), GetTechnicalFleets(token), GetRegionalOffices(token), SetCadetStudyStageListAsync(token));
            }
            catch (OperationCanceledException)
            { return; }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Returns true without a service call when there is no record or no CMP cell, so a missing
        /// cell never blocks access.
        /// </summary>
        public async Task<bool> CheckUserHasCMPCellAccessAsync()
        {
            var response = false;
            if (CrewPersonalDetails == null || string.IsNullOrWhiteSpace(CrewPersonalDetails.CplIdCmp))
            {
                return true;
            }
            AddIsBusy();
            try
            {
                // Uses the view model's current cancellation token rather than one passed by the
                // caller.
                response = await VMService.DataService.CrewingDataserviceAPI.CheckUserHasCellAccess(CrewPersonalDetails.CplIdCmp, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // On cancellation the result is false; the finally block still removes the busy
                // marker before returning.
                return response;
            }
            finally
            {
                RemoveIsBusy();
            }
            return response;
        }
        /// <summary>
        /// The request covers three company types and three global/site types; the crew's current
        /// crewing office, when set, is passed as RequiredCompanyId.
        /// </summary>
        public async Task GetCrewingOffices(CancellationToken token)
        {
            List<Lookup> crewingOffices = null;
            var data = new CrewOfficeSearchRequest();
            data.CompanyTypes = new List<string> { CompanyTypeEnum.PoolManager.GetKeyValue(), CompanyTypeEnum.ManningOffice.GetKeyValue(), CompanyTypeEnum.ThirdPartyAgent.GetKeyValue() };
            data.GlobalSiteCompanyTypes = new List<string> { GlobalSiteCompanyType.GlobalSite.GetKeyValue(), GlobalSiteCompanyType.Both.GetKeyValue(), GlobalSiteCompanyType.Site.GetKeyValue() };
            if (CrewPersonalDetails != null && CrewPersonalDetails.CrwCrewManagementOff != null)
            {
                data.RequiredCompanyId = CrewPersonalDetails.CrwCrewManagementOff;
            }
            try
            {
                crewingOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            { return; }
            // A null or empty result leaves the existing CrewingOfficeList unchanged.
            if (crewingOffices != null && crewingOffices.Any())
            {
                CrewingOfficeList = crewingOffices;
                // Reassigns the same id after the list is replaced, presumably so the bound
                // selection is re-applied against the new items. Like the request setup, it is
                // skipped when CrewPersonalDetails is null.
                if (CrewPersonalDetails != null)
                    CrewPersonalDetails.CrwCrewManagementOff = data.RequiredCompanyId;
            }
        }
        /// <summary>
        /// This is narrower than the crewing-office request: two company types, and Site is not
        /// among the global/site types.
        /// </summary>
        public async Task GetTechnicalOffices(CancellationToken token)
        {
            List<Lookup> technicalOffices = null;
            var data = new CrewOfficeSearchRequest();
            data.CompanyTypes = new List<string> { CompanyTypeEnum.PoolManager.GetKeyValue(), CompanyTypeEnum.ManningOffice.GetKeyValue() };
            data.GlobalSiteCompanyTypes = new List<string> { GlobalSiteCompanyType.GlobalSite.GetKeyValue(), GlobalSiteCompanyType.Both.GetKeyValue() };
            if (CrewPersonalDetails != null && CrewPersonalDetails.CrwShipManagementOff != null)
            {
                data.RequiredCompanyId = CrewPersonalDetails.CrwShipManagementOff;
            }
            try
            {
                technicalOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            { return; }
            // A null or empty result leaves TechnicalOfficeList as it was.
            if (technicalOffices != null && technicalOffices.Any())
            {
                TechnicalOfficeList = technicalOffices;
                // Same re-assignment as for crewing offices, skipped when CrewPersonalDetails is
                // null.
                if (CrewPersonalDetails != null)
                    CrewPersonalDetails.CrwShipManagementOff = data.RequiredCompanyId;
            }
        }
        /// <summary>
        /// The widest office request: the crewing types plus the literal "SFC" and "CSRC" codes,
        /// with IsCMSBlockedNotRequired set on the request.
        /// </summary>
        public async Task GetRegionalOffices(CancellationToken token)
        {
            List<Lookup> regionalOffices = null;
            var data = new CrewOfficeSearchRequest();
            data.CompanyTypes = new List<string> { CompanyTypeEnum.PoolManager.GetKeyValue(), CompanyTypeEnum.ManningOffice.GetKeyValue(), CompanyTypeEnum.ThirdPartyAgent.GetKeyValue() , "SFC" , "CSRC" };
            data.GlobalSiteCompanyTypes = new List<string> { GlobalSiteCompanyType.GlobalSite.GetKeyValue(), GlobalSiteCompanyType.Both.GetKeyValue(), GlobalSiteCompanyType.Site.GetKeyValue() };
            data.IsCMSBlockedNotRequired = true;
            if (CrewPersonalDetails != null && CrewPersonalDetails.CrwCrewSupplyOffice != null)
            {
                data.RequiredCompanyId = CrewPersonalDetails.CrwCrewSupplyOffice;
            }
            try
            {
                regionalOffices = await VMService.DataService.CrewingDataserviceAPI.GetCrewOfficesByType(data, token);
            }
            catch (OperationCanceledException)
            { return; }
            // A null or empty result leaves RegionalOfficeList as it was.
            if (regionalOffices != null && regionalOffices.Any())
            {
                RegionalOfficeList = regionalOffices;
                // Same re-assignment as for crewing offices, skipped when CrewPersonalDetails is
                // null.
                if (CrewPersonalDetails != null)
                    CrewPersonalDetails.CrwCrewSupplyOffice = data.RequiredCompanyId;
            }
        }
        /// <summary>
        /// Fleets are fetched only while TechnicalFleets is null or empty, so a loaded list is
        /// reused by later calls.
        /// </summary>
        public async Task GetTechnicalFleets(CancellationToken token)
        {
            if (TechnicalFleets == null || (TechnicalFleets != null && !TechnicalFleets.Any()))
            {
                List<CMPDashboard.CMPTechnicalOfficeFleetDetail> technicalFleet = new List<CMPDashboard.CMPTechnicalOfficeFleetDetail>();
                try
                {
                    technicalFleet = await VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                // Entries with a blank FleetId are dropped. If nothing comes back, TechnicalFleets
                // keeps its previous value.
                if (technicalFleet != null && technicalFleet.Any())
                {
                    List<CMPDashboard.CMPTechnicalOfficeFleetDetail> fleets = new List<CMPDashboard.CMPTechnicalOfficeFleetDetail>();
                    fleets.AddRange(technicalFleet.Where(x => !string.IsNullOrWhiteSpace(x.FleetId)).ToList());
                    TechnicalFleets = fleets;
                }
            }
            // The selection is re-applied even when the fleets came from an earlier call.
            // FirstOrDefault yields null when no fleet matches FltId, which clears the selection.
            if (CrewPersonalDetails != null && !string.IsNullOrWhiteSpace(CrewPersonalDetails.FltId) && TechnicalFleets != null && TechnicalFleets.Any())
            {
                SelectedTechnicalFleet = TechnicalFleets.Where(x => x.FleetId == CrewPersonalDetails.FltId).FirstOrDefault();
            }
        }
        /// <summary>
        /// Loads the cell pools once per view model unless caching is overridden, then fills the
        /// planning, mobilisation, CMP and recruiter lists from one response.
        /// </summary>
        public async Task GetCellMaintainerList(CrewPersonalDetailsEntityResponse response, CancellationToken token)
        {
           // && binds tighter than ||, so this is true for a global-site user or for any user
           // lacking global cell access.
           bool isOverrideCaching = (_user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue(SiteInfoTypes.Global) || !CrewRoleRightsBasedAction.GlobalCellAccess);
           // Once a cached load has succeeded, later calls do nothing at all.
           if (!_cellLoaded) {
                  List<CrewPoolDetails> result = null;
                  // Collects the crew's plan, CMP, recruiter and general pool ids.
                  List<string> inactivePoolIds = new List<string>();
                  if (response != null && !string.IsNullOrWhiteSpace(response.CplIdPlan))
                  {
                    inactivePoolIds.Add(response.CplIdPlan);
                  }
                  if (response != null && !string.IsNullOrWhiteSpace(response.CplIdCmp))
                  {
                    inactivePoolIds.Add(response.CplIdCmp);
                  }
                  if (response != null && !string.IsNullOrWhiteSpace(response.CplIdRecruiter))
                  {
                    inactivePoolIds.Add(response.CplIdRecruiter);
                  }
                  if(response != null && !string.IsNullOrWhiteSpace(response.CplId))
                  {
                     inactivePoolIds.Add(response.CplId);
                  }
                  // The ids are de-duplicated and sent only when caching is overridden; otherwise
                  // the field is null. For example, equal plan and CMP ids are sent once.
                  CellMaintainerTypesRequestV3 request = new CellMaintainerTypesRequestV3
                  {
                          RequestedPoolTypes = new List<CrewPoolType>() { CrewPoolType.CMP_Control, CrewPoolType.Mobilisation, 
                                     CrewPoolType.COI, CrewPoolType.Recruiter },
                          InActiveCrewPoolIds = inactivePoolIds != null && inactivePoolIds.Any() && isOverrideCaching ? inactivePoolIds.Distinct().ToList() : null
                  };
                 
                AddIsBusy();
                try
                {
                   result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByTypeV3(request, token);
                   // _cellLoaded becomes true only for cached users, so override users refetch on
                   // every call. After a cancellation the flag keeps its value and result stays
                   // null.
                   _cellLoaded = !isOverrideCaching;
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // This runs even after a cancellation; with result null, none of the lists below
                // is reassigned.
                ClearCellsList();
                // Pool types are matched by comparing the enum's ToString text with the
                // GetKeyValue key. The planning list takes the Mobilisation, COI and CMP_Control
                // pools.
                if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.Mobilisation.GetKeyValue()
                || x.CrewPoolType.ToString() == CrewPoolType.COI.GetKeyValue() || x.CrewPoolType.ToString() == CrewPoolType.CMP_Control.GetKeyValue()))
                {
                    PlanningCellList = result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.Mobilisation.GetKeyValue()
                || x.CrewPoolType.ToString() == CrewPoolType.COI.GetKeyValue() || x.CrewPoolType.ToString() == CrewPoolType.CMP_Control.GetKeyValue()).Select(x => x).ToList();
                }
                if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.Mobilisation.GetKeyValue()))
                {
                    // Mobilisation pools are turned into Lookup items, using the pool id and
                    // description.
                    MobilisationCellList = result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.Mobilisation.GetKeyValue()).Select(x => new Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList();
                }
                if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.CMP_Control.GetKeyValue()))
                {
                    // CMP_Control pools also appear in PlanningCellList above.
                    CMPCellsList = result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.CMP_Control.GetKeyValue()).Select(x => x).ToList();
                }
                if (result != null && result.Any(x => x.CrewPoolType.ToString() == CrewPoolType.Recruiter.GetKeyValue()))
                {
                    // Recruiter pools appear only in this list, not in the planning list.
                    RecruiterCellsList = result.Where(x => x.CrewPoolType.ToString() == CrewPoolType.Recruiter.GetKeyValue()).Select(x => x).ToList();
                }
            }
        }
    }
}
