/*
 * Shows the open pay periods passed in through the refresh parameter and, on proceed, hands the
 * chosen period's identifier to the parameter's callback before closing. Refresh must run with
 * that parameter before Proceed, because Proceed reads the parameter and list stored there.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer
{
    public class OpenPayperiodListDialogViewModel : BaseNavigationViewModel
    {
        private AlertOpenPayrollDialogParameter _parameter;
        private SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup> _openPayPeriodList;
        public SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup> OpenPayPeriodList
        {
            get => _openPayPeriodList;
            set { Set(() => OpenPayPeriodList, ref _openPayPeriodList, value); }
        }
        private RelayCommand _proceedCommand;
        /// <summary>
        /// Created on first access, and created again after Cleanup sets the field to null.
        /// </summary>
        public RelayCommand ProceedCommand => _proceedCommand ?? (_proceedCommand = new RelayCommand(Proceed));
        public OpenPayperiodListDialogViewModel()
            : base("Open Pay Period", "Open Pay Period", (BaseIconViewModel)null) { }
        protected override void Refresh(object parameter)
        {
            // A null parameter keeps the previous list and stored parameter, so only the base
            // refresh runs.
            if (parameter != null)
            {
                OpenPayPeriodList = new SpecialisedObservableCollection<DataServices.Shared.Contracts.Common.Lookup>();
                // Any other parameter type leaves _parameter null, so the list stays empty and
                // Proceed skips the callback.
                _parameter = parameter as AlertOpenPayrollDialogParameter;
                if (_parameter != null && _parameter.PayrollList != null && _parameter.PayrollList.Any())
                {
                    OpenPayPeriodList.AddRange(_parameter.PayrollList);
                }
            }
            base.Refresh(parameter);
        }
        private void Proceed()
        {
            if (_parameter != null && _parameter.ClosedAction != null)
            {
                // Passes true with the selected item's Identifier, or an empty string when nothing
                // is selected.
                _parameter.ClosedAction.Invoke(true, OpenPayPeriodList != null && OpenPayPeriodList.SelectedItem != null ? OpenPayPeriodList.SelectedItem.Identifier : string.Empty);
            }
            CloseAfterSave();
        }
        public override void Cleanup()
        {
            if (OpenPayPeriodList != null)
            {
                OpenPayPeriodList.Cleanup();
                OpenPayPeriodList = null;
            }
            _proceedCommand = null;
            base.Cleanup();
        }
    }
}
