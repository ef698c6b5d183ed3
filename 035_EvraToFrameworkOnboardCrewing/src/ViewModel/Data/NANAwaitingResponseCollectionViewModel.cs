/*
 * Loads a vessel's next-assignment notifications still awaiting response into an editable
 * collection of detail view models, and reports any change on any loaded item through a single
 * parameterless callback. RefreshItems requests the details for the stored vessel id, wraps each
 * result and then subscribes every item to a shared handler. Cleanup drops the callback and
 * unsubscribes the items before base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class NANAwaitingResponseCollectionViewModel : BaseEditableCollection<NextAssignmentNotificationDetailViewModel>
    {
        #region Constructors

        /// <summary>
        /// Called with no arguments whenever any loaded item raises PropertyChanged; it carries no
        /// sign of which item or property changed.
        /// </summary>
        public System.Action OnPropertyChange;
        string _vesselId;

        public NANAwaitingResponseCollectionViewModel(INavigationContext navigationContext, string vesselId)
            : base(navigationContext)
        {
            _vesselId = vesselId;
        }

        #endregion

        #region Methods

        #region RefreshItems
        public override async Task RefreshItems(CancellationToken token)
        {
            List<NextAssignmentNotificationDetail> NANAwaitingResponse = null;
            // Paired with RemoveIsBusy in the finally block, so the busy state is released whether
            // the call succeeds, is cancelled or throws.
            AddIsBusy();
            GetOBCrewNANRequest request = new GetOBCrewNANRequest()
            {
                VesselId = _vesselId
            };
            try
            {
                NANAwaitingResponse = await this.VMService.DataService.VesselOnboardCrewService.GetOBCrewNANDetail(request, token);
            }
            catch(System.OperationCanceledException)
            {
                // If the tasks is cancelled
                // Then assuming this is intentional (possibly a refresh initiated by a subsequent action of the user)
                // Throwing an error is unnecessary, as we are only concerned with result of the final execution initiated.
            }
            finally
            {
                RemoveIsBusy();
            }

            
            // A cancelled request leaves the list null and nothing is added; any other exception
            // has already propagated after the finally block.
            if (NANAwaitingResponse != null)
            {
                // Each returned detail gets its own view model sharing this collection's
                // navigation context, and afterwards the handler is attached to every item in
                // Items.
                AddRange(NANAwaitingResponse.Select(x => new NextAssignmentNotificationDetailViewModel(x, this.NavigationContext)));

                if (Items != null)
                    Items.ToList().ForEach(x => x.PropertyChanged += NANAwaitingResponsePropertyChanged);
            }
        }
        #endregion

        private void NANAwaitingResponsePropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange();
            }
        }
          /// <summary>
          /// Clears the callback first, then detaches the handler from each current item while
          /// Items can still be enumerated, and only then runs base.Cleanup.
          /// </summary>
          public override void Cleanup()
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;

            }
          

            if (Items != null)
                Items.ToList().ForEach(x => x.PropertyChanged -= NANAwaitingResponsePropertyChanged);

            base.Cleanup();
        }
        #endregion
    }
}
