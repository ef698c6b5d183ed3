/*
 * Drives the confirmation dialog shown before a contract upload and reports the user's choice
 * through the SaveExecuted callback on the CrewNavParam given to Refresh. The callback runs only
 * when that parameter has IsLocalSave set and a callback present. Save passes true with either the
 * confirmed date-time (when agreed) or null. Close passes false with null. Refresh resets every
 * field on each open, and ConfirmedOn is normalised to an unspecified-kind date whenever it is
 * set.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class UploadContractConfirmationDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private CrewNavParam _parameter;

        private bool _isWagesAssigned;
        private string _currentContractStatus;
        private string _promptMessage;
        private DateTime? _confirmedOn;
        private bool _isAgreed;
        private string _saveButtonContent;

        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public bool IsWagesAssigned
        {
            get
            {
                return _isWagesAssigned;
            }
            set
            {
                Set(() => IsWagesAssigned, ref _isWagesAssigned, value);
            }
        }
        public string CurrentContractStatus
        {
            get
            {
                return _currentContractStatus;
            }
            set
            {
                Set(() => CurrentContractStatus, ref _currentContractStatus, value);
            }
        }
        public string PromptMessage
        {
            get
            {
                return _promptMessage;
            }
            set
            {
                Set(() => PromptMessage, ref _promptMessage, value);
            }
        }
        public DateTime? ConfirmedOn
        {
            get
            {
                return _confirmedOn;
            }
            set
            {
                // The value is passed by reference so the normaliser can replace it before Set
                // compares and stores it.
                ConfirmedOnChanging(ref value);
                Set(() => ConfirmedOn, ref _confirmedOn, value);
            }
        }
        public bool IsAgreed
        {
            get
            {
                return _isAgreed;
            }
            set
            {
                Set(() => IsAgreed, ref _isAgreed, value);
            }
        }
        public string SaveButtonContent
        {
            get
            {
                return _saveButtonContent;
            }
            set
            {
                Set(() => SaveButtonContent, ref _saveButtonContent, value);
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }
        #endregion

        #region Constructors
        public UploadContractConfirmationDialogViewModel()
            : base("Contract Confirmation", "Contract Confirmation", new Common.Model.Icons.ResourceIcon(string.Empty))
        {
            // Validation fails while ConfirmedOn is empty, which is what lets Save read
            // ConfirmedOn.Value afterwards without a null check.
            this.AddPropertyValidation(() => ConfirmedOn, () =>
            {
                if (!ConfirmedOn.HasValue)
                {
                    return "Confirmed On date cannot be blank.";
                }
                return null;
            });
        }
        #endregion

        #region Methods
        protected override void Refresh(object parameter)
        {
            this._parameter = parameter as CrewNavParam;
            if (this._parameter != null)
            {
                this.CurrentContractStatus = this._parameter.CurrentContractStatus;
            }
            // Every open resets the dialog to agreed, wages assigned and today's date, whatever
            // was entered before.
            this.PromptMessage = "I confirm this contract has been signed by the crew.";
            this.IsWagesAssigned = true;
            this.IsAgreed = true;
            this.ConfirmedOn = DateTime.Now.Date;
            this.SaveButtonContent = "Upload Contract";
        }

        public override void Close()
        {
            // Closing without saving reports false and no date to the caller.
            if (this._parameter != null && this._parameter.IsLocalSave && this._parameter.SaveExecuted != null)
            {
                this._parameter.SaveExecuted(false, null);
            }

            base.Close();
        }

        private void ConfirmedOnChanging(ref DateTime? value)
        {
            // Only the date part is kept, and the kind becomes Unspecified: 14:30 Local becomes
            // midnight of the same day, Unspecified. A value that is already Unspecified is left
            // as is, time included.
            if (value.HasValue && value.Value.Kind != DateTimeKind.Unspecified)
            {
                value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
        }

        private void Save()
        {
            if (IsAgreed)
            {
                // Validation runs only on the agreed path. A failure returns without closing the
                // dialog.
                if (!this.Validate())
                    return;

                if (this._parameter != null && this._parameter.IsLocalSave && this._parameter.SaveExecuted != null)
                {
                    var today = DateTime.Now;
                    DateTime confirmed = this.ConfirmedOn.Value.Date;
                    // A confirmation dated today gets the current time of day: at 14:05:09 it
                    // becomes today 14:05:09, with milliseconds dropped. Any other date stays at
                    // midnight.
                    if (confirmed.Date == today.Date)
                    {
                        confirmed = confirmed.Date.AddHours(today.Hour).AddMinutes(today.Minute).AddSeconds(today.Second);

                    }
                    this._parameter.SaveExecuted(true, confirmed);
                }
            }
            else
            {
                // Not agreeing still counts as a save, but no confirmation date is passed.
                if (this._parameter != null && this._parameter.IsLocalSave && this._parameter.SaveExecuted != null)
                {
                    this._parameter.SaveExecuted(true, null);
                }
            }
            this.CloseAfterSave();
        }

        public override void Cleanup()
        {
            this._parameter = null;
            base.Cleanup();
        }
        #endregion
    }
}
