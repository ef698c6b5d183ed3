/*
 * Runs the crew compliance check dialog: it sets up the lookups that pick vessel, crew and ranks,
 * fetches compliance outcomes for the chosen crew and vessel, and turns them into grid rows. The
 * navigation constructor hooks the context and then calls Initialise, which builds the lookups,
 * group descriptors and collections. RefreshAsync gives each refresh a fresh cancellation token,
 * and SearchAsync then rebuilds the result collection, sends the planning request and maps each
 * outcome to a CrewComplianceViewModel. RaiseCommandChanges re-evaluates the commands whenever
 * selection changes, and the navigation methods pass the current crew's ids to other views.
 */
using EvraTo.Framework.Common.Model.SharedAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Lookups;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewComplianceDialogViewModel : BaseNavigationViewModel
    {
        private GlobalSettings _globalSettings = null;
        private Dictionary<string, bool> _docStatutoryDetails = new Dictionary<string, bool>();
        private bool _isCoreCertificateCheck = false;
        /// <summary>
        /// Starts true, so results are grouped by document template until changed.
        /// </summary>
        private bool _isGroupByTemplateSelected = true;

        public CrewComplianceDialogViewModel() : base("Check Compliance", "Check Compliance", null)
        {
            this.ShowTransparentBackground = true;
            // The designer uses this parameterless constructor, so it hooks a design context and
            // loads sample data itself instead of going through Initialise.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                GetCrewComplianceDesignTimeDataDetails();
            }
            VGridView = ControlInstanceProvider.GetNewProvider();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then hooks the context before Initialise,
        /// because Initialise passes NavigationContext to every lookup it creates.
        /// </summary>
        internal CrewComplianceDialogViewModel(EvraTo.Framework.Common.Services.INavigationContext context) : this()
        {
            HookContext(context);
            Initialise();
        }

        public override Task RefreshAsync(object parameter)
        {
            // The previous token is released before a new one is created, so each refresh runs
            // under its own token.
            ReleaseCurrentCancelationToken();
            return RefreshInternalAsync(parameter, CreateCurrentCancelationToken());
        }

        protected override void Initialise()
        {
            // Also wires each lookup to a change handler, so picking a rank, vessel or crew calls
            // back into this view model.
            this.AddProperyValidations();
            RankLookup = new RankLookupControlViewModel(NavigationContext, RankChanged);
            CoreCertificateCheckRankLookup = new RankLookupControlViewModel(NavigationContext, CoreCertificateCheckRankChanged);
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true)
            {
                CanCheckClientCrewSearchRestrict = true
            };
            _crewDetails = new CrewSearchResultViewModel(NavigationContext);
            _searchFilters = new List<Lookup>();
            // Two grouping options for the result grid, one keyed by document template and one by
            // document type.
            _groupByDocTemplate = new GroupDescriptor()
            {
                Member = "GroupByDocTemplateKey"
            };
            _groupByDocType = new GroupDescriptor()
            {
                Member = "GroupByDocTypeKey"
            };
            _excludedRankId = new List<string>();
            this.CrewComplianceDetails = new SpecialisedObservableCollection<CrewComplianceViewModel>();
            // The same handler is attached again in SearchAsync, since that method replaces this
            // collection.
            this.CrewComplianceDetails.OnSelectedItemChanged += OnDocumentSelectionChanged;
            this.CrewRecruitmentComplianceDocumentList = new SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel>();
            // Selecting documents in this list re-checks which commands can run.
            this.CrewRecruitmentComplianceDocumentList.OnSelectedItemsChanged += RaiseCommandChanges;
        }

        /// <summary>
        /// Each command is null-checked, since this can be called before a command has been
        /// created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.ClearCommand != null)
            {
                this.ClearCommand.RaiseCanExecuteChanged();
            }
            if (this.SearchCommand != null)
            {
                this.SearchCommand.RaiseCanExecuteChanged();
            }
            if (this.ExportCommand != null)
            {
                this.ExportCommand.RaiseCanExecuteChanged();
            }
            if (this.ExportNotesToPdf != null)
            {
                this.ExportNotesToPdf.RaiseCanExecuteChanged();
            }
            if (this.NavigateToPersoalDetailCommand != null)
            {
                this.NavigateToPersoalDetailCommand.RaiseCanExecuteChanged();
            }
            if (this.NavigateToCrewTasksCommand != null)
            {
                this.NavigateToCrewTasksCommand.RaiseCanExecuteChanged();
            }
            if (this.NavigateToCrewDispensationCommand != null)
            {
                this.NavigateToCrewDispensationCommand.RaiseCanExecuteChanged();
            }
            if (this.SendLMSEmailCommand != null)
            {
                this.SendLMSEmailCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region Methods

        private async Task SearchAsync(CancellationToken token)
        {
            // Cleared first so no expand level is applied while rows are rebuilt; it is set to 0
            // again below only when viewing by template.
            ExpandGroupLevel = null;
            if (CrewComplianceDetails != null)
            {
                // The old collection is cleaned up before being dropped, and a new one is made so
                // no rows from an earlier search remain.
                CrewComplianceDetails.Cleanup();
                CrewComplianceDetails = null;
            }
            if (string.IsNullOrWhiteSpace(VesId))
            {
                // The alert does not end the method; whether the search runs is decided by
                // Validate below.
                base.VMService.DialogService.AlertOnUI(MessageType.Validation, "A vessel must be selected when click search");
            }
            CrewComplianceDetails = new SpecialisedObservableCollection<CrewComplianceViewModel>();
            // The new collection needs the selection handler again, since the one attached in
            // Initialise belonged to the replaced collection.
            this.CrewComplianceDetails.OnSelectedItemChanged += OnDocumentSelectionChanged;
            if (base.Validate())
            {
                if (_crewDetails != null)
                {
                    try
                    {
                        // Paired with RemoveIsBusy in the finally block, so the busy indicator is
                        // removed after success, cancellation or an error.
                        this.AddIsBusy();
                        // The filter list is reused and cleared when it exists, or created when it
                        // is null, then filled from the current crew details.
                        if (_searchFilters != null)
                        {
                            _searchFilters.Clear();
                        }
                        else
                        {
                            _searchFilters = new List<Lookup>();
                        }
                        _searchFilters.AddRange(GetSearchFilters(_crewDetails));
                        // Dropped before the fetch so a cancelled or failed request leaves no
                        // earlier outcome in place.
                        if (_complianceDetails != null)
                        {
                            _complianceDetails = null;
                        }

                        // Vessel summary is loaded and the search key recorded before the
                        // compliance request is sent.
                        await this.SetVesselSummaryDetailsAsync(this.VesId, token);
                        _lastComplianceSearchKey = BuildComplianceSearchKey();

                        // The end date is extended only when a sign-off date exists and
                        // IsAddThirtyDays is set; for example a sign-off of 10 January becomes 9
                        // February, and a null sign-off stays null.
                        CompliancePlanningRequest request = new CompliancePlanningRequest { VesselId = _crewDetails.VesselId, CrewId = _crewDetails.CrewId, ServiceStartDate = CrewSignOn, ServiceEndDate = CrewSignOff is null || !IsAddThirtyDays ? CrewSignOff : CrewSignOff?.AddDays(30), RankId = _crewDetails.RankId };

                        _complianceDetails = await ComplianceApiRouter.GetComplianceDetailsAsync(request, token);

                        // Statutory flags are fetched before UpdateIsStatutoryFlag runs, since the
                        // update depends on them.
                        await GetStatutoryFlagForDocumentTypesAsync(token);
                        UpdateIsStatutoryFlag();
                        if (_complianceDetails != null && _complianceDetails.Outcomes != null)
                        {
                            List<CrewComplianceViewModel> complianceCollection = new List<CrewComplianceViewModel>();
                            // Each outcome becomes one row; rows are built only when both the
                            // response and its Outcomes list are non-null.
                            complianceCollection.AddRange(_complianceDetails.Outcomes.Select(X =>
                            {
                                // Finds the first lookup whose Identifier equals the outcome's
                                // matrix compliance id; with no match the lookup is null, so the
                                // type, grace weeks and grace value on the row are null.
                                ComplianceLookup lookup = (_complianceLookup != null && _complianceLookup.Any(y => y.Identifier == X.AppliedMatrix.MatrixComplianceId)) ?
                                        _complianceLookup.First(y => y.Identifier == X.AppliedMatrix.MatrixComplianceId) : null;
                                // Must run before the row is built, because it can change the
                                // outcome's sign-off status and description that the row copies.
                                AlterDataByAddingNewRules(lookup, X);
                                // For a waiver, ActualExpiry is the recorded expiry date;
                                // otherwise GetActualExpiry derives it from the compliance id and
                                // the issue and expiry dates. Note joins differing sign-on and
                                // sign-off descriptions, so "Expired" and "Valid" give
                                // "Expired.Valid", an empty sign-on with "Valid" gives "Valid",
                                // and equal descriptions give just the sign-on text.
                                return new CrewComplianceViewModel()
                                {
                                    MatrixHeaderTemplateId = X.AppliedMatrix.MatrixHeaderTemplateId,
                                    MatrixHeaderTemplateName = X.AppliedMatrix.MatrixHeaderTemplateName,
                                    MatrixComplianceId = X.AppliedMatrix.MatrixComplianceId,
                                    MatrixComplianceDescription = X.AppliedMatrix.ComplianceDescription,
                                    DocumentIsMandatory = X.DocumentType.IsMandatory,
                                    DocumentSequence = X.DocumentType.TypeSequence,
                                    DocumentShortDescription = X.DocumentType.ShortDescription,
                                    DocumentIsStatutory = X.DocumentType.IsStatutory,
                                    DocumentCountry = X.CrewDocumentRecord.Country,
                                    DocumentDescription = X.CrewDocumentRecord.Description,
                                    DocumentExpiredDate = X.CrewDocumentRecord.Expired,
                                    ActualExpiry = X.OutcomeStatus.IsWaiver ? X.CrewDocumentRecord.Expired : GetActualExpiry(X.AppliedMatrix.MatrixComplianceId, X.CrewDocumentRecord.Issued, X.CrewDocumentRecord.Expired),
                                    DocumentIssuedDate = X.CrewDocumentRecord.Issued,
                                    DocumentId = X.CrewDocumentRecord.Id,
                                    DocumentNumber = X.CrewDocumentRecord.Number,
                                    DocumentReference = X.CrewDocumentRecord.Reference,
                                    SignOffStatus = X.OutcomeStatus.SignOffStatus,
                                    SignOffStatusDescription = X.OutcomeStatus.SignOffStatusDescription,
                                    SignOnStatus = X.OutcomeStatus.SignOnStatus,
                                    SignOnStatusDescription = X.OutcomeStatus.SignOnStatusDescription,
                                    DocCompliantStatusKpi = CrewDocCompliantStatusColor.Compliant.GetDescription(),
                                    Status1Kpi = CrewDocCompliantStatusColor.Compliant.GetDescription(),
                                    Status2Kpi = CrewDocCompliantStatusColor.PartialCompliant.GetDescription(),
                                    Status3Kpi = CrewDocCompliantStatusColor.NonCompliant.GetDescription(),
                                    ValidAtSignOffKpi = CrewDocCompliantStatusColor.Compliant.GetDescription(),
                                    ValidAtSignOnKpi = CrewDocCompliantStatusColor.Compliant.GetDescription(),
                                    IsPrimary = X.CrewDocumentRecord.IsPrimary,
                                    IsFlagSpecific = X.AppliedMatrix.IsFlagSpecific,
                                    IsEffective = X.OutcomeStatus.IsEffective,
                                    EffectiveDate = X.OutcomeStatus.EffectiveDate,
                                    IsWaiver = X.OutcomeStatus.IsWaiver,
                                    IsDocumentAllowWaiver = X.OutcomeStatus.IsDocumentAllowWaiver,
                                    WaiverExpiryDate = X.OutcomeStatus.WaiverExpiryDate,
                                    MatrixComplianceTypeDescription = X.AppliedMatrix.ComplianceDescription,
                                    MatrixComplianceType = lookup?.ShortCode,
                                    MatrixComplianceGracePeriodWeeks = lookup?.GracePeriodWeeks,
                                    MatrixComplianceGrace = lookup?.GraceValue,
                                    Note = X.OutcomeStatus.SignOnStatusDescription != X.OutcomeStatus.SignOffStatusDescription ?
                                    ((string.IsNullOrEmpty(X.OutcomeStatus.SignOnStatusDescription) ? "" : (X.OutcomeStatus.SignOnStatusDescription + ".")) +
                                    (string.IsNullOrEmpty(X.OutcomeStatus.SignOffStatusDescription) ? "" : X.OutcomeStatus.SignOffStatusDescription))
                                    : X.OutcomeStatus.SignOnStatusDescription
                                };
                            }));
                            // The complete mapped list is handed over in one call, after every row
                            // has been built.
                            ProcessCompliantData(complianceCollection);
                            if (IsViewByTemplate)
                            {
                                // Level 0 applies only in template view.
                                ExpandGroupLevel = 0;
                            }
                        }
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
            }
        }

        /// <summary>
        /// Changes the outcome in place, and only for the lookup with this one identifier.
        /// </summary>
        private void AlterDataByAddingNewRules(ComplianceLookup lookup, ComplianceOutcome outcome)
        {
            bool isXDangerATMExercise = lookup != null && lookup.Identifier == "GLAS00000035";
            // Applies only when sign-on is Compliant or Warning and sign-off is NonCompliant; the
            // sign-off result is then replaced by NA with a fixed description. Any other status
            // pair is left as it is.
            if (isXDangerATMExercise && outcome != null && outcome.OutcomeStatus != null &&
                (outcome.OutcomeStatus.SignOnStatus == CrewDocCompliantStatus.Compliant.GetKeyValue() || outcome.OutcomeStatus.SignOnStatus == CrewDocCompliantStatus.Warning.GetKeyValue()) &&
                outcome.OutcomeStatus.SignOffStatus == CrewDocCompliantStatus.NonCompliant.GetKeyValue())
            {
                outcome.OutcomeStatus.SignOffStatus = CrewDocCompliantStatus.NA.GetKeyValue();
                outcome.OutcomeStatus.SignOffStatusDescription = "Document valid on joining, expiry check N/A";
            }
        }

        /// <summary>
        /// Resets the four lookup selections and both dates; the result rows are left as they are.
        /// </summary>
        private void Clear()
        {
            if (this.CrewLookup != null)
            {
                this.CrewLookup.SelectedItem = null;
            }
            if (this.UserVesselLookup != null)
            {
                this.UserVesselLookup.SelectedItem = null;
            }
            if (this.RankLookup != null)
            {
                this.RankLookup.SelectedItem = null;
            }
            if (CoreCertificateCheckRankLookup != null)
            {
                CoreCertificateCheckRankLookup.SelectedItem = null;
            }
            this.CrewSignOn = null;
            this.CrewSignOff = null;
        }

        private void NavigateToPersonalDetails()
        {
            // Needs a non-blank crew id; without one the method does nothing, matching
            // CanNavigateToPersonalDetails.
            if (_crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.CrewId))
            {
                // Opens the crew summary on the MobilisationTimeline tab, carrying the crew's id
                // and names.
                CrewWorkingListViewModel crew = new CrewWorkingListViewModel(this.NavigationContext)
                {
                    CrewId = _crewDetails.CrewId,
                    CrewForeName = _crewDetails.FirstName,
                    CrewSurName = _crewDetails.LastName,
                    TabToBeSelected = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CrewBioDataTab.MobilisationTimeline
                };
                this.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crew, _crewDetails.CrewId);
            }
        }

        private bool CanNavigateToPersonalDetails()
        {
            return _crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.CrewId);
        }

        private void NavigateToCrewTasks()
        {
            // Needs a non-blank service id; the request is built only in that case.
            if (_crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.ServiceId))
            {
                // Asks for both open and completed tasks under the service id, with every due task
                // fetched; each status key is converted to an int for the list.
                TaskSearchRequest request = new TaskSearchRequest()
                {
                    UserTaskStatusList = new List<int>() { Convert.ToInt32(UserTaskStatus.Open.GetKeyValue()), Convert.ToInt32(UserTaskStatus.Completed.GetKeyValue()) },
                    SetId = _crewDetails.ServiceId,
                    FetchAllTaskDue = true

                };
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceTasksDialogView(this.NavigationContext, request);
            }
        }
        /// <summary>
        /// Checks the crew id, while NavigateToCrewTasks checks the service id.
        /// </summary>
        private bool CanNavigateToCrewTasks()
        {
            return _crewDetails != null && !string.IsNullOrWhiteSpace(_crewDetails.CrewId);
        }
        #endregion


    }
}
