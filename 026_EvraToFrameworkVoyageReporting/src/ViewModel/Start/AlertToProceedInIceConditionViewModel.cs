/*
 * Asks for a distance from the ice region entry before an event is added, checks it against limits
 * carried in a VoyageListParameter, and reports the result back through that parameter's
 * AlertActionObject callback. Refresh takes the parameter, builds the prompt and the tooltip, and
 * registers the validation rule for Distance. Save validates, writes the distance into the
 * parameter as IceDistance and invokes the callback with the parameter. Close invokes the same
 * callback with null. Setting Distance re-evaluates the save command, which is enabled only while
 * a value is entered.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using GalaSoft.MvvmLight.Command;


    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AlertToProceedInIceConditionViewModel : BaseNavigationViewModel
    {
        #region Private members

        /// <summary>
        /// Set in Refresh and read by validation, Save and Close; it supplies the event label, the
        /// limits and the callback, and it receives the entered distance. It stays null when
        /// Refresh gets another type, and then no callback is ever invoked.
        /// </summary>
        private VoyageListParameter _parameter;

        private decimal? _distance;
        private string _alertConfirmationMsg;
        private string _distanceTooltip;

        #endregion

        #region Public Properties

        public decimal? Distance
        {
            get
            {
                return this._distance;
            }

            set
            {
                this.Set(() => this.Distance, ref this._distance, value);
                // Re-runs CanSave so the save button enables as soon as a value is typed and
                // disables again when the value is cleared.
                this.RaiseCommandChanges();
            }
        }


        public string AlertConfirmationMsg
        {
            get
            {
                return this._alertConfirmationMsg;
            }

            set { this.Set(() => this.AlertConfirmationMsg, ref this._alertConfirmationMsg, value); }
        }
        
        public string DistanceTooltip
        {
            get
            {
                return this._distanceTooltip;
            }

            set { this.Set(() => this.DistanceTooltip, ref this._distanceTooltip, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;

        /// <summary>
        /// The save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return this._saveCommand
                       ?? (this._saveCommand = new RelayCommand(
                                                   this.Save,
                                                   this.CanSave));
            }
        }
        
        #endregion

        #region Constructor

        public AlertToProceedInIceConditionViewModel()
            : base(
                    "Confirm",
                    "Confirm",
                new ResourceIcon(null))
        {
            // At design time a design navigation context is hooked so the designer can render the
            // dialog without a real navigation service.
            if (this.IsInDesignMode)
            {
                this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Inherited virtual methods

        protected override void Refresh(object parameter)
        {
            // The "as" cast yields null for any other argument type, which is why every later use
            // checks for null.
            this._parameter = parameter as VoyageListParameter;

            if (this._parameter != null && !string.IsNullOrWhiteSpace(this._parameter.EventLabel))
            {
                this.AlertConfirmationMsg = string.Format("Vessel is in Ice Region, please enter distance from Ice region entry. If vessel exit the Ice region, please add Ice condition exit event before adding {0}.", this._parameter.EventLabel);
            }

            if (this._parameter != null && this._parameter.SharedObject != null && this._parameter.SharedObject is Dictionary<string, DateTime?>)
            {
                // Only the first entry of the dictionary is used. With an empty dictionary
                // FirstOrDefault returns a default pair, so the name formats as empty text and the
                // null date becomes DateTime.MinValue.
                KeyValuePair<string, DateTime?> ukc =  (this._parameter.SharedObject as Dictionary<string, DateTime?>).FirstOrDefault();
                this.DistanceTooltip = string.Format("Distance from {0} on {1}.", ukc.Key, ukc.Value.GetValueOrDefault().ToLongDateString());
            }

            this.AddPropertyValidation(
                () => this.Distance,
                () =>
                {
                    if (this.Distance.GetValueOrDefault() < 0)
                    {
                        return "Distance cannot be less than zero.";
                    }
                    else if (this.Distance.GetValueOrDefault() == 0 && ((this._parameter == null) || !this._parameter.IsZeroAllowed))
                    {
                        return "Distance cannot be equal to zero.";
                    }
                    else if (this._parameter != null && this._parameter.DistanceToValidate.HasValue && (float)this.Distance.GetValueOrDefault() > this._parameter.DistanceToValidate.Value)
                    {
                        return string.Format("Distance cannot be greater than {0}.", this._parameter.DistanceToValidate);
                    }

                    return null;
                });
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily on the first read of SaveCommand, so before that there
            // is nothing to notify.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // A null argument tells the receiver that the dialog was dismissed without a distance.
            if (this._parameter != null && this._parameter.AlertActionObject != null)
            {
                this._parameter.AlertActionObject(null);
            }

            base.Close();
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        #endregion

        #region Private methods

        private bool CanSave()
        {
            return this.Distance.HasValue;
        }

        private void Save()
        {
            // On failed validation the callback is not invoked and the dialog stays open.
            if (!this.Validate())
            {
                return;
            }

            if (this._parameter != null && this._parameter.AlertActionObject != null)
            {
                // IceDistance is written before the callback runs, so the receiver reads the value
                // from the parameter it is handed.
                this._parameter.IceDistance = this.Distance.GetValueOrDefault();
                this._parameter.AlertActionObject(this._parameter);
            }

            // The dialog closes after a valid save even when no callback is present.
            this.CloseAfterSave();
        }

        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
