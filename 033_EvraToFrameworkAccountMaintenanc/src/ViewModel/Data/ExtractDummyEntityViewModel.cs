/*
 * Holds one selectable company entry, made of an identifier, a description and a selection flag,
 * for binding in a list. Each setter goes through MvvmLight's ObservableObject.Set. That call
 * assigns the value and raises PropertyChanged only when the new value differs from the current
 * one.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using EvraTo.Framework.Common.ViewModel;

    public class ExtractDummyEntityViewModel : GalaSoft.MvvmLight.ObservableObject
    {
        #region "Fields"

        private bool _isSelected;
        private string _companyIdentifier;
        private string _companyDescription;

        #endregion "Fields"

        #region "Properties"

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }

            set
            {
                // Setting the same value again raises no second notification.
                this.Set(() => this.IsSelected, ref this._isSelected, value);
            }
        }

        public string CompanyIdentifier
        {
            get
            {
                return _companyIdentifier;
            }

            set
            {
                this.Set(() => this.CompanyIdentifier, ref this._companyIdentifier, value);
            }
        }

        public string CompanyDescription
        {
            get
            {
                return _companyDescription;
            }

            set
            {
                this.Set(() => this.CompanyDescription, ref this._companyDescription, value);
            }
        }

        #endregion "Properties"
    }
}
