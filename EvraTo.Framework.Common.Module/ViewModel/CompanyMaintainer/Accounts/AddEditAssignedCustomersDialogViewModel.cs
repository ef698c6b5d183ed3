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
    /// The customers assigned to a company, which the user edits and saves. The parameter is a dictionary holding the "CompanyId" key.
    /// </summary>
    public class AddEditAssignedCustomersDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private string _companyId;
        private SpecialisedObservableCollection<AssignedCustomersDetails> _assignedCustomerList;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the rows the user edits.
        /// </summary>
        public SpecialisedObservableCollection<AssignedCustomersDetails> AssignedCustomerList
        {
            get
            {
                return _assignedCustomerList;
            }
            set
            {
                Set(() => AssignedCustomerList, ref _assignedCustomerList, value);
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
        /// Initializes a new instance of the <see cref="AddEditAssignedCustomersDialogViewModel"/> class.
        /// </summary>
        public AddEditAssignedCustomersDialogViewModel()
            : base("Assigned Customers", "Assigned Customers", null)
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
                AssignedCustomerList = new SpecialisedObservableCollection<AssignedCustomersDetails>(await VMService.DataService.ShipsureMaintainerService.GetAssignedCustomerDetailsByCompanyId(_companyId) ?? new List<AssignedCustomersDetails>());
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
                response = await VMService.DataService.ShipsureMaintainerService.SaveOcrAssignedCustomerDetails(new SaveOcrAssignedCustomerRequest { CompanyId = _companyId, AssignedCustomerList = AssignedCustomerList != null ? AssignedCustomerList.ToList() : null });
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
