/*
 * Tab that shows landing items for one vessel through a LandingItemsScrollCollectionViewModel,
 * rebuilding that collection on each Refresh and on any string message sent with the
 * "LandingFormToken" token. It listens on the same token as the landing form tab, so one such
 * message reloads both tabs while both are registered.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
	public class LandingItemsTabViewModel : TabItemViewModel<ReturnOfGoodsParameterViewModel>
	{
		private string _vesselId;

		private LandingItemsScrollCollectionViewModel _LandingForms;

		public LandingItemsScrollCollectionViewModel LandingForms
		{
			get
			{
				return _LandingForms;
			}
			set
			{
				Set(() => LandingForms, ref _LandingForms, value);
			}
		}

		public LandingItemsTabViewModel(INavigationContext navigationContext)
			: base(navigationContext, "CONFIRMED LANDING FORM", false)
		{
			Messenger.Default.Register<string>(this, "LandingFormToken", RefreshParameter);
		}

		public override void Refresh(ReturnOfGoodsParameterViewModel parameter)
		{
			// The old collection is cleaned up before being replaced, so each refresh starts
			// paging and selection afresh.
			_vesselId = parameter.VesselId;
			if (_LandingForms != null)
			{
				_LandingForms.Cleanup();
			}
			LandingForms = new LandingItemsScrollCollectionViewModel(base.NavigationContext, _vesselId);
			LandingForms.Refresh();
			base.Refresh(parameter);
		}

		private void RefreshParameter(string parameter)
		{
			// The message text is not used; the reload takes the tab's current base.Parameter.
			Refresh(base.Parameter);
		}

		public override void Cleanup()
		{
			if (_LandingForms != null)
			{
				_LandingForms.Cleanup();
				_LandingForms = null;
			}
			// Unregistering keeps the messenger from invoking RefreshParameter on a cleaned-up
			// tab.
			Messenger.Default.Unregister<string>(this, "LandingFormToken", RefreshParameter);
			base.Cleanup();
		}
	}
}
