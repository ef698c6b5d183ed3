/*
 * Drives a dialog that searches generic risk assessments, shows the hazards of the one picked, and
 * hands it back to the opener as a mapped work activity. Refresh reads the caller's parameter,
 * sets the save label and starts the area and assessment loads; Search reruns the assessment query
 * with the chosen system area and activity text. Selecting a row fetches its hazards into a fresh
 * details view and broadcasts the selection. Save rejects an assessment already in the caller's
 * list; otherwise it builds a response object, sends it through the messenger under the
 * "MOCRiskAssessmentMapped" token and closes the dialog. The loads release and recreate one
 * current cancellation token before they start, and they mark a busy state while they run.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapRA
{
    public class MOCLMapRADialogViewModel : BaseNavigationViewModel
    {
        #region Field(s)

        string _vesselId;
        /// <summary>
        /// Set from the refresh parameter; it only chooses the save button text.
        /// </summary>
        bool _isInEditMode;
        /// <summary>
        /// Rows the caller has already mapped, taken from the refresh parameter's shared object;
        /// Save checks the chosen assessment's RagId against it. It stays null when the shared
        /// object is of another type.
        /// </summary>
        SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> activityList;
        ManagementOfChangeLibraryParameter _refreshParameter;
        MOCRiskAssessmentDetailViewModel _selecteditem;
        #endregion
        #region Property(ies)

        public ManagementOfChangeLibraryParameter RefreshParameter
        {
            get { return _refreshParameter; }
            set { Set(() => RefreshParameter, ref _refreshParameter, value); }
        }
        public MOCRiskAssessmentDetailViewModel SelectedItem
        {
            get { return _selecteditem; }
            set
            {
                Set(() => SelectedItem, ref _selecteditem, value);
                // Runs on every assignment, even when Set reports no change, so assigning the same
                // row or null again still reruns the hazard load or the command refresh.
                OnSelectedItemChanged();
            }
        }

        string _saveButtonLabel;
        public string SaveButtonLabel
        {
            get { return _saveButtonLabel; }
            set
            {
                Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
            }
        }


        MOCLMapRADetailsViewModel _detailsView;
        public MOCLMapRADetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        SpecialisedObservableCollection<Lookup> _systemAreaList;
        public SpecialisedObservableCollection<Lookup> SystemAreaList
        {
            get { return _systemAreaList; }
            set { Set(() => SystemAreaList, ref _systemAreaList, value); }
        }

        SpecialisedObservableCollection<MOCRiskAssessmentDetailViewModel> _riskAssessmentList;
        public SpecialisedObservableCollection<MOCRiskAssessmentDetailViewModel> RiskAssessmentList
        {
            get { return _riskAssessmentList; }
            set { Set(() => RiskAssessmentList, ref _riskAssessmentList, value); }
        }

        Lookup _selectedSystemArea;
        public Lookup SelectedSystemArea
        {
            get { return _selectedSystemArea; }
            set
            {
                // Command state is re-evaluated only when the value really changes, since Set
                // returns false for an equal value.
                if (Set(() => SelectedSystemArea, ref _selectedSystemArea, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        string _activityDescription;
        public string ActivityDescription
        {
            get { return _activityDescription; }
            set
            {
                if (Set(() => ActivityDescription, ref _activityDescription, value))
                {
                    RaiseCommandChanges();
                }
            }
        }


        #endregion

        #region Command(s)

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first use; CanSave enables it only while a row is selected, and
                // RaiseCommandChanges re-queries that rule.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        #region ClearCommand
        RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get
            {
                // CanClearDetails always returns true, so this command is always enabled.
                return _clearCommand ?? (_clearCommand = new RelayCommand(ClearDetails, CanClearDetails));
            }
        }
        #endregion

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Outside the designer nothing is loaded here, because data arrives through Refresh. In
        /// design mode a details view and one sample row are created so the view has something to
        /// render.
        /// </summary>
        public MOCLMapRADialogViewModel() : base("Map Risk Assessment", "Map Risk Assessment")
        {
            if (IsInDesignMode)
            {
                InitialiseData();
                RiskAssessmentList = new SpecialisedObservableCollection<MOCRiskAssessmentDetailViewModel>(NavigationContext)
                {
                    new MOCRiskAssessmentDetailViewModel(NavigationContext){RiskNumber="V1",WorkActivityDescription="Work at Height",SystemAreaDescription="1.General",MaxRiskFactorDescription="2.Very Low",RiskColor=KPI.Green, NextAssessment=DateTime.Now}
                };
            }
        }

        #endregion

        #region Method(s)

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves RefreshParameter null and keeps the previous
            // mapped list and edit mode.
            RefreshParameter = parameter as ManagementOfChangeLibraryParameter;
            if (RefreshParameter != null)
            {
                activityList = RefreshParameter.SharedObject as SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>;
                _isInEditMode = RefreshParameter.IsInEditMode;
                if (_isInEditMode)
                {
                    SaveButtonLabel = "Save";
                }
                else
                {
                    SaveButtonLabel = "Add";
                }
            }
            // The token is released and recreated before both loads so they share one fresh token.
            // The assessment load gets no area and no activity, which builds a request with
            // ActiveStatus true, an empty area list and a null activity name.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // The combined task is not awaited, so InitialiseData and the base refresh run while
            // both loads are still in flight.
            var task = Task.WhenAll(
                GetSystemAreaDetails(token, _vesselId),
                GetRiskAssessmentList(null, null, token));

            // Replaces the details view with a new one built with the false flag, discarding any
            // details shown for an earlier selection.
            InitialiseData();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Search has no can-execute rule, so only Save's enabled state can change here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }


        private async Task GetSystemAreaDetails(CancellationToken token, string vesselId)
        {
            // The finally block removes the busy mark that was added above on every path, so the
            // busy count stays balanced.
            AddIsBusy();
            try
            {
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        private void Search()
        {
            // Nothing is searched unless Validate returns true.
            if (Validate())
            {
                // Each search takes a fresh token. With no area chosen, the request carries an
                // empty area id list and only the activity text.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                if (SelectedSystemArea != null)
                {
                    var task = GetRiskAssessmentList(SelectedSystemArea.Identifier, ActivityDescription, token);
                }
                else
                {
                    var task = GetRiskAssessmentList(null, ActivityDescription, token);
                }
            }
        }

        /// <summary>
        /// Builds the request, awaits the vessel service and then rebuilds the list. A null
        /// systemAreaId leaves SystemAreaIds empty rather than null, and a null activity is passed
        /// on as it is.
        /// </summary>
        private async Task GetRiskAssessmentList(string systemAreaId, string activity, CancellationToken cancelToken)
        {
            AddIsBusy();

            var request = new GenericRiskAssessmentRequestParameter();
            request.WorkActivityName = activity;
            request.ActiveStatus = true;
            request.SystemAreaIds = new List<string>();
            if (systemAreaId != null)
            {
                request.SystemAreaIds.Add(systemAreaId);
            }

            // Starts empty so that a cancelled call, which is swallowed below, falls through with
            // no rows instead of null.
            List<GenericRiskAssessmentDetail> result = new List<GenericRiskAssessmentDetail>();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselGenericRiskAssessment(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy mark is removed before the list is rebuilt, so the list update happens
                // after busy clears.
                RemoveIsBusy();
            }

            // The old rows and any shown hazards are cleared before the results are checked. A
            // cancelled or empty reply therefore leaves an empty list and a hidden details view
            // rather than the previous results. Details are reset only when RiskAssessmentList
            // exists and the hazard list holds items.
            if (RiskAssessmentList != null)
            {
                if (RiskAssessmentList.Any())
                {
                    RiskAssessmentList.CleanupItems();
                    RiskAssessmentList.Clear();
                    RiskAssessmentList.Cleanup();
                }

                if (DetailsView != null && DetailsView.HazardList != null && DetailsView.HazardList.Any())
                {
                    DetailsView.HazardList.CleanupItems();
                    DetailsView.HazardList.Clear();
                    DetailsView.HazardList.Cleanup();
                    DetailsView.IsVisible = false;
                    DetailsView.Cleanup();
                }
            }

            // Each service record is copied field by field into an MOCRiskAssessmentDetail. For
            // example, RagActivity becomes WorkActivityDescription, and RagResidualRisk becomes
            // MaxRiskFactorDescription, which SetWorkActivity later parses.
            if (result != null && result.Any())
            {
                var riskList = new List<MOCRiskAssessmentDetail>();
                foreach (var risk in result)
                {
                    var mocRisk = new MOCRiskAssessmentDetail();
                    mocRisk.Interval = risk.RagInterval;
                    mocRisk.LastAssessment = risk.RagLastUpdatedOn;
                    mocRisk.MaxRiskCount = risk.RiskCount;
                    mocRisk.MaxRiskFactorDescription = risk.RagResidualRisk;
                    mocRisk.Originator = risk.RagUpdatedSite;
                    mocRisk.RagId = risk.RagId;
                    mocRisk.SystemAreaDescription = risk.SystemAreaDescription;
                    mocRisk.SystemAreaId = risk.SystemAreaId;
                    mocRisk.WorkActivityDescription = risk.RagActivity;
                    mocRisk.RefNumber = risk.RagRef;
                    riskList.Add(mocRisk);
                }
                if (riskList != null && riskList.Any())
                {
                    // A new collection replaces the old one rather than refilling it, so bindings
                    // see a property change. When no records come back, the cleared collection
                    // stays in place.
                    RiskAssessmentList = new SpecialisedObservableCollection<MOCRiskAssessmentDetailViewModel>(riskList.Select(x => new MOCRiskAssessmentDetailViewModel(x, NavigationContext, false)));
                }
            }

        }

        /// <summary>
        /// Declared async void because the SelectedItem setter starts it. It fetches the hazards of
        /// the new selection and fills both the entity's list and the view-model hazard list.
        /// Nothing is fetched when the list or the selection is null, but command state is
        /// refreshed in every case.
        /// </summary>
        async void OnSelectedItemChanged()
        {
            if (RiskAssessmentList != null)
            {
                if (SelectedItem != null)
                {
                    // A new details view is created for each selection. The local copy of
                    // SelectedItem keeps the results tied to the row that was picked, even if the
                    // selection moves during the await.
                    DetailsView = new MOCLMapRADetailsViewModel(NavigationContext, true);
                    var selectedItem = SelectedItem;
                    if (DetailsView != null)
                    {
                        DetailsView.AddIsBusy();
                        List<GenericHazardsDetail> hazardList = new List<GenericHazardsDetail>();
                        try
                        {
                            // Uses the same release-then-create step as the other loads, so the
                            // hazard call runs on the newest current token.
                            ReleaseCurrentCancelationToken();
                            hazardList = await VMService.DataService.VesselServiceCoreAPI.GetVesselHazardDetailList(selectedItem.RagId, CreateCurrentCancelationToken());
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            DetailsView.RemoveIsBusy();
                        }

                        // Only hazards whose RghActive is true are copied. The Initial fields and
                        // the current fields take the same source values, so a freshly loaded
                        // hazard starts with equal initial and current ratings.
                        if (hazardList != null)
                        {
                            var mocHazardList = new List<MOCHazardDetail>();
                            foreach (var hazard in hazardList.Where(x => x.RghActive == true))
                            {
                                var mocHazard = new MOCHazardDetail();
                                mocHazard.Consequences = hazard.RghConsequences;
                                mocHazard.ControlMeasures = hazard.RghControls;
                                mocHazard.Description = hazard.RghDescription;
                                mocHazard.HazardActive = hazard.RghActive;
                                mocHazard.InitialLikelihoodDescription = hazard.RghLikelihoodDescription;
                                mocHazard.InitialLikelihoodId = hazard.RghLikelihood;
                                mocHazard.InitialRiskCount = hazard.RghRiskCount;
                                mocHazard.InitialRiskFactorDescription = hazard.RghRiskFactor;
                                mocHazard.InitialSeverityDescription = hazard.RghSeverityDescription;
                                mocHazard.InitialSeverityId = hazard.RghSeverity;
                                mocHazard.LikelihoodDescription = hazard.RghLikelihoodDescription;
                                mocHazard.LikelihoodId = hazard.RghLikelihood;
                                mocHazard.RagId = hazard.RagId;
                                mocHazard.ReportedDate = hazard.RghUpdatedOn;
                                mocHazard.RghId = hazard.RghId;
                                mocHazard.RiskCount = hazard.RghRiskCount;
                                mocHazard.RiskFactorDescription = hazard.RghRiskFactor;
                                mocHazard.SeverityDescription = hazard.RghSeverityDescription;
                                mocHazard.SeverityId = hazard.RghSeverity;
                                mocHazardList.Add(mocHazard);
                            }

                            // Both lists are set: the entity's list, which SetWorkActivity reads
                            // later, and the bound view-model list.
                            selectedItem.Entity.HazardList = mocHazardList;
                            selectedItem.HazardList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(mocHazardList.Select(x => new MOCHazardDetailViewModel(x, NavigationContext, false)));
                        }

                        // The view is shown and the selection sent even when the call was
                        // cancelled. The message carries the navigation context's ID, or null when
                        // there is no context.
                        DetailsView.IsVisible = true;
                        Messenger.Default.Send(new SelectionMessage<MOCRiskAssessmentDetailViewModel>(selectedItem, NavigationContext != null ? NavigationContext.ID : null));
                    }

                }
            }
            RaiseCommandChanges();
        }

        private void InitialiseData()
        {
            DetailsView = new MOCLMapRADetailsViewModel(NavigationContext, false);
        }

        private bool CanSave()
        {
            return SelectedItem != null;
        }

        void Save()
        {
            // A row whose RagId already appears in the caller's list stops here with an alert, and
            // the dialog stays open. When there is no caller list, every selection passes.
            // SelectedItem is not null here because CanSave guards the command.
            if (activityList != null && activityList.Any(x => x.RAGId == SelectedItem.RagId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Selected RA is already mapped.");
                return;
            }
            SetWorkActivity(SelectedItem);
        }

        /// <summary>
        /// Builds the mapped activity from the chosen assessment and its hazards. When the entity
        /// has no hazards, a response holding only its defaults is still sent and the dialog
        /// closes.
        /// </summary>
        void SetWorkActivity(MOCRiskAssessmentDetailViewModel risk)
        {
            MOCLibraryHazardDetailResponseViewModel retVal = new MOCLibraryHazardDetailResponseViewModel(NavigationContext, false);
            if (risk.Entity.HazardList != null && risk.Entity.HazardList.Any())
            {
                // RiskArea joins the risk number and the activity text with a space, for example
                // "V1 Work at Height".
                retVal.RiskArea = risk.RiskNumber + " " + risk.WorkActivityDescription;
                retVal.ParentriskFactorDescription = risk.MaxRiskFactorDescription;
                // The parent colour comes from the first character of the risk factor text, so
                // that text must start with a digit. For example, "2.Very Low" gives 2, which maps
                // to Green. A non-digit first character makes Convert.ToInt32 throw.
                retVal.ParentRiskColor = GetRiskColor(Convert.ToInt32(risk.MaxRiskFactorDescription.Substring(0,1)));
                retVal.NextAssessment = risk.NextAssessment;
                retVal.SystemAreaDescription = risk.SystemAreaDescription;
                retVal.Hazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>(
                    risk.Entity.HazardList.Select(x => new MOCLibraryHazardDetailResponseViewModel(new MOCLibraryHazardDetailResponse
                    {
                        MohId = x.MohId,
                        ModId = x.ModId,
                        MrkId = x.MrkId,
                        RahId = x.RahId,
                        RavId = x.RavId,
                        RghId = x.RghId,
                        RagId = x.RagId,
                        HazardNumber = x.HazardNumber,
                        Description = x.Description,
                        ControlMeasures = x.ControlMeasures,
                        Consequences = x.Consequences,
                        HazardActive = x.HazardActive,
                        LikelihoodId = x.LikelihoodId,
                        SeverityId = x.SeverityId,
                        LikelihoodDescription = x.LikelihoodDescription,
                        SeverityDescription = x.SeverityDescription,
                        RiskFactorDescription = x.RiskFactorDescription,
                        RiskCount = x.RiskCount,
                        IsAdditionalHazard = x.IsAdditionalHazard,
                        ReportedDate = x.ReportedDate,
                        InitialLikelihoodId = x.InitialLikelihoodId,
                        InitialSeverityId = x.InitialSeverityId,
                        InitialLikelihoodDescription = x.InitialLikelihoodDescription,
                        InitialSeverityDescription = x.InitialSeverityDescription,
                        IsDeleted = x.IsDeleted,
                        InitialRiskCount = x.InitialRiskCount,
                        InitialRiskFactorDescription = x.InitialRiskFactorDescription,
                        SeverityDefinition = x.SeverityDefinition,
                        LikelihoodDefinition = x.LikelihoodDefinition,
                        RiskFactorDefinition = x.RiskFactorDefinition,
                        StatusId = x.StatusId,
                    }, NavigationContext, false)
                    {
                        // Each hazard's ParentId is set to its own description.
                        ParentId = x.Description,
                    }));

                if (retVal.Hazards != null && retVal.Hazards.Any())
                {
                    // Every copied hazard is marked active, and its initial ratings are
                    // overwritten with its current ones, so the mapped hazard carries the same
                    // values in both.
                    foreach (var hazard in retVal.Hazards)
                    {
                        hazard.HazardActive = true;
                        hazard.InitialLikelihoodDescription = hazard.LikelihoodDescription;
                        hazard.InitialLikelihoodId = hazard.LikelihoodId;
                        hazard.InitialRiskColor = hazard.RiskColor;
                        hazard.InitialRiskCount = hazard.RiskCount;
                        hazard.InitialRiskFactorDescription = hazard.RiskFactorDescription;
                        hazard.InitialSeverityDescription = hazard.SeverityDescription;
                        hazard.InitialSeverityId = hazard.SeverityId;
                    }

                    // ActiveHazards refers to the same collection as Hazards, not a copy.
                    retVal.ActiveHazards = retVal.Hazards;
                }


                // Text longer than four characters is cut to its first three, so 2.6667 becomes
                // "2.6". Text of up to four characters, such as "2.75", stays whole.
                retVal.AvgCount = risk.AverageRiskCount.ToString();
                if (retVal.AvgCount.Length > 4)
                {
                    retVal.AvgCount = retVal.AvgCount.Substring(0, 3);
                }
                // RAGId and RagId both receive the same value.
                retVal.RAGId = risk.RagId;
                retVal.RagId = risk.RagId;
                retVal.RefNum = risk.RefNumber;
                retVal.WorkActivityDescription = risk.WorkActivityDescription;
                retVal.WorkActivityId = risk.WorkActivityId;
                retVal.SystemAreaId = risk.SystemAreaId;
            }
            // Receivers registered for this token get the result, and Close follows, so the dialog
            // ends right after the send.
            Messenger.Default.Send(retVal, "MOCRiskAssessmentMapped");
            Close();
        }

        /// <summary>
        /// Maps the leading number to a colour: 1 and 2 give Green, 3 and 4 give Amber, and 5 and 6
        /// give Red. Any other value, including 0, falls back to Green.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                case 2:
                    return KPI.Green;
                case 3:
                case 4:
                    return KPI.Amber;
                case 5:
                case 6:
                    return KPI.Red;
                default:
                    return KPI.Green;
            }
        }

        bool CanClearDetails()
        {
            return true;
        }

        /// <summary>
        /// Clears only the search filters and leaves the current list and selection as they are.
        /// Each setter already raises command changes when its value changed, so the final call
        /// repeats that.
        /// </summary>
        void ClearDetails()
        {
            ActivityDescription = null;
            SelectedSystemArea = null;
            RaiseCommandChanges();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases this dialog's own state before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up child views and collections and drops the commands, so their getters would
        /// build new ones. SelectedItem is cleared last: by then RiskAssessmentList is null, so the
        /// setter's OnSelectedItemChanged fetches nothing and only refreshes commands.
        /// </summary>
        private void CleanupDetails()
        {
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            if (SystemAreaList != null)
            {
                SystemAreaList.Cleanup();
                SystemAreaList = null;
            }

            if (RiskAssessmentList != null)
            {
                RiskAssessmentList.CleanupItems();
                RiskAssessmentList.Clear();
                RiskAssessmentList.Cleanup();
                RiskAssessmentList = null;
            }

            if (SelectedSystemArea != null)
            {
                SelectedSystemArea = null;
            }

            if (_clearCommand != null)
            {
                _clearCommand = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter = null;
            }

            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }
        }
        #endregion

    }
}
