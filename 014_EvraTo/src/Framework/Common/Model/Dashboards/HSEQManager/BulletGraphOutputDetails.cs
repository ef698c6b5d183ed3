/*
 * Holds one bullet graph's value, target and min–max range, with a name and an inverse flag. Each
 * numeric getter turns a null field into 0 and returns the stored number rounded to two decimals,
 * while setters keep the number unrounded.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using System;

    public class BulletGraphOutputDetails
    {

        private double? _value;
        private double? _targetValue;
        private double? _minValue;
        private double? _maxValue;

        public double? Value
        {
            get
            {
                // Writes 0 back into the field, so the property never returns null despite its
                // nullable type.
                if (_value == null)
                    _value = 0;

                // Rounds on every read using Math.Round's default to-even rule for exact
                // midpoints; for example, 12.3456 is stored as set and read back as 12.35.
                return Math.Round(_value.Value, 2);
            }
            set
            {
                _value = value;
            }
        }

        public double? TargetValue
        {
            get
            {
                if (_targetValue == null)
                    _targetValue = 0;

                return Math.Round(_targetValue.Value, 2);
            }
            set
            {
                _targetValue = value;
            }
        }

        public double? MinValue
        {
            get
            {
                if (_minValue == null)
                    _minValue = 0;

                return Math.Round(_minValue.Value, 2);
            }
            set
            {
                _minValue = value;
            }
        }

        public double? MaxValue
        {
            get
            {
                if (_maxValue == null)
                    _maxValue = 0;

                return Math.Round(_maxValue.Value, 2);
            }
            set
            {
                _maxValue = value;
            }
        }
        public string Name { get; set; }
        public bool Inverse { get => _inverse; set => _inverse = value; }
        private bool _inverse = false;
    }
}
