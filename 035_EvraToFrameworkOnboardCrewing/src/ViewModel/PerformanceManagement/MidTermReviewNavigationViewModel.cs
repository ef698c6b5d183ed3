/*
 * Drives the mid-term feedback page for one crew member. Refresh copies header fields from
 * CrewOnboardParameters and, when the crew has a set id, starts GetRefreshDetailsAsync. That
 * method loads the existing review from VesselOnboardCrewService or creates an empty one. The
 * review held is wired to MidTermReviewData_PropertyChanged, so each edit re-evaluates SaveCommand
 * through RaiseCommandChanges. Saving validates the review and sends its Entity to the service; on
 * success it alerts, broadcasts RefreshCrewList and closes the page. _setId and _vesselId carry
 * values from Refresh into the load, and Cleanup detaches the handler before discarding the
 * review.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
    /// <summary>
    /// Represents the mid term review navigation view model class.
    /// </summary>
    public class MidTermReviewNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The prameter
        /// </summary>
        private CrewOnboardParameters _parameter;

        private string _crewId;
        /// <summary>
        /// Set id of the reviewee. It keys the detail load and is copied to SetIdReviewee; a blank
        /// value skips loading entirely.
        /// </summary>
        private string _setId;
        /// <summary>
        /// Vessel id from the parameter, stamped onto the review's VesselId after each load.
        /// </summary>
        private string _vesselId;
        private string _crewRank;

        private string _crewStatus;
        private string _pCN;

        private string _crewName;

        private KPI _statusColor;

        /// <summary>
        /// Review being edited. Its PropertyChanged is subscribed while it is held and unsubscribed
        /// before it is replaced or cleaned up.
        /// </summary>
        private CrewMidTermReviewRequestViewModel _midTermReviewData;

        private DateTime? _signOnDate;

        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        public string CrewRank
        {
            get
            {
                return _crewRank;
            }

            set
            {
                this.Set(() => this.CrewRank, ref _crewRank, value);
            }
        }

        public string CrewStatus
        {
            get
            {
                return _crewStatus;
            }

            set
            {
                this.Set(() => this.CrewStatus, ref _crewStatus, value);
            }
        }

        public string PCN
        {
            get
            {
                return _pCN;
            }

            set
            {
                this.Set(() => this.PCN, ref _pCN, value);
            }
        }

        public string CrewName
        {
            get
            {
                return _crewName;
            }

            set
            {
                this.Set(() => this.CrewName, ref _crewName, value);
            }
        }

        public KPI StatusColor
        {
            get
            {
                return _statusColor;
            }

            set
            {
                this.Set(() => this.StatusColor, ref _statusColor, value);
            }
        }

        public CrewMidTermReviewRequestViewModel MidTermReviewData
        {
            get
            {
                return _midTermReviewData;
            }

            set
            {
                this.Set(() => this.MidTermReviewData, ref _midTermReviewData, value);
            }
        }

        public DateTime? SignOnDate
        {
            get
            {
                return _signOnDate;
            }

            set
            {
                this.Set(() => this.SignOnDate, ref _signOnDate, value);
            }
        }

        /// <summary>
        /// Gets the crew sign off date.
        /// </summary>
        /// <value>
        /// The sign off date.
        /// </value>
        public DateTime? ReviewEndDate
        {
            get
            {
                // The sign-off date is used only when a crew is selected and IsCrewGeometryVisible
                // is true; that date may itself be null. Otherwise today's date is used.
                // GetRefreshDetailsAsync raises the change because this getter depends on
                // _parameter.
                return this._parameter != null && this._parameter.SelectedCrew != null && this._parameter.SelectedCrew.IsCrewGeometryVisible ? this._parameter.SelectedCrew.SignOffDate : DateTime.Today;
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created once on first read; CanSave is asked again whenever RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion Properties

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MidTermReviewNavigationViewModel" /> class.
        /// </summary>
        public MidTermReviewNavigationViewModel()
            : base("Mid-Term Feedback", "Mid-Term Feedback", null)
        {
            if (this.IsInDesignMode)
            {
                // Sample values fill only the header; no review is loaded in the designer.
                this.GetDesignTimeData();
            }
        }

        #endregion constructor

        #region Refresh

        /// <summary>
        /// Refresh the page.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type gives null, which leaves all fields unchanged and
            // loads nothing.
            _parameter = parameter as CrewOnboardParameters;

            if (_parameter != null)
            {
                // _vesselId and _setId must be set here, before the load starts, because
                // GetRefreshDetailsAsync copies them onto the review.
                _vesselId = _parameter.VesselId;
                CrewRank = _parameter.SelectedCrew?.RankShortCode;
                CrewStatus = (_parameter.SelectedCrew?.SasId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper());
                PCN = _parameter.SelectedCrew?.PcnNumber;
                _setId = _parameter.SelectedCrew?.SetId;
                CrewName = _parameter.SelectedCrew?.CrewFullName;
                _crewId = _parameter.SelectedCrew?.CrewId;
                StatusColor = _parameter.SelectedCrew?.SasId == 1 ? KPI.Success : KPI.Failed;
                SignOnDate = _parameter.SelectedCrew?.SignOnDate;
                // Without a set id no review is loaded or created, and MidTermReviewData keeps
                // what it held. The load is started without awaiting, so Refresh returns before
                // data arrives.
                if (!string.IsNullOrWhiteSpace(_setId))
                {
                    GetRefreshDetailsAsync();
                }
            }
        }

        /// <summary>
        /// Gets the refresh details asynchronously.
        /// </summary>
        /// <returns>The task instance.</returns>
        private async Task GetRefreshDetailsAsync()
        {
            // Detach and drop the previous review first, so an old instance stops triggering
            // command updates for this page.
            if (this.MidTermReviewData != null)
            {
                this.MidTermReviewData.PropertyChanged -= this.MidTermReviewData_PropertyChanged;
                this.MidTermReviewData = null;
            }

            // Only crew flagged IsMidTerm have an existing review fetched; everyone else goes
            // straight to a new blank review.
            if (this._parameter?.SelectedCrew != null && this._parameter.SelectedCrew.IsMidTerm)
            {
                CrewMidTermReviewRequest result = null;
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = this.CreateCurrentCancelationToken();
                // AddIsBusy and RemoveIsBusy pair across try/finally, so the busy state clears
                // even when the call throws.
                this.AddIsBusy();
                try
                {
                    result = await base.VMService.DataService.VesselOnboardCrewService.GetCrewMidTermReviewDetail(this._setId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled load leaves result null, and so does a null reply; both fall through
                // to the blank review below.
                if (result != null)
                {
                    this.MidTermReviewData = new CrewMidTermReviewRequestViewModel(result, this.NavigationContext,false);
                }
            }

            // Fallback covering two cases: the crew is not mid-term, or nothing was loaded.
            if (this.MidTermReviewData == null)
            {
                this.MidTermReviewData = new CrewMidTermReviewRequestViewModel(this.NavigationContext, false);
            }

            // The review is stamped with the set id and vessel id and SetStartMarkDirty is called
            // before the handler is attached. These setup changes therefore do not reach
            // MidTermReviewData_PropertyChanged.
            if (this.MidTermReviewData != null)
            {
                MidTermReviewData.SetIdReviewee = this._setId;
                MidTermReviewData.VesselId = _vesselId;
                MidTermReviewData.SetStartMarkDirty();
                this.MidTermReviewData.PropertyChanged += this.MidTermReviewData_PropertyChanged;
            }

            // ReviewEndDate has no setter, so its change is raised here once the review is in
            // place.
            RaisePropertyChanged(() => ReviewEndDate);
        }

        public override void RaiseCommandChanges()
        {
            // _saveCommand stays null until SaveCommand is first read; before that there is
            // nothing to refresh.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Midterm review data property changed event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccurred">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void MidTermReviewData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            // Any property change on the review re-evaluates CanSave through RaiseCommandChanges.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the designtime data.
        /// </summary>
        private void GetDesignTimeData()
        {
            CrewRank = "Fitter";
            CrewStatus = "ONBOARD";
            PCN = "0111MUB14910";
            CrewName = "DOE, JOHN SAMPLE";
            CrewStatus = "Onboard";
        }

        #endregion Refresh

        #region Command Private Method

        /// <summary>
        /// Check can save.
        /// </summary>
        /// <returns>Returns save option.</returns>
        private bool CanSave()
        {
            // Save is enabled only while the navigation context exists and reports unsaved
            // changes.
            return base.NavigationContext != null && base.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save method.
        /// </summary>
        private void Save()
        {
            // The returned task is not awaited; SaveMidTermReview manages its own busy state and
            // alerts.
            SaveMidTermReview();
        }

        /// <summary>
        /// Saves the mid term review.
        /// </summary>
        private async Task SaveMidTermReview()
        {
            if (this.MidTermReviewData != null)
            {
                // When validation fails nothing is sent and this method shows no alert.
                if (this.MidTermReviewData.Validate())
                    {
                    UpdateResponse<bool> results = null;
                    base.AddIsBusy();
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.CreateCurrentCancelationToken();
                    try
                    {
                        results = await base.VMService.DataService.VesselOnboardCrewService.SaveCrewMidTermReview(this.MidTermReviewData.Entity, token);
                    }

                    catch (OperationCanceledException) { }
                    finally
                    {
                        base.RemoveIsBusy();
                    }

                    // results is null after cancellation or a null reply, which leads to the
                    // failure alert. Any non-null response counts as success, whatever its
                    // content.
                    if (results != null)
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Success, "Mid term review saved successfully.");
                        // Listeners on the RefreshCrewList token receive true; only then does the
                        // page close.
                        Messenger.Default.Send(true, "RefreshCrewList");
                        base.CloseAfterSave();
                    }
                    else
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Failure, "Mid term review save Failed.");
                    }
                }
            }
        }

        #endregion Command Private Method

        #region Cleanup

        /// <summary>
        /// Clean the resources if required.
        /// </summary>
        public override void Cleanup()
        {
            // Unsubscribe before cleaning up and dropping the review, so it no longer calls back
            // into this view model.
            if (this.MidTermReviewData != null)
            {
                this.MidTermReviewData.PropertyChanged -= this.MidTermReviewData_PropertyChanged;
                this.MidTermReviewData.Cleanup();
                this.MidTermReviewData = null;
            }

            // Dropping the command means the next read of SaveCommand would build a new one.
            this._saveCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
