/*
 * Payment-terms tab for the selected MDM validator company. The constructor fixes the group
 * currency. Initialise creates the early-payment discount collection. Refresh fetches the payment
 * terms for the company and vetting request ids, then refills the discounts with the static helper
 * entries for that company. Initialise has to run before Refresh. Without it, Refresh sets the
 * payment terms but fills no discounts and never calls base.Refresh.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Common.Module.Patterns.Tabs;
	using Common.Services;
	using Common.ViewModel;
	using Common.Model.ShipsureMaintainer.CompanyMaintainer;
	using Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
	using Common.Model.Security;

	using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

	public class PaymentTermsViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
	{
		#region members

		#region private

		private SpecialisedObservableCollection<MDMCompanyEarlyPaymentDiscountItem> _discountCollection;
		private CompanyPayment _companyPaymentTerms;
		private string _cmpAlternateCode;
		private string _cmpAuxiliaryCode;
		private string _cmpCoyId;
		private string _cmpHoldingCoy;
		private string _groupCurrency;

		#endregion

		#region public

		public SpecialisedObservableCollection<MDMCompanyEarlyPaymentDiscountItem> DiscountCollection
		{
			get { return _discountCollection; }
			set { Set(() => DiscountCollection, ref _discountCollection, value); }
		}

		public CompanyPayment CompanyPaymentTerms
		{
			get { return _companyPaymentTerms; }
			set { Set(() => CompanyPaymentTerms, ref _companyPaymentTerms, value); }
		}

		public string CmpAlternateCode
		{
			get { return _cmpAlternateCode; }
			set { Set(() => CmpAlternateCode, ref _cmpAlternateCode, value); }
		}

		public string CmpAuxiliaryCode
		{
			get { return _cmpAuxiliaryCode; }
			set { Set(() => CmpAuxiliaryCode, ref _cmpAuxiliaryCode, value); }
		}

		public string CmpCoyId
		{
			get { return _cmpCoyId; }
			set { Set(() => CmpCoyId, ref _cmpCoyId, value); }
		}

		public string CmpHoldingCoy
		{
			get { return _cmpHoldingCoy; }
			set { Set(() => CmpHoldingCoy, ref _cmpHoldingCoy, value); }
		}

		public string GroupCurrency
		{
			get { return _groupCurrency; }
			set { Set(() => GroupCurrency, ref _groupCurrency, value); }
		}

		#endregion
		#endregion

		public PaymentTermsViewModel(INavigationContext navigationContext) : base(navigationContext, "PAYMENT TERMS", false)
		{
			// Read once at construction. It falls back to "USD" when the global settings are
			// missing or their currency is null, empty or whitespace.
			GroupCurrency = VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency : "USD";
		}

		/// <summary>
		/// Declared async void, so the caller cannot await the service call, and a failure from it
		/// escapes this method without being handled here.
		/// </summary>
		public override async void Refresh(MDMValidatorCompanyEntityWrapper parameter)
		{
			// A null parameter or entity does nothing at all, not even base.Refresh.
			if (parameter != null && parameter.Entity != null)
			{
				// Null ids become empty strings, so the request always carries non-null values.
				var companyId = parameter.Entity.CmpId ?? string.Empty;
				var vettingRequestId = parameter.Entity.VettingRequestId ?? string.Empty;

				//refresh payment terms
				CompanyPayment companyPayment = await VMService.DataService.ShipsureMaintainerService.GetPaymentTermsByCompanyId(new BankAccountRequest()
				{
					VettingRequestId = vettingRequestId,
					CompanyId = companyId
				});

				// Assigned even when the service returns null, which replaces the previous
				// company's terms.
				CompanyPaymentTerms = companyPayment;

				// The collection exists only after Initialise, so this guards against a Refresh
				// that comes before it.
				if (DiscountCollection == null)
				{
					return;
				}

				var discountList = StaticHelperData.GetEarlyPaymentDiscountList();
				if (discountList != null)
				{
					// The match is ordinal and case-sensitive on the same company id that was sent
					// with the payment-terms request.
					discountList = discountList
						.Where(x => string.Equals(x.CompanyId, companyId))
						.ToList();
				}

				// Clearing before adding replaces the previous company's discounts instead of
				// appending to them.
				DiscountCollection.Clear();
				DiscountCollection.AddRange(discountList);

				base.Refresh(parameter);
			}
		}

		public override void Initialise()
		{
			DiscountCollection = new SpecialisedObservableCollection<MDMCompanyEarlyPaymentDiscountItem>();
			base.Initialise();
		}

		public override void Cleanup()
		{
			if (CompanyPaymentTerms != null)
			{
				CompanyPaymentTerms = null;
			}

			if (DiscountCollection != null)
			{
				// The collection is cleaned up before the reference is dropped, and the property
				// setter notifies the view of the null.
				DiscountCollection.Cleanup();
				DiscountCollection = null;
			}

			base.Cleanup();
		}
	}
}
