/*
 * Handles the vessel home page's jump-off commands to other modules and loads its dashboard data.
 * The Navigate handlers pack the current vessel (_vesselId, _selectedVessel, header name) into
 * module-specific parameters, and their Can partners only return an access flag. GetVesselDetails
 * drives the load in stages: a few sequential fetches, then parallel batches that share one
 * cancellation token, then the decision whether to open the awaiting-vessel-verification dialog.
 * Most loaders balance AddIsBusy with RemoveIsBusy in finally and swallow
 * OperationCanceledException, leaving their result null. Shared fields such as
 * _verificationResponseEntity, _showPendingVesselVerification and SetNoFuturePortCallAlert carry
 * results from the loaders to that final decision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.EngineLogBook;
using EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Data;
using EvraTo.Framework.Resource.Common;
using Framework= EvraTo.Framework;

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
   public partial class VesselHomePageViewModel : BaseViewModel
    {
        #region Command
        /// <summary>
        /// Builds a string-keyed parameter bag for the Management of Change module. VesselName
        /// falls back to an empty string when the header has not loaded yet. Unlike the certificate
        /// and defect handlers, this one runs without checking _selectedVessel.
        /// </summary>
        private void NavigateManagementOfChangeDetails()
        {
            var navparam = new Dictionary<string, object>();
            navparam.Add("VesselId", _vesselId);
            navparam.Add("IsVesselClickedKey", true);
            navparam.Add("VesselName", this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : string.Empty);
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navparam);
        }

        /// <summary>
        /// The predicate only reads IsJobSafetyAnalysisAccess at call time, so its answer follows
        /// whatever SetVesselDashboardSecurity last set.
        /// </summary>
        private bool CanNavigateJobSafetyAnalysisDetails()
        {
            return this.IsJobSafetyAnalysisAccess;
        }

        /// <summary>
        /// Same parameters as the Management of Change handler, plus IsFromVesselDashboard for the
        /// Job Safety Analysis view.
        /// </summary>
        private void NavigateJobSafetyAnalysisDetails()
        {
            var navparam = new Dictionary<string, object>();
            navparam.Add("VesselId", _vesselId);
            navparam.Add("IsVesselClickedKey", true);
            navparam.Add("VesselName", this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : string.Empty);
            navparam.Add("IsFromVesselDashboard", true);
            VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(navparam);
        }

        private bool CanNavigateToVesselCertificate()
        {
            return this.IsCertificateAccess;
        }

        /// <summary>
        /// Does nothing while _selectedVessel is null, even though the filter below is keyed by
        /// _vesselId rather than by the selected vessel object.
        /// </summary>
        private void NavigateToVesselCertificate()
        {
            if (_selectedVessel != null)
            {
                var certificatesStartParameter = new CertificatesStartParameter();

                // The certificate filter identifies the vessel as a VESSEL-type menu item whose
                // Identifier is _vesselId.
                certificatesStartParameter.Filter.UserMenuItem = new UserMenuItem
                {
                    Identifier = _vesselId,
                    UserMenuItemType = UserMenuItemType.VESSEL
                };
                certificatesStartParameter.IsFromVesselDashboard = true;

                VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(certificatesStartParameter);
            }
        }

        private bool CanNavigateToDefectManager()
        {
            return this.IsDefectManagerAccess;
        }

        /// <summary>
        /// Passes the whole _selectedVessel object rather than the id, and flags the call as coming
        /// from the vessel dashboard.
        /// </summary>
        private void NavigateToDefectManager()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(_selectedVessel, isFromVesselDashboard: true);
            }
        }

        private bool CanNavigateToOrderListing()
        {
            return this.IsRequisitionAndInventoryAccess;
        }

        /// <summary>
        /// The second argument to NavigateVesselOrders is passed as null.
        /// </summary>
        private void NavigateToOrderListing()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateVesselOrders(_selectedVessel, null);
            }
        }

        private bool CanNavigateToWorkBasket()
        {
            return this.IsPlannedMaintenanceAccess;
        }

        /// <summary>
        /// Opens the planned maintenance work basket for the selected vessel, and does nothing
        /// while _selectedVessel is null.
        /// </summary>
        private void NavigateToWorkBasket()
        {
            if (_selectedVessel != null)
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(_selectedVessel);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs in stages, and later stages depend on earlier ones. Vessel attributes, security,
        /// PMS and appraisal data are awaited one after another. Two parallel batches follow, then
        /// optional daughter-craft data, then voyage extras, and last the dialog decision. Without
        /// a selected vessel, every fetch is skipped and only the verification check and dialog
        /// logic run.
        /// </summary>
        private async Task GetVesselDetails()
        {
            if (_selectedVessel != null)
            {
                await GetVesselAttributeDetail(new List<VesselSpecificAttributeType>()
                    {
                        VesselSpecificAttributeType.GENERATOR_BLACK_OUT_SYNC_TIME,
                        VesselSpecificAttributeType.IS_REMIND_REQUIRED_FORMS,
                        VesselSpecificAttributeType.IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY 
                    });

                // Runs after the attribute fetch and before any parallel batch, so the access
                // flags read by the Can methods are set before the widgets that depend on them
                // load.
                await SetVesselDashboardSecurity();
                await GetVesDashboardPMSDetail();
                await GetPerformanceAppraisalVesselOverviewDetail();
                // The previous token is released before a new one is created. Every parallel fetch
                // below receives this same token, so a single cancellation reaches the whole load.
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                // This batch finishes before the next one starts.
                // GetVesselDashboardEnvironmentLogbookColorDetail fills _logbookTypeList and
                // _logbookStatusColorList here, so both are set before
                // GetVesselDashboardEnvironmentLogbookDetail runs in the next batch.
                await Task.WhenAll(new Task[]
                        {
                            GetVesselHeaderDetail(cancelToken),
                            GetVesselDashboardEnvironmentLogbookColorDetail(cancelToken),
                            GetVesselSentinelValue(cancelToken)
                        });
                // Each loader in this batch whose body appears in this part catches
                // OperationCanceledException, so a cancel leaves its result null instead of
                // faulting the batch. Task.WhenAll waits for every task and then rethrows any
                // other exception.
                await Task.WhenAll(new Task[]
                        {
                            GetCertSummaryStats(cancelToken),
                            GetVesselDashboardCertificateStats(cancelToken),
                            GetVesDashboardDefectDetail(cancelToken),
                            GetVesDashboardJSADetail(cancelToken),
                            GetVesselDashboardEnvironmentLogbookDetail(cancelToken),
                            GetVesselDashboardEngineLogbookDetail(cancelToken),
                            GetVesselDashboardMOCDetail(cancelToken),
                            GetVesselDashboardLandingFormDetail(cancelToken),
                            GetInspectionLandingPageFindingsSummaries(cancelToken),
                            GetVesDashboardOrderDetail(cancelToken),
                            GetVesDashboardWRKDetail(cancelToken),
                            GetVesselDashboartalteFenDetail(cancelToken),
                            GetVesselDashboardEnvDetail(cancelToken),
                            this.SetDrillCampaignStatisticsAsync(cancelToken),
                            GetPendingAlertCounts(cancelToken),
                            GetHazzocLandingPageSummaries(cancelToken),
                            GetControlOfWorkDetailsAsync(cancelToken)
                        });

                // Awaited one after the other, so the craft details finish loading before the
                // craft list is requested.
                if (base.IsDaughterCraftApplicable)
                {
                    await GetVesselDashboardDaughterCraftDetails(cancelToken);
                    await GetVesselOverviewCraftList(cancelToken);
                }
                
                // CheckForFutureConfirmedPortCallExists sets SetNoFuturePortCallAlert here, before
                // the dialog condition below reads it.
                await Task.WhenAll(new Task[]
                        {
                            GetVoyageDashboardExtraInfoDetails(cancelToken),
                            CheckForFutureConfirmedPortCallExists(cancelToken)
                        });

                // A newer load has taken over; stop here so its token and dialog stay untouched.
                if (cancelToken.IsCancellationRequested)
                    return;
            }

            // Sits outside the _selectedVessel block, so it also runs with no vessel selected. It
            // releases the current token again before getting its own.
            if (base.IsVesselView)
                await CheckShowAwaitingVesselVerification();

            // A positive count of proposed future port calls clears the no-future-port-call alert
            // flag.
            if(this.VoyageDashboardExtraDetails!=null && this.VoyageDashboardExtraDetails.FutureProposedPortCallCount > 0)
            {
                SetNoFuturePortCallAlert = false;
            }
            // The dialog opens for a non-daughter vessel when either the alert flag is set or
            // there are proposed future port calls, unless _hidePendingPortCallPopUp suppresses
            // it. For example, a count of 2 clears the flag above, yet the count branch still
            // opens the dialog. A count of 0 with no confirmed future port call leaves the flag
            // true, so the dialog also opens.
            if (!IsDaughterVessel && (this.SetNoFuturePortCallAlert || (this.VoyageDashboardExtraDetails!=null && this.VoyageDashboardExtraDetails.FutureProposedPortCallCount > 0)) && !_hidePendingPortCallPopUp)
            {
                NavigateToAwaitingVesselVerificationDialogCmd();
            }
            // Reset right after the check, so the suppression covers only one load.
            _hidePendingPortCallPopUp = false;

            // Called last, after every flag and result above has been updated.
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Starts from false, so a blank _vesselId or a cancelled call counts as "no confirmed
        /// future port call" and sets SetNoFuturePortCallAlert to true. In the cancelled case,
        /// GetVesselDetails returns early on the shared token before acting on that flag.
        /// </summary>
        private async Task CheckForFutureConfirmedPortCallExists(CancellationToken token)
        {
            futurePortCallExists = false;
            
            try
            {
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    futurePortCallExists = await VMService.DataService.VoyageCoreAPI.CheckForFutureConfirmedPortCallExists(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            this.SetNoFuturePortCallAlert = !futurePortCallExists;
        }

        /// <summary>
        /// Passes the current _verificationResponseEntity. It stays null until
        /// SetPendingDigitalVerificationVesselConfirmationAsync has stored a response.
        /// </summary>
        private void NavigateToAwaitingVesselVerificationDialogCmd()
        {
            NavigateToAwaitingVesselVerificationDialog(new VoyageListParameter()
            {
                VesselId = _vesselId,
                VerificationResponseEntity = _verificationResponseEntity
            });
        }

        
        /// <summary>
        /// A null parameter is ignored. Otherwise IsFromVoyage is forced to false, and the pending
        /// flag is cleared after navigation so the same result does not trigger the dialog again.
        /// </summary>
        private void NavigateToAwaitingVesselVerificationDialog(VoyageListParameter parameter)
        {
            if (parameter != null)
            {
                parameter.IsFromVoyage = false;
                this.VMService.ModuleNavigationService.Common.NavigateToAwaitingVesselVerificationDialogView(this.NavigationContext, parameter);
                _showPendingVesselVerification = false;
            }
        }
        /// <summary>
        /// Works in two steps: a permission and attribute check decides whether pending
        /// verifications are relevant, and only then are they fetched. If the first call is
        /// cancelled, the assignment is skipped and _showPendingVesselVerification keeps its
        /// earlier value.
        /// </summary>
        private async Task CheckShowAwaitingVesselVerification()
        {
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // The busy counter is raised here and again inside GetVesselSpecificAttributesAsync.
            // Each raise has its own finally that lowers it.
            this.AddIsBusy();
            try
            {
                _showPendingVesselVerification = await CheckTabVisibilityAsync(_vesselId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (_showPendingVesselVerification)
            {
                // Fetches the pending confirmations and then overwrites
                // _showPendingVesselVerification from their event details.
                await SetPendingDigitalVerificationVesselConfirmationAsync(token);
            }
        }
        /// <summary>
        /// The attribute is fetched only when the VoyageReporting security key for the fixed
        /// identifier grants Permission. Without that permission the method returns false and makes
        /// no service call.
        /// </summary>
        private async Task<bool> CheckTabVisibilityAsync(string vesselId, CancellationToken token)
        {
            bool IsTabVisible = false;
            EvraTo.Framework.Common.Model.SharedAPI.ControlPermission _sucurity;
            _sucurity = this.VMService.ModuleService.GetSecurityKey("VoyageReporting", "F47199E6-4855-4B57-B457-4F8F98396A33");
            if (_sucurity.Permission)
            {
                IsTabVisible = await GetVesselSpecificAttributesAsync(vesselId, token);
            }
            return IsTabVisible;
        }

        /// <summary>
        /// Requests only the arrival/departure-confirmation-mandatory attribute. A blank vesselId
        /// skips the request and yields false.
        /// </summary>
        private async Task<bool> GetVesselSpecificAttributesAsync(string vesselId, CancellationToken token)
        {
            this.AddIsBusy();
            var permissionList = new List<VesselSpecificAttributeType>
                {
                    VesselSpecificAttributeType.IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY
                };
            IList<VesselSpecificAttribute> attributeList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    attributeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest
                        {
                            VesselId = vesselId,
                            AttributeType = permissionList

                        }, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Matches rows by lookup code. The method returns true only when the matching row has
            // ValueBit set to true; a null ValueBit, false, or no matching row all give false.
            if (attributeList != null && attributeList.Any(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY.GetKeyValue()))
            {
                var specificAttribute = attributeList
                        .FirstOrDefault(attribute => attribute.VlkIdLookupCode == VesselSpecificAttributeType.IS_ARRIVAL_DEPARTURE_CONFIRMATION_MANDATORY.GetKeyValue());

                return specificAttribute != null &&
                       specificAttribute.ValueBit.HasValue && specificAttribute.ValueBit.Value;
            }
            return false;
        }
        /// <summary>
        /// Sends the request only when _vesselId is non-blank. With a blank id, or after a cancel,
        /// the previously stored _verificationResponseEntity is kept. The flag becomes true only
        /// when that entity has at least one event detail.
        /// </summary>
        private async Task SetPendingDigitalVerificationVesselConfirmationAsync(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    _verificationResponseEntity = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationVesselConfirmation(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            _showPendingVesselVerification = _verificationResponseEntity != null && _verificationResponseEntity.EventDetails != null && _verificationResponseEntity.EventDetails.Any();
            
        }
        /// <summary>
        /// Builds the engine logbook counts and wires their action to GetEngineLogbookDetail.
        /// </summary>
        private async Task GetVesselDashboardEngineLogbookDetail(CancellationToken cancelToken)
        {
            VesselDashboardEngineLogbookResponse response = null;
            this.AddIsBusy();
            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                VesselId = _vesselId
            };
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetVesselDashboardEngineLogbookDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // When the call fails to return data, for example after a cancel, a view model built
            // without a response replaces the old one. The engine logbook widget is therefore
            // reset rather than left showing the previous counts.
            if (response != null)
            {
                EngineLogbookCounts = new VesselDashboardEngineLogbookResponseViewModel(response, this.NavigationContext)
                {
                    ActionCommandMethod = GetEngineLogbookDetail
                };
            }
            else
            {
                EngineLogbookCounts = new VesselDashboardEngineLogbookResponseViewModel(this.NavigationContext);
            }
        }

        /// <summary>
        /// Navigates only when the clicked entry has both a Type and a ValueDate. The same date
        /// becomes both the FromDate and the SelectedDate of the engine logbook detail page.
        /// </summary>
        private void GetEngineLogbookDetail(LandingPageDetails details)
        {
            if (details != null && details.Type != null && details.ValueDate != null)
            {
                EngineLogbookNavigationParameter param = new EngineLogbookNavigationParameter
                {
                    VesselId = _vesselId,
                    FromDate = new DateTime?(details.ValueDate.Value),
                    SelectedDate = new DateTime?(details.ValueDate.Value)
                };
                this.VMService.ModuleNavigationService.EngineLogBook.NavigateToEngineLogbookDetailPage(param);
            }
        }
        /// <summary>
        /// Unlike the engine logbook loader, a null response leaves the previous LandingFormCounts
        /// in place.
        /// </summary>
        private async Task GetVesselDashboardLandingFormDetail(CancellationToken cancelToken)
        {
            this.AddIsBusy();
            VesselDashboardLandingFormResponse data = null;
            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                VesselId = _vesselId
            };
            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesselDashboardLandingFormDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null)
            {
                LandingFormCounts = new VesselDashboardLandingFormResponseViewModel(data, this.NavigationContext)
                {
                    ActionCommandMethod = NavigateLandingFormSummary
                };
            }
        }
        /// <summary>
        /// Chooses the landing form view from the clicked count type. The total count opens pending
        /// forms with a port. The without-port count opens pending forms without a port. Any other
        /// type opens with no status filter and asks for the expected-items-return popup. A null
        /// details argument does nothing.
        /// </summary>
        private void NavigateLandingFormSummary(LandingPageDetails details)
        {
            List<string> formStatus = new List<string>();
            if (details != null)
            {
                if (details.Type.Equals(LandingFormCount.TotalFormCount))
                {
                    formStatus.Add(LandingFormStatus.PENDING.GetKeyValue());
                    this.VMService.ModuleNavigationService.InventoryLandingForm.NavigateLandingFormStartView(this.NavigationContext, new LandingFormNavigationParameter
                    {
                        GetLandingFormsWithPort = true,
                        ParentId = this.ID,
                        VesselId = this._vesselId,
                        SelectedVessel = new UserMenuItem
                        {
                            Identifier = _vesselId,
                            DisplayText = this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : null,
                            UserMenuItemType = UserMenuItemType.VESSEL,
                        },
                        StatusIds = formStatus,
                        IsNavigationFromDifferentView = true
                    });
                }
                else if (details.Type.Equals(LandingFormCount.TotalFormWithoutPortCount))
                {
                    formStatus.Add(LandingFormStatus.PENDING.GetKeyValue());
                    this.VMService.ModuleNavigationService.InventoryLandingForm.NavigateLandingFormStartView(this.NavigationContext, new LandingFormNavigationParameter
                    {
                        GetLandingFormsWithoutPort = true,
                        ParentId = this.ID,
                        VesselId = this._vesselId,
                        SelectedVessel = new UserMenuItem
                        {
                            Identifier = _vesselId,
                            DisplayText = this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : null,
                            UserMenuItemType = UserMenuItemType.VESSEL,
                        },
                        StatusIds = formStatus,
                        IsNavigationFromDifferentView = true
                    });
                }
                else
                {
                    this.VMService.ModuleNavigationService.InventoryLandingForm.NavigateLandingFormStartView(this.NavigationContext, new LandingFormNavigationParameter
                    {
                        ParentId = this.ID,
                        VesselId = this._vesselId,
                        SelectedVessel = new UserMenuItem
                        {
                            Identifier = _vesselId,
                            DisplayText = this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : null,
                            UserMenuItemType = UserMenuItemType.VESSEL
                        },
                        StatusIds = formStatus,
                        IsOpenExpectedItemsReturnPopup = true,
                        IsNavigationFromDifferentView = true
                    });
                }
            }
        }


        /// <summary>
        /// Opens the landing form start view with an empty status list and without the
        /// IsNavigationFromDifferentView flag that the summary navigation sets.
        /// </summary>
        private void NavigateLandingForm()
        {
            List<string> formStatus = new List<string>();
            this.VMService.ModuleNavigationService.InventoryLandingForm.NavigateLandingFormStartView(this.NavigationContext, new LandingFormNavigationParameter
            {
                ParentId = this.ID,
                VesselId = this._vesselId,
                SelectedVessel = new UserMenuItem
                {
                    Identifier = _vesselId,
                    DisplayText = this.VesselHeaderDetail != null ? this.VesselHeaderDetail.Name : null,
                    UserMenuItemType = UserMenuItemType.VESSEL
                },
                StatusIds = formStatus,
            });
        }

        private bool CanNavigateLandingForm()
        {
            return this.IsLandingFormAccess;
        }

        /// <summary>
        /// Follows the same pattern as the landing form loader. On a null response MocDetailsCount
        /// keeps its previous value, and on success the action is wired to GetMOCSummaryData.
        /// </summary>
        private async Task GetVesselDashboardMOCDetail(CancellationToken cancelToken)
        {
            VesselDashboardMOCResponse data = null;
            VesselDashboardRequest request = new VesselDashboardRequest()
            {
                VesselId = _vesselId
            };
            this.AddIsBusy();
            try
            {
                data = await VMService.DataService.SSMarineAPI.GetVesselDashboardMOCDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null)
            {
                MocDetailsCount = new VesselDashboardMOCResponseViewModel(data, this.NavigationContext)
                {
                    ActionCommandMethod = GetMOCSummaryData
                };
            }
        }
        /// <summary>
        /// Both lists are cleared and set to null first, so a failed or cancelled lookup leaves
        /// them null instead of holding the previous vessel's values.
        /// </summary>
        private async Task GetVesselDashboardEnvironmentLogbookColorDetail(CancellationToken cancelToken)
        {
            List<EnvironmentalManagerAttributeLookup> _attributeList = null;
            if (_logbookTypeList != null)
            {
                _logbookTypeList.Clear();
                _logbookTypeList = null;
            }
            if (_logbookStatusColorList != null)
            {
                _logbookStatusColorList.Clear();
                _logbookStatusColorList = null;
            }
            this.AddIsBusy();
            try
            {
                // A single request fetches both lookup groups.
                _attributeList = await VMService.DataService.VesselEnvManService.GetEnvironmentalManagerAttributeLookup(new List<EnvironmentAttributeLookup> {
                        EnvironmentAttributeLookup.LOGBOOK_STATUS_COLOR,
                        EnvironmentAttributeLookup.LOGBOOK_TYPE
                    }, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            // The rows are then split by lookup code. If the response holds only LOGBOOK_TYPE
            // rows, _logbookTypeList is filled and _logbookStatusColorList stays null.
            if (_attributeList != null && _attributeList.Any(x => x.LookupCode == EnvironmentAttributeLookup.LOGBOOK_TYPE.GetKeyValue()))
            {
                this._logbookTypeList = _attributeList.Where(x => x.LookupCode == EnvironmentAttributeLookup.LOGBOOK_TYPE.GetKeyValue()).ToList();
            }
            if (_attributeList != null && _attributeList.Any(x => x.LookupCode == EnvironmentAttributeLookup.LOGBOOK_STATUS_COLOR.GetKeyValue()))
            {
                this._logbookStatusColorList = _attributeList.Where(x => x.LookupCode == EnvironmentAttributeLookup.LOGBOOK_STATUS_COLOR.GetKeyValue()).ToList();
            }
        }
        #endregion
    }
}
