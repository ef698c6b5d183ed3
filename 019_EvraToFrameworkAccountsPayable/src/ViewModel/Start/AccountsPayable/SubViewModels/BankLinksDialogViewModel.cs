/*
 * Loads the electronic bank groups for a read-only dialog and exposes them as a bindable list; one
 * sample row appears only in the designer. Refresh replaces the whole list at once, so the view
 * gets a single change notification instead of updates for each item. FinaliseAmountDetails is a
 * separate bindable holder for a label, an optional amount with its currency, and an optional
 * FuncAmount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class BankLinksDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        List<BankGroupResponseViewModel> _bankGroupsList;
        #endregion

        #region Properties
        public List<BankGroupResponseViewModel> BankGroupsList
        {
            get { return _bankGroupsList; }
            set { Set(() => BankGroupsList, ref _bankGroupsList, value); }
        }
        #endregion

        #region Constructor
        public BankLinksDialogViewModel()
            : base("Electronic Bank Groups", "Electronic Bank Groups")
        {
            if (IsInDesignMode)
            {
                BankGroupsList = new List<BankGroupResponseViewModel>()
                {
                    new BankGroupResponseViewModel()
                    {
                        BankName ="CitiBank EMEA",
                        PaymentMethod="Electronic - Manual Upload",
                        SwiftIdentifierFirstFour = "CITI",
                        SwiftIdentifierFiveAndSix = "<>SG",
                        PaymentDirectory = "CitiSing",
                        UploadFileWebsite = "WWW.CITIBANKEMEA etc etc"
                    }
                };
            }
        }
        #endregion


        #region Methods

        #region Data
        protected override async void Refresh(object parameter)
        {
            // The previous token is released before a new one is created, so a newer refresh takes
            // over from one still running; the superseded call then ends in the empty catch below.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Busy is lifted in the finally block, so the busy state still clears after an error
            // or a cancellation.
            AddIsBusy();

            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetBankGroups(false, cancelToken);
                // A null result leaves the current list as it was; it does not empty it.
                if(result != null)
                {
                    // Each contract item is wrapped with this dialog's NavigationContext before
                    // the new list replaces the old one.
                    BankGroupsList = new List<BankGroupResponseViewModel>(result.Select(x => new BankGroupResponseViewModel(x, NavigationContext)).ToList());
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
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The cleanup works on the field rather than the property, so the list is emptied and
            // released without raising a property change during teardown.
            if (_bankGroupsList != null)
            {
                _bankGroupsList.Clear();
                _bankGroupsList = null;
            }
            
            base.Cleanup();
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Every setter goes through MvvmLight's Set, which raises PropertyChanged only when the new
    /// value differs from the stored one.
    /// </summary>
    public class FinaliseAmountDetails : GalaSoft.MvvmLight.ObservableObject
    {
        private string _label;
        public string Label
        {
            get { return _label; }
            set { Set(() => Label, ref _label, value); }
        }
        private decimal? _amount;
        public decimal? Amount
        {
            get { return _amount; }
            set { Set(() => Amount, ref _amount, value); }
        }
        private string _currency;
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }
        private decimal? _funcAmount;
        public decimal? FuncAmount
        {
            get { return _funcAmount; }
            set { Set(() => FuncAmount, ref _funcAmount, value); }
        }
    }
}
