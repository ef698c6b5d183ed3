/*
 * Collects a text reason for blocking a company. SaveCommand is enabled only while the reason
 * holds non-whitespace text, and the BlockedReason setter recomputes that each time the value
 * changes. Refresh keeps its parameter as the company id when it is a string. Saving closes the
 * view and then shows a success message.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.BlockedReason
{
    public class CompanyMaintainerBlockedReasonViewModel : BaseNavigationViewModel
    {
        private string _companyId;
        private string _blockedReason;

        #region Bindable Properties
        public string BlockedReason
        {
            get { return _blockedReason; }
            set
            {
                // Set returns true only when the value actually changed, so the command's enabled
                // state is recomputed only then.
                if (Set(() => BlockedReason, ref _blockedReason, value)) SaveCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Constructor

        public CompanyMaintainerBlockedReasonViewModel()
            : base("Add Reason", "Add Reason", null)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first use with CanSave as its guard; Cleanup drops it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        #region Methods
        private bool CanSave()
        {
            // Null, empty and whitespace-only text all disable saving.
            return !string.IsNullOrWhiteSpace(BlockedReason);
        }

        /// <summary>
        /// Closes the view first and shows the success message after it.
        /// </summary>
        private void Save()
        {
            AddIsBusy();
            RemoveIsBusy();
            Close();
            VMService.DialogService.AlertOnUI(MessageType.Information,"Company blocked successfully.");
        }
        #endregion

        #region Data Loading
        protected override void Refresh(object parameter)
        {
            // A parameter that is not a string leaves the company id null.
            _companyId = parameter as string;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (_saveCommand != null) _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
