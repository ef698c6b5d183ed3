/*
 * Shows allotment validation failures for a vessel as two tabs, one for fixed allotments and one
 * for extra allotments, built from the missing-detail list passed in on refresh. Refresh stores
 * the list, vessel name and currency first, then CreateItems replaces the tab collection, so the
 * currency is in place before the fixed tab is built. Continue sends true through the default
 * Messenger to the parent navigation context's ID and closes the view, and Cleanup releases the
 * tabs.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments.Validation;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
	public class AllotmentValidationNavigationViewModel : BaseNavigationViewModel
	{
		private string _vesselCurrency;
		/// <summary>
		/// Holds every missing detail from the last refresh; CreateItems splits it by
		/// IsFixedAllotment.
		/// </summary>
		private List<AllotmentMissingDetail> _missingCrewDetails;

		#region Properties
		private string _vesselName;
		public string VesselName
		{
			get { return _vesselName; }
			set { Set(() => VesselName, ref _vesselName, value); }
		}
		private TabCollectionViewModel _items;
		public TabCollectionViewModel Items
		{
			get { return _items; }
			set { Set(() => Items, ref _items, value); }
		}

		private GalaSoft.MvvmLight.Command.RelayCommand _continueCommand;
		public GalaSoft.MvvmLight.Command.RelayCommand ContinueCommand
		{
			get
			{
				return _continueCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ContinueAction);
			}
		}
		#endregion
		#region Constructors

		public AllotmentValidationNavigationViewModel() :
			base("Validation Errors", "Validation Errors")
		{

		}
		#endregion
		#region Refresh
		protected override void Refresh(object parameter)
		{
			if (parameter is OnboardCrewingStartParameter)
			{
				var refreshParameter = parameter as OnboardCrewingStartParameter;
				if (refreshParameter != null)
				{
					_missingCrewDetails = refreshParameter.Entity as List<AllotmentMissingDetail>;
					VesselName = refreshParameter.VesselName;
					_vesselCurrency = refreshParameter.AccountCurrency;
				}
			}
			// Runs even when the parameter is not an OnboardCrewingStartParameter, so the tabs are
			// rebuilt from whatever the previous refresh left.
			CreateItems();
		}
		private void ContinueAction()
		{
			// The message token is the parent context ID, or null when there is no navigation
			// context or no parent.
			Messenger.Default.Send(true, NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : null);
			CloseAfterSave();
		}
		private void CreateItems()
		{
			// The old tab set is cleaned up before being replaced, so tabs from an earlier refresh
			// are released.
			if (Items != null)
			{
				Items.Cleanup();
				Items = null;
			}

			// A tab gets null rather than an empty list when no detail matches; for example, three
			// details all with IsFixedAllotment true give the fixed tab three items and the extra
			// tab null. Only the fixed tab receives the vessel currency.
			Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
			{
				new FixedAllotmentValidationTabViewModel(NavigationContext, _missingCrewDetails == null || !_missingCrewDetails.Any(x => x.IsFixedAllotment) ? null : _missingCrewDetails.Where(x => x.IsFixedAllotment).ToList(), _vesselCurrency),
				new ExtraAllotmentValidationTabViewModel(NavigationContext, _missingCrewDetails == null || !_missingCrewDetails.Any(x => !x.IsFixedAllotment) ? null : _missingCrewDetails.Where(x => !x.IsFixedAllotment).ToList())
			});
			Items.Refresh();
		}
		public override void Cleanup()
		{

			if (Items != null)
			{
				Items.Cleanup();
				Items = null;
			}
			base.Cleanup();
		}
		#endregion
	}
}
