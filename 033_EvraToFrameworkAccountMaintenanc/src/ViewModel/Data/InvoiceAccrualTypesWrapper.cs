/*
 * Pairs an accounts source type abbreviation with an IsSelected flag. Both setters use the
 * MvvmLight Set helper, which stores the value and raises a change notification only when it
 * differs.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class InvoiceAccrualTypesWrapper : GalaSoft.MvvmLight.ObservableObject
    {
        #region properties

        bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        AccountsSourceTypeAbbreviation _types;

        public AccountsSourceTypeAbbreviation Types
        {
            get { return _types; }
            set
            {
                Set(() => Types, ref _types, value);
            }
        }


        #endregion properties
    }
}
