/*
 * Presents the office report types a user can choose from before creating a report, and passes the
 * chosen type on to whatever created this screen. RefreshAsync reads the navigation parameter,
 * replaces the type list and loads the types from the data service. Each loaded item calls
 * OnSelectedTypeChanged when its check state changes. That method disables the unchecked items
 * once any item is checked and re-enables all of them when none is. NextCommand is enabled only
 * while an item is checked; it sends the first checked item through the messenger, using the
 * parent id as the token, and then closes the screen. In design mode the constructor fills in four
 * sample items instead.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc
{
    public class AddOfficeHazOccViewModel : BaseNavigationViewModel
    {
        #region attributes

        private bool _hasAccessToMedicalManager;
        /// <summary>
        /// Used as the messenger token in Next, so only recipients registered with this same token
        /// receive the chosen type.
        /// </summary>
        private string _parentId;
        private SpecialisedObservableCollection<OfficeHazOccReportViewModel> _incidentTypes;
        private RelayCommand<OfficeHazOccReportViewModel> _selectTypeCommand;
        /// <summary>
        /// Cleanup sets this to null, so the next read of NextCommand builds a new command.
        /// </summary>
        private RelayCommand _nextCommand;

        #endregion

        #region public properties

        /// <summary>
        /// Get Incident Type List
        /// </summary>
        public SpecialisedObservableCollection<OfficeHazOccReportViewModel> IncidentTypes
        {
            get { return _incidentTypes; }
            set { Set(() => IncidentTypes, ref _incidentTypes, value); }
        }

        /// <summary>
        /// Select Incident Comand
        /// </summary>
        public RelayCommand<OfficeHazOccReportViewModel> SelectTypeCommand => _selectTypeCommand ?? (_selectTypeCommand = new RelayCommand<OfficeHazOccReportViewModel>(SelectType));

        /// <summary>
        /// Next command
        /// </summary>
        public RelayCommand NextCommand => _nextCommand ?? (_nextCommand = new RelayCommand(Next, CanNext));

        #endregion

        #region constructor
        public AddOfficeHazOccViewModel() : base("Create Office HazOcc Report", "Creates a Report", new ResourceIcon("AlertGeometry"))
        {
            // The design-time samples are not wired to OnSelectedTypeChanged, so checking one in
            // the designer does not disable the others.
            if (IsInDesignMode)
            {
                var context = Default.NavigationContext.DesignContext();
                IncidentTypes = new SpecialisedObservableCollection<OfficeHazOccReportViewModel>(context);
                IncidentTypes.Add(new OfficeHazOccReportViewModel(new OfficeHazOccReport { LongDescription = "Accident occured", Description = "ACCIDENT", Hint = "Do you want to?" }, context));
                IncidentTypes.Add(new OfficeHazOccReportViewModel(new OfficeHazOccReport { LongDescription = "Incident occured", Description = "INCIDENT", Hint = "Do you want to?" }, context));
                IncidentTypes.Add(new OfficeHazOccReportViewModel(new OfficeHazOccReport { LongDescription = "Observation occured", Description = "OBSERVATION", Hint = "Do you want to?" }, context));
                IncidentTypes.Add(new OfficeHazOccReportViewModel(new OfficeHazOccReport { LongDescription = "Near miss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occuredmiss occured", Description = "NEAR MISS", Hint = "Do you want to?" }, context));
            }
        }
        #endregion

        #region base method

        public override async Task RefreshAsync(object parameter)
        {
            // Runs before the load so that _parentId is already set when Next sends the selection.
            ExtractParameters(parameter);
            // A new collection on every refresh drops the earlier items, so refreshing twice does
            // not list the types twice.
            IncidentTypes = new SpecialisedObservableCollection<OfficeHazOccReportViewModel>(NavigationContext);
            await GetIncidentTypes();
        }

        public override void RaiseCommandChanges()
        {
            // Makes the view re-run CanNext after a check state changes.
            NextCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region public method

        /// <summary>
        /// Example: with four types, checking INCIDENT disables the other three; unchecking it
        /// re-enables all four.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            if (_incidentTypes != null && _incidentTypes.Any())
            {
                if (_incidentTypes.Any(type => type.IsChecked))
                {
                    _incidentTypes.Where(type => !type.IsChecked).ToList().ForEach(type => type.IsEnabled = false);
                }
                else
                {
                    _incidentTypes.ToList().ForEach(type => type.IsEnabled = true);
                }
            }
            // Called outside the guard, so Next's enabled state is refreshed even when the list is
            // null or empty.
            RaiseCommandChanges();
        }


        #endregion

        #region private method

        private void SelectType(OfficeHazOccReportViewModel type)
        {
            if (type != null)
            {
                // Only flips IsChecked; the item's IsCheckedChanged callback then updates the
                // enabled states and NextCommand.
                type.IsChecked = !(type.IsChecked);
            }
        }

        /// <summary>
        /// Extract the expected object of navigation parameter
        /// </summary>
        /// <param name="parameter"></param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the previous parent id and access flag unchanged.
            if (parameter is OfficeHazOccNavigationParameter)
            {
                var officeHazocc = parameter as OfficeHazOccNavigationParameter;
                if (officeHazocc != null)
                {
                    _parentId = officeHazocc.ParentId;
                    _hasAccessToMedicalManager = officeHazocc.HasAccessToMedicalManager;
                }
            }
        }

        #region API

        private async Task GetIncidentTypes()
        {
            AddIsBusy();
            // Cancels a load that is still running before a new token is created for this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<OfficeHazOccReport> incidentTypes = null;
            try
            {
                incidentTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazoccReportTypes(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Clears the busy state whether the call succeeds, is cancelled or throws;
                // exceptions other than cancellation still reach the caller of RefreshAsync.
                RemoveIsBusy();
            }
            // After a cancellation incidentTypes is still null, so nothing is added.
            if (incidentTypes != null && incidentTypes.Any())
            {
                foreach (var type in incidentTypes)
                {
                    // Items are added one at a time to the collection created in RefreshAsync.
                    IncidentTypes.Add(new OfficeHazOccReportViewModel(type, NavigationContext) { IsCheckedChanged = OnSelectedTypeChanged });
                }
            }
        }

        private bool CanNext()
        {
            return _incidentTypes != null && _incidentTypes.Any(type => type.IsChecked);
        }

        private void Next()
        {
            if (_incidentTypes != null && _incidentTypes.Any(type => type.IsChecked))
            {
                // If several items are checked, only the first in list order is sent.
                Messenger.Default.Send(_incidentTypes.FirstOrDefault(type => type.IsChecked), _parentId);
            }
            // Closes the screen even when nothing was checked and no message was sent.
            CloseAfterSave();
        }
        #endregion

        #endregion

        #region clean up

        public override void Cleanup()
        {
            if (_incidentTypes != null)
            {
                _incidentTypes.Cleanup();
                // Set to null after Cleanup, so CanNext and OnSelectedTypeChanged treat the list
                // as absent afterwards.
                _incidentTypes = null;
            }
            _nextCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
