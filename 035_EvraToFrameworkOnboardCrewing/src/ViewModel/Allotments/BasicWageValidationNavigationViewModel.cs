/*
 * Lists allotments flagged as invalid against basic wage, wrapping each
 * OBCrewAllotmentDetailResponse from the start parameter in a view model and setting the basic
 * wage in the vessel's currency for display. The design-time branch fills the list with one sample
 * row so the view can render in a designer.
 */
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OnboardCrewing.View.Allotments;
using System.Windows;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class BasicWageValidationNavigationViewModel : BaseNavigationViewModel
	{
		private SpecialisedObservableCollection<OBCrewAllotmentDetailResponseViewModel> _allotmentList;
		public SpecialisedObservableCollection<OBCrewAllotmentDetailResponseViewModel> AllotmentList
		{
			get { return _allotmentList; }
			set { Set(() => AllotmentList, ref _allotmentList, value); }
		}
		private string _vesselCurrency;
		public string VesselCurrency
		{
			get { return _vesselCurrency; }
			set { Set(() => VesselCurrency, ref _vesselCurrency, value); }
		}
		#region Constructors

		public BasicWageValidationNavigationViewModel() :
			base("Invalid allotments", "Invalid allotments")
		{
			// A design navigation context is hooked first because the sample row view model is
			// given NavigationContext.
			if (IsInDesignMode)
			{
				HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
				AllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailResponseViewModel>();
				AllotmentList.Add(new OBCrewAllotmentDetailResponseViewModel(new OBCrewAllotmentDetailResponse() {BankBranch ="test",BeneficiaryAccountName="Test",AccountNumber="Test", Amount = 400, BasicWage = 5000, BasicWageCurrency = "USD" },NavigationContext, false));
			}
		}
		#endregion

		#region Refresh
		protected override void Refresh(object parameter)
		{
			if (parameter is OnboardCrewingStartParameter)
			{
				var obj = parameter as OnboardCrewingStartParameter;
				// An empty entity list leaves AllotmentList and VesselCurrency as they were.
				if (obj != null && obj.Entity != null && (obj.Entity as List<OBCrewAllotmentDetailResponse>).Any())
				{
					VesselCurrency = obj.AccountCurrency;
					AllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailResponseViewModel>();
					(obj.Entity as List<OBCrewAllotmentDetailResponse>).ForEach(x => AllotmentList.Add(new OBCrewAllotmentDetailResponseViewModel(x, NavigationContext, false)));
					// When the wage is already in the vessel currency, the raw basic wage is
					// copied into BasicWageConverted; otherwise the existing converted value is
					// kept, with null becoming 0. For example, with vessel currency USD, a row
					// with BasicWage 5000 in USD gets BasicWageConverted 5000, while a row in EUR
					// keeps its own converted figure. The comparison is exact, case-sensitive
					// string equality.
					AllotmentList.ToList().ForEach(x => { x.BasicWageConverted = VesselCurrency.Equals(x.BasicWageCurrency) ? x.BasicWage.GetValueOrDefault() : x.BasicWageConverted.GetValueOrDefault(); });
				}
			}
			// The base refresh runs for every parameter, including ones skipped above.
			base.Refresh(parameter);
		}

		public override void Cleanup()
		{
			base.Cleanup();
		}
		#endregion
	}
}
