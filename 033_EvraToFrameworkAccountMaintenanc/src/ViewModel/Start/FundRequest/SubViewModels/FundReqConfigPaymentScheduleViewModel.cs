/*
 * Backs the screen where a fleet's payment schedule is split into tranches that must add up to 100
 * percent. Refresh builds a fresh PaymentScheduleCollectionViewModel for the fleet and the save
 * callback passed in, and gives it RaiseCommandChanges so item edits re-evaluate the Save and View
 * commands. View replaces the list with Occurrence new tranches of SplitBy percent each. Save
 * validates, sends new, edited and removed entries to the finance API, then clears the parent's
 * dirty flag, closes, broadcasts a message and runs the save callback.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class FundReqConfigPaymentScheduleViewModel : BaseNavigationViewModel
    {
        #region Fields
        private string _fleetId;
        private PaymentScheduleCollectionViewModel _schedulePayments;
        private int? _occurrence;
        private decimal? _splitBy;
        private Action SaveExecuted;

        private RelayCommand _saveCommand;
        private RelayCommand _viewCommand;
        #endregion

        #region Properties
        public string FleetId
        {
            get
            {
                return this._fleetId;
            }
            set
            {
                this.Set(() => this.FleetId, ref this._fleetId, value);
            }
        }

        public PaymentScheduleCollectionViewModel SchedulePayments
        {
            get
            {
                return this._schedulePayments;
            }
            set
            {
                this.Set(() => this.SchedulePayments, ref this._schedulePayments, value);
            }
        }

        public int? Occurrence
        {
            get
            {
                return this._occurrence;
            }
            set
            {
                // Set returns true only when the value actually changed, so ViewCommand's CanView
                // is re-checked only on real edits.
                if (this.Set(() => this.Occurrence, ref this._occurrence, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public decimal? SplitBy
        {
            get
            {
                return this._splitBy;
            }
            set
            {
                if (this.Set(() => this.SplitBy, ref this._splitBy, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The async lambda makes the command fire-and-forget; CanSave is re-queried
                // whenever RaiseCommandChanges runs.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }

        public RelayCommand ViewCommand
        {
            get
            {
                return this._viewCommand ??
                    (this._viewCommand = new RelayCommand(View, CanView));
            }
        }
        #endregion
        public FundReqConfigPaymentScheduleViewModel()
            : base("Schedule Payments", "Schedule Payments", null)
        {
        }

        private bool CanSave()
        {
            // Enabled only once something in the navigation context has been marked dirty, for
            // example by a schedule item's property change.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private async Task Save()
        {
            if (Validate())
            {
                var HasSaved = false;

                // The token comes from the base class, so cancelling it ends the API call with
                // OperationCanceledException, which the empty catch absorbs.
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // GetItemsToSave combines dirty visible items with removed items that already
                    // had an FspId, so one call covers inserts, updates and deletions.
                    HasSaved = await VMService.DataService.SSFinanceAPI.SaveFRConfigSchedulePayments(SchedulePayments.GetItemsToSave(), token).ConfigureAwait(true);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Nothing below runs when the save was cancelled or returned false.
                if (!HasSaved)
                    return;
                this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                CloseAfterSave();
                // Sends an empty string under this token so listeners registered for it can react
                // to the saved configuration.
                Messenger.Default.Send(string.Empty, "FundReuqestConfigToken");
                SaveExecuted?.Invoke();
            }
        }

        private bool CanView() =>
          this.SplitBy != null && this.SplitBy > 0 && this.Occurrence != null && this.Occurrence > 0;

        private void View()
        {
            // Numbering restarts here, so the tranches built next are labelled from "Tranche 1".
            SchedulePayments.TrancheCount = 0;

            if (this.SchedulePayments.Count > 0)
            {
                // Existing rows are replaced only after the user confirms; with an empty list they
                // are built straight away.
                VMService.DialogService.Confirm("Do you want to override existing data?", (bool? confirm) =>
                {
                    if (confirm.HasValue && confirm.Value)
                    {
                        CreateSchedulePayments();
                    }
                });
            }
            else
            {
                CreateSchedulePayments();
            }
        }

        private void CreateSchedulePayments()
        {
            if (SchedulePayments != null)
            {
                if (SchedulePayments.RemovedItems == null)
                    SchedulePayments.RemovedItems = new List<FRConfigSchedulePaymentRequestViewModel>();

                // Only rows with an FspId are flagged as deleted, because GetItemsToSave later
                // sends only those from RemovedItems.
                SchedulePayments.Where(x => !string.IsNullOrWhiteSpace(x.FspId)).ToList().ForEach(x => x.IsDeleted = true);
                SchedulePayments.RemovedItems.AddRange(SchedulePayments);

                this.SchedulePayments.Clear();

                for (int i = 0; i < this.Occurrence; i++)
                {
                    // Each new row gets Percent = SplitBy; for example Occurrence 4 and SplitBy 25
                    // give Tranche 1 to Tranche 4 at 25 each, totalling 100, while 3 and 30 give
                    // 90, which Validate rejects.
                    this.SchedulePayments.Add(SchedulePayments.GetFRConfigSchedulePaymentRequestVM(new FRConfigSchedulePaymentRequest() { Percent = SplitBy }));
                }
            }
        }
        protected override void Refresh(object parameter)
        {
            // A new collection is made on every refresh; both collection and rows call back into
            // RaiseCommandChanges here.
            SchedulePayments = new PaymentScheduleCollectionViewModel(this.NavigationContext, RaiseCommandChanges);
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                // Both "SelectedFleet" and "SaveAction" keys must be present, since the dictionary
                // indexer throws when a key is missing.
                var _params = parameter as Dictionary<string, object>;
                // FleetId must be set before the collection refreshes, because RefreshItems skips
                // the fetch when it is blank.
                SchedulePayments.FleetId = _params["SelectedFleet"] as string;
                SaveExecuted = _params["SaveAction"] as Action;
            }
            this.SchedulePayments.Refresh();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            int total = 100;
            bool isValid = true;
            foreach (var sp in SchedulePayments)
            {
                // The && stops calling Validate on later items once one item has failed.
                isValid = isValid && sp.Validate();
            }

            // All on an empty collection is true, so an empty schedule is rejected along with one
            // whose only rows are deleted.
            if (isValid && (SchedulePayments.Sum(x => x.Percent) != total || SchedulePayments.All(x => x.IsDeleted)))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Total split percentage is not equal to 100.");
                isValid = false;
            }

            return isValid && base.Validate();
        }

        public override void Cleanup()
        {
            if (this._schedulePayments != null)
            {
                _schedulePayments.Cleanup();
                this._schedulePayments = null;
            }
            this._saveCommand = null;
            SaveExecuted = null;

            base.Cleanup();
        }
    }
}
