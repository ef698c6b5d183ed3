/*
 * Hosts the "DEFAULT HFM" tab, which owns one DefaultHfmDetailsCollectionViewModel built from the
 * tab's navigation context. Each Refresh swaps in a newly loaded collection before the base
 * refresh runs, and Cleanup tears that collection down before the base cleanup.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls.GridView;
using System.Windows;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
	public class DefaultHFMMaintainerTabViewModel : TabItemViewModel
	{
		#region Properties

		private DefaultHfmDetailsCollectionViewModel _defaultHfmDetailsList;
		public DefaultHfmDetailsCollectionViewModel DefaultHfmDetailsList
		{
			get { return _defaultHfmDetailsList; }
			set { Set(() => DefaultHfmDetailsList, ref _defaultHfmDetailsList, value); }
		}


		#endregion

		#region Constructors

		public DefaultHFMMaintainerTabViewModel(INavigationContext navigationContext) : base(navigationContext, "DEFAULT HFM", false)
		{
		}

		public DefaultHFMMaintainerTabViewModel() : base()
		{
		}

		public override void Refresh(object parameter)
		{
			// A new collection is built on every refresh, so the bound list is replaced through
			// the property setter rather than reloaded in place.
			DefaultHfmDetailsList = new DefaultHfmDetailsCollectionViewModel(this.NavigationContext);
			DefaultHfmDetailsList.Refresh();
			base.Refresh(parameter);
		}

		public override void Cleanup()
		{
			// The field stays null until Refresh has run, so this check lets Cleanup run on a tab
			// that was never refreshed.
			if (_defaultHfmDetailsList != null)
			{
				_defaultHfmDetailsList.Cleanup();
				_defaultHfmDetailsList = null;
			}
			base.Cleanup();
		}
		#endregion
	}
}
