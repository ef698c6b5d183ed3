/*
 * Bindable holder for a company's payment-terms data: name and address, credit terms, supplier
 * hold state and preferred contact details. There is no loading, validation or saving logic. Every
 * property is a field exposed through the base Set call, which is given a property expression to
 * name the changed property. The values hold only what a caller assigns; strings start as null and
 * numbers and flags as their defaults.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts
{
	using System;

	using Common.ViewModel;
	using Common.Services;

	public class CompanyPaymentTermsViewModel : BaseViewModel
	{
		#region members

		#region private

		/// <summary>
		/// Stored as text like the other identifying fields; nothing here links it to the address
		/// fields.
		/// </summary>
		private string _companyId;

		private string _name;

		private string _address;

		private string _town;

		private string _state;

		private string _postalCode;

		private string _country;

		/// <summary>
		/// CreditDays and CreditLimit are whole numbers defaulting to 0, so an unset value cannot
		/// be told apart from an explicit zero.
		/// </summary>
		private int _creditDays;

		private int _creditLimit;

		/// <summary>
		/// Nothing ties this flag to SupplierHoldStartDate or SupplierHoldReason; callers keep them
		/// consistent.
		/// </summary>
		private bool _isSupplierOnHold;

		/// <summary>
		/// A non-nullable DateTime, so it reads DateTime.MinValue until assigned, even while
		/// IsSupplierOnHold is false.
		/// </summary>
		private DateTime _supplierHoldStartDate;

		private string _supplierHoldReason;

		/// <summary>
		/// Bindings must use the property name exactly as spelled.
		/// </summary>
		private string _prefferedCommunication;

		private string _fax;

		private string _email;

		#endregion

		#region public

		public string CompanyId
		{
			get { return _companyId; }
			set { Set(() => CompanyId, ref _companyId, value); }
		}

		public string Name
		{
			get { return _name; }
			set { Set(() => Name, ref _name, value); }
		}

		public string Address
		{
			get { return _address; }
			set { Set(() => Address, ref _address, value); }
		}

		public string Town
		{
			get { return _town; }
			set { Set(() => Town, ref _town, value); }
		}

		public string State
		{
			get { return _state; }
			set { Set(() => State, ref _state, value); }
		}

		public string PostalCode
		{
			get { return _postalCode; }
			set { Set(() => PostalCode, ref _postalCode, value); }
		}

		public string Country
		{
			get { return _country; }
			set { Set(() => Country, ref _country, value); }
		}

		public int CreditDays
		{
			get { return _creditDays; }
			set { Set(() => CreditDays, ref _creditDays, value); }
		}

		public int CreditLimit
		{
			get { return _creditLimit; }
			set { Set(() => CreditLimit, ref _creditLimit, value); }
		}

		public bool IsSupplierOnHold
		{
			get { return _isSupplierOnHold; }
			set { Set(() => IsSupplierOnHold, ref _isSupplierOnHold, value); }
		}

		public DateTime SupplierHoldStartDate
		{
			get { return _supplierHoldStartDate; }
			set { Set(() => SupplierHoldStartDate, ref _supplierHoldStartDate, value); }
		}

		public string SupplierHoldReason
		{
			get { return _supplierHoldReason; }
			set { Set(() => SupplierHoldReason, ref _supplierHoldReason, value); }
		}

		public string PrefferedCommunication
		{
			get { return _prefferedCommunication; }
			set { Set(() => PrefferedCommunication, ref _prefferedCommunication, value); }
		}

		public string Fax
		{
			get { return _fax; }
			set { Set(() => Fax, ref _fax, value); }
		}

		public string Email
		{
			get { return _email; }
			set { Set(() => Email, ref _email, value); }
		}

		#endregion
		#endregion
	}
}
