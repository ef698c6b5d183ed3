/*
 * Shows a confirmation alert before an FAOP event is finalised and its port call closed, listing
 * port call events that may still need adding. Refresh reads a VoyageListParameter and builds the
 * alert text from its ROB mismatch flag and its event list. The caller's AlertAction callback
 * receives true when OK is clicked and false when the alert is closed through Close. Cleanup
 * releases the parameter, the command and the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.FaopEosp
{
    public class AddFaopPortCallConfirmationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the parameter from the last Refresh; it is the only route back to the caller, so
        /// while it is null, OK and Close report nothing.
        /// </summary>
        private VoyageListParameter _parameter;

        private object _alertHighlightedContent;
        private object _alertContent;

        #region Property Bindings

        public object AlertHighlightedContent
        {
            get
            {
                return _alertHighlightedContent;
            }
            set
            {
                this.Set(() => this.AlertHighlightedContent, ref _alertHighlightedContent, value);
            }
        }

        public object AlertContent
        {
            get
            {
                return _alertContent;
            }
            set
            {
                this.Set(() => this.AlertContent, ref _alertContent, value);
            }
        }

        #endregion Property Bindings

        #region Command Bindings

        private RelayCommand _okCommand;
        public RelayCommand OkCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new RelayCommand(OnOkClick));
            }
        }

        #endregion Command Bindings

        #region Constructor

        public AddFaopPortCallConfirmationViewModel() : base("Alert", "Alert", new ResourceIcon()) 
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        #endregion Constructor

        #region Overrides

        protected override void Refresh(Object parameter)
        {
            _parameter = parameter as VoyageListParameter;

            // Text is set only when there is a ROB mismatch or at least one event; otherwise any
            // earlier text stays as it was (null on first use).
            if (_parameter != null && (HasMissingEvents(_parameter.FaopValidationCheck) || (_parameter.EventDescs != null && _parameter.EventDescs.Any())))
            {
                AlertContent = GetMissingDetailsContent(_parameter.FaopValidationCheck, _parameter.EventDescs);
                // Completes the closing sentence of AlertContent, which ends with "via the".
                AlertHighlightedContent = "\nAdd Event button in the Statement of Facts screen";
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_okCommand != null)
            {
                _okCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            if (_parameter != null && _parameter.AlertAction != null)
            {
                // Closing this way reports false, so the caller can tell it apart from OK.
                _parameter.AlertAction(false);
            }

            base.Close();
        }

        #endregion Overrides

        #region Private Methods

        private void OnOkClick()
        {
            if (_parameter != null && _parameter.AlertAction != null)
            {
                // True is reported before the view closes, so the caller's action runs first.
                _parameter.AlertAction(true);
            }

            CloseAfterSave();
        }

        /// <summary>
        /// Public and static so other code can apply the same test; a null check counts as nothing
        /// missing.
        /// </summary>
        public static bool HasMissingEvents(FaopValidationCheck faopValidationCheck)
        {
            return faopValidationCheck != null && faopValidationCheck.IsRobMismatched;
        }

        /// <summary>
        /// Joins a fixed intro, an optional bunkering bullet, one bullet per required event in list
        /// order, and a fixed outro; for example, a mismatch plus events "A" and "B" gives three
        /// bullets, and a duplicate event name appears twice.
        /// </summary>
        private object GetMissingDetailsContent(FaopValidationCheck faopValidationCheck, List<VoyageReportingMenuItem> requiredEvents)
        {
            var missingDetails = new StringBuilder();

            missingDetails.Append("Before you finalise the FAOP event and close off the Port Call:\n\nPlease check and confirm that the following Port Call events needs to be added for your vessel -\n\n");

            // Port Call Event Type
            // 'Bunkering/Debunkering' is missing, should be added
            if (faopValidationCheck != null && faopValidationCheck.IsRobMismatched)
            {
                missingDetails.Append(GetWrapMessageWithBulletAndNewLineCharacter("Bunkering/Debunkering (if ROB mismatch)"));
            }

            if (requiredEvents != null && requiredEvents.Any())
            {
                requiredEvents.ForEach(requiredEvent => {
                    missingDetails.Append(GetWrapMessageWithBulletAndNewLineCharacter(requiredEvent.MenuName));
                });
            }

            missingDetails.Append("\nClick on OK to confirm that you are happy to proceed.\n\nOtherwise click on 'Cancel' to close the popup and then add any necessary Port Call events for your vessel via the");

            return missingDetails.ToString();
        }

        private string GetWrapMessageWithBulletAndNewLineCharacter(string message)
        {
            // For example, "A" becomes "● A\n", so each bullet sits on its own line.
            return "● " + message + "\n";
        }

        #endregion Private Methods

        #region IDisposable

        public override void Cleanup()
        {
            // After this, OkCommand is rebuilt on next access, but OK reports nothing until
            // Refresh supplies a new parameter.
            _parameter = null;
            _okCommand = null;

            AlertHighlightedContent = null;
            AlertContent = null;

            base.Cleanup();
        }

        #endregion IDisposable
    }
}
