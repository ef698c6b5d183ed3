/*
 * Holds one draft row's type label and its fore, aft, mean and mid readings as nullable floats.
 * Each setter raises change notification only when its value differs.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class SeaPassageDraftDetailCollectionViewModel : BaseViewModel
    {
		/// <summary>
		/// Nothing here checks DraftType or derives MeanQty from ForeQty and AftQty, so callers
		/// supply each reading.
		/// </summary>
		private string _draftType;
		public string DraftType
		{
			get { return _draftType; }
			set{ Set(() => DraftType, ref _draftType, value); }
		}
		private float? _foreQty;
		public float? ForeQty
		{
			get { return _foreQty; }
			set{ Set(() => ForeQty, ref _foreQty, value); }
		}
		private float? _aftQty;
		public float? AftQty
		{
			get { return _aftQty; }
			set{ Set(() => AftQty, ref _aftQty, value); }
		}
		private float? _meanQty;
		public float? MeanQty
		{
			get { return _meanQty; }
			set{ Set(() => MeanQty, ref _meanQty, value); }
		}
		private float? _midQty;
		public float? MidQty
		{
			get { return _midQty; }
			set{ Set(() => MidQty, ref _midQty, value); }
		}
	}
}
