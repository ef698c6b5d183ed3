using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts
{
    /// <summary>
    /// The e-mail addresses assigned to a company for OCR invoices, which the user edits and saves. The parameter is a dictionary holding the "CompanyId" key.
    /// </summary>
    public class AddEditAssignedEmailDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private string _companyId;
        private SpecialisedObservableCollection<EmailAddressDetails> _emailList;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the rows the user edits.
        /// </summary>
        public SpecialisedObservableCollection<EmailAddressDetails> EmailList
        {
            get
            {
                return _emailList;
            }
            set
            {
                Set(() => EmailList, ref _emailList, value);
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAssignedEmailDialogViewModel"/> class.
        /// </summary>
        public AddEditAssignedEmailDialogViewModel()
            : base("Assigned Email", "Assigned Email", null)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Loads the rows of the company named by the parameter.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            _companyId = parameters != null && parameters.ContainsKey("CompanyId") && parameters["CompanyId"] != null ? parameters["CompanyId"].ToString() : null;

            AddIsBusy();
            try
            {
                EmailList = new SpecialisedObservableCollection<EmailAddressDetails>(await VMService.DataService.ShipsureMaintainerService.GetOCRAssignedEmailAddressByCompanyId(_companyId) ?? new List<EmailAddressDetails>());
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Saves the rows and closes the dialog; a failure is shown and the dialog stays open.
        /// </summary>
        private async void Save()
        {
            UpdateResponse<string> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.ShipsureMaintainerService.SaveOcrCompanyEmailAddress(new SaveOcrEmailAddressRequest { CompanyId = _companyId, EmailList = EmailList != null ? EmailList.ToList() : null });
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                CloseAfterSave();
            }
            else if (response != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, response.Result);
            }
        }

        #endregion
    }
}
