/*
 * Displays a list of conflicting allotments and the account currency taken from an
 * OnboardCrewingStartParameter; the view model only holds data and has no commands.
 */
using System.Collections.Generic;
using System.Windows;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class ConflictingAllotmentNavigationViewModel : BaseNavigationViewModel
	{
		private List<OBCrewAllotmentDetailEntityViewModel> _allotmentList;
		public List<OBCrewAllotmentDetailEntityViewModel> AllotmentList
		{
			get { return _allotmentList; }
			set { Set(() => AllotmentList, ref _allotmentList, value); }
		}
		private string _accountCurrency;
		public string AccountCurrency
		{
			get { return _accountCurrency; }
			set { Set(() => AccountCurrency, ref _accountCurrency, value); }
		}
		#region Constructors

		public ConflictingAllotmentNavigationViewModel() :
			base("Allotments", "Allotments")
		{
			if (IsInDesignMode)
			{

			}
		}
		#endregion

		#region Refresh
		protected override void Refresh(object parameter)
		{
			var obj = parameter as OnboardCrewingStartParameter;
			if (obj != null)
			{
				// The entity list is copied into a new List, so clearing AllotmentList in Cleanup
				// does not empty the list the caller passed in.
				AllotmentList = new List<OBCrewAllotmentDetailEntityViewModel>(((parameter as OnboardCrewingStartParameter).Entity as List<OBCrewAllotmentDetailEntityViewModel>));
				AccountCurrency = obj.AccountCurrency;
			}
			base.Refresh(parameter);
		}
		public override void Cleanup()
		{
			// Cleanup clears the copied list and then drops the reference before the base cleanup
			// runs.
			if (AllotmentList != null)
			{
				AllotmentList.Clear();
				AllotmentList = null;
			}
			base.Cleanup();
		}

		#endregion
	}
}
