/*
 * Dialog that shows reconcile consumption history for one vessel inventory item over a date range.
 * RefreshAsync reads the ids from a dictionary parameter and defaults the range to the three
 * months ending now. It then builds a new history collection, writes the ids and day-bounded dates
 * into its request, refreshes it, and registers the validation rules. SearchCommand repeats the
 * same request setup with the dates the user has edited. The command is enabled only while both
 * dates are set, and each date setter re-queries it. Cleanup cleans up the history collection and
 * drops the command.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.ReconcileConsumption
{
    public class ReconcileConsumptionDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Read from the "vesselPartId" parameter key and sent to the service as VivId.
        /// </summary>
        private string _vesselInventoryId;

        /// <summary>
        /// Read from the "VesselId" parameter key and sent as VesId.
        /// </summary>
        private string _vesId;

        ReconcileConsumptionCollectionViewModel _reconcileConsumptionHistory;
        public ReconcileConsumptionCollectionViewModel ReconcileConsumptionHistory
        {
            get => _reconcileConsumptionHistory;
            set => Set(() => ReconcileConsumptionHistory, ref _reconcileConsumptionHistory, value);
        }

        DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                // Set returns true only when the value actually changed, so the command's
                // CanExecute is re-evaluated only on real edits.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        DateTime? _toDate;
        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges checks the field so that
                // notifying never forces creation.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchReconcileHistory, CanSearch));
            }
        }

        public ReconcileConsumptionDialogViewModel() : base("Reconcile Consumption", "Reconcile Consumption")
        {
            if (IsInDesignMode)
            {

            }
        }
        public override Task RefreshAsync(object parameter)
        {

            // The default range keeps the current time of day; the time is stripped when the dates
            // are copied into the request.
            FromDate = DateTime.Now.AddMonths(-3);
            ToDate = DateTime.Now;
            Dictionary<string, object> paramArray = null;
            // If the parameter is not a dictionary, or a key is absent, the ids keep whatever
            // values an earlier refresh left in the fields.
            if (parameter is Dictionary<string, object>)
            {
                paramArray = (Dictionary<string, object>)parameter;
            }
            if (paramArray != null)
            {
                if (paramArray.ContainsKey("vesselPartId"))
                {
                    _vesselInventoryId = paramArray["vesselPartId"].ToString();
                }
                if (paramArray.ContainsKey("VesselId"))
                {
                    _vesId = paramArray["VesselId"].ToString();
                }

            }

            // A new collection is built on every refresh, so the first load always uses the
            // default range.
            ReconcileConsumptionHistory = new ReconcileConsumptionCollectionViewModel(NavigationContext);
            if (ReconcileConsumptionHistory != null && ReconcileConsumptionHistory.SpareReconcileHistoryRequest != null)
            {
                ReconcileConsumptionHistory.SpareReconcileHistoryRequest.VesId = _vesId;
                ReconcileConsumptionHistory.SpareReconcileHistoryRequest.VivId = _vesselInventoryId;
                if (FromDate.HasValue)
                {
                    // FromDate is cut to midnight and ToDate is extended to 23:59:59, so the whole
                    // end day is included. For example, both dates on the same day at 14:00
                    // produce a request from 00:00:00 to 23:59:59 of that day.
                    ReconcileConsumptionHistory.SpareReconcileHistoryRequest.FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day);
                }
                if (ToDate.HasValue)
                {
                    ReconcileConsumptionHistory.SpareReconcileHistoryRequest.ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 59);
                }

                ReconcileConsumptionHistory.Refresh();
            }
            // The rules are added only after the first load, so that initial query is not gated by
            // Validate.
            CreateValidationRules();

            return base.RefreshAsync(parameter);
        }

        /// <summary>
        /// Both rules reject a blank date. The ToDate rule also rejects an end date earlier than
        /// FromDate, comparing only the date parts, so two times on the same day pass.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    return "From date cannot be blank";
                }
                return null;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    return "To date cannot be blank";
                }
                else if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    return "To date should be greater than or equal to From date.";
                }

                return null;
            });
        }



        private void RaiseCommandChanges()
        {
            // Notifies only a command that already exists; a command not yet created has no bound
            // control to update.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanSearch()
        {
            // Only presence is checked here; the date order is enforced by Validate in
            // SearchReconcileHistory.
            return FromDate.HasValue && ToDate.HasValue;
        }

        private void SearchReconcileHistory()
        {
            // Validate runs the rules registered in CreateValidationRules, so a reversed range is
            // refused even though the command is enabled.
            if (CanSearch() && this.Validate())
            {
                // A collection is recreated if none exists, for example before the first refresh.
                if (ReconcileConsumptionHistory == null)
                {
                    ReconcileConsumptionHistory = new ReconcileConsumptionCollectionViewModel(NavigationContext);
                }
                if (ReconcileConsumptionHistory != null && ReconcileConsumptionHistory.SpareReconcileHistoryRequest != null)
                {
                    ReconcileConsumptionHistory.SpareReconcileHistoryRequest.VesId = _vesId;
                    ReconcileConsumptionHistory.SpareReconcileHistoryRequest.VivId = _vesselInventoryId;
                    if (FromDate.HasValue)
                    {
                        ReconcileConsumptionHistory.SpareReconcileHistoryRequest.FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day);
                    }
                    if (ToDate.HasValue)
                    {
                        ReconcileConsumptionHistory.SpareReconcileHistoryRequest.ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, 23, 59, 59);
                    }
                    // Refresh on the collection reloads its pages through GetItems using the
                    // request just filled in.
                    ReconcileConsumptionHistory.Refresh();
                }
            }
        }

        public override void Cleanup()
        {
            // The history collection is cleaned up before it is released, which also clears its
            // request.
            if (_reconcileConsumptionHistory != null)
            {
                _reconcileConsumptionHistory.Cleanup();
                _reconcileConsumptionHistory = null;
            }

            if (_searchCommand != null)
            {
                _searchCommand = null;
            }

            base.Cleanup();
        }
    }
}
