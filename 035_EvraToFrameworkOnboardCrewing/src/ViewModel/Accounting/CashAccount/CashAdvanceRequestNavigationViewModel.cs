/*
 * Drives a page where cash advance requests for one vessel are reviewed, approved and saved.
 * Refresh reads CrewOnboardParameters, builds the request collection, hooks its change event so
 * the save command re-checks CanSave, offers Pending and Approved as choices, and starts loading
 * the vessel header without waiting. IsApproved bulk-sets every row's status and selection. Save
 * drops selected Approved rows dated after the transaction date, validates the selected rows,
 * sends them to the crew service, then broadcasts refresh messages and closes. Cleanup undoes what
 * Refresh set up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.Model;
using EvraTo.Framework.OnboardCrewing.View.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount
{
    public class CashAdvanceRequestNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _vesselId;
        /// <summary>
        /// Date part of the parameter's transaction date, or today when it has none. Save compares
        /// required dates against this value.
        /// </summary>
        private DateTime _transactionMonth;
        private CashAdvanceRequestCollectionViewModel _cashAdvanceRequestData;
        /// <summary>
        /// Nullable because SetStatusApproved clears row statuses to null when approval is switched
        /// off.
        /// </summary>
        private List<OBTransactionStatus?> _statusList;
        private bool _isApproved;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private RelayCommand _saveCommand;
        private RelayCommand _printCommand;

        #endregion Fields

        #region Publice Properties

        public CashAdvanceRequestCollectionViewModel CashAdvanceRequestData
        {
            get
            {
                return _cashAdvanceRequestData;
            }
            set
            {
                Set(() => CashAdvanceRequestData, ref _cashAdvanceRequestData, value);
            }
        }
        public List<OBTransactionStatus?> StatusList
        {
            get
            {
                return _statusList;
            }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }

        public bool IsApproved
        {
            get
            {
                return _isApproved;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value does not rewrite the rows.
                if (Set(() => IsApproved, ref _isApproved, value))
                {
                    SetStatusApproved();
                }
            }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily on first access; RaiseCommandChanges only touches the command once it
            // exists.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }
        #endregion Publice Properties

        #region Constructor
        public CashAdvanceRequestNavigationViewModel()
            : base("Cash Advance Request", "Cash Advance Request", null)
        {
        }

        #endregion Constructor

        #region Override Methods
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var crewOnboardParameters = parameter as CrewOnboardParameters;
                _vesselId = crewOnboardParameters.VesselId;
                // The time of day is discarded so later comparisons use whole dates.
                _transactionMonth = crewOnboardParameters.TransactionDate != null ? crewOnboardParameters.TransactionDate.Value.Date : DateTime.Today;
                CashAdvanceRequestData = new CashAdvanceRequestCollectionViewModel(NavigationContext, _vesselId);
                CashAdvanceRequestData.Refresh();
                // Subscribed after the initial Refresh, so any later row change re-queries CanSave
                // through RaiseCommandChanges.
                CashAdvanceRequestData.OnPropertyChange += RaiseCommandChanges;
                StatusList = new List<OBTransactionStatus?>();
                foreach (OBTransactionStatus obTransactionValue in Enum.GetValues(typeof(OBTransactionStatus)))
                {
                    // Only these two statuses are offered for selection.
                    if ((obTransactionValue == OBTransactionStatus.Pending) || obTransactionValue == OBTransactionStatus.Approved)
                    {
                        StatusList.Add(obTransactionValue);
                    }
                }
                // The task is not awaited, so Refresh returns while the header is still loading.
                var loadVesselHeaderTask = GetVesselHeaderDetail();
            }
        }

        /// <summary>
        /// Only the save command is re-evaluated; print is always enabled.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Override Methods
        #region Command Methods

        private bool CanSave()
        {
            // Saving is allowed only while the navigation context exists and reports unsaved
            // changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Looks for a selected Approved row whose required date falls after _transactionMonth.
            // One such row is enough to show the alert and take the filtered path.
            if (CashAdvanceRequestData != null && CashAdvanceRequestData.Any(x => x.CashAdvanceRequiredDate.HasValue && x.CashAdvanceRequiredDate.Value.Date > _transactionMonth && x.IsCrewSelected && x.TransactionStatus == OBTransactionStatus.Approved))
            {
                // Keeps Pending rows and every row that does not match the future-approval test,
                // so the offending rows are left out and the rest are still saved after the alert.
                var excludedFutureTransaction = CashAdvanceRequestData.Where(x => x.TransactionStatus == OBTransactionStatus.Pending || !(x.CashAdvanceRequiredDate.HasValue && x.CashAdvanceRequiredDate.Value.Date > _transactionMonth && x.IsCrewSelected && x.TransactionStatus == OBTransactionStatus.Approved)).ToList();
                VMService.DialogService.Alert("You cannot approve future month advance request ");
                if (excludedFutureTransaction != null && excludedFutureTransaction.Any())
                {
                    // Not awaited; the async method shows its own success or error dialog later.
                    var saveTask = SaveCashAdvancePendingRequests(excludedFutureTransaction);
                }
            }
            else
            {
                // Passes every row; the save method itself narrows this to the selected ones.
                var saveTask = SaveCashAdvancePendingRequests(CashAdvanceRequestData.ToList());
            }
        }

        private bool CanPrint()
        {
            return true;
        }

        private void Print()
        {
            // No printing happens here; the command only closes through CloseAfterSave.
            CloseAfterSave();
        }

        private async Task SaveCashAdvancePendingRequests(List<CrewCashAdvanceDetailsViewModel> cashAdvanceRequestData)
        {
            // If no row is selected, nothing happens and no message is shown.
            if (cashAdvanceRequestData != null && cashAdvanceRequestData.Any(x => x.IsCrewSelected))
            {
                // Validation runs on every selected row first, so IsValid reflects current values.
                // If any row fails, nothing is sent and no dialog appears.
                cashAdvanceRequestData.Where(x => x.IsCrewSelected).ToList().ForEach(x => x.Validate());
                if (cashAdvanceRequestData.Where(x => x.IsCrewSelected).ToList().All(x => x.IsValid))
                {
                    UpdateResponse<bool> results = null;
                    AddIsBusy();
                    // Cancels any earlier in-flight request before creating a fresh token for this
                    // one.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    try
                    {
                        // Only selected rows with status Approved or Pending are sent. Selected
                        // rows with a null status are validated but not submitted.
                        results = await VMService.DataService.VesselOnboardCrewService.SavePendingCashAdvanceRequest(cashAdvanceRequestData.Where(y => y.IsCrewSelected && (y.TransactionStatus == OBTransactionStatus.Approved || y.TransactionStatus == OBTransactionStatus.Pending)).Select(x => x.Entity).ToList(), token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        // The busy count is decremented whether the call succeeds, fails or is
                        // cancelled.
                        RemoveIsBusy();
                    }

                    // Success is judged only by receiving a response, not by its contents. A
                    // cancelled call leaves results null and shows the failure alert.
                    if (results != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information,"Transaction saved successfully.");
                        // These messenger tokens tell other views to reload account details and
                        // the landing page.
                        Messenger.Default.Send(true, "RefreshAccountDetails");
                        Messenger.Default.Send(true, "RefreshLandingPage");
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error,"Transaction saved failed.");
                    }

                }
            }
        }

        private void SetStatusApproved()
        {
            if (CashAdvanceRequestData != null)
            {
                if (IsApproved)
                {
                    foreach (var cashAdvanceRequestDetail in CashAdvanceRequestData)
                    {
                        // Switching approval on marks every row Approved and selects all.
                        // Switching it off clears each status to null and deselects all.
                        cashAdvanceRequestDetail.TransactionStatus = OBTransactionStatus.Approved;
                    }
                    CashAdvanceRequestData.IsAllSelected = true;
                }
                else
                {
                    foreach (var cashAdvanceRequestDetail in CashAdvanceRequestData)
                    {
                        cashAdvanceRequestDetail.TransactionStatus = null;
                    }
                    CashAdvanceRequestData.IsAllSelected = false;
                }
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                // Created once and reused on later refreshes; only its vessel id is updated.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            // The busy indicator stays raised while the header detail loads.
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion Command Methods

        #region Cleanup
        public override void Cleanup()
        {
            #region Event Handler Cleanup
            if (CashAdvanceRequestData != null)
            {
                // Unhooked before the collection's own Cleanup so the command is no longer
                // re-queried through a discarded collection.
                CashAdvanceRequestData.OnPropertyChange -= RaiseCommandChanges;
                CashAdvanceRequestData.Cleanup();
                CashAdvanceRequestData = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            #endregion Event Handler Cleanup
            // Base cleanup runs last, after the children and commands are released.
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
