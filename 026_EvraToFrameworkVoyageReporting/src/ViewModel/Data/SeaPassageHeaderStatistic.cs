/*
 * Bindable header statistic for a sea passage. It pairs two counts with two percentages under a
 * title, and adds a comparison flag, a visibility switch and a fuel id. Setters raise change
 * notification only when a value differs, and no value is derived from another here.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class SeaPassageHeaderStatistic : BaseViewModel
	{
		/// <summary>
		/// The counts and percentages are non-nullable decimals, so they start at zero rather than
		/// empty.
		/// </summary>
		private decimal _firstCount;
		public decimal FirstCount
		{
			get { return _firstCount; }
			set { Set(() => FirstCount, ref _firstCount, value); }
		}

		private decimal _secondCount;
		public decimal SecondCount
		{
			get { return _secondCount; }
			set { Set(() => SecondCount, ref _secondCount, value); }
		}

		private decimal _firstPercentage;
		public decimal FirstPercentage
		{
			get { return _firstPercentage; }
			set { Set(() => FirstPercentage, ref _firstPercentage, value); }
		}

		private decimal _secondPercentage;
		public decimal SecondPercentage
		{
			get { return _secondPercentage; }
			set { Set(() => SecondPercentage, ref _secondPercentage, value); }
		}

		private string _title;
		public string Title
		{
			get { return _title; }
            set { Set(() => Title, ref _title, value); }
		}

		/// <summary>
		/// Set by callers; it is not computed from the counts or percentages in this class.
		/// </summary>
		private bool _isGreater;
		public bool IsGreater
		{
			get { return _isGreater; }
			set { Set(() => IsGreater, ref _isGreater, value); }
		}

		/// <summary>
		/// Starts true, so the data shows until a caller hides it.
		/// </summary>
		private bool _isDataVisible = true;

		public bool IsDataVisible
		{
			get { return _isDataVisible; }
			set { Set(() => IsDataVisible, ref _isDataVisible, value); }
		}

		private string _fuelId;

        public string FuelId
		{
			get { return _fuelId; }
			set { Set(() => FuelId, ref _fuelId, value); }
		}
	}
}
