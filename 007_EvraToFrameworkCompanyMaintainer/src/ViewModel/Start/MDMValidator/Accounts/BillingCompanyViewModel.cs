/*
 * Provides the billing company tab for the selected MDM validator company. Initialise installs an
 * empty details object. Refresh replaces it with the first entry from the static helper data whose
 * CompanyId equals the selected entity's CmpId.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts
{
	using System;
	using System.Linq;

	using Common.Services;
	using Common.ViewModel;

	using Common.Module.Patterns.Tabs;

	using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

	public class BillingCompanyViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
	{
		private DummyBillingCompanyViewModel _companyDetails;

		public DummyBillingCompanyViewModel CompanyDetails
		{
			get { return _companyDetails; }
			set { Set(() => CompanyDetails, ref _companyDetails, value); }
		}

		public BillingCompanyViewModel(INavigationContext context) : base(context, "BILLING COMPANY", false)
		{
		}
		

		public override void Refresh(MDMValidatorCompanyEntityWrapper parameter)
		{
			var billingCompanyDetails = StaticHelperData.GetBillingCompanyDetails();

			if (billingCompanyDetails != null && parameter != null && parameter.Entity != null)
			{
				// string.Equals is ordinal and case-sensitive, and no match sets CompanyDetails to
				// null. When the helper data, parameter or entity is null, the earlier details
				// stay in place.
				CompanyDetails = billingCompanyDetails
					.Where(x => string.Equals(x.CompanyId, parameter.Entity.CmpId))
					.FirstOrDefault();
			}
			
			// Runs whether or not a lookup happened.
			base.Refresh(parameter);
		}

		public override void Initialise()
		{
			CompanyDetails = new DummyBillingCompanyViewModel();
			base.Initialise();
		}

		public override void Cleanup()
		{
			CompanyDetails = null;
			base.Cleanup();
		}
	}
}
