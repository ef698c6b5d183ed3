/*
 * Holds bindable values for one display row, each raising change notification through Set, plus
 * two read-only computed values. Because the inputs are nullable floats, the arithmetic is lifted:
 * a missing input makes a computed result null rather than zero.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class DummyEntityViewModel : BaseViewModel
	{
		private float? _berthValue;
		public float? BerthValue
		{
            get { return _berthValue; }
            set { Set(() => BerthValue, ref _berthValue, value); }
        }

		private float? _maneouvringValue;
		public float? ManeouvringValue
		{
			get { return _maneouvringValue; }
			set { Set(() => ManeouvringValue, ref _maneouvringValue, value); }
		}

		/// <summary>
		/// Sum of the two values, e.g. 1.5 and 2.0 give 3.5, or null if either is null. Setting
		/// either input raises no notification for TotalValue itself.
		/// </summary>
		public float? TotalValue
        {
            get { return BerthValue + ManeouvringValue; }
        }

		private string _fuelType;
		public string FuelType
		{
			get { return _fuelType; }
			set { Set(() => FuelType, ref _fuelType, value); }
		}


		private string _type;
		public string Type
		{
			get { return _type; }
			set { Set(() => Type, ref _type, value); }
		}

		private float? _foreValue;
		public float? ForeValue
		{
            get { return _foreValue; }
            set { Set(() => ForeValue, ref _foreValue, value); }
        }

		private float? _altValue;
		public float? AltValue
		{
            get { return _altValue; }
            set { Set(() => AltValue, ref _altValue, value); }
        }

		private float? _meanValue;
		public float? MeanValue
		{
            // Average of ForeValue and AltValue, e.g. 3 and 5 give 8 / 2 = 4, or null if either is
            // null. The inputs' setters raise no notification for MeanValue.
            get {
                float? avg = ForeValue + AltValue;
                float length = 2;
                return avg / length;
                
              }
        }

		private string _createdBy;
		public string CreatedBy
		{
            get { return _createdBy; }
            set { Set(() => CreatedBy, ref _createdBy, value); }
        }

		private DateTime? _createdDate;
		public DateTime? CreatedDate
		{
            get { return _createdDate; }
            set { Set(() => CreatedDate, ref _createdDate, value); }
        }

		private string _noteText;
		public string NoteText
		{
            get { return _noteText; }
            set { Set(() => NoteText, ref _noteText, value); }
        }

		private string _color;
		public string Color
		{
            get { return _color; }
            set { Set(() => Color, ref _color, value); }
        }

		private string _statName;
		public string StatName
		{
            get { return _statName; }
            set { Set(() => StatName, ref _statName, value); }
        }



	}
}
