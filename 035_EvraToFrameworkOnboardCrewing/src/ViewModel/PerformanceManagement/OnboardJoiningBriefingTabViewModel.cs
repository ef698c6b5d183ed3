/*
 * Backs the vessel-side joining briefing tab, where the briefing details and crew objectives can
 * be edited. The constructor builds the details view model from the request, or from nothing when
 * there is none. It also loads the request's objectives into a collection with local sequence Ids
 * and maps a stored reviewer id onto a rank from ObjectiveReviewedByRanks. Objectives saved
 * elsewhere arrive through the MvvmLight messenger under the "JoiningBriefingSaveObjective" token,
 * and AddObjective appends or updates them. Edits to the details and saved objectives are reported
 * to the owner through OnValuesChanged. PrintCommand exports the joining briefing report as PDF,
 * and Cleanup undoes the messenger registration and the event subscriptions.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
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
using System.Windows;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class OnboardJoiningBriefingTabViewModel : TabItemViewModel
    {
        #region Private Vars & Constructor

        /// <summary>
        /// Callback supplied by the owner. It is invoked on every property change of
        /// JoiningBriefingDetails and after each handled objective message, and Cleanup sets it to
        /// null.
        /// </summary>
        public Action OnValuesChanged;

        private JoiningBriefingRequest _request;
        /// <summary>
        /// Next local Id for an objective. It is set to 1 only when a request is passed; with no
        /// request it keeps its default 0, so the first new objective then gets Id 0.
        /// </summary>
        private int _seqNo;
        private string _vesselId;

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return this._progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        /// <summary>
        /// Holds every value of ObjectiveReviewedByRanks in enumeration order, filled by
        /// GetReviewByList. The constructor uses it to turn a saved reviewer id back into a rank.
        /// </summary>
        private List<ObjectiveReviewedByRanks> _briefingByList;
        public List<ObjectiveReviewedByRanks> BriefingByList
        {
            get
            {
                return _briefingByList;
            }
            set
            {
                Set(() => BriefingByList, ref _briefingByList, value);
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
        private JoiningBriefingRequestViewModel _joiningBriefingDetails;
        public JoiningBriefingRequestViewModel JoiningBriefingDetails
        {
            get
            {
                return _joiningBriefingDetails;
            }
            set
            {
                Set(() => JoiningBriefingDetails, ref _joiningBriefingDetails, value);
            }
        }
        private DateTime? _briefingEndDate;
        public DateTime? BriefingEndDate
        {
            get
            {
                return _briefingEndDate;
            }
            set
            {
                Set(() => BriefingEndDate, ref _briefingEndDate, value);
            }
        }
        private DateTime? _signOnDate;
        public DateTime? SignOnDate
        {
            get
            {
                return _signOnDate;
            }
            set
            {
                Set(() => SignOnDate, ref _signOnDate, value);
            }
        }
        private bool _isInViewMode;
        public bool IsViewMode
        {
            get
            {
                return _isInViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isInViewMode, value);
            }
        }

        #endregion

        #region Constructors
        public OnboardJoiningBriefingTabViewModel(INavigationContext navigationContext, JoiningBriefingRequest request, string vesselId, DateTime? briefingEndDate, DateTime? signedOnDate, bool isViewMode, Action raiseChanges) : base(navigationContext, "ONBOARD", true, true)
        {
            // Any message sent with this token reaches AddObjective until Cleanup unregisters it.
            Messenger.Default.Register<CrewObjectiveDetailViewModel>(this, "JoiningBriefingSaveObjective", AddObjective);

            this.OnValuesChanged = raiseChanges;
            this._request = request;
            this._vesselId = vesselId;
            this.BriefingEndDate = briefingEndDate;
            this.SignOnDate = signedOnDate;
            this.IsViewMode = isViewMode;


            // This must run before the request branch below, because the reviewer lookup reads
            // BriefingByList.
            GetReviewByList();
            ObjectiveCollection = new JoiningBriefingCollectionViewModel(NavigationContext, this.OnValuesChanged);

            if (this._request == null)
            {
                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(NavigationContext, false);
                JoiningBriefingDetails.VesselId = _vesselId;
            }
            else
            {
                JoiningBriefingDetails = new JoiningBriefingRequestViewModel(this._request, NavigationContext, false);
                JoiningBriefingDetails.VesselId = _vesselId;
                if ((!string.IsNullOrWhiteSpace(JoiningBriefingDetails.ReviewedById)))
                {
                    var reviewerId = JoiningBriefingDetails.ReviewedById;
                    // The saved id is copied out and the property cleared before SelectedReviewer
                    // is assigned. The lookup compares each rank's key value with that id; if no
                    // rank matches, SelectedReviewer becomes null.
                    JoiningBriefingDetails.ReviewedById = null;
                    JoiningBriefingDetails.SelectedReviewer = BriefingByList.Where(x => reviewerId == EnumsHelper.GetKeyValue(x)).FirstOrDefault();
                }
                _seqNo = 1;
                if (_request.CrewObjectiveList != null && _request.CrewObjectiveList.Any())
                {
                    // Deleted objectives are skipped and the rest are numbered in list order by
                    // post-increment. For example, three live objectives get Ids 1, 2 and 3 and
                    // leave _seqNo at 4 for the next new one.
                    ObjectiveCollection.AddRange(new List<CrewObjectiveDetailViewModel>(_request.CrewObjectiveList.Where(y => !y.IsDeleted).Select(x => new CrewObjectiveDetailViewModel(x, NavigationContext) { Id = _seqNo++ })));
                }
            }

            if (JoiningBriefingDetails != null)
            {
                // Subscribing only after the setup assignments above means those assignments do
                // not raise OnValuesChanged.
                this.JoiningBriefingDetails.PropertyChanged += JoiningBriefingDetails_PropertyChanged;

                JoiningBriefingDetails.SetStartMarkDirty();
            }
        }


        public OnboardJoiningBriefingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "ONSHORE", false)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Fails when there are no details. Because of short-circuiting, base.Validate runs only
        /// after the details validate.
        /// </summary>
        public override bool Validate()
        {
            return JoiningBriefingDetails != null &&
                JoiningBriefingDetails.Validate() &&
                base.Validate();
        }
        #endregion

        #region Private Method
        private void GetReviewByList()
        {
            BriefingByList = new List<ObjectiveReviewedByRanks>();
            // Replaces any earlier list and then adds each enumeration value.
            EnumsHelper.GetValues<ObjectiveReviewedByRanks>().ToList().ForEach(unitItem => BriefingByList.Add(unitItem));
        }
        private void JoiningBriefingDetails_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (OnValuesChanged != null)
            {
                this.OnValuesChanged();
            }
        }

        /// <summary>
        /// A message with no Id is a new objective. An Id that matches an existing entry updates
        /// that entry, and an Id with no match is ignored. In every case, including a null message,
        /// the tab is marked dirty and OnValuesChanged is raised.
        /// </summary>
        private void AddObjective(CrewObjectiveDetailViewModel objectiveData)
        {
            if (objectiveData != null)
            {
                if (!objectiveData.Id.HasValue)
                {
                    // Only description, due date, agreement and creator fields are copied from the
                    // message; the status is always set to Pending. With Ids 1–3 already loaded,
                    // the new objective gets Id 4 and _seqNo moves to 5.
                    ObjectiveCollection.Add(new CrewObjectiveDetailViewModel(new CrewObjectiveDetail()
                    {
                        Description = objectiveData.Description,
                        DueDate = objectiveData.DueDate,
                        IsAgreed = objectiveData.IsAgreed,
                        StatusId = EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Pending),
                        CreatedBy = objectiveData.CreatedBy,
                        CreatedOn = objectiveData.CreatedOn,
                        StatusDescription = EnumsHelper.GetDescription(ObjectiveReviewStatus.Pending)
                    }, NavigationContext) { Id = _seqNo });
                    _seqNo++;
                }
                else if (ObjectiveCollection.Any(x => x.Id == objectiveData.Id))
                {
                    // Every entry sharing the Id is updated, but only its description, due date
                    // and agreement flag change.
                    ObjectiveCollection.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                    {
                        x.Description = objectiveData.Description;
                        x.DueDate = objectiveData.DueDate;
                        x.IsAgreed = objectiveData.IsAgreed;
                    });
                }
            }

            // AddIsDirty is called only while the tab is not yet dirty.
            if (!IsDirty)
            {
                AddIsDirty();
            }
            if (OnValuesChanged != null)
            {
                this.OnValuesChanged();
            }
        }



        /// <summary>
        /// Creates the indicator only if none exists and hooks ProgressComplete so that it clears
        /// itself when the export finishes.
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
        /// The task is not awaited, so the command returns at once while the export continues.
        /// </summary>
        private void Print()
        {
            var printTask = PrintAsync();
        }

        private async Task PrintAsync()
        {
            this.AddIsBusy();
            // Each print uses a fresh token, created after the current one is released.
            this.ReleaseCurrentCancelationToken();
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
                        // The match uses Contains, so every parameter whose name includes this
                        // text receives the value.
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@SET_ID"))
                        {
                            // An empty string is sent when there is no request or its SetId is
                            // blank.
                            reportParameter.ValueToSet = new List<object> { this._request != null && !string.IsNullOrWhiteSpace(this._request.SetId) ? this._request.SetId : string.Empty };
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
                // A cancellation is swallowed by the empty catch above. In every outcome the busy
                // state and the progress indicator are cleared here.
                this.RemoveIsBusy();
                this.CleanupProgess();
            }
        }

        /// <summary>
        /// Unhooks the handler before dropping the indicator. Once the indicator is null, further
        /// calls do nothing, so both the completion event and the finally block can call it.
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
        /// Unregisters from the messenger first so that no objective message arrives during
        /// teardown. Then it clears the callback, disposes the collection, unhooks and cleans up
        /// the details, and drops the print command.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<CrewObjectiveDetailViewModel>(this, "JoiningBriefingSaveObjective", AddObjective);
            if (OnValuesChanged != null)
            {
                this.OnValuesChanged = null;
            }
            if (ObjectiveCollection != null)
            {
                ObjectiveCollection.Cleanup();
                ObjectiveCollection = null;
            }
            if (BriefingByList != null)
            {
                BriefingByList.Clear();
                BriefingByList = null;
            }
            if (this.JoiningBriefingDetails != null)
            {
                this.JoiningBriefingDetails.PropertyChanged -= JoiningBriefingDetails_PropertyChanged;
                this.JoiningBriefingDetails.Cleanup();
                JoiningBriefingDetails = null;
            }
            _printCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
