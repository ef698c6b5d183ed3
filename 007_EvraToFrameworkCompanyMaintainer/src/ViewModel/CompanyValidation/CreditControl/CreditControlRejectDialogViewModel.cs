/*
 * Collects a mandatory reason for rejecting a credit control request and hands it to a callback
 * supplied as the refresh parameter. Save validates the reason, invokes the callback, then closes
 * the dialog.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.CreditControl
{
    public class CreditControlRejectDialogViewModel: BaseNavigationViewModel
    {

        #region Variables
        System.Action<string> _onSave;
        string _rejectReason;

        #endregion

        #region Public Properity

        public string RejectReason
        {
            get => _rejectReason;
            set => Set(() => RejectReason, ref _rejectReason, value);
        }
        #endregion

        #region Command

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        public CreditControlRejectDialogViewModel() : base("Reject Reason", "Reject Reason", null)
        {
            // The rule is keyed by property name. It returns an error message for a null, empty or
            // whitespace reason, and null when the reason is valid.
            ValidationRules.Add(GetPropertyName(() => RejectReason), () =>
            {
                if (string.IsNullOrWhiteSpace(RejectReason))
                {
                    return "Reason is mandatory.";
                }

                return null;
            });
        }


        protected override void Refresh(object parameter)
        {
            // Any parameter that is not an Action<string> leaves _onSave null.
            _onSave = parameter as System.Action<string>;
            base.Refresh(parameter);
        }


        /// <summary>
        /// With no callback, a valid Save neither reports anything nor closes, so the dialog stays
        /// open.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                if (_onSave != null)
                {
                    _onSave(RejectReason);
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Drops the callback and the command so the dialog keeps no reference to its caller's
        /// method.
        /// </summary>
        public override void Cleanup()
        {
            _onSave = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
