/*
 * Drives the sign-off dialog that fails one vetting question or all of them. Refresh reads the
 * request, a fail-all flag and a title id from a parameter dictionary, then sets the label text
 * and loads the rejection reasons. Save stays disabled until the dialog is dirty, a reason is
 * chosen and a non-blank note is typed. On save, the reason description and note are copied into
 * the request and sent to the fail service. The outcome is broadcast as an EntityChangedMessage
 * and the dialog closes. ReasonList is created in Initialise and only appended to later, so it
 * must exist before Refresh loads reasons.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance.PassFailActionDialog
{
    public class SignOffFailDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        private string _selectedTitleId;
        private bool _isForFailAll;
        private VettingTitleUpdateRequest _inputData;
        private List<Lookup> _reasonList;
        private Lookup _selectedReason;
        private string _note;
        private string _labelText;
        private RelayCommand _saveCommand = null;

        #endregion

        #region Properties

        public List<Lookup> ReasonList
        {
            get { return _reasonList; }
            set { Set(() => ReasonList, ref _reasonList, value); }
        }

        public Lookup SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                // Set returns true only for an actual change. The dialog is then marked dirty once
                // and the save command re-checks CanSave.
                if (Set(() => SelectedReason, ref _selectedReason, value) == true)
                {
                    if (IsDirty == false)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanged();
                }
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (Set(() => Note, ref _note, value) == true)
                {
                    if (IsDirty == false)
                    {
                        AddIsDirty();
                    }
                    RaiseCommandChanged();
                }
            }
        }

        public string LabelText
        {
            get { return _labelText; }
            set
            {
                Set(() => LabelText, ref _labelText, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave is the command's predicate and is only re-evaluated when
                // RaiseCommandChanged is called from the Note and SelectedReason setters.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public SignOffFailDialogViewModel() : base("Fail Vetting Question", "Fail Vetting Question")
        {
        }

        #endregion

        #region Methods

        private async void Save()
        {
            // Without input data nothing is sent and the dialog goes straight to closing.
            if (_inputData != null)
            {
                RemoveIsDirty();
                // A missing reason becomes an empty string. CanSave normally prevents this,
                // because it requires a reason.
                _inputData.RejectReason = SelectedReason != null ? SelectedReason.Description : string.Empty;
                _inputData.NoteDescription = Note;
                var result = await FailAsync(_inputData);
                // A null result comes only from the service returning null. When the service
                // throws, FailAsync returns its default-constructed result, which is non-null and
                // is broadcast here.
                if (result != null)
                {
                    SignOffFailActionParameter refreshParameter = new SignOffFailActionParameter
                    {
                        ActionResult = result,
                        IsForAllFail = _isForFailAll,
                        SelectedTitleIds = _inputData.VettingTitleIdList
                    };
                    // The message carries the service result, the fail-all flag and the title id
                    // list from the request. It is tagged with the navigation context id, or an
                    // empty string when there is no context.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<SignOffFailActionParameter>(refreshParameter, ChangeTypes.Saved, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Critical, "Unable to fail title.");
                }
            }
            // The dialog closes on every path, including after the failure alert and when there
            // was no input data.
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // For example, with a reason chosen but a note of "  ", this returns false and Save
            // stays disabled.
            return IsDirty && SelectedReason != null && string.IsNullOrWhiteSpace(Note) == false;
        }

        private async Task<VettingTitleActionResult> FailAsync(VettingTitleUpdateRequest input)
        {
            // Starting from a new result object means a thrown service call still yields a
            // non-null result.
            VettingTitleActionResult result = new VettingTitleActionResult();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.FailVettingTitle(input);
            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }

        private async Task GetReasonListAsync()
        {
            AddIsBusy();
            try
            {
                var result = await VMService.DataService.ShipsureMaintainerService.GetRejectedReasonList();
                if (result != null && result.Any())
                {
                    // Reasons are appended to the existing list rather than assigned, so the
                    // ReasonList setter is not invoked. Only cancellation is caught here.
                    ReasonList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RaiseCommandChanged()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Overrides

        protected override void Initialise()
        {
            // A fresh empty list each time, which GetReasonListAsync then fills.
            ReasonList = new List<Lookup>();
        }

        protected override async void Refresh(object parameter)
        {
            var dictionary = parameter as Dictionary<string, object>;
            if (dictionary != null)
            {
                // Missing keys fall back to an empty request, false and an empty string. A
                // parameter that is not a dictionary skips everything, including base.Refresh.
                _inputData = dictionary.ContainsKey("VettingPassFailRequest") ? (VettingTitleUpdateRequest)dictionary["VettingPassFailRequest"] : new VettingTitleUpdateRequest();
                _isForFailAll = dictionary.ContainsKey("IsForFailAll") ? (bool)dictionary["IsForFailAll"] : false;
                _selectedTitleId = dictionary.ContainsKey("SelectedTitleId") ? (string)dictionary["SelectedTitleId"] : string.Empty;
                LabelText = _isForFailAll == true ? "You are about to fail all the vetting questions. Click on Save to continue." : "You are about to fail the vetting question. Click on Save to continue.";
                // The reasons are awaited before base.Refresh runs, so the list is filled before
                // the base refresh.
                await GetReasonListAsync();
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Drops the list, input, selection and command. A SaveCommand accessed afterwards is
        /// rebuilt, with no input data to send.
        /// </summary>
        public override void Cleanup()
        {
            _reasonList = null;
            _inputData = null;
            _selectedReason = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
