/*
 * Backs the shore-side joining briefing tab, which shows an existing briefing and its objectives.
 * The constructor keeps the request, substituting an empty one when none is given, and loads its
 * non-deleted objectives. It then builds the BriefingBy text from the rank and name fields.
 * Selecting or unselecting the tab invokes the OnTabIsSelectedChanged callback. PrintCommand
 * exports the joining briefing report as PDF using the vessel id and the request's set id, and
 * Cleanup drops the request and the objective collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class OnshoreJoiningBriefingTabViewModel : TabItemViewModel
    {
        #region Private Vars & Constructor
        /// <summary>
        /// Assigned by the owner after construction. OnSelected and OnUnSelected both invoke it, so
        /// the owner cannot tell selection from unselection through this call alone.
        /// </summary>
        public Action OnTabIsSelectedChanged;

        private string _vesselId;

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return this._progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        private string _briefingBy;
        public string BriefingBy
        {
            get
            {
                return _briefingBy;
            }
            set
            {
                Set(() => BriefingBy, ref _briefingBy, value);
            }
        }


        private JoiningBriefingRequest _joiningRequest;
        public JoiningBriefingRequest JoiningRequest
        {
            get
            {
                return _joiningRequest;
            }
            set
            {
                Set(() => JoiningRequest, ref _joiningRequest, value);
            }
        }

        private JoiningBriefingCollectionViewModel _objectiveCollection;
        public JoiningBriefingCollectionViewModel ObjectiveCollection
        {
            get
            {
                return _objectiveCollection;
            }
            set
            {
                Set(() => ObjectiveCollection, ref _objectiveCollection, value);
            }
        }
        public OnshoreJoiningBriefingTabViewModel(INavigationContext navigationContext, JoiningBriefingRequest request, string vesselId) : base(navigationContext, "ONSHORE", true, false)
        {
            this._vesselId = vesselId;
            this.JoiningRequest = request;
            // The collection is given no change callback.
            ObjectiveCollection = new JoiningBriefingCollectionViewModel(NavigationContext, null);

            if (this.JoiningRequest == null)
            {
                // After this point JoiningRequest is never null, so SetBriefingBy can read its
                // fields directly.
                this.JoiningRequest = new JoiningBriefingRequest();
            }
            else
            {
                if (JoiningRequest.CrewObjectiveList != null && JoiningRequest.CrewObjectiveList.Any())
                {
                    // Deleted objectives are skipped, and unlike the onboard tab no sequence Id is
                    // assigned here.
                    ObjectiveCollection.AddRange(new List<CrewObjectiveDetailViewModel>(JoiningRequest.CrewObjectiveList.Where(y => !y.IsDeleted).Select(x => new CrewObjectiveDetailViewModel(x, NavigationContext))));
                }
            }
            SetBriefingBy();
        }

        /// <summary>
        /// Builds the text "rank - name". For example, rank description R with first, middle and
        /// last names F, M and L gives "R - F M L". When BreifingByName is set, it replaces the
        /// three name parts.
        /// </summary>
        private void SetBriefingBy()
        {
            this.BriefingBy = "";
            if (!string.IsNullOrWhiteSpace(JoiningRequest.BrefingByRankId))
            {
                // The rank is found by comparing each enumeration value's key with
                // BrefingByRankId.
                var rank = EnumsHelper.GetValues<ObjectiveReviewedByRanks>().ToList().Where(x => EnumsHelper.GetKeyValue(x) == JoiningRequest.BrefingByRankId).FirstOrDefault();
                this.BriefingBy = EnumsHelper.GetDescription(rank);
                // The " - " separator is added only when the rank description is not blank, so a
                // missing rank leaves no dangling dash.
                this.BriefingBy = !string.IsNullOrWhiteSpace(this.BriefingBy) ? this.BriefingBy + " - " : "";
            }
            if (!string.IsNullOrWhiteSpace(JoiningRequest.BreifingByName))
            {
                this.BriefingBy += JoiningRequest.BreifingByName;
            }
            else
            {
                // A space is appended after the first name, or after the rank prefix if there is
                // one, whenever the text so far is not blank.
                this.BriefingBy = !string.IsNullOrWhiteSpace(JoiningRequest.BreifingByFirstName) ? this.BriefingBy + JoiningRequest.BreifingByFirstName : this.BriefingBy;
                this.BriefingBy = !string.IsNullOrWhiteSpace(this.BriefingBy) ? this.BriefingBy + " " : "";
                // The middle name is appended only when present, followed by a space if the text
                // is not blank.
                this.BriefingBy = !string.IsNullOrWhiteSpace(JoiningRequest.BreifingByMiddleName) ? this.BriefingBy + JoiningRequest.BreifingByMiddleName : this.BriefingBy;
                this.BriefingBy = !string.IsNullOrWhiteSpace(this.BriefingBy) ? this.BriefingBy + " " : "";
                // The last name is appended only when present.
                this.BriefingBy = !string.IsNullOrWhiteSpace(JoiningRequest.BreifingByLastName) ? this.BriefingBy + JoiningRequest.BreifingByLastName : this.BriefingBy;
            }
        }

        public OnshoreJoiningBriefingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ONSHORE", false)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion
        
        #region Overrides
        /// <summary>
        /// The callback fires before the base handling of selection.
        /// </summary>
        protected override void OnSelected()
        {
            if (OnTabIsSelectedChanged != null)
            {
                this.OnTabIsSelectedChanged();
            }
            base.OnSelected();
        }

        /// <summary>
        /// The same callback fires on unselection, again before the base handling.
        /// </summary>
        protected override void OnUnSelected()
        {
            if (OnTabIsSelectedChanged != null)
            {
                this.OnTabIsSelectedChanged();
            }
            base.OnUnSelected();
        }

        /// <summary>
        /// Adds nothing to the base refresh.
        /// </summary>
        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }
        #endregion
        
        #region Private Method
        /// <summary>
        /// Creates the indicator once and hooks ProgressComplete so that it clears itself when the
        /// export finishes.
        /// </summary>
        private void CreateProgess()
        {
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }
        #endregion

        #region Print Joining Briefing
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                  ?? (_printCommand = new RelayCommand(Print));
            }
        }
        /// <summary>
        /// PrintAsync is started without awaiting, so the command returns immediately.
        /// </summary>
        private void Print()
        {
            var printTask = PrintAsync();
        }

        private async Task PrintAsync()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            // Each print uses a fresh token, created after the current one is released.
            var token = this.CreateCurrentCancelationToken();

            try
            {
                // The report definition is looked up by the key value of
                // ReportMaster.JoiningBriefingReview.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.JoiningBriefingReview), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched with Contains, so any name including this text
                        // receives the vessel id.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            // An empty string is sent when the request has a blank SetId.
                            reportParameter.ValueToSet = new List<object> { this.JoiningRequest != null && !string.IsNullOrWhiteSpace(this.JoiningRequest.SetId) ? this.JoiningRequest.SetId : string.Empty};
                        }
                    }
                    CreateProgess();
                    var reportServices = new VesselReportServices();
                    await reportServices.ExportVesselReport(reportRequest, this.Progress, token);
                }
                else
                {
                    // A missing report definition produces a warning instead of an export.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs after success, after a swallowed cancellation and after any other
                // exception, clearing the busy state and the indicator.
                this.RemoveIsBusy();
                this.CleanupProgess();
            }
        }

        /// <summary>
        /// Unhooks the handler before dropping the indicator; once the indicator is null, further
        /// calls do nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Drops the request and disposes the objective collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_joiningRequest != null)
            {
                _joiningRequest = null;
            }
            if (ObjectiveCollection != null)
            {
                ObjectiveCollection.Cleanup();
                ObjectiveCollection = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
