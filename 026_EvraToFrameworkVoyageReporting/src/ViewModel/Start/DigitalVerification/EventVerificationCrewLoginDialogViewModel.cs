/*
 * Checks a PIN or password for the crew member handed over by the verification dialog. Refresh
 * reads the callback, user and vessel id from a dictionary keyed "SaveAction", "CurrentUser" and
 * "VesselId". Save takes the text from the PasswordBox and starts SaveAsync, which sends it to the
 * server. On true the callback is called with true, the dirty flag is cleared and the dialog
 * closes. On false or on any exception the dialog stays open and the callback is not called.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class EventVerificationCrewLoginDialogViewModel : BaseNavigationViewModel
    {
        Action<bool> OnValidationCompleted;
        private string _vesselId;
        private EvraTo.Contracts.DtoClasses.VesselUserMain _currentUser;
        private DateTime _todayDate = DateTime.Now;
        /// <summary>
        /// PIN mode is the default. IsPin and IsPassword are separate flags, and SaveAsync puts the
        /// text in the Pin and Password fields according to each of them.
        /// </summary>
        private bool _isPin = true;
        private bool _isPassword;
        private RelayCommand<PasswordBox> _saveCommand;

        public EvraTo.Contracts.DtoClasses.VesselUserMain CurrentUser { get { return _currentUser; } set { Set(() => CurrentUser, ref _currentUser, value); } }

        public DateTime TodayDate { get { return _todayDate; } set { Set(() => TodayDate, ref _todayDate, value); } }
        public bool IsPin { get { return _isPin; } set { Set(() => IsPin, ref _isPin, value); } }
        public bool IsPassword { get { return _isPassword; } set { Set(() => IsPassword, ref _isPassword, value); } }

        public RelayCommand<PasswordBox> SaveCommand
        {
            get
            {
                // The PasswordBox itself is the command parameter, so its text is read only at the
                // moment of saving. CanSave always allows it.
                return _saveCommand ?? (_saveCommand = new RelayCommand<PasswordBox>((p) => { Save(p); }, CanSave));
            }
        }

        public EventVerificationCrewLoginDialogViewModel() : base("Verification Details", "Verification Details")
        {
        }

        #region Command Methods
        /// <summary>
        /// A missing key leaves that field unchanged. A value of the wrong type throws
        /// InvalidCastException at its cast.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> dic = parameter as Dictionary<string, object>;
                if (dic != null)
                {
                    if (dic.ContainsKey("SaveAction"))
                        OnValidationCompleted = (Action<bool>)dic["SaveAction"];
                    if (dic.ContainsKey("CurrentUser"))
                        CurrentUser = (EvraTo.Contracts.DtoClasses.VesselUserMain)dic["CurrentUser"];

                    if (dic.ContainsKey("VesselId"))
                        _vesselId = (string)dic["VesselId"];
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        #endregion

        #region validation
        private bool CanSave(PasswordBox password)
        {
            return true;
        }
        #endregion

        #region Save Methods
        private void Save(PasswordBox password)
        {
            // A null box or whitespace-only text shows an error alert and sends no request.
            if (password != null && !string.IsNullOrWhiteSpace(password.Password))
            {
                var saveTask = SaveAsync(password.Password);
            }
            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Enter Pin or Password to continue");
        }

        private async Task SaveAsync(string password)
        {
            AddIsBusy();

            // With IsPin true and IsPassword false, Pin carries the text, Password is null and
            // IsPassword is false. With both flags false, neither field carries it.
            ValidateEventVerificationCrewLoginRequest request = new ValidateEventVerificationCrewLoginRequest()
            {
                UserId = CurrentUser.UsrId,
                VesId = _vesselId,
                CrewId = CurrentUser.CrewId,
                CrewIdTemp = CurrentUser.CrwIdTp,
                RnkId = CurrentUser.RankId,
                Pin = IsPin ? password : null,
                Password = IsPassword ? password : null,
                IsPassword = IsPassword
            };
            var response = false;

            try
            {
                // Any exception is swallowed and leaves response false, so a failed call looks the
                // same as rejected credentials. The finally block always clears busy.
                response = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateEventVerificationCrewLogin(request, CreateCurrentCancelationToken());
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The callback runs first and then the dirty flag is cleared. Clearing it makes the
            // verification dialog's CanVerify false, after which this dialog closes.
            if (response && OnValidationCompleted != null)
            {
                OnValidationCompleted(true);

                if (NavigationContext != null)
                    NavigationContext.ClearIsDirty();

                CloseAfterSave();
            }
        }
        #endregion

        /// <summary>
        /// Drops the user, the command and the callback so that the dialog holds no reference back
        /// to the verification view model.
        /// </summary>
        public override void Cleanup()
        {
            if (CurrentUser != null)
            {
                CurrentUser = null;
            }

            _saveCommand = null;
            OnValidationCompleted = null;

            base.Cleanup();
        }
    }
}
