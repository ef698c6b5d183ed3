/*
 * Holds one bank entry for a selectable list: a selection flag and a Lookup of bank details. Each
 * setter goes through MvvmLight's Set, so a bound view is told when either value changes.
 */
using GalaSoft.MvvmLight;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting
{
    public class AccountMaintenanceBankViewModel : ObservableObject
    {
        #region Private Fields
        private bool _isSelected;
        private Lookup _bankDetails;
        #endregion Private Fields

        #region Public Properties
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }

            set
            {
                // Set writes the field and raises PropertyChanged only when the new value differs
                // from the current one, so assigning the same flag again raises no event.
                this.Set(() => IsSelected, ref this._isSelected, value);
            }
        }

        public Lookup BankDetails
        {
            get
            {
                return this._bankDetails;
            }

            set
            {
                this.Set(() => BankDetails, ref this._bankDetails, value);
            }
        }

        #endregion Public Properties

        #region Constructor
        public AccountMaintenanceBankViewModel()
        {
        }
        #endregion Constructor
    }
}
