/*
 * Tears down the allotments details tab when it is discarded. It first unregisters its two
 * messenger handlers, then detaches event handlers from the allotment and confirmed lists and
 * cleans up owned collections and their items. It then drops its command and parameter references.
 * Base cleanup runs last.
 */
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls.Data.PropertyGrid;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Contracts.Custom.CrewOnBoard;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        #region Clean up

        public override void Cleanup()
        {
            // Unregister removes only the registration with this recipient, token and handler, so
            // each pair must match how it was registered or messages keep reaching this instance.
            Messenger.Default.Unregister<bool>(this, "AllotmentSaved", RefreshPage);
            Messenger.Default.Unregister<bool>(this, "AddAllotment", AddValidatedAllotment);

            if (_officeCurrencies != null)
            {
                _officeCurrencies.Clear();
                _officeCurrencies = null;
            }

            if (MissingCrewDetails != null)
            {
                MissingCrewDetails.Clear();
                MissingCrewDetails = null;
            }

            if (AllotmentList != null)
            {
                // Detaching before Cleanup and nulling removes the delegate that links the list
                // back to this view model, so the list can no longer call into it.
                AllotmentList.FetchConfirmAllotment -= FetchConfirmAllotment;
                AllotmentList.Cleanup();
                AllotmentList = null;
            }

            if (SelectedAccountDetails != null)
            {
                SelectedAccountDetails = null;
            }

            if (ConfirmedList != null)
            {
                // ConfirmedList subscribes a different handler to the same event, so this removal
                // must name ConfirmAllotmentFetchedComplete rather than FetchConfirmAllotment.
                ConfirmedList.FetchConfirmAllotment -= ConfirmAllotmentFetchedComplete;
                ConfirmedList.Cleanup();
                ConfirmedList = null;
            }

            if (_addAllotmentCommand != null)
            {
                _addAllotmentCommand = null;
            }

            if (_removeAllotmentCommand != null)
            {
                _removeAllotmentCommand = null;
            }

            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            if (_raiseCommandChanged != null)
            {
                _raiseCommandChanged = null;
            }

            if (_pendingAllotmentList != null)
            {
                // ToList takes a snapshot, so each item's Cleanup runs over a fixed copy. The
                // collection itself is then cleaned up and cleared.
                _pendingAllotmentList.ToList().ForEach(item => item.Cleanup());
                _pendingAllotmentList.Cleanup();
                _pendingAllotmentList.Clear();
                _pendingAllotmentList = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (_accountDetails != null)
            {
                _accountDetails.Clear();
                _accountDetails = null;
            }

            // These four lists are released only when they contain items; an empty list keeps its
            // reference instead of becoming null.
            if (_filteredPendingList != null && _filteredPendingList.Any())
            {
                _filteredPendingList.ForEach(x => x.Cleanup());
                _filteredPendingList.Clear();
                _filteredPendingList = null;
            }

            if (_underProcessConfirmedList != null && _underProcessConfirmedList.Any())
            {
                _underProcessConfirmedList.ForEach(x => x.Cleanup());
                _underProcessConfirmedList.Clear();
                _underProcessConfirmedList = null;
            }

            if (_invalidFWOBList != null && _invalidFWOBList.Any())
            {
                _invalidFWOBList.ForEach(x => x.Cleanup());
                _invalidFWOBList.Clear();
                _invalidFWOBList = null;
            }

            if (_existingFWOBList != null && _existingFWOBList.Any())
            {
                _existingFWOBList.ForEach(x => x.Cleanup());
                _existingFWOBList.Clear();
                _existingFWOBList = null;
            }

            // These two fields are set to null without a check, which ends in the same state as
            // the guarded assignments above.
            _editAllotmentCommand = null;
            _deleteAllotmentCommand = null;

            // Runs after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
