/*
 * Tab that shows a vessel's landing forms through a LandingFormScrollCollectionViewModel. Refresh
 * takes the vessel id from the parameter and builds a new collection, and any string message sent
 * with the "LandingFormToken" token triggers the same Refresh with the current parameter. Cleanup
 * releases both the collection and the messenger registration.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm
{
	public class LandingFormTabViewModel : TabItemViewModel<ReturnOfGoodsParameterViewModel>
	{
		private string _vesselId;

		private LandingFormScrollCollectionViewModel _LandingForms;

		public LandingFormScrollCollectionViewModel LandingForms
		{
			get
			{
				return _LandingForms;
			}
			set
			{
				// MVVM Light's Set raises PropertyChanged for LandingForms when the reference
				// changes, so bound views switch to the new collection.
				Set(() => LandingForms, ref _LandingForms, value);
			}
		}

		public LandingFormTabViewModel(INavigationContext navigationContext)
			: base(navigationContext, "LANDING FORM", false)
		{
			Messenger.Default.Register<string>(this, "LandingFormToken", RefreshParameter);
		}

		/// <summary>
		/// A fresh collection is built each time, so paging and selection start over for the new
		/// vessel. The old collection is cleaned up before it is replaced.
		/// </summary>
		public override void Refresh(ReturnOfGoodsParameterViewModel parameter)
		{
			_vesselId = parameter.VesselId;
			if (_LandingForms != null)
			{
				_LandingForms.Cleanup();
			}
			LandingForms = new LandingFormScrollCollectionViewModel(base.NavigationContext, _vesselId);
			// Loading is requested here explicitly, because the collection's constructor passes
			// autoLoad as false.
			LandingForms.Refresh();
			base.Refresh(parameter);
		}

		private void RefreshParameter(string parameter)
		{
			// The message text is ignored; the tab reloads with whatever base.Parameter currently
			// holds.
			Refresh(base.Parameter);
		}

		public override void Cleanup()
		{
			if (_LandingForms != null)
			{
				_LandingForms.Cleanup();
				_LandingForms = null;
			}
			// Unregistering stops the messenger from calling back into a cleaned-up tab.
			Messenger.Default.Unregister<string>(this, "LandingFormToken", RefreshParameter);
			base.Cleanup();
		}
	}
}
