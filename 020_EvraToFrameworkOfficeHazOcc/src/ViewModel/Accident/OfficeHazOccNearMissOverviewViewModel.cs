/*
 * Loads the near-miss event details of one incident and exposes them as an editable child view
 * model. The constructor stores the incident id and calls Refresh. Refresh clears the dirty flags,
 * forces read-only mode and starts GetEventDetail without awaiting it. GetEventDetail fetches the
 * details under a new cancellation token and, when a result arrives, wraps it in EventDetail and
 * subscribes to that object's property and save events. A save reported as successful runs Refresh
 * again, which reloads the details. Property changes on the detail are forwarded through the
 * OnPropertyChanged callback. Validate and Save delegate to EventDetail.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using OfficeHazOccNearMissEventDetail = EvraTo.Contracts.Custom.HazardousOccurrences.OfficeHazOccNearMissEventDetail;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Accident
{
    /// <summary>
    /// The view model for the near miss overview control
    /// </summary>
    public class OfficeHazOccNearMissOverviewViewModel : BaseViewModel
    {
        #region Variables
        /// <summary>
        /// Optional parameterless callback, invoked on every PropertyChanged of EventDetail; when
        /// null, nothing is called.
        /// </summary>
        public Action OnPropertyChanged;
        /// <summary>
        /// Id of the incident to load; if it is null or whitespace, GetEventDetail skips the fetch
        /// and EventDetail keeps its current value.
        /// </summary>
        private string _incidentId;
        #endregion

        #region Constructor
        /// <summary>
        /// Initialises a new instance of the <see cref="OfficeHazOccNearMissOverviewViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context</param>
        public OfficeHazOccNearMissOverviewViewModel(INavigationContext navigationContext, string incidentId, bool isReadOnly) : base(navigationContext)
        {
            _incidentId = incidentId;
            IsReadOnlyMode = isReadOnly;
            // Loading starts here, so the constructor returns before EventDetail is set.
            Refresh();
        }


        /// <summary>
        /// Initialises a new instance of the <see cref="OfficeHazOccNearMissOverviewViewModel" /> class.
        /// </summary>
        public OfficeHazOccNearMissOverviewViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                IsReadOnlyMode = true;
            }
        }
        #endregion

        #region Properties

        private OfficeHazOccNearMissEventDetailViewModel _eventDetail;
        /// <summary>
        /// Gets or sets the incident
        /// </summary>
        /// <value>The incident.</value>
        public OfficeHazOccNearMissEventDetailViewModel EventDetail
        {
            get
            {
                return _eventDetail;
            }

            set
            {
                Set(() => EventDetail, ref _eventDetail, value);
            }
        }

        private bool _isReadOnlyMode;
        /// <summary>
        /// Gets or sets a value indicating whether [is read only mode].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is read only mode]; otherwise, <c>false</c>.
        /// </value>
        public bool IsReadOnlyMode
        {
            get
            {
                return _isReadOnlyMode;
            }

            set
            {
                Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Validate the root fields
        /// </summary>
        /// <returns>a value indicating whether the fields are valid or not</returns>
        public override bool Validate()
        {
            var detailsValid = true;
            // With no detail loaded yet, only the base rules decide validity.
            if (_eventDetail != null)
                detailsValid = _eventDetail.Validate();
            return base.Validate()
                && detailsValid;
        }

        public void Refresh()
        {
            // Both this view model and the navigation context are marked clean, so a reload does
            // not look like unsaved changes.
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            IsReadOnlyMode = true;

            // The task is not awaited; Refresh returns at once and EventDetail is assigned when
            // the fetch completes.
            var eventDetailTask = GetEventDetail();
        }

        private async Task GetEventDetail()
        {
            AddIsBusy();
            // The current token is released before a new one is created and passed to the service
            // call.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            OfficeHazOccNearMissEventDetail _eventDetails = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_incidentId))
                    _eventDetails = await VMService.DataService.VesselHazoccService.GetOfficeNearMissEventDetails(_incidentId, cancelToken);

            }
            catch (OperationCanceledException)
            {
                // A cancelled load returns without touching EventDetail; the finally block still
                // removes the busy mark.
                return;
            }
            finally
            {
                // Pairs with AddIsBusy on every path, including cancellation.
                RemoveIsBusy();
            }
            if (_eventDetails != null)
            {
                // Each successful load builds a new detail view model, and the handlers are
                // attached to that new instance.
                EventDetail = new OfficeHazOccNearMissEventDetailViewModel(_eventDetails, NavigationContext);
                EventDetail.PropertyChanged += EventDetail_PropertyChanged;
                EventDetail.SaveExecuted += EventDetail_SaveExecuted;
            }
        }

        private void EventDetail_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            // Only a save reported as successful (Data true) reloads; a failed save leaves the
            // current detail in place.
            if (eventArgs != null && eventArgs.Data)
            {
                // refresh the event details
                Refresh();
            }
        }

        private void EventDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The callback takes no arguments, so listeners are not told which property changed.
            if (OnPropertyChanged != null)
                OnPropertyChanged();
        }

        /// <summary>
        /// Awaits the detail's own save; cancellation is swallowed, and the result arrives through
        /// SaveExecuted.
        /// </summary>
        public async Task Save()
        {
            AddIsBusy();
            try
            {
                await EventDetail.Save();
            }
            catch (OperationCanceledException)
            {
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // The detail is cleaned and dropped before the base cleanup runs.
            if (_eventDetail != null)
            {
                _eventDetail.Cleanup();
                _eventDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
