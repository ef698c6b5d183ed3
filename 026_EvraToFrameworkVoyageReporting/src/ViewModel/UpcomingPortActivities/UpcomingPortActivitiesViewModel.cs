/*
 * Loads the upcoming port calls for a vessel, lets the user pick one to update or choose to create
 * a new one, and sends that choice to a parent through the MVVM Light messenger before closing.
 * RefreshAsync first reads vessel, parent, port and start-date values from a parameter dictionary
 * into fields. It then builds a request from them, asks the vessel service for activities, wraps
 * each result in a child view model and writes the note text. Each child reports selection changes
 * back through OnSelectionChanged, which keeps a single item selectable and re-evaluates the
 * update command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.VoyageReporting.ViewModel.UpcomingPortActivities
{
    public class UpcomingPortActivitiesViewModel : BaseNavigationViewModel
    {
        #region Back fields

        /// <summary>
        /// Set only by ExtractParameters and kept between refreshes, so a refresh whose parameter
        /// is not a dictionary reuses the previous values.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Used as the messenger token for the result, so only recipients registered under this
        /// parent id receive the add or update message.
        /// </summary>
        private string _parentId;
        private string _portId;
        private DateTime? _startDate;
        private string _noteText;
        /// <summary>
        /// Replaced with a new collection on every load; an empty collection, not null, stands for
        /// no results once a load has finished.
        /// </summary>
        private SpecialisedObservableCollection<UpcomingPortActivityDetailsViewModel> _portActivities;

        private RelayCommand _updatePortActivityCommand;
        private RelayCommand _addNewPortActivityCommand;

        #endregion

        #region Properties
        public string NoteText
        {
            get { return _noteText; }
            set { Set(() => NoteText, ref _noteText, value); }
        }
        public SpecialisedObservableCollection<UpcomingPortActivityDetailsViewModel> PortActivities
        {
            get { return _portActivities; }
            set { Set(() => PortActivities, ref _portActivities, value); }
        }
        #endregion

        #region Commands
        public RelayCommand UpdatePortActivityCommand
        {
            get
            {
                // Created on first access; CanUpdatePortActivity gates it, so UpdatePortActivity
                // can expect a selected item to exist.
                return _updatePortActivityCommand
                    ?? (_updatePortActivityCommand = new RelayCommand(UpdatePortActivity, CanUpdatePortActivity));
            }
        }

        public RelayCommand AddNewPortActivityCommand
        {
            get
            {
                return _addNewPortActivityCommand
                    ?? (_addNewPortActivityCommand = new RelayCommand(AddNewPortActivity, CanAddNewPortActivity));
            }
        }
        #endregion

        #region Constructors

        public UpcomingPortActivitiesViewModel() : base("Upcoming Port Activities", "Upcoming Port Activities", null)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// The order matters: parameters must be in the fields before GetRequest reads them, and
        /// the note text reads the first loaded activity, so it has to come after the load.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetPortActivities();
            SetNoteText();
        }

        public override void RaiseCommandChanges()
        {
            // Checks the backing field rather than the property so that raising changes does not
            // create the command before anything has asked for it.
            if (_updatePortActivityCommand != null)
            {
                UpdatePortActivityCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods
        private void SetNoteText()
        {
            if (_portActivities != null && _portActivities.Any())
            {
                var firstPortActivity = _portActivities.FirstOrDefault();
                var vesselName = firstPortActivity.PortFullName;
                // The first activity's PortFullName is placed after "for"; with an empty list the
                // sentence is written without a name.
                NoteText = "The following are list of upcoming port call(s) for " + vesselName + " based on the sea passage. Would you like to update the following or create a new port call?";
            }
            else
            {
                NoteText = "The following are list of upcoming port call(s) for based on the sea passage. Would you like to update the following or create a new port call?";
            }
        }
        private async Task GetPortActivities()
        {
            // Paired with RemoveIsBusy in the finally block, so the busy state is cleared even
            // when the call throws or is cancelled.
            AddIsBusy();

            // The previous token is released before a new one is created, so each load runs with
            // its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var request = GetRequest();
            List<UpcomingPortActivityDetails> actvities = null;
            try
            {
                // A null request means the vessel id or start date is missing; the service is not
                // called, and the result is an empty collection.
                if (request != null)
                {
                    // ConfigureAwait(true) resumes on the captured context, so PortActivities
                    // below is assigned on that same context.
                    actvities = await VMService.DataService.VesselServiceCoreAPI.GetUpcomingPortActivitiesByDate(request, token).ConfigureAwait(true);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves actvities null and falls through to the empty collection;
            // any other exception escapes after the busy state has been removed.
            if (actvities != null && actvities.Any())
            {
                // Every child gets this view model's OnSelectionChanged, so a selection change in
                // any row updates the others.
                PortActivities = new SpecialisedObservableCollection<UpcomingPortActivityDetailsViewModel>(NavigationContext, actvities.Select(activity => new UpcomingPortActivityDetailsViewModel(activity, NavigationContext)
                {
                    OnSelectionChanged = OnSelectionChanged
                }));
            }
            else
            {
                PortActivities = new SpecialisedObservableCollection<UpcomingPortActivityDetailsViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Example with rows A, B and C: selecting B unselects and disables A and C; then
        /// unselecting B enables all three again.
        /// </summary>
        private void OnSelectionChanged(string posId, bool isSelected)
        {
            if (_portActivities != null && _portActivities.Any())
            {
                if (isSelected)
                {
                    _portActivities.Where(activity => activity.PosId != posId).ToList().ForEach(activity =>
                    {
                        activity.UnSelectActivity();
                        activity.DisableActivity();
                    });
                }
                else
                {
                    _portActivities.ToList().ForEach(activity => activity.EnableActivity());
                }
            }

            RaiseCommandChanges();
        }

        private UpcomingPortCallRequest GetRequest()
        {
            // A request is built only when the vessel id is not blank and a start date exists;
            // PortId may be empty.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _startDate.HasValue)
            {
                var request = new UpcomingPortCallRequest
                {
                    StartDate = _startDate,
                    VesselId = _vesselId,
                    PortId = _portId
                };

                return request;
            }
            return null;
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var passedParameters = parameter as Dictionary<string, object>;
                if (passedParameters != null)
                {
                    // The indexer throws if VesselId, ParentId or PortId is absent; a present but
                    // null value becomes an empty string through Convert.ToString.
                    _vesselId = Convert.ToString(passedParameters["VesselId"]);
                    _parentId = Convert.ToString(passedParameters["ParentId"]);
                    _portId = Convert.ToString(passedParameters["PortId"]);
                    // StartDate is optional, and a value that is not a DateTime becomes null,
                    // which makes GetRequest return null.
                    _startDate = passedParameters.ContainsKey("StartDate") ? passedParameters["StartDate"] as DateTime? : null;
                }
            }
        }
        private bool CanAddNewPortActivity()
        {
            return true;
        }
        private void AddNewPortActivity()
        {
            // Sends only the add flag with no PosId, addressed to the parent id as token.
            Messenger.Default.Send(new UpcomingPortsParameters
            {
                IsAddNewPortCall = true
            }, _parentId);

            CloseAfterSave();
        }
        private bool CanUpdatePortActivity()
        {
            return _portActivities != null && _portActivities.Any(activity => activity.IsSelected);
        }
        private void UpdatePortActivity()
        {
            // Relies on CanUpdatePortActivity having found a selected item; without one,
            // FirstOrDefault returns null and reading PosId throws.
            Messenger.Default.Send(new UpcomingPortsParameters
            {
                PosId = _portActivities.FirstOrDefault(activity => activity.IsSelected).PosId
            }, _parentId);

            CloseAfterSave();
        }
        #endregion

        #region Clean method

        public override void Cleanup()
        {
            // Nulling the command fields makes the lazy getters build fresh commands if the view
            // model is used again.
            _updatePortActivityCommand = null;
            _addNewPortActivityCommand = null;
            if (_portActivities != null)
            {
                _portActivities.Cleanup();
                _portActivities = null;
            }
            
            base.Cleanup();
        }
        #endregion
    }
}
