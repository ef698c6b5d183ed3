/*
 * Asks the user to confirm noon-report entries by writing a comment, and shows distance, speed and
 * related values copied from a VoyageListParameter. Refresh keeps the parameter, because both
 * commands report back through its ActionSaveReason callback. ReturnToReport sends no comment with
 * false and closes. Save requires a non-blank comment, sends it with true and closes. Validate
 * raises a warning alert when the comment is missing.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    /// <summary>
    ///  View model for Port Noon Report Alert
    /// </summary>
    public class PortNoonReportAlertViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Null when Refresh received anything other than a VoyageListParameter; ReturnToReport
        /// then only closes, and Save does nothing.
        /// </summary>
        private VoyageListParameter _parameter;

        #region Properties

        private object _validationMsgObject;
        public object ValidationMsgObject
        {
            get => _validationMsgObject;
            set => Set(() => ValidationMsgObject, ref _validationMsgObject, value);
        }

        private decimal? _expectedDistance;
        public decimal? ExpectedDistance
        {
            get => _expectedDistance;
            set => Set(() => ExpectedDistance, ref _expectedDistance, value);
        }

        private decimal? _distanceSailed;
        public decimal? DistanceSailed
        {
            get => _distanceSailed;
            set => Set(() => DistanceSailed, ref _distanceSailed, value);
        }

        private decimal? _merh;
        public decimal? Merh
        {
            get => _merh;
            set => Set(() => Merh, ref _merh, value);
        }

        private decimal? _serviceSpeedDecimal;
        public decimal? ServiceSpeedDecimal
        {
            get => _serviceSpeedDecimal;
            set => Set(() => ServiceSpeedDecimal, ref _serviceSpeedDecimal, value);
        }

        /// <summary>
        /// Not filled from the parameter; it is the user's own entry and the only field Validate
        /// checks here.
        /// </summary>
        private string _comment;
        public string Comment
        {
            get => _comment;
            set => Set(() => Comment, ref _comment, value);
        }

        private RelayCommand _returnToReportCommand;
        public RelayCommand ReturnToReportCommand => _returnToReportCommand ??= new RelayCommand(ReturnToReport);

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand ??= new RelayCommand(Save);
        #endregion

        #region Initialize
        public PortNoonReportAlertViewModel() : base("Confirm Entries", "Confirm Entries", null) { }
        protected override void Refresh(object parameter)
        {
            // The cast yields null for other types, and the displayed values then keep whatever
            // they held before.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                ValidationMsgObject = _parameter.ValidationMsgObject;
                ExpectedDistance = _parameter.ExpectedDistance;
                ServiceSpeedDecimal = _parameter.ServiceSpeedDecimal;
                DistanceSailed = _parameter.DistanceSailed;
                // The parameter's MERH value feeds the Merh property.
                Merh = _parameter.MERH;
            }
        }
        #endregion

        public override void RaiseCommandChanges()
        {
            // The command is created on first access, so there may be nothing to notify yet.
            if (_returnToReportCommand is not null)
            {
                _returnToReportCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        public override bool Validate()
        {
            bool validStatus = true;

            // A whitespace-only comment counts as missing; the warning is shown at once.
            if (string.IsNullOrWhiteSpace(Comment))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Comment is mandatory to proceed.");
                validStatus = false;
            }
            // Short-circuit evaluation means base.Validate does not run when the comment is
            // missing.
            return validStatus && base.Validate();
        }
        private void ReturnToReport()
        {
            // The null comment and false tell the caller the user went back without confirming.
            _parameter?.ActionSaveReason?.Invoke(null, false);
            CloseAfterSave();
        }
        private void Save()
        {
            // The callback is checked first, so without one Validate never runs and no alert
            // appears.
            if (_parameter?.ActionSaveReason != null && Validate())
            {
                // True marks a confirmed save carrying the entered comment.
                _parameter.ActionSaveReason.Invoke(Comment, true);
                CloseAfterSave();
            }
        }
        public override void Cleanup()
        {
            _parameter = null;
            // Clears the parameter and its callback so that this view model no longer holds the
            // caller's delegate.
            _returnToReportCommand = null;

            if (_validationMsgObject != null)
            {
                _validationMsgObject = null;
            }

            base.Cleanup();
        }
    }
}
