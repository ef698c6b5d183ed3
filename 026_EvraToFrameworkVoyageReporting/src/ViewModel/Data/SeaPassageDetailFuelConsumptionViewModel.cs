/*
 * Holds one row of a sea-passage comparison: loaded, ballast and actual values for a fuel type or
 * for speed, plus a flag that is set when the actual value falls on the wrong side of the
 * reference.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class SeaPassageDetailFuelConsumptionViewModel : BaseViewModel
    {
		private string _fuelType;
		public string FuelType
		{
			get { return _fuelType; }
			set{ Set(() => FuelType, ref _fuelType, value); }
		}

		private float? _loadedValue;
		public float? LoadedValue
		{
			get { return _loadedValue; }
			set{ Set(() => LoadedValue, ref _loadedValue, value); }
		}

		private float? _ballastValue;
		public float? BallastValue
		{
			get { return _ballastValue; }
			set{ Set(() => BallastValue, ref _ballastValue, value); }
		}

		private float? _actualValue;
		public float? ActualValue
		{
			get { return _actualValue; }
			set{ Set(() => ActualValue, ref _actualValue, value); }
		}
		/// <summary>
		/// The reference is LoadedValue when it is present, otherwise BallastValue; a zero
		/// LoadedValue still wins, and the result is then false. A missing actual value or a zero
		/// reference never flags. Rows whose FuelType contains SPEED (Kts) are critical below the
		/// reference, and all other rows above it. Example: speed loaded 12 with actual 11 is
		/// critical; fuel loaded 30 with actual 32 is critical. The flag is computed on each read,
		/// and each setter notifies only its own property.
		/// </summary>
		public bool IsCritical
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(FuelType) && FuelType.Contains("SPEED (Kts)"))
				{
					if (LoadedValue != null)
					{
						return (ActualValue != null && LoadedValue != 0 && ActualValue < LoadedValue);
					}
					else if (BallastValue != null)
					{
						return (ActualValue != null && BallastValue != 0 && ActualValue < BallastValue);
					}
				}
				else
				{
					if (LoadedValue != null)
					{
						return (ActualValue != null && LoadedValue != 0 && ActualValue > LoadedValue);
					}
					else if (BallastValue != null)
					{
						return (ActualValue != null && BallastValue != 0 && ActualValue > BallastValue);
					}
				}

				return false;
			}
		}
	}
}
