/*
 * Warns that a port call lacks a berth/unberth event and offers two ways forward: add an All Fast
 * berth event, or add a non-cargo-operations event with a typed reason. Refresh keeps the incoming
 * VoyageListParameter and its NavigateAction callback. Each command writes the event type key into
 * that same parameter object's PpfId, hands the object to the callback, then closes this dialog.
 * Only the non-cargo path requires the reason, through the rule registered in the constructor.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog
{
    public class PortCallMissingEventAlertViewModel : BaseNavigationViewModel
    {
        #region variables
        /// <summary>
        /// Callback taken from the parameter; while it is null, both commands do nothing and the
        /// dialog stays open.
        /// </summary>
        private Action<object> _navigateDialog;
        /// <summary>
        /// The same instance the caller passed in. The commands mutate it before handing it back
        /// through the callback.
        /// </summary>
        private VoyageListParameter _parameter;

        private string _berthNonMandatoryReason;
        #endregion
        #region Properties

        public string BerthNonMandatoryReason
        {
            get { return _berthNonMandatoryReason; }
            set
            {
                Set(() => BerthNonMandatoryReason, ref _berthNonMandatoryReason, value);
            }
        }
        #endregion
        #region Command
        private RelayCommand _addBerthAllFastCommand;
        public RelayCommand AddBerthAllFastCommand
        {
            // Built with no CanExecute, so the button is always enabled and the guard inside the
            // handler decides.
            get { return _addBerthAllFastCommand ?? (_addBerthAllFastCommand = new RelayCommand(NavigateAddBerthAllFast)); }
        }
        private RelayCommand _addFaopCommand;

        public RelayCommand AddFaopCommand
        {
            get { return _addFaopCommand ?? (_addFaopCommand = new RelayCommand(NavigateAddFaop)); }
        }


        #endregion
        #region Constructor
        public PortCallMissingEventAlertViewModel() : base("Missing Berth / Unberth event", "Missing Berth / Unberth event")
        {
            // Registers the reason rule once, at construction, before any refresh.
            AddValidationRules();
        }
        #endregion
        #region Method
        protected override void Refresh(object parameter)
        {
            // Ignores parameters of other types, leaving both the parameter and the callback null.
            if (parameter != null && parameter is VoyageListParameter)
            {
                _parameter = (VoyageListParameter)parameter;

                if (_parameter != null)
                {
                    _navigateDialog = _parameter.NavigateAction;
                }
            }
        }

        public void AddValidationRules()
        {
            AddPropertyValidation(() => BerthNonMandatoryReason, () =>
            {
                // Returning null marks the reason valid. Blank or whitespace-only text yields the
                // message shown.
                return string.IsNullOrWhiteSpace(BerthNonMandatoryReason) ? "Reason cannot be blank." : null;
            });
        }

        private void NavigateAddBerthAllFast()
        {
            // Needs both the parameter and the callback from Refresh, otherwise nothing happens.
            if (_navigateDialog != null && _parameter != null)
            {
                // Requests the All Fast event type. No reason is attached on this path.
                _parameter.PpfId = EnumsHelper.GetKeyValue<PortEventType>(PortEventType.AllFast);
                _navigateDialog(_parameter);

                CloseAfterSave();
            }
        }

        private void NavigateAddFaop()
        {
            // Only this command runs Validate, so a blank reason stops the non-cargo path but not
            // the All Fast one.
            if (Validate())
            {
                if (_navigateDialog != null && _parameter != null)
                {
                    _parameter.PpfId = EnumsHelper.GetKeyValue<PortEventType>(PortEventType.NonCargoOperations);
                    // Carries the typed reason to the next dialog with the non-cargo-operations
                    // event type.
                    _parameter.Reason = BerthNonMandatoryReason;
                    _navigateDialog(_parameter);

                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Drops the callback so the closed dialog no longer refers back to its caller.
        /// </summary>
        public override void Cleanup()
        {
            if (_navigateDialog != null)
            {
                _navigateDialog = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
