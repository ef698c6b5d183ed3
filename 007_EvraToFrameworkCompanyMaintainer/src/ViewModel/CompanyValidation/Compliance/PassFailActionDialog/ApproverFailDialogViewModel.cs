/*
 * Drives a dialog in which an approver fails one or all vetting questions, giving a reason and a
 * note. Refresh takes the requests and the all-questions flag from a dictionary, then loads the
 * reason lookup list from the service. Save is enabled once the user has edited a field, a reason
 * is chosen and the note is not blank. Save stamps the reason description and the note onto every
 * request, sends them in one pass/fail call, broadcasts the result through the MVVM Light
 * messenger and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance.PassFailActionDialog
{
    public class ApproverFailDialogViewModel : BaseNavigationViewModel
    {
        private string _selectedTitleId;
        private bool _isForFailAll;
        private List<VettingTitleUpdateRequest> _inputData;

        #region Fields
        private List<Lookup> _reasonList;
        private Lookup _selectedReason;
        private string _note;
        private string _labelText;
        private RelayCommand _saveCommand;
        #endregion
        #region Properties     

        public List<Lookup> ReasonList
        {
            get { return _reasonList; }
            set
            {
                Set(() => ReasonList, ref _reasonList, value);
            }
        }

        public Lookup SelectedReason
        {
            get { return _selectedReason; }
            set
            {
                // Set returns true only on an actual change, so reselecting the same reason
                // neither marks the dialog dirty nor updates the command.
                if (Set(() => SelectedReason, ref _selectedReason, value))
                {
                    // The dirty flag is added once; later edits only make the UI query CanSave
                    // again.
                    if (!IsDirty)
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
                if (Set(() => Note, ref _note, value))
                {
                    if (!IsDirty)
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
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor

        public ApproverFailDialogViewModel() : base("Fail Vetting Question", "Fail Vetting Question")
        {
        }

        #endregion

        #region Private Method

        private async void Save()
        {
            if (_inputData != null && _inputData.Any())
            {
                // The dirty flag is cleared before the service call.
                RemoveIsDirty();
                _inputData.ForEach(x =>
                {
                    // Only the reason's Description is sent. With no reason this becomes an empty
                    // string, although CanSave already requires a reason.
                    x.RejectReason = SelectedReason != null ? SelectedReason.Description : string.Empty;
                    x.NoteDescription = Note;
                });

                // FailAsync starts from a new, non-null result, so a cancelled call still reaches
                // the success branch. The failure alert shows only when the service itself returns
                // null.
                VettingTitleActionResult result = await FailAsync(_inputData);

                if (result != null)
                {
                    FailActionParameter refreshParameter = new FailActionParameter
                    {
                        ActionResult = result,
                        IsForAllFail = _isForFailAll,
                        SelectedTitleIds = _inputData.Select(x => x.VettingTitleId).ToList()
                    };

                    // Receivers get the result, the all-questions flag and the ids of every
                    // request. The message is tagged with this dialog's navigation context id, or
                    // with an empty string when there is no context.
                    Messenger.Default.Send(new EntityChangedMessage<FailActionParameter>(refreshParameter,
                        ChangeTypes.Changed, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Fail, "Unable to fail title.");
                }
            }

            // Runs on every path, including when there was nothing to save.
            CloseAfterSave();
        }

        private bool CanSave()
        {
            // Example: with a reason chosen but a note of only spaces, Save stays disabled; typing
            // a word enables it.
            return IsDirty && SelectedReason != null && !string.IsNullOrWhiteSpace(Note);
        }

        private async Task<VettingTitleActionResult> FailAsync(List<VettingTitleUpdateRequest> list)
        {
            VettingTitleActionResult result = new VettingTitleActionResult();

            AddIsBusy();
            try
            {
                result = await this.VMService.DataService.ShipsureMaintainerService.PassFailVettingTitle(list);
            }
            catch (OperationCanceledException)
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
                var result = await this.VMService.DataService.ShipsureMaintainerService.GetRejectedReasonList();
                if (result != null && result.Any())
                {
                    // Appends to the list created in Initialise rather than replacing it. The
                    // property setter is not called, so no change notification is raised for
                    // ReasonList here.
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

        #endregion Private Method

        #region Override Methods

        protected override void Initialise()
        {
            ReasonList = new List<Lookup>();
        }

        protected override async void Refresh(object parameter)
        {
            // Parameters other than a dictionary are ignored, and in that case base.Refresh does
            // not run.
            if (parameter is Dictionary<string, object> inputParameter)
            {
                // A missing request key yields an empty list, so Save then only closes the dialog.
                _inputData = inputParameter.ContainsKey("VettingPassFailRequest") ? (List<VettingTitleUpdateRequest>)inputParameter["VettingPassFailRequest"] : new List<VettingTitleUpdateRequest>();
                _isForFailAll = inputParameter.ContainsKey("IsForFailPassAll") ? (bool)inputParameter["IsForFailPassAll"] : false;
                _selectedTitleId = inputParameter.ContainsKey("SelectedTitleId") ? (string)inputParameter["SelectedTitleId"] : string.Empty;
                LabelText = _isForFailAll ? "You are about to fail all the vetting questions. Click on Save to continue." : "You are about to fail the vetting question. Click on Save to continue.";

                await GetReasonListAsync();
                base.Refresh(parameter);
            }
        }

        public override void Cleanup()
        {
            _reasonList = null;
            _inputData = null;
            _selectedReason = null;
            // Because _saveCommand is cleared, a later read of SaveCommand creates a new command.
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
