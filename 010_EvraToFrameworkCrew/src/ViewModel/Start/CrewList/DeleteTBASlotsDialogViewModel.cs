/*
 * Deletes the unplanned TBA slots of the berths ticked for one vessel. RefreshAsync takes the
 * vessel id and rebuilds the berth collection, whose RefreshCompleted calls RaiseCommandChanges so
 * the delete command updates once berths load. DeleteCommand runs Delete, which asks for
 * confirmation and, on Yes, passes the ticked berth ids to DeleteSlotsAsync. That method gathers
 * the unplanned slot ids of every berth, deletes them in one call, and on success reports it and
 * closes the dialog. Cleanup releases the collection and drops the cached command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// Deletes the unplanned TBA slots of the berths the user ticks on a vessel; the berths are
    /// listed and filtered by department, rank category and rank as in the add TBA slots dialog.
    /// </summary>
    public class DeleteTBASlotsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _vesselId;
        private TBABerthDetailsCollectionViewModel _berthDetails;
        private RelayCommand _deleteCommand;

        #endregion

        #region Constructor

        public DeleteTBASlotsDialogViewModel()
            : base("Delete TBA Slots", "Delete TBA Slots", null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The vessel's berths, with the filters and the tick of each berth.
        /// </summary>
        public TBABerthDetailsCollectionViewModel BerthDetails
        {
            get { return _berthDetails; }
            set { Set(() => BerthDetails, ref _berthDetails, value); }
        }

        public RelayCommand DeleteCommand
        {
            // The command has no can-execute delegate, so Delete re-checks CanDelete itself.
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The parameter is the vessel id, as the planning schedule passes it.
        /// </summary>
        public override Task RefreshAsync(object parameter)
        {
            _vesselId = parameter as string;
            // The previous vessel's collection is cleaned up before it is replaced.
            BerthDetails?.Cleanup();
            // A missing, blank or non-string parameter leaves BerthDetails null, so CanDelete is
            // false and Delete does nothing.
            BerthDetails = string.IsNullOrWhiteSpace(_vesselId) ? null : new TBABerthDetailsCollectionViewModel(NavigationContext, _vesselId)
            {
                RefreshCompleted = RaiseCommandChanges
            };

            return base.RefreshAsync(parameter);
        }

        private bool CanDelete()
        {
            return BerthDetails != null && BerthDetails.Any(x => x.IsBerthDetailSelected);
        }

        /// <summary>
        /// Asks before deleting; nothing happens while no berth is ticked.
        /// </summary>
        private void Delete()
        {
            if (!CanDelete())
            {
                return;
            }

            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = "The unplanned TBA slots of the selected berths will be deleted permanently. \nDo you wish to continue?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Closed = returnValue =>
                {
                    // Only a boxed true counts as Yes; No, null or any other value deletes
                    // nothing.
                    if (object.Equals(returnValue, true))
                    {
                        // ToList fixes the ticked berth ids at confirm time, so later tick changes
                        // do not alter what is deleted.
                        var task = DeleteSlotsAsync(BerthDetails.Where(x => x.IsBerthDetailSelected).Select(x => x.Entity.BerthId).ToList());
                    }
                }
            });
        }

        /// <summary>
        /// Slots that already have a reliever are planned and stay; a cancelled call deletes
        /// nothing.
        /// </summary>
        private async Task DeleteSlotsAsync(List<string> berthIds)
        {
            // Stays false after a cancel, when no slot was found, or when the service returns
            // false, and in each case the dialog stays open.
            bool isSlotDeleted = false;
            AddIsBusy();
            try
            {
                var slotIds = new List<string>();
                foreach (var berthId in berthIds)
                {
                    // Berths are queried one at a time in order; a null result skips that berth.
                    var slots = await VMService.DataService.CrewingDataserviceAPI.GetTBASlotsByBerthId(berthId, GetCurrentCancellationToken());
                    if (slots != null)
                    {
                        // For example, slots A (no reliever), B (reliever set) and C (blank
                        // SlotId) contribute only A.
                        slotIds.AddRange(slots.Where(x => string.IsNullOrWhiteSpace(x.RelieverCrewId) && !string.IsNullOrWhiteSpace(x.SlotId)).Select(x => x.SlotId));
                    }
                }

                // With no ids gathered, no delete call is made and the user is told instead.
                if (slotIds.Any())
                {
                    isSlotDeleted = await VMService.DataService.CrewingDataserviceAPI.DeleteTBASlotsByServiceId(slotIds, GetCurrentCancellationToken());
                }
                else
                {
                    VMService.DialogService.Alert("The selected berths have no unplanned TBA slots.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Sits in finally so the busy count is released on cancel or on any exception.
                RemoveIsBusy();
            }

            // The message and close run only after the busy state has been removed.
            if (isSlotDeleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The TBA slot(s) deleted successfully.");
                CloseAfterSave();
            }
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            _deleteCommand?.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            BerthDetails?.Cleanup();
            BerthDetails = null;
            // Nulled so the next DeleteCommand read creates a fresh command.
            _deleteCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
