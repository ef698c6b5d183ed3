/*
 * Collects a reason and reopens a closed onboard crew account month. Refresh unpacks a dictionary
 * of summary, period dates and a success callback, registers a rule that Reason must not be blank,
 * and updates the command's enablement. ReOpenCommand runs ReOpen only while CanReOpen holds.
 * ReOpen validates again, sends the period header id, pay id and reason, and then reports success
 * or failure with the month and year. On success it invokes the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class ReOpenOBCAPeriodReasonDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// Callback taken from the "Actions" entry; it runs after a successful reopen, before the
        /// dialog closes, and Cleanup clears it.
        /// </summary>
        private Action _onReOpenSuccess;
        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;
        /// <summary>
        /// Derived from the summary's payroll status in ExtractParameter.
        /// </summary>
        private bool _isPayrollBeforePayrollClosed;
        private DateTime _periodStartDate;
        private DateTime _periodEndDate;
        private string _reason;

        private RelayCommand _reOpenCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ReOpenOBCAPeriodReasonDialogViewModel"/> class.
        /// </summary>
        public ReOpenOBCAPeriodReasonDialogViewModel() : base("Re-Open OBCA Month", "Re-Open OBCA Month", null)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null or non-dictionary parameter skips extraction and validation, and only base
        /// Refresh runs. The rule returns an empty string when valid, so a reason of only spaces
        /// fails.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                ExtractParameter(parameter as Dictionary<string, object>);
                AddPropertyValidation(() => Reason, () =>
                 {
                     if (string.IsNullOrWhiteSpace(Reason))
                         return "Please provide reason for re-opening the OBCA month.";

                     return string.Empty;
                 });

                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Lets the command re-query CanReOpen, for example after a new summary has been extracted.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            ReOpenCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void ExtractParameter(Dictionary<string, object> parameter)
        {
            // Missing keys leave earlier values unchanged. A value of another type under these
            // keys makes the explicit cast throw, and a null date value fails to unbox.
            if (parameter.ContainsKey("PeriodSummaryDetails"))
            {
                VesselSummaryDetails = (OBCrewVesselSummaryViewModel)parameter["PeriodSummaryDetails"];

                // True when the summary is missing, the status is blank, or it matches the
                // Inactive, Process, OnHold, Closed or Unpaid key; any other non-blank status
                // gives false. A null summary short-circuits the second operand, so no null access
                // occurs.
                IsPayrollBeforePayrollClosed = !(VesselSummaryDetails != null &&
                                                !string.IsNullOrWhiteSpace(VesselSummaryDetails.PayrollStatus) &&
                                                !string.Equals(VesselSummaryDetails.PayrollStatus, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.GrossPayroll.PayrollStatus.Inactive), StringComparison.Ordinal) &&
                                                !string.Equals(VesselSummaryDetails.PayrollStatus, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.GrossPayroll.PayrollStatus.Process), StringComparison.Ordinal) &&
                                                !string.Equals(VesselSummaryDetails.PayrollStatus, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.GrossPayroll.PayrollStatus.OnHold), StringComparison.Ordinal) &&
                                                !string.Equals(VesselSummaryDetails.PayrollStatus, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.GrossPayroll.PayrollStatus.Closed), StringComparison.Ordinal))
                                                ||
                                                string.Equals(VesselSummaryDetails.PayrollStatus, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.GrossPayroll.PayrollStatus.Unpaid), StringComparison.Ordinal);
            }

            if (parameter.ContainsKey("PeriodStartDate"))
            {
                PeriodStartDate = (DateTime)parameter["PeriodStartDate"];
            }

            if (parameter.ContainsKey("PeriodEndDate"))
            {
                PeriodEndDate = (DateTime)parameter["PeriodEndDate"];
            }

            if (parameter.ContainsKey("Actions"))
            {
                _onReOpenSuccess = (Action)parameter["Actions"];
            }

        }

        /// <summary>
        /// Serves as the command's can-execute and is rechecked inside ReOpen; a Closed status with
        /// a blank period header id still yields false.
        /// </summary>
        private bool CanReOpen()
        {
            return VesselSummaryDetails != null && string.Equals(VesselSummaryDetails.AccountStatusId, DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.OBAccountStatus.Closed), StringComparison.Ordinal) && !string.IsNullOrWhiteSpace(VesselSummaryDetails.OnboardPeriodHeaderId);
        }

        private async void ReOpen()
        {
            // Validate applies the Reason rule registered in Refresh, so a blank reason stops
            // before any service call.
            if (Validate() && CanReOpen())
            {
                ReOpenOBCAPeriodRequest request = new ReOpenOBCAPeriodRequest()
                {
                    OphId = VesselSummaryDetails.OnboardPeriodHeaderId,
                    PayId = VesselSummaryDetails.PayId,
                    ReOpenReason = Reason
                };

                // Stays false when the call is cancelled, so a cancel shows the failure message.
                bool response = false;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.CrewOnboardAPI.ReOpenOBCAPeriod(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Abbreviated month name in the current culture followed by the four-digit year of
                // PeriodStartDate.
                var monthAndYear = $"{PeriodStartDate.ToString("MMM")} {PeriodStartDate.Year}";

                if (response)
                {
                    string message = string.Format("OBCA month {0} for vessel {1} has been reopened.", monthAndYear, VesselSummaryDetails.VesselName);

                    VMService.DialogService.AlertOnUI(MessageType.Success, message);

                    // The callback runs before CloseAfterSave, while this view model is still
                    // intact.
                    if (_onReOpenSuccess != null)
                    {
                        _onReOpenSuccess();
                    }

                    CloseAfterSave();
                }
                else
                {
                    string message = string.Format("Failed to reopen month {0} for vessel {1}.", monthAndYear, VesselSummaryDetails.VesselName);
                    VMService.DialogService.AlertOnUI(MessageType.Failure, message);
                }
            }
        }

        /// <summary>
        /// The summary object came from the caller's dictionary, and its own Cleanup is invoked
        /// here as well.
        /// </summary>
        public override void Cleanup()
        {
            if (_onReOpenSuccess != null)
            {
                _onReOpenSuccess = null;
            }

            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            // Dropping the cached command means the getter would build a new one on its next
            // access.
            _reOpenCommand = null;

            base.Cleanup();
        }
        #endregion

        #region Properties

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        public bool IsPayrollBeforePayrollClosed
        {
            get { return _isPayrollBeforePayrollClosed; }
            set { Set(() => IsPayrollBeforePayrollClosed, ref _isPayrollBeforePayrollClosed, value); }
        }

        public DateTime PeriodStartDate
        {
            get { return _periodStartDate; }
            set { Set(() => PeriodStartDate, ref _periodStartDate, value); }
        }

        public DateTime PeriodEndDate
        {
            get { return _periodEndDate; }
            set { Set(() => PeriodEndDate, ref _periodEndDate, value); }
        }

        public string Reason
        {
            get { return _reason; }
            set { Set(() => Reason, ref _reason, value); }
        }

        public RelayCommand ReOpenCommand
        {
            get
            {
                // Created once and cached; CanReOpen is only re-evaluated when
                // RaiseCanExecuteChanged is called.
                return _reOpenCommand = _reOpenCommand ?? new RelayCommand(ReOpen, CanReOpen);
            }
        }

        #endregion
    }
}
