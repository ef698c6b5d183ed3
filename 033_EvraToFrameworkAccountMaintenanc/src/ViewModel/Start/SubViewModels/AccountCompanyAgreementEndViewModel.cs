/*
 * Backs a dialog that ends an accounting company's agreement by collecting an agreement end date,
 * a deactivation date and a running cost end date. Refresh reads the company type and the limit
 * dates from a dictionary parameter and seeds defaults, so entity and vessel companies get
 * different captions, defaults and checks. The date setters drop the time part, mark the view
 * model dirty when the value changes and requery the save command, while the validation rules
 * registered in the constructor compare the dates with each other and with the start-date limits.
 * Once Validate passes, Save closes the dialog and publishes the dates as an
 * AgreementEndInformationModel on the default messenger, under a token picked by company type.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels
{
    public class AccountCompanyAgreementEndViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        private DateTime? _agreementEndDate;
        private DateTime? _deactivationDate;
        private DateTime? _runningCostEndDate;
        /// <summary>
        /// Set only by Refresh from the "AccCoyType" entry, and keeps its default value until then;
        /// it picks the Refresh defaults and the messenger token Save sends on.
        /// </summary>
        private AccountUsedBy _accountingCompanyType;
        #endregion

        #region Properties

        /// <summary>
        /// Latest management start date, filled by Refresh; the agreement end date must fall
        /// strictly after it.
        /// </summary>
        public DateTime? MaxManagementStartDate { get; set; }
        /// <summary>
        /// Latest running cost start date, filled by Refresh; the running cost end date must fall
        /// strictly after it.
        /// </summary>
        public DateTime? MaxRCStartDate { get; set; }
        public DateTime? AgreementEndDate
        {
            get
            {
                return _agreementEndDate;
            }
            set
            {
                // Only the date part is kept, so 14:30 on the 5th is stored as midnight on the 5th
                // and equals any other value on that day in the validation comparisons.
                if (value.HasValue)
                {
                    value = value.Value.Date;
                }
                // Set returns true only when the value really changed. For an entity company the
                // deactivation date is then made equal to the agreement end date, and that
                // assignment goes through the deactivation setter with its own dirty marking.
                if (Set(ref _agreementEndDate, value, "AgreementEndDate"))
                {
                    if (IsEntityAccCompnay)
                        DeactivationDate = value;
                    AddIsDirty();
                }
                // Runs even when the value is unchanged, so the save button's enabled state is
                // always re-evaluated.
                RaiseCommandChanges();
            }
        }

        public DateTime? DeactivationDate
        {
            get
            {
                return _deactivationDate;
            }
            set
            {
                if (value.HasValue)
                {
                    value = value.Value.Date;
                }
                if (Set(ref _deactivationDate, value, "DeactivationDate"))
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        public DateTime? RunningCostEndDate
        {
            get
            {
                return _runningCostEndDate;
            }
            set
            {
                if (value.HasValue)
                {
                    value = value.Value.Date;
                }
                if (Set(ref _runningCostEndDate, value, "RunningCostEndDate"))
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Cleared by a failing date comparison in the validation rules and by CanClose. It is set
        /// back to true in the constructor and in Save after Validate passes, and Save copies it
        /// into the published model.
        /// </summary>
        public bool CanBeSaved { get; private set; }

        /// <summary>
        /// Caption for the agreement end date field, set by Refresh per company type; as an
        /// auto-property it does not notify, so Refresh raises its change by hand.
        /// </summary>
        public string LabelForAgreementEndDate { get; set; }

        /// <summary>
        /// Turned on by Refresh for entity companies. It makes the deactivation date follow the
        /// agreement end date, switches off the running cost and deactivation ordering checks and
        /// changes CanSave.
        /// </summary>
        public bool IsEntityAccCompnay { get; set; }
        #endregion

        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            get
            {
                // Created on first read; RaiseCommandChanges and Cleanup work on the backing
                // field, so a null field means the command has not been requested yet.
                return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Save, CanSave));
            }
        }

        private DateTime? _managementEndDate;
        /// <summary>
        /// Filled by Refresh from "MaxManagementEndDate" for vessel companies and used there as the
        /// default agreement end date.
        /// </summary>
        public DateTime? ManagementEndDate
        {
            get
            {
                return _managementEndDate;
            }
            set
            {
                Set(() => ManagementEndDate, ref _managementEndDate, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The deactivation default is written straight to the field, so opening the dialog does
        /// not mark it dirty. The validation rules are registered once, here.
        /// </summary>
        public AccountCompanyAgreementEndViewModel()
            : base("End Agreement", "End Agreement", null)
        {
            if (IsInDesignMode)
            {
                AgreementEndDate = new DateTime(2016, 6, 25);
                DeactivationDate = new DateTime(2016, 7, 18);
                RunningCostEndDate = new DateTime(2016, 6, 25);
            }
            //Set deactivation date as default value for Agreement company
            _deactivationDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            CanBeSaved = true;
            AddValidationRules();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt;. The defaults are written to fields so they
        /// do not mark the dialog dirty, and their change notifications are raised by hand
        /// afterwards. The optional entries further down go through property setters instead.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> obj = parameter as Dictionary<string, object>;
                if (obj.ContainsKey("AccCoyType"))
                {
                    _accountingCompanyType = (AccountUsedBy)obj["AccCoyType"];
                    DateTime currentDate = DateTime.Now;
                    if (_accountingCompanyType == AccountUsedBy.Entity)
                    {
                        // Entity default: the agreement end is today, and the deactivation date
                        // keeps the today default from the constructor.
                        _agreementEndDate= new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
                        LabelForAgreementEndDate = "Coy End Date";
                        IsEntityAccCompnay = true;
                    }
                    if (_accountingCompanyType == AccountUsedBy.Vessel)
                    {           
                        // If the key is missing, ManagementEndDate keeps whatever an earlier
                        // Refresh left in it.
                        if (obj.ContainsKey("MaxManagementEndDate"))
                        {
                            ManagementEndDate = obj["MaxManagementEndDate"] as DateTime?;
                        }
                        // The management end date is copied without the time stripping that the
                        // setter applies; with none, today is used.
                        _agreementEndDate = ManagementEndDate != null ? ManagementEndDate.Value :  new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
                        LabelForAgreementEndDate = "Agreement / Mgmt End Date";
                        // Vessel deactivation defaults to three months after today. AddMonths
                        // clamps to the month's end, so the 30th of November gives the last day of
                        // February.
                        _deactivationDate = currentDate.Date.AddMonths(3);
                    }

                    // Needed because the fields above were set without their setters, and the
                    // caption and flag are non-notifying auto-properties.
                    RaisePropertyChanged(() => LabelForAgreementEndDate); 
                    RaisePropertyChanged(() => IsEntityAccCompnay);
                    RaisePropertyChanged(() => DeactivationDate);
                    RaisePropertyChanged(() => AgreementEndDate);
                }
                if (obj.ContainsKey("RunningCostEndDate"))
                {
                    // Goes through the setter, so a value that differs from the current one is cut
                    // to its date and marks the dialog dirty.
                    RunningCostEndDate = obj["RunningCostEndDate"] as DateTime?;
                }
                if (obj.ContainsKey("MaxManagementStartDate"))
                {
                    MaxManagementStartDate = obj["MaxManagementStartDate"] as DateTime?;
                }
                if (obj.ContainsKey("MaxRCStartDate"))
                {
                    MaxRCStartDate = obj["MaxRCStartDate"] as DateTime?;
                }
            }
            // The handler clears the dirty state on every close, whether or not Save ran; Cleanup
            // detaches it.
            this.Closed += AccountCompanyAgreementEndView_Closed;
            base.Refresh(parameter);
        }


        /// <summary>
        /// Each rule is keyed by property name and returns an error text, or null when the value is
        /// valid. Failing comparisons also clear CanBeSaved, while missing values only return a
        /// message.
        /// </summary>
        private void AddValidationRules()
        {
            ValidationRules.Add("RunningCostEndDate", () =>
            {
                if (!IsEntityAccCompnay)
                {
                    if (!_runningCostEndDate.HasValue)
                    {
                        return "RC Date is mandatory.";
                    }
                    else
                    {
                        // Vessel companies only. The RC end must be strictly after the RC start,
                        // so with a start on the 10th an end on the 10th fails (Compare returns 0)
                        // and the 11th passes. The next branch rejects an RC end later than the
                        // agreement end, and the same day is allowed.
                        if (MaxRCStartDate.HasValue && !(DateTime.Compare(MaxRCStartDate.Value, _runningCostEndDate.Value) < 0))
                        {
                            CanBeSaved = false;
                            return string.Format("RC end date has to be after RC start date {0}."
                           , MaxRCStartDate.Value.ToString(Constants.ApplicationDateFormat));
                        }
                        else if (_agreementEndDate.HasValue && (DateTime.Compare(_runningCostEndDate.Value, _agreementEndDate.Value) > 0))
                        {
                            CanBeSaved = false;
                            return "Running cost end date cannot be after Agreement end date.";
                        }
                    }
                }
                return null;
            });

            ValidationRules.Add("AgreementEndDate", () =>
            {
                // The mandatory message uses the same wording as the caption Refresh chose for the
                // company type.
                if (!_agreementEndDate.HasValue)
                {
                    if (IsEntityAccCompnay)
                        return "Coy End Date is mandatory.";
                    else
                        return "Agreement End Date is mandatory.";
                }
                else
                {
                    // The agreement end must be strictly after the latest management start, so the
                    // same day fails; the message wording follows the company type.
                    if (MaxManagementStartDate.HasValue && !(DateTime.Compare(MaxManagementStartDate.Value, _agreementEndDate.Value) < 0))
                    {
                        CanBeSaved = false;
                        if (IsEntityAccCompnay)
                            return string.Format("Coy end date has to be after coy start date {0}."
                           , MaxManagementStartDate.Value.ToString(Constants.ApplicationDateFormat));
                        else
                            return string.Format("Agreement end date has to be after management start date {0}."
                           , MaxManagementStartDate.Value.ToString(Constants.ApplicationDateFormat));
                    }
                }
                return null;
            });

            // Vessel companies need a deactivation date strictly after the agreement end and not
            // before the running cost end; entity companies need only a value. With the agreement
            // end on the 5th and the RC end on the 8th, the 6th fails the second check and the 8th
            // passes both.
            ValidationRules.Add("DeactivationDate", () =>
            {
                if (!_deactivationDate.HasValue)
                {
                    return "Deactivation date is mandatory.";
                }
                else if (_agreementEndDate.HasValue && DateTime.Compare(_deactivationDate.Value, _agreementEndDate.Value) <= 0 && !IsEntityAccCompnay)
                {
                    CanBeSaved = false;
                    return "Deactivation date should be greater than agreement / management end date.";
                }
                else if ((_runningCostEndDate.HasValue && DateTime.Compare(_deactivationDate.Value, _runningCostEndDate.Value) < 0) && !IsEntityAccCompnay)
                {
                    CanBeSaved = false;
                    return "Deactivation date cannot be before running cost end date.";
                }
                return null;
            });
        }

        /// <summary>
        /// Function to raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so it may not exist yet when a setter runs during
            // construction or Refresh.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Closing is always allowed; CanBeSaved is cleared first.
        /// </summary>
        public override bool CanClose()
        {
            CanBeSaved = false;
            return true;
        }

        /// <summary>
        /// Enabled when the navigation context reports unsaved changes, or for an entity company
        /// once both the agreement end and the deactivation dates are set.
        /// </summary>
        protected bool CanSave()
        {

            bool endDateSet = IsEntityAccCompnay && AgreementEndDate.HasValue && DeactivationDate.HasValue;
            bool agreementRunningCostEnd = !IsEntityAccCompnay && endDateSet && RunningCostEndDate.HasValue;
            return (NavigationContext != null && NavigationContext.IsDirty) || endDateSet || agreementRunningCostEnd;
        }

        /// <summary>
        /// Does nothing if Validate fails. The dialog is closed before the model is published, and
        /// a company type that is neither entity nor vessel sends no message.
        /// </summary>
        protected void Save()
        {
            if (Validate())
            {
                CanBeSaved = true;
                AgreementEndInformationModel agreementEndInformationModel = new AgreementEndInformationModel();
                agreementEndInformationModel.CanBeSaved = CanBeSaved;
                agreementEndInformationModel.AgreementEndDate = AgreementEndDate;
                agreementEndInformationModel.RunningCostEndDate = RunningCostEndDate;
                agreementEndInformationModel.DeactivationDate = DeactivationDate;
                CloseAfterSave();
                if (_accountingCompanyType == AccountUsedBy.Entity)
                {
                    Messenger.Default.Send(agreementEndInformationModel, "EntityAccount");
                }
                else if (_accountingCompanyType == AccountUsedBy.Vessel)
                {
                    Messenger.Default.Send(agreementEndInformationModel, "Vessel Accounting Company");
                }
                
            }
        }

        private void AccountCompanyAgreementEndView_Closed(object sender, EventArgs eventArgument)
        {
            ClearIsDirty();
        }

        /// <summary>
        /// Detaches the close handler added in Refresh and drops the save command; reading
        /// SaveCommand afterwards creates a new one.
        /// </summary>
        public override void Cleanup()
        {
            this.Closed -= AccountCompanyAgreementEndView_Closed;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
