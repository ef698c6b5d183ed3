/*
 * Displays the allotment list passed on refresh under the title "Add Allotment" and has no
 * commands of its own. Refresh accepts only a raw List of entity view models and wraps it in a
 * collection bound to the navigation context, and Cleanup releases that collection.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class InvalidFinalWageOfBalanceNavigationViewModel : BaseNavigationViewModel
	{

		private SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _allotmentList;
		public SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> AllotmentList
		{
			get { return _allotmentList; }
			set { Set(() => AllotmentList, ref _allotmentList, value); }
		}

		#region Constructors

		public InvalidFinalWageOfBalanceNavigationViewModel() :
			base("Add Allotment", "Add Allotment")
		{
		}
		#endregion

		#region Refresh
		protected override void Refresh(object parameter)
		{
			// Any other parameter type leaves the existing list in place.
			var allotmentList = parameter as List<OBCrewAllotmentDetailEntityViewModel>;
			if (allotmentList != null)
			{
				AllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(NavigationContext);
				AllotmentList.AddRange(allotmentList);
			}
		}
		public override void Cleanup()
		{
			// The collection's own Cleanup runs before the reference is dropped and the base
			// cleanup follows.
			if (AllotmentList != null)
			{
				AllotmentList.Cleanup();
				AllotmentList = null;
			}
			base.Cleanup();
		}

		#endregion
	}
}
