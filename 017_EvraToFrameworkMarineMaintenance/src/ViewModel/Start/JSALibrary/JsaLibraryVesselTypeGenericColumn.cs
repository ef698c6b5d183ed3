/*
 * Vessel general type column used by JSA library rows, adding change-notified IsPartial, IsVisible
 * and VesType to GenericColumn. On the master template, VesType supplies the total number of
 * vessel types a column covers. Each row's copy gets IsVisible and IsPartial from the job's
 * records.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
	public class JsaLibraryVesselTypeGenericColumn : GenericColumn
	{
		private bool _isPartial;
		private bool _isVisible;
		private List<VesselTypeDetail> _vesType;

		public bool IsPartial
		{
			get { return _isPartial; }
			set { Set(() => IsPartial, ref _isPartial, value); }
		}

		public bool IsVisible
		{
			get { return _isVisible; }
			set { Set(() => IsVisible, ref _isVisible, value); }
		}

		public List<VesselTypeDetail> VesType
		{
			get { return _vesType; }
			set { Set(() => VesType, ref _vesType, value); }
		}

		public JsaLibraryVesselTypeGenericColumn(INavigationContext navigationContext) : base(navigationContext)
		{
		}
	}
}
