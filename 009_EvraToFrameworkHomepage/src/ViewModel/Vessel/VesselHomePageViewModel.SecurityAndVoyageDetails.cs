/*
 * Works out which vessel dashboard modules and navigation commands the current user may reach, and
 * loads several dashboard panels. SetVesselDashboardSecurity fetches the module list, the user
 * menu and per-module control permissions, writes the backing access flags, raises a change for
 * each, and then calls RaiseCommandChanges so bound commands re-query CanExecute. It reads
 * _vesselAttributes, which GetVesselAttributeDetail fills, so the Performance Management and
 * engine log book flags stay false unless that loader has populated the field first. The other
 * loaders share one pattern: mark busy, call a data service with a cancellation token, ignore
 * cancellation, clear busy in finally, then build a child view model, often an empty one when no
 * data came back. Creating a port call checks the vessel's voyage setup before navigating.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.WorkAndRest;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    public partial class VesselHomePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Builds every access flag for the dashboard tiles, then refreshes command state. Flags
        /// inside the module-list block are only assigned when their data arrives, so on an empty
        /// or failed fetch they keep whatever value they had before.
        /// </summary>
        public async Task SetVesselDashboardSecurity()
        {
            AddIsBusy();
            // Replaces the shared current cancellation token with a fresh one. The other loaders
            // here use the same slot, and the token is also passed to every permission and menu
            // call below.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // If this call is cancelled, the exception is swallowed and ModuleList keeps its
                // previous value. The finally block keeps the busy counter balanced either way.
                ModuleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // When there are no modules, every per-module flag is skipped. Only the engine log
            // book flag and the command refresh below still run.
            if (ModuleList != null && ModuleList.Any())
            {
                // Planned Maintenance
                List<ControlPermission> plannedMaintenancePermission = null;
                // This empty list is replaced by the GetUserMenu result further down.
                List<MenuDetail> menus = new List<MenuDetail>();
                EvraTo.Contracts.Custom.Vessel.VesselConfigurationDetails vesselConfiguration = null;

                // Module names are matched by exact, case-sensitive string equality. The backing
                // field is written directly, so the change notification has to be raised by hand
                // on the next line.
                _isPlannedMaintenanceAccess = ModuleList.Any(x => x.ModuleName == "PlannedMaintenance");
                this.RaisePropertyChanged(() => IsPlannedMaintenanceAccess);

                // The menu is fetched whether or not Planned Maintenance is present, but it is
                // only read inside the Planned Maintenance block.
                menus = await VMService.DataService.SSSharedAPI.GetUserMenu(token);

                if (IsPlannedMaintenanceAccess)
                {
                    // Control permissions are looked up by module name. The vessel configuration
                    // is read for the current _vesselId and decides the control of work flag
                    // below.
                    plannedMaintenancePermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("PlannedMaintenance", token);
                    vesselConfiguration = await VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(_vesselId, token);

                    // If the permission list is null or empty, the three sub-flags are not touched
                    // and keep their previous values.
                    if (plannedMaintenancePermission != null && plannedMaintenancePermission.Any())
                    {
                        // A sub-flag is true only when some entry has this fixed control id and
                        // Permission set. Guid.ToString gives lower-case hex, so ToUpper is needed
                        // to match the upper-case literal.
                        _isWorkBasketAccess = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "0399CE5B-96EC-480D-82CD-06C2EA3D3336" && x.Permission);
                        this.RaisePropertyChanged(() => IsWorkBasketAccess);

                        _isSpareAccess = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "512A20C3-ED06-45A9-AAE5-E1E21A381991" && x.Permission);
                        this.RaisePropertyChanged(() => IsSpareAccess);

                        _isRequisitionAndInventoryAccess = plannedMaintenancePermission.Any(x => x.ControlId.ToString().ToUpper() == "50DF7E9F-2F29-43D8-AB06-4691BEDF4242" && x.Permission);
                        this.RaisePropertyChanged(() => IsRequisitionAndInventoryAccess);
                    }

                    // CanNavigateToCOW is only ever set to true here and is never reset to false
                    // by this method.
                    if (menus != null && menus.Any(x => x.MenuName == "Control Of Work"))
                    {
                        _canNavigateToCOW = true;
                        this.RaisePropertyChanged(() => CanNavigateToCOW);
                    }
                    // This is assigned through the property rather than its field, and it is false
                    // whenever the configuration call returned null.
                    IscontrolOfWorkAccess = vesselConfiguration != null && vesselConfiguration.HasAccessToWorkPlanningMenu;
                }

                // Defect Manager
                _isDefectManagerAccess = ModuleList.Any(x => x.ModuleName == "DefectManager");
                // Defect Manager access depends on module presence alone, with no control-level
                // permission check.
                this.RaisePropertyChanged(() => IsDefectManagerAccess);

                // Work And Rest Manager
                List<ControlPermission> workAndRestPermission = null;
                // Work and rest permissions are requested only when the module is listed.
                // Otherwise the list stays null and the flag below is left unchanged.
                if (ModuleList.Any(x => x.ModuleName == "WorkAndRest"))
                {
                    workAndRestPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("WorkAndRest", token);
                }

                if (workAndRestPermission != null && workAndRestPermission.Any())
                {
                    // The flag needs the one fixed control id with Permission true. Merely having
                    // the module is not enough.
                    _isWorkAndRestAccess = workAndRestPermission.Any(x => x.ControlId.ToString().ToUpper() == "BB2A56EF-D4F9-4C12-BD24-854EEAFCF8BC" && x.Permission);
                    this.RaisePropertyChanged(() => IsWorkAndRestAccess);
                }

                // Vessel Detail
                _isVesselDetailAccess = ModuleList.Any(x => x.ModuleName == "Vessel");
                // The flags from here down are plain module-presence checks, each followed by its
                // own change notification.
                this.RaisePropertyChanged(() => IsVesselDetailAccess);

                // Voyage Reporting
                _isVoyageAccess = ModuleList.Any(x => x.ModuleName == "VoyageReporting");
                this.RaisePropertyChanged(() => IsVoyageAccess);

                // Certificate Reporting
                _isCertificateAccess = ModuleList.Any(x => x.ModuleName == "Certificates");
                this.RaisePropertyChanged(() => IsCertificateAccess);

                // Job Safety Analysis
                _isJobSafetyAnalysisAccess = ModuleList.Any(x => x.ModuleName == "JobSafetyAnalysis");
                this.RaisePropertyChanged(() => IsJobSafetyAnalysisAccess);

                //Environment Manager
                _isEnvironmentManagerAccess = ModuleList.Any(x => x.ModuleName == "EnvironmentalManagement");
                this.RaisePropertyChanged(() => IsEnvironmentManagerAccess);

                //Inspection Manager
                _isInspectionManagerAccess = ModuleList.Any(x => x.ModuleName == "Inspection");
                this.RaisePropertyChanged(() => IsInspectionManagerAccess);

                //Drill Campaigns
                _isDrillAccess = ModuleList.Any(x => x.ModuleName == "DrillsAndCampaigns");
                this.RaisePropertyChanged(() => IsDrillAccess);

                //Hazocc
                _isHazoccAccess = ModuleList.Any(x => x.ModuleName == "HazOcs");
                this.RaisePropertyChanged(() => IsHazoccAccess);

                // Performance Management
                if (_vesselAttributes != null && _vesselAttributes.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.PerformanceManagement)))
                {
                    // Having the Performance Management attribute is not sufficient. Its
                    // AttributeDetail.AttributeBoolValue must also be true before the
                    // OnboardCrewing permissions are consulted.
                    var specificAttribute = _vesselAttributes.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.PerformanceManagement));
                    if (specificAttribute != null && specificAttribute.AttributeDetail != null && specificAttribute.AttributeDetail.AttributeBoolValue)
                    {
                        List<ControlPermission> onboardCrewingPermission = null;
                        // Without the OnboardCrewing module the permission list stays null, so
                        // IsPerformanceManagementAccess keeps its prior value.
                        if (ModuleList.Any(x => x.ModuleName == "OnboardCrewing"))
                        {
                            onboardCrewingPermission = await ServiceLocator.Current.GetInstance<IDataService>().SSSharedAPI.GetControlPermissionsByName("OnboardCrewing", token);
                        }

                        if (onboardCrewingPermission != null && onboardCrewingPermission.Any())
                        {
                            // This is the same control-id match as the other permission checks,
                            // against a fixed OnboardCrewing control.
                            _isPerformanceManagementAccess = onboardCrewingPermission.Any(x => x.ControlId.ToString().ToUpper() == "B883F49E-4600-41E8-9209-7E7A8958C6C9" && x.Permission);
                            this.RaisePropertyChanged(() => IsPerformanceManagementAccess);
                        }
                    }
                }

                // MOC Module
                _isMOCAccess = ModuleList.Any(x => x.ModuleName == "ManagementOfChange");
                this.RaisePropertyChanged(() => IsMOCAccess);
                // MOC End

                // ASM Inventory Manager
                _isLandingFormAccess = ModuleList.Any(x => x.ModuleName == "InventoryLandingForm");
                this.RaisePropertyChanged(() => IsLandingFormAccess);
                // ASM End
            }

            // ELB Module
            _isEngineLogBookAccess = _vesselAttributes != null && _vesselAttributes.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.ELB));

            // The engine log book flag is computed outside the module-list check. It only reflects
            // whether an attribute with the ELB lookup code exists, whatever that attribute's
            // value.
            this.RaisePropertyChanged(() => IsEngineLogBookAccess);

            // This must run after all flags are set, because the CanExecute predicates read those
            // flags.
            RaiseCommandChanges();
        }

        //Command Raised
        private void RaiseCommandChanges()
        {
            // Each check uses the backing field, so commands that have not been assigned yet are
            // skipped. RaiseCanExecuteChanged makes WPF re-run the predicate, such as
            // CanNavigateToPerformanceManagement, against the newly set flags.
            if (_navigateToHazzoctDetailCommand != null)
            {
                NavigateToHazzoctDetailCommand.RaiseCanExecuteChanged();
            }
            if (_navigateDrillCampaignsCommand != null)
            {
                NavigateDrillCampaignsCommand.RaiseCanExecuteChanged();
            }
            if (_navigateVoyageReportingCommand != null)
            {
                NavigateVoyageReportingCommand.RaiseCanExecuteChanged();
            }
            if (_navigateDigitalVerificationTabCommand != null)
            {
                NavigateDigitalVerificationTabCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToVesselDetailsCommand != null)
            {
                NavigateToVesselDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_navigateInspectionsCommand != null)
            {
                NavigateInspectionsCommand.RaiseCanExecuteChanged();
            }
            if (_workAndRestAdminCommand != null)
            {
                WorkAndRestAdminCommand.RaiseCanExecuteChanged();
            }
            if (_navigateEnviromentManagmentDetailCommand != null)
            {
                NavigateEnviromentManagmentDetailCommand.RaiseCanExecuteChanged();
            }
            if (_navigateManagementOfChangeDetailsCommand != null)
            {
                NavigateManagementOfChangeDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_navigateJobSafetyAnalysisDetailsCommand != null)
            {
                NavigateJobSafetyAnalysisDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToVesselCertificateCommand != null)
            {
                NavigateToVesselCertificateCommand.RaiseCanExecuteChanged();
            }
            if (_vesselDefectManagerCommand != null)
            {
                VesselDefectManagerCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToWorkBasketCommand != null)
            {
                NavigateToWorkBasketCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToOrderListingCommand != null)
            {
                NavigateToOrderListingCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToPerformanceManagementCommand != null)
            {
                NavigateToPerformanceManagementCommand.RaiseCanExecuteChanged();
            }

            if (_navigateLandingFormCommand != null)
            {
                NavigateLandingFormCommand.RaiseCanExecuteChanged();
            }

            if (_navigateToELBCommand != null)
            {
                NavigateToELBCommand.RaiseCanExecuteChanged();
            }
            if (_navigateToControlOfWorkCommand != null)
            {
                // Unlike the others, this raises on the field itself. The null check guards it
                // just the same.
                _navigateToControlOfWorkCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// This predicate only turns true once the Performance Management branch of
        /// SetVesselDashboardSecurity has set the flag.
        /// </summary>
        private bool CanNavigateToPerformanceManagement()
        {
            return IsPerformanceManagementAccess;
        }
        private void NavigateToPerformanceManagement()
        {
            // A null, empty or whitespace vessel id makes this a no-op, and no navigation happens.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                OnboardCrewingStartParameter parameter = new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId
                };
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToPerformanceManagement(NavigationContext, parameter);
            }
        }

        private async Task GetPerformanceAppraisalVesselOverviewDetail()
        {
            PerformanceAppraisalOverviewDetail appraisalDetail = null;

            // fromDate is local midnight 30 days ago with its Kind reset to Unspecified. toDate is
            // the first of this month, plus one month, minus one day, which is the last day of the
            // current month. For example, on day 15 of a 30-day month, toDate is day 30 of that
            // month at midnight.
            DateTime fromDate = DateTime.SpecifyKind(DateTime.Now.Date.AddDays(-30), DateTimeKind.Unspecified);
            DateTime toDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1);

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // This takes over the shared token slot, the same one SetVesselDashboardSecurity and
            // GetVesselAttributeDetail use.
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                PerformanceAppraisalOverviewDetailRequest request = new PerformanceAppraisalOverviewDetailRequest
                {
                    VesselId = _vesselId,
                    FromDate = fromDate,
                    ToDate = toDate
                };
                appraisalDetail = await VMService.DataService.SSMarineAPI.GetPerformanceAppraisalOverviewDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, including after cancellation, still produces an empty view model, so
            // the panel is always replaced.
            if (appraisalDetail != null)
            {
                PerformanceAppraisalDetail = new PerformanceAppraisalOverviewDetailViewModel(appraisalDetail, NavigationContext);
            }
            else
            {
                PerformanceAppraisalDetail = new PerformanceAppraisalOverviewDetailViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Loads only the requested attribute types for the current vessel into _vesselAttributes.
        /// SetVesselDashboardSecurity later reads that field for its Performance Management and ELB
        /// checks.
        /// </summary>
        private async Task GetVesselAttributeDetail(List<VesselSpecificAttributeType> vesSpecificAttribute)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                _vesselAttributes = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                {
                    VesselId = _vesselId,
                    AttributeType = vesSpecificAttribute
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // If the call failed or was cancelled and the field is still null,
            // IsDigitalVerificationEnabled keeps its previous value.
            if (_vesselAttributes != null)
            {
                var specificAttribute = _vesselAttributes.FirstOrDefault(attribute => attribute.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.DigitalVerification));

                // This reads the nullable ValueBit, not AttributeDetail. A missing attribute or a
                // null ValueBit both give false.
                IsDigitalVerificationEnabled = specificAttribute != null && specificAttribute.ValueBit != null ? (bool)specificAttribute.ValueBit : false;
            }
        }

        /// <summary>
        /// Uses the caller's token rather than the shared slot, and returns at once in vessel view,
        /// leaving VesselSentinelValue untouched.
        /// </summary>
        private async Task GetVesselSentinelValue(CancellationToken cancellationToken)
        {
            if (IsVesselView)
            {
                return;
            }

            AddIsBusy();
            VesselSentinelValue vesselSentinelValue = null;
            try
            {
                // With a blank vessel id no call is made, the value stays null, and an empty
                // sentinel view model is built below.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(_vesselId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }

        private async Task GetVoyageDashboardExtraInfoDetails(CancellationToken cancelToken)
        {
            // Runs only when both a vessel id and a VoyageReporting selection exist. The single
            // request carries that selection's POS_ID, PLA_ID and FromDate.
            if (_vesselId != null && VoyageReporting != null)
            {
                //note :: Data  for Dashboard always taken on POS Level.
                List<VoyageDashboardDetailRequest> request = new List<VoyageDashboardDetailRequest>()
                {
                    new VoyageDashboardDetailRequest()
                    {
                        vesId = _vesselId,
                        posId = VoyageReporting.POS_ID,
                        plaId = VoyageReporting.PLA_ID,
                        fromDate = VoyageReporting.FromDate
                    }
                };

                List<VoyageDashboardDetailResponse> response = null;

                AddIsBusy();

                try
                {
                    // Cancellation is swallowed here, and the response then stays null.
                    response = await VMService.DataService.VoyageCoreAPI.GetVoyageDashboardExtraInfoDetails(request, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only the first response element is used. When there is none,
                // VoyageDashboardExtraDetails keeps its previous value instead of being reset to
                // an empty view model.
                if (response != null && response.Any())
                {
                    var voyageDashboardDetailResponse = response.FirstOrDefault();
                    if (voyageDashboardDetailResponse != null)
                    {
                        VoyageDashboardExtraDetails = new VoyageDashboardDetailResponseViewModel(voyageDashboardDetailResponse, NavigationContext, false);
                    }
                }
            }
        }

        /// <summary>
        /// This checks only for null, so a blank id still enables the command. AddPortCallLocation
        /// then does nothing, because it also rejects whitespace.
        /// </summary>
        private bool CanAddPortCallLocation()
        {
            return _vesselId != null;
        }

        private void AddPortCallLocation()
        {
            if (CanHaveValidVesselId())
            {
                // The new token is handed to the voyage setup check, so a later reuse of the
                // shared slot affects this check too.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
                // The task is discarded, so the check runs in the background. Navigation happens
                // only inside the callback, and only when the returned setup details pass
                // IsVoyageSetupValid.
                _ = CheckVoyageSetupForVesselAsync(_vesselId, cancelToken, (voyageSetupValid) =>
                {
                    if (IsVoyageSetupValid(voyageSetupValid))
                    {
                        // The port call opens for this vessel with editing and activity type
                        // changes allowed.
                        VMService.ModuleNavigationService.VoyageReporting.CreatePortCall(NavigationContext, new VoyageListParameter
                        {
                            VesselId = _vesselId,
                            CanEditView = true,
                            CanModifyActivityType = true
                        });
                    }
                });
            }
        }

        private bool IsVoyageSetupValid(VoyageSetupValidationDetails voyageSetupValid)
        {
            // Null details count as valid. Each flag is compared with true, so a null flag counts
            // as not missing. For example, if only IsPropellerDetailMissing is true, isInValid is
            // true and the method returns false, which blocks navigation.
            var isInValid = voyageSetupValid != null
                && (voyageSetupValid.IsCargoDetailMissing == true
                || voyageSetupValid.IsDraftDetailMissing == true
                || voyageSetupValid.IsEquipmentCountDetailMissing == true
                || voyageSetupValid.IsFreshWaterTankDetailMissing == true
                || voyageSetupValid.IsFuelTankDetailMissing == true
                || voyageSetupValid.IsFWTypeDetailMissing == true
                || voyageSetupValid.IsLuboilTypeDetailMissing == true
                || voyageSetupValid.IsMarpolTankDetailMissing == true
                || voyageSetupValid.IsPropellerDetailMissing == true
                || voyageSetupValid.IsVesselDesignParameterDetailMissing == true);

            return !isInValid;
        }

        /// <summary>
        /// Rejects null, empty and whitespace-only vessel ids.
        /// </summary>
        private bool CanHaveValidVesselId()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }
    }
}
