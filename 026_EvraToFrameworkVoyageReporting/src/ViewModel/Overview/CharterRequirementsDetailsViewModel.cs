/*
 * Holds the charter settings shown for one voyage charter requirements record. Refresh takes the
 * record passed in through navigation, turns its CharterType into one of the boolean flags the
 * view binds to, and puts a charterer entry into the company lookup. The constructor builds that
 * lookup, limited to supplier companies with currency shown, and wires its selection callback, so
 * the lookup exists before any Refresh runs.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview
{
	[Obsolete("This class is not used anymore.")]
	public class CharterRequirementsDetailsViewModel : BaseNavigationViewModel
	{
		private bool _isNoCharter;
		private bool _isTimeCharter;
		private bool _isVoyageCharter;
		private bool _isLeisureVessel;
		private CompanyLookupControlViewModel _chartererLookupControl;
		private VoyageCharterRequirements _entity;

		#region Properties

		public bool IsNoCharter
		{
			get { return _isNoCharter; }
			set { Set(() => IsNoCharter, ref _isNoCharter, value); }
		}

		public bool IsTimeCharter
		{
			get { return _isTimeCharter; }
			set { Set(() => IsTimeCharter, ref _isTimeCharter, value); }
		}

		public bool IsVoyageCharter
		{
			get { return _isVoyageCharter; }
			set { Set(() => IsVoyageCharter, ref _isVoyageCharter, value); }
		}

		public bool IsLeisureVessel
		{
			get { return _isLeisureVessel; }
			set { Set(() => IsLeisureVessel, ref _isLeisureVessel, value); }
		}

		public CompanyLookupControlViewModel ChartererLookup
		{
			get { return _chartererLookupControl; }
			set { Set(() => ChartererLookup, ref _chartererLookupControl, value); }
		}

		public VoyageCharterRequirements Entity
		{
			get { return _entity; }
			set { Set(() => Entity, ref _entity, value); }
		}
		#endregion

		public CharterRequirementsDetailsViewModel()
			: base("View Charter Requirements", "View Charter Requirements", new ResourceIcon("AccountMaintenanceGeometry"))
		{
			// The lookup lists only Supplier companies and shows their currency;
			// ChartererLookupOnSelectedItemChanged is registered as its selection callback.
			ChartererLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters()
			{
				CompanyTypes = new System.Collections.Generic.List<CompanyTypeEnum>{ CompanyTypeEnum.Supplier },
				ShowCurrency = true
			}, ChartererLookupOnSelectedItemChanged, false);
		}

		protected override void Refresh(object parameter)
		{
			// A null parameter leaves the entity, flags and lookup as they were; a non-null one
			// must be a VoyageCharterRequirements, or the cast throws InvalidCastException.
			if (parameter != null)
			{
				Entity = (VoyageCharterRequirements)parameter;
				SetCharterType(Entity.CharterType);
				// The selected charterer is built from fixed values, not read from Entity.
				ChartererLookup.SelectedItem = new BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse>() { Entity = new EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse() { CompanyId = "RIGA00000382", CompanyName = "Sample Carriers Co ", Country = "United Kingdom", CountryId = "GBR", SupplierType = "Traditional" } };

			}
		}
		/// <summary>
		/// Maps the charter type to a flag: Bareboat sets IsNoCharter, Time sets IsTimeCharter and
		/// Voyage sets IsVoyageCharter. Other types change nothing, no flag is set back to false,
		/// and IsLeisureVessel is not touched. For example, a record with CharterType Time makes
		/// IsTimeCharter true and leaves every other flag at its earlier value.
		/// </summary>
		private void SetCharterType(VoyageCharterType charterType)
		{
			switch (charterType)
			{
				case VoyageCharterType.Bareboat:
					IsNoCharter = true;
					break;
				case VoyageCharterType.Time:
					IsTimeCharter = true;
					break;
				case VoyageCharterType.Voyage:
					IsVoyageCharter = true;
					break;
			}
		}
		private void ChartererLookupOnSelectedItemChanged(EvraTo.Framework.Common.ViewModel.BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse> selectedItem)
		{
			if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrEmpty(selectedItem.Entity.CompanyId)) { }
			else { }
		}
	}
}
