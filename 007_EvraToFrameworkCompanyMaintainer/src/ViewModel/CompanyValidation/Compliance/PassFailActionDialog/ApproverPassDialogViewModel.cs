/*
 * Drives a dialog in which an approver passes one or all vetting questions with an optional note.
 * Refresh takes the requests and the all-questions flag from a dictionary, sets the label, and
 * asks the service whether passing them will change the request status. The answer is exposed as
 * IsRequestStatusGoingToChange. Save writes the note onto every request, sends them in one
 * pass/fail call, copies the status answer into the result, broadcasts it through the MVVM Light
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
    public class ApproverPassDialogViewModel : BaseNavigationViewModel
    {
        private string _selectedTitleId;
        private bool _isForPassAll;
        private List<VettingTitleUpdateRequest> _inputData;

        #region Fields      

        private string _note;
        private string _labelText;
        private bool _isRequestStatusGoingToChange;

        #endregion

        #region Properties

        public string Note
        {
            get { return _note; }
            set
            {
                Set(() => Note, ref _note, value);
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
        
        /// <summary>
        /// Filled by Refresh from the service and copied into the result that Save broadcasts. It
        /// stays false when there are no requests or the check throws.
        /// </summary>
        public bool IsRequestStatusGoingToChange
        {
            get { return _isRequestStatusGoingToChange; }
            set
            {
                Set(() => IsRequestStatusGoingToChange, ref _isRequestStatusGoingToChange, value);
            }
        }
        
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // The command is created without a CanExecute check, so Save is always available, with
            // or without a note.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }
        #endregion

        #region Constructor

        public ApproverPassDialogViewModel() : base("Pass Vetting Question", "Pass Vetting Question")
        {            
            // Starts empty, so a Save before any Refresh skips the service and only closes the
            // dialog.
            _inputData = new List<VettingTitleUpdateRequest>();
        }

        #endregion

        #region Private Method

        private async void Save()
        {
            if (_inputData != null && _inputData.Any())
            {
                _inputData.ForEach(x =>
                {
                    // The same note, possibly null, is written to every request.
                    x.NoteDescription = Note;                    
                });

                // PassAsync returns a new, non-null result when the call throws, so only a null
                // from the service shows the failure alert.
                VettingTitleActionResult result = await PassAsync(_inputData);

                if (result != null)
                {
                    // Set on the returned object before sending, so receivers see the status
                    // answer that was fetched at refresh time.
                    result.IsRequestStatusGoingToChange = IsRequestStatusGoingToChange;
                    PassActionParameter refreshParameter = new PassActionParameter
                    {
                        ActionResult = result,
                        IsForAllPass = _isForPassAll,
                        SelectedTitleIds = _inputData.Select(x => x.VettingTitleId).ToList()
                    };

                    Messenger.Default.Send(new EntityChangedMessage<PassActionParameter>(refreshParameter,
                        ChangeTypes.Changed, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Fail, "Unable to pass title.");
                }
            }

            CloseAfterSave();
        }

        private async Task<VettingTitleActionResult> PassAsync(List<VettingTitleUpdateRequest> list)
        {
            VettingTitleActionResult result = new VettingTitleActionResult();

            AddIsBusy();
            try
            {
                // Any exception is swallowed here, and the pre-created empty result is returned.
                result = await this.VMService.DataService.ShipsureMaintainerService.PassFailVettingTitle(list);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }            
            return result;
        }

        private async Task<bool> RequestStatusGoingToChange(List<VettingTitleUpdateRequest> list)
        {
            // Defaults to false, which is also what is returned when the service call throws.
            var result = false;

            AddIsBusy();
            try
            {
                result = await this.VMService.DataService.ShipsureMaintainerService.IsRequestStatusGoingToChange(list);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return result;
        }

        #endregion Private Method

        #region Override Methods

        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A non-dictionary parameter keeps the previous fields, and the label and status
                // check still run on them.
                if (parameter is Dictionary<string, object> inputParameter)
                {
                    _inputData = inputParameter.ContainsKey("VettingPassFailRequest") ? (List<VettingTitleUpdateRequest>)inputParameter["VettingPassFailRequest"] : new List<VettingTitleUpdateRequest>();
                    _isForPassAll = inputParameter.ContainsKey("IsForFailPassAll") ? (bool)inputParameter["IsForFailPassAll"] : false;
                    _selectedTitleId = inputParameter.ContainsKey("SelectedTitleId") ? (string)inputParameter["SelectedTitleId"] : string.Empty;
                }
                LabelText = _isForPassAll ? "You are about to pass all the vetting questions. Click on Save to continue." : "You are about to pass the vetting question. Click on Save to continue.";

                if(_inputData != null && _inputData.Any())
                {
                    // The status is asked for once per refresh; it is not queried again at Save
                    // time.
                    IsRequestStatusGoingToChange = await RequestStatusGoingToChange(_inputData);
                }
                

                base.Refresh(parameter);
            }
        }

        public override void Cleanup()
        {
            // Both fields are left null; SaveCommand recreates the command on its next read.
            _inputData = null;
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
