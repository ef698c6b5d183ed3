/*
 * Lets the user edit their operational working colour code mappings and save them through the
 * crewing data service. RefreshAsync stores an optional callback and builds a fresh editable
 * collection bound to the navigation context, then loads its items. Edits in that collection call
 * RaiseCommandChanges, which re-checks SaveCommand against the context's dirty flag. Save
 * validates the items, sends the edited list under a new cancellation token, and reports the
 * outcome. On success it also hands the saved list to the callback and closes the view, and
 * Cleanup releases the collection, the callback and the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class SaveUserOWLColorCodeMappingDetailsViewModel : BaseNavigationViewModel
    {
        #region "Private Members"
        /// <summary>
        /// Callback taken from the RefreshAsync parameter; it is called with true and the server's
        /// returned list only after a successful save.
        /// </summary>
        private Action<bool, List<UserMappedOWLColorCodeDetailsResponse>> _onUserTagDetailsSaved;

        private UserOWLColorMappingEditableCollectionViewModel _colorCodeDetails;

        private RelayCommand _saveCommand;
        #endregion

        #region "Public Members"
        public UserOWLColorMappingEditableCollectionViewModel ColorCodeDetails
        {
            get
            {
                return _colorCodeDetails;
            }
            set
            {
                Set(() => ColorCodeDetails, ref _colorCodeDetails, value);
            }
        }
        #endregion

        #region "Commands"
        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily on first access; because Cleanup nulls the field, the next access
                // after cleanup builds a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(), () => CanSave()));
            }
        }
        #endregion

        #region Constructor
        public SaveUserOWLColorCodeMappingDetailsViewModel() : base("OWL Color Code Mapping", "OWL Color Code Mapping", null)
        {

        }
        #endregion

        #region Command Events
        private bool CanSave()
        {
            // Save is enabled only while a navigation context exists and reports unsaved changes,
            // and this is re-checked only when RaiseCommandChanges runs.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            // Validation runs only when there is at least one item, so an empty collection goes
            // straight on to saving.
            if (ColorCodeDetails != null && ColorCodeDetails.Any() && !ColorCodeDetails.IsAllDetailsValid())
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid Color Code Mapping Details Found.");

                return;
            }

            List<UserMappedOWLColorCodeDetailsResponse> detailsForSave = ColorCodeDetails.GetEditedListForFinalSave();

            // The previous token is released before a new one is created, so each save request
            // runs under its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<List<UserMappedOWLColorCodeDetailsResponse>> response = null;

            // Paired with RemoveIsBusy in the finally block, so the busy indicator is cleared even
            // if the call throws.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSCrewingAPI.SaveUserMappedOWLColorCodeDetails(detailsForSave, token);
            }
            catch (OperationCanceledException)
            {
                //Do not throw exception for cancelation requests 
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled request leaves response null, so both cancellation and OperationSuccess
            // false show the failure alert and keep the view open.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Operational Working Color Code mapping details saved successfully.");

                _onUserTagDetailsSaved?.Invoke(true, response.Result);

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Operational Working Color Code mapping details.");
            }
        }
        #endregion

        public async override Task RefreshAsync(object parameter)
        {
            // Any other parameter type leaves the previously stored callback in place.
            if (parameter != null && parameter is Action<bool, List<UserMappedOWLColorCodeDetailsResponse>>)
            {
                _onUserTagDetailsSaved = parameter as Action<bool, List<UserMappedOWLColorCodeDetailsResponse>>;
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Every refresh builds a new collection; passing RaiseCommandChanges lets edits
            // re-evaluate SaveCommand.
            ColorCodeDetails = new UserOWLColorMappingEditableCollectionViewModel(() => RaiseCommandChanges(), NavigationContext);

            AddIsBusy();
            await ColorCodeDetails.RefreshItems(token);
            RemoveIsBusy();

            await base.RefreshAsync(parameter);
        }

        #region Cleanup
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (ColorCodeDetails != null)
            {
                ColorCodeDetails.Cleanup();
                ColorCodeDetails = null;
            }

            #region Cleanup actions
            if (_onUserTagDetailsSaved != null)
            {
                // Each delegate in the multicast chain is removed before the field is nulled.
                foreach (var del in _onUserTagDetailsSaved.GetInvocationList())
                {
                    _onUserTagDetailsSaved -= (Action<bool, List<UserMappedOWLColorCodeDetailsResponse>>)del;
                }
                _onUserTagDetailsSaved = null;
            }
            #endregion

            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
