/*
 * Bindable model of one billing company's details: identity, address, registration and tax
 * references, validity dates, contact channels, notes and a non-marine flag. It has no logic of
 * its own. Each public property reads its backing field and writes through the base Set helper, so
 * its only state is what callers assign.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    /// <summary>
    /// Has no constructor, so every string starts as null, both dates start at DateTime.MinValue
    /// and IsNonMarine starts as false.
    /// </summary>
    public class DummyBillingCompanyViewModel : BaseViewModel
    {
        #region private memebers
        /// <summary>
        /// Each backing field is read and written only by its own property. Writing a field
        /// directly would skip the Set call in its setter.
        /// </summary>
        private string _companyId;
        private string _primaryCategory;
        private string _name;
        private string _formalTitle;
        private string _address;
        private string _town;
        private string _state;
        private string _postalCode;
        private string _country;
        private string _imoNo;
        private string _companyNo;
        private string _taxReference;
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, not null. A
        /// caller cannot tell a date that was never entered from that value.
        /// </summary>
        private DateTime _effectiveDate;
        private DateTime _expiryDate;
        private string _telephone;
        private string _mobile;
        private string _fax;
        private string _email;
        private string _website;
        private string _vat;
        private string _notes;
        /// <summary>
        /// False unless a caller sets it.
        /// </summary>
        private bool _isNonMarine;
        #endregion private memebers
        #region public properties

        /// <summary>
        /// listing CompanyId
        /// </summary>
        public string CompanyId
        {
            get { return _companyId; }
            // The lambda gives Set the property's name without a string literal, so renaming the
            // property keeps that name in step. Every setter below follows the same pattern.
            set { Set(() => CompanyId, ref _companyId, value); }
        }

        /// <summary>
        /// listing PrimaryCategory
        /// </summary>
        public string PrimaryCategory
        {
            get { return _primaryCategory; }
            set { Set(() => PrimaryCategory, ref _primaryCategory, value); }
        }

        /// <summary>
        /// listing Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { Set(() => Name, ref _name, value); }
        }

        /// <summary>
        /// listing FormalTitle
        /// </summary>
        public string FormalTitle
        {
            get { return _formalTitle; }
            set { Set(() => FormalTitle, ref _formalTitle, value); }
        }

        /// <summary>
        /// listing Address
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { Set(() => Address, ref _address, value); }
        }

        /// <summary>
        /// listing Town
        /// </summary>
        public string Town
        {
            get { return _town; }
            set { Set(() => Town, ref _town, value); }
        }

        /// <summary>
        /// listing State
        /// </summary>
        public string State
        {
            get { return _state; }
            set { Set(() => State, ref _state, value); }
        }

        /// <summary>
        /// listing PostalCode
        /// </summary>
        public string PostalCode
        {
            get { return _postalCode; }
            set { Set(() => PostalCode, ref _postalCode, value); }
        }

        /// <summary>
        /// listing Country
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { Set(() => Country, ref _country, value); }
        }

        /// <summary>
        /// listing IMONo
        /// </summary>
        public string IMONo
        {
            // Kept as a string like the other identifiers, so leading zeros or spacing survive
            // exactly as entered.
            get { return _imoNo; }
            set { Set(() => IMONo, ref _imoNo, value); }
        }

        /// <summary>
        /// listing CompanyNo
        /// </summary>
        public string CompanyNo
        {
            get { return _companyNo; }
            set { Set(() => CompanyNo, ref _companyNo, value); }
        }

        /// <summary>
        /// listing TaxReference
        /// </summary>
        public string TaxReference
        {
            get { return _taxReference; }
            // Stored independently of VAT; nothing here compares or derives one from the other.
            set { Set(() => TaxReference, ref _taxReference, value); }
        }

        /// <summary>
        /// listing EffectiveDate
        /// </summary>
        public DateTime EffectiveDate
        {
            get { return _effectiveDate; }
            // Stored as given; no ordering against ExpiryDate is enforced here.
            set { Set(() => EffectiveDate, ref _effectiveDate, value); }
        }

        /// <summary>
        /// listing Expiry Date
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return _expiryDate; }
            // Like EffectiveDate, any value, MinValue included, is stored unchanged.
            set { Set(() => ExpiryDate, ref _expiryDate, value); }
        }

        /// <summary>
        /// listing Telephone
        /// </summary>
        public string Telephone
        {
            get { return _telephone; }
            set { Set(() => Telephone, ref _telephone, value); }
        }

        /// <summary>
        /// listing Mobile
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { Set(() => Mobile, ref _mobile, value); }
        }

        /// <summary>
        /// listing Fax
        /// </summary>
        public string Fax
        {
            get { return _fax; }
            set { Set(() => Fax, ref _fax, value); }
        }

        /// <summary>
        /// listing Email
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { Set(() => Email, ref _email, value); }
        }

        /// <summary>
        /// listing Website
        /// </summary>
        public string Website
        {
            get { return _website; }
            set { Set(() => Website, ref _website, value); }
        }

        /// <summary>
        /// listing VAT
        /// </summary>
        public string VAT
        {
            get { return _vat; }
            set { Set(() => VAT, ref _vat, value); }
        }

        /// <summary>
        /// listing Notes
        /// </summary>
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }
        /// <summary>
        /// listing IsNonMarine
        /// </summary>
        public bool IsNonMarine
        {
            get { return _isNonMarine; }
            // Set from outside only; nothing in this class reads it to change any other property.
            set { Set(() => IsNonMarine, ref _isNonMarine, value); }
        }
        #endregion public properties
    }
}
