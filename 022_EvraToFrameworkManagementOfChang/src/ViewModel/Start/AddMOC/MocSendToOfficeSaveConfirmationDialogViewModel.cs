/*
 * Shows a confirmation dialog that replies to the screen that opened it and then closes. The reply
 * is a bool sent over the messenger on the token formed by the parent id plus
 * "SendToOfficeConfirmation". SendToOfficeCommand replies true and AddEditSaveCommand replies
 * false. RefreshAsync must receive a ManagementOfChangeParameter first, because the parent id it
 * supplies forms the reply token.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class MocSendToOfficeSaveConfirmationDialogViewModel : BaseNavigationViewModel
    {
        private string _parentId;
        private RelayCommand _sendToOfficeCommand;
        private RelayCommand _addEditSaveCommand;

        public RelayCommand SendToOfficeCommand
        {
            get
            {
                return _sendToOfficeCommand
                ?? (_sendToOfficeCommand = new RelayCommand(SendToOffice));
            }
        }

        public RelayCommand AddEditSaveCommand
        {
            get
            {
                return _addEditSaveCommand
                ?? (_addEditSaveCommand = new RelayCommand(AddEditSave));
            }
        }

        public MocSendToOfficeSaveConfirmationDialogViewModel() : base("MOC", "MOC", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            
        }

        /// <summary>
        /// Only a ManagementOfChangeParameter sets _parentId. Any other parameter, or null, leaves
        /// the previous value in place.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is ManagementOfChangeParameter)
                {
                    ManagementOfChangeParameter param = (ManagementOfChangeParameter)parameter;
                    if (param != null)
                    {
                        _parentId = param.ParentId;
                    }
                }
            }
        }

        private void SendToOffice()
        {
            // The reply goes out before the dialog closes, so the opener sees true (send to
            // office) even though this view model is then torn down.
            Messenger.Default.Send(true, _parentId + "SendToOfficeConfirmation");
            CloseAfterSave();
        }

        private void AddEditSave()
        {
            // Sends false to indicate a plain add or edit save without sending to the office.
            Messenger.Default.Send(false, _parentId + "SendToOfficeConfirmation");
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            _sendToOfficeCommand = null;
            _addEditSaveCommand = null;

            base.Cleanup();
        }
    }
}
