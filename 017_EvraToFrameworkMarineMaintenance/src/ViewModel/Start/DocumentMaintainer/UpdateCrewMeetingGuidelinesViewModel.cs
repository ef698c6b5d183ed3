/*
 * Edits the crew meeting guidelines record. RefreshAsync takes the ParentId from a
 * MarineDocumentMaintainerNavigationParameter and then loads the current guidelines, falling back
 * to an empty record when none come back. Each property change on the record re-evaluates
 * SaveCommand, which is enabled only while the record is dirty. Saving validates the record, sends
 * the entity to the maintainer service and, on success, shows an alert, sends true on the parent's
 * ID token so the parent can refresh, and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using EvraTo.Contracts.Custom.MarineDocumentMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DocumentMaintainer
{
    public class UpdateCrewMeetingGuidelinesViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Messenger token of the opening screen; stays null when the parameter is not of the
        /// expected type.
        /// </summary>
        private string _parentId;
        private MarineDocumentMaintainerResponseViewModel _crewMeetingGuidelines;
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        public MarineDocumentMaintainerResponseViewModel CrewMeetingGuidelines
        {
            get { return _crewMeetingGuidelines; }
            set
            {
                Set(() => CrewMeetingGuidelines, ref _crewMeetingGuidelines, value);
            }
        }
        #endregion Properties

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCrewMeetingGuidelines, CanSaveCrewMeetingGuidelines));
            }
        }

        #endregion Commands

        #region Constructors

        public UpdateCrewMeetingGuidelinesViewModel()
            :base("Crew Meeting Guidelines", "Crew Meeting Guidelines", null)
        {
        }

        #endregion Constructors

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            ExtractNavigationParameters(parameter);
            // Awaited, so the refresh completes only once the record is loaded or replaced by an
            // empty one.
            await GetCrewMeetingGuidelines();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // A missing record counts as invalid, which blocks saving.
            bool isValid = (CrewMeetingGuidelines != null ? CrewMeetingGuidelines.Validate() : false);

            return isValid;
        }

        private void ExtractNavigationParameters(object parameters)
        {
            MarineDocumentMaintainerNavigationParameter parameter = parameters as MarineDocumentMaintainerNavigationParameter;

            if (parameter != null)
            {
                _parentId = parameter.ParentId;
            }
        }

        private async Task GetCrewMeetingGuidelines()
        {
            // The busy flag is cleared in finally on both completion and cancellation.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            MarineDocumentMaintainerResponse crewMeetingGuidelines = null;
            try
            {
                crewMeetingGuidelines = await VMService.DataService.MaintainerService.GetCrewMeetingGuidelines(token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty response still yields an editable empty record, so
            // CrewMeetingGuidelines is never null after this method.
            if (crewMeetingGuidelines != null)
            {
                CrewMeetingGuidelines = new MarineDocumentMaintainerResponseViewModel(crewMeetingGuidelines, NavigationContext);
            }
            else
            {
                CrewMeetingGuidelines = new MarineDocumentMaintainerResponseViewModel(NavigationContext);
            }

            // Subscribed after assignment so that later edits re-evaluate SaveCommand.
            CrewMeetingGuidelines.PropertyChanged += CrewMeetingGuidelines_PropertyChanged;
        }

        private void CrewMeetingGuidelines_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private bool CanSaveCrewMeetingGuidelines()
        {
            // Save is enabled only after the record itself reports changes.
            return CrewMeetingGuidelines != null && CrewMeetingGuidelines.IsDirty;
        }

        private void SaveCrewMeetingGuidelines()
        {
            // An invalid record stops here without a service call.
            if (Validate())
            {
                _ = SaveCrewMeetingGuidelinesAsync();
            }
        }

        private async Task SaveCrewMeetingGuidelinesAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            UpdateResponse<MarineDocumentMaintainerResponse> crewMeetingGuidelinesResponse = null;
            try
            {
                // ConfigureAwait(true) resumes on the captured context before the alert and close
                // below.
                crewMeetingGuidelinesResponse = await VMService.DataService.MaintainerService.SaveCrewMeetingGuidelines(CrewMeetingGuidelines.Entity, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A failed or cancelled save leaves the screen open, and this method shows no message.
            if (crewMeetingGuidelinesResponse != null && crewMeetingGuidelinesResponse.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Crew Meeting Guidelines updated successfully.");

                // OperationSuccess is always true here; the start screen refreshes its listing
                // when it receives a true message under this token.
                Messenger.Default.Send(crewMeetingGuidelinesResponse.OperationSuccess, _parentId);

                CloseAfterSave();
            }
        }

        #endregion Methods

        #region Destructor

        public override void Cleanup()
        {
            if (_crewMeetingGuidelines != null)
            {
                // The record is cleaned up and released along with the command; the base class
                // cleanup runs last.
                _crewMeetingGuidelines.Cleanup();
                _crewMeetingGuidelines = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Destructor
    }
}
