/*
 * Loads the records linked to one crew service entry and opens the selected record in the screen
 * that owns it. Refresh reads the service and vessel from the wrapper, then runs two loads at once
 * with one shared cancellation token: the module list, which sets two access flags, and the
 * linked-details list shown in the tab. Navigate branches on the selected record's type and checks
 * either a security key or one of those flags. If access is granted, it hands a view model or a
 * parameter set to the navigation service. Payroll records first fetch extra navigation
 * parameters, and Cleanup empties the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    using Module = EvraTo.Framework.Common.Model.SharedAPI.Module;
    internal class ServiceAndSummaryLinkedDetailsViewModel : TabItemViewModel<CrewServiceHistoryWrapper>
    {
        #region Private properties

        /// <summary>
        /// Set only by the constructor; copied into every crew summary view model that Navigate
        /// builds.
        /// </summary>
        private string _crewId;
        private string _crewForname;
        private string _crewSurname;

        /// <summary>
        /// Overwritten only when Refresh receives a wrapper with an entity, so a null parameter
        /// keeps the previous service and vessel and reloads the same service.
        /// </summary>
        private string _serviceId;
        private string _vesselId;
        private string _vesselName;

        /// <summary>
        /// Fetched at most once per instance, because GetModulesListAsync skips the call when this
        /// is non-null; a cancelled or failed first fetch leaves it null, so the next Refresh tries
        /// again.
        /// </summary>
        private List<Module> _moduleList;
        /// <summary>
        /// Derived from _moduleList by SetModuleAccess; both are false until a Refresh has
        /// completed the module load, so the risk assessment and payroll branches of Navigate do
        /// nothing before then.
        /// </summary>
        private bool _hasTORVALIXAccess;
        private bool _hasPayrollAccess;

        /// <summary>
        /// Written by GetPayrollNavigationParameters and read by the payroll branch of Navigate
        /// right after awaiting that call.
        /// </summary>
        private PayrollNavigationParameters _navigationParameters;

        private List<ServiceLinkedDetailsResponse> _linkedDetailsList;
        private ServiceLinkedDetailsResponse _selectedDetail;

        private RelayCommand _navigateCommand;

        #endregion

        #region Public properties

        public List<ServiceLinkedDetailsResponse> LinkedDetailsList
        {
            get { return _linkedDetailsList; }
            // Set raises a change notification only when the new reference differs from the stored
            // one.
            set { Set(() => LinkedDetailsList, ref _linkedDetailsList, value); }
        }

        public ServiceLinkedDetailsResponse SelectedDetail
        {
            get { return _selectedDetail; }
            set { Set(() => SelectedDetail, ref _selectedDetail, value); }
        }

        /// <summary>
        /// Created on first access and reused; CanNavigate enables it only while a row is selected.
        /// </summary>
        public RelayCommand NavigateCommand
        {
            get { return _navigateCommand ?? (_navigateCommand = new RelayCommand(Navigate, CanNavigate)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The crew identity is fixed for the lifetime of the tab; service and vessel details
        /// arrive later through Refresh.
        /// </summary>
        public ServiceAndSummaryLinkedDetailsViewModel(INavigationContext navigationContext, string crewId,string forename,string surname)
            : base(navigationContext, "LINKED DETAILS", false)
        {
            _crewId = crewId;
            _crewForname = forename;
            _crewSurname = surname;
        }
        #endregion

        #region Override methods

        /// <summary>
        /// As async void, callers cannot await this; base.Refresh runs only after both loads have
        /// finished.
        /// </summary>
        public override async void Refresh(CrewServiceHistoryWrapper parameter)
        {
            ReleaseCurrentCancelationToken();
            // The current token is released before a new one is read, and that one token is passed
            // to both loads below.
            var token = GetCurrentCancellationToken();
            
            if (parameter?.Entity != null)
            {
                _serviceId = parameter.Entity.CrewServiceId;
                _vesselId = parameter.Entity.VesselId;
                _vesselName = parameter.Entity.VesselName;
            }

            // Both loads run concurrently and each swallows its own cancellation, so a cancelled
            // refresh still reaches base.Refresh; any other exception escapes WhenAll and skips
            // base.Refresh.
            await Task.WhenAll(GetModulesListAsync(token), GetServiceLinkedDetailsAsync(_serviceId, token));

            base.Refresh(parameter);
        }

        #endregion

        #region Commands

        private bool CanNavigate()
        {
            // With no selection the command is disabled.
            return SelectedDetail != null;
        }

        /// <summary>
        /// Each branch compares RecordType with the cached integer key of one
        /// ServiceLinkedDetailType value, and the first match wins. An unmatched type, or a user
        /// without access, leads to no navigation and no message.
        /// </summary>
        private async void Navigate()
        {
            if (SelectedDetail != null)
            {
                // Crew summary branches share one pattern: a security key in the Crew module
                // decides access, then a CrewWorkingListViewModel carries the crew identity and
                // the tab and sub-tab to open.
                if (SelectedDetail.RecordType == ServiceLinkedDetailType.VMSAppraisal.GetCachedKeyInt())
                {
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "48CE45FF-F53E-4EBA-9C51-49B096911A63").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.SeaService,
                            SubTabToBeSelected = CrewBioDataSubTab.VMSAppraisalSummary,
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Appraisal3.GetCachedKeyInt())
                {
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "CE177356-BCC7-4E0D-B3C8-AC044F528B2F").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.SeaService,
                            SubTabToBeSelected = CrewBioDataSubTab.ReportAndAppraisalSummary,
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Policies.GetCachedKeyInt())
                {
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "A10ACE9E-5D0A-4832-A962-EB5153B0187E").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.CrewDocument,
                            SubTabToBeSelected = CrewBioDataSubTab.PolicyDocuments,
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Payroll.GetCachedKeyInt())
                {
                    // Payroll access comes from the module list rather than a security key. After
                    // the await, SelectedDetail is read again, so PayId comes from whatever row is
                    // selected once the fetch returns.
                    if (_hasPayrollAccess)
                    {
                        await GetPayrollNavigationParameters(SelectedDetail.RecordPrimaryKey);
                        if (_navigationParameters != null)
                        {
                            var payrollSummary = new PayrollSummaryResponseViewModel(NavigationContext, false)
                            {
                                ClientId = _navigationParameters.ClientId,
                                PayId = SelectedDetail.RecordPrimaryKey,
                            };

                            // Only the start-date key uses the shared constant, and the other keys
                            // are string literals. FleetId is passed as null.
                            Dictionary<string, object> navigationParameter = new Dictionary<string, object>
                            {
                                {EvraTo.Framework.Common.ModuleNavigation.GrossPayroll.PayrollNavigationConstant.PayRollPeriodStartDate, _navigationParameters.PeriodStartDate},
                                {"PayRollPeriodEndDate", _navigationParameters.PeriodEndDate},
                                {"EarningDeductionItem", payrollSummary},
                                {"Status", _navigationParameters.PayrollStatusId},
                                {"FleetId", null}
                            };

                            // IsSingleVessel from the fetched parameters decides which of the two
                            // payroll start views opens.
                            if (_navigationParameters.IsSingleVessel)
                            {
                                VMService.ModuleNavigationService.GrossPayroll.NavigatePayrollStartView(navigationParameter);
                            }
                            else
                            {
                                VMService.ModuleNavigationService.GrossPayroll.NavigatePayrollStartView_MV(navigationParameter);
                            }
                        }
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.RiskAssessment.GetCachedKeyInt())
                {        
                    // Gated by the module flag set in SetModuleAccess. The record key becomes
                    // JobId, and the vessel comes from the last Refresh that carried an entity.
                    if (_hasTORVALIXAccess)
                    {
                        VMService.ModuleNavigationService.CrewRiskAssessment.NavigateToTORVALIXStartView(new TorvalixNavigationParameter()
                        {
                            JobId = SelectedDetail.RecordPrimaryKey,
                            VesselId = _vesselId,
                            VesselName =  _vesselName
                        });
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Payslip.GetCachedKeyInt())
                {   
                    // Same as the other crew summary branches, plus IsPayslipSelected so the
                    // payslip sub-tab opens with that flag set.
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "E3BEF1A8-220D-45FE-9072-26CC2F4FA62D").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.CrewDocument,
                            SubTabToBeSelected = CrewBioDataSubTab.PaySlip,
                            IsPayslipSelected = true
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }      
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Briefing.GetCachedKeyInt())
                {
                    // Briefing and Debriefing also pass the record key as SelectedRecordId, so the
                    // target tab can select that record.
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "EDA4E0E0-AF5D-42FF-A96C-1068FC980C9C").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.OtherReports,
                            SubTabToBeSelected = CrewBioDataSubTab.Briefing,
                            SelectedRecordId = SelectedDetail?.RecordPrimaryKey
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }
                }
                else if (SelectedDetail.RecordType == ServiceLinkedDetailType.Debriefing.GetCachedKeyInt())
                {
                    bool hasAccess = VMService.ModuleService.GetSecurityKey("Crew", "98608CFB-7700-46DE-92FA-986A1BEBA0A2").Permission;
                    if (hasAccess)
                    {
                        var crewDetails = new CrewWorkingListViewModel(NavigationContext, false)
                        {
                            CrewId = _crewId,
                            CrewForeName = _crewForname,
                            CrewSurName = _crewSurname,
                            TabToBeSelected = CrewBioDataTab.ReportsAndInterviews,
                            SubTabToBeSelected = CrewBioDataSubTab.Debriefing,
                            SelectedRecordId = SelectedDetail?.RecordPrimaryKey
                        };
                        VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewDetails, _crewId);
                    }
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Reads the token through GetCurrentCancellationToken, which gives the token taken by the
        /// most recent Refresh. A blank payId skips the call and leaves _navigationParameters as it
        /// was.
        /// </summary>
        private async Task GetPayrollNavigationParameters(string payId)
        {
            // AddIsBusy is balanced by RemoveIsBusy in finally, so the busy state is undone on
            // success, cancellation or error.
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(payId))
                {
                    _navigationParameters = await VMService.DataService.CrewingDataserviceAPI.GetPayrollNavigationParameters(payId, GetCurrentCancellationToken());
                }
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
        /// A blank serviceId, for example on a first Refresh with a null parameter, leaves
        /// LinkedDetailsList unchanged. The result goes through the property setter, so the bound
        /// list is notified.
        /// </summary>
        private async Task GetServiceLinkedDetailsAsync(string serviceId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(serviceId))
                {
                    LinkedDetailsList = await VMService.DataService.CrewingDataserviceAPI.GetServiceLinkedDetails(serviceId, token);
                }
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
        /// The busy count is raised and released the same way as in the other loads.
        /// </summary>
        private async Task GetModulesListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (_moduleList == null)
                {
                    _moduleList = await VMService.ModuleService.GetModules();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after the finally block, so the flags are recomputed from whatever is cached
            // even when the fetch was cancelled. An exception other than cancellation skips this
            // call.
            SetModuleAccess();
        }

        private void SetModuleAccess()
        {
            // An exact, case-sensitive name match against the cached modules. A null list gives
            // false for both flags, for example {"GrossPayroll"} alone sets only
            // _hasPayrollAccess.
            _hasTORVALIXAccess = _moduleList != null && _moduleList.Any(module => module.ModuleName == "CrewRiskAssessment");
            _hasPayrollAccess = _moduleList != null && _moduleList.Any(module => module.ModuleName == "GrossPayroll");
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // The list is cleared in place and then the field is nulled directly, so no property
            // change is raised before base.Cleanup runs.
            if (_linkedDetailsList != null)
            {
                _linkedDetailsList.Clear();
                _linkedDetailsList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
