/*
 * Holds axis scaling values and the data collection for a chart of T items. SetYAxis turns a
 * maximum data value into a rounded axis maximum and major step for one or two Y axes. The params
 * overloads first pick those maxima from a list of values.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseGraphViewModel<T> : BaseViewModel
    {
        private Decimal _majorStepX;
        private Decimal _maxYAxis;
        private Decimal _maxYAxis2;
        private Decimal _majorStepY;
        private Decimal _majorStepY2;
        private SpecialisedObservableCollection<T> _chartDataCollections;

        public Decimal MajorStepX
        {
            get { return _majorStepX; }
            set { Set(() => MajorStepX, ref _majorStepX, value); }
        }

        public Decimal MaxYAxis
        {
            get { return _maxYAxis; }
            set { Set(() => MaxYAxis, ref _maxYAxis, value); }
        }

        public Decimal MaxYAxis2
        {
            get { return _maxYAxis2; }
            set { Set(() => MaxYAxis2, ref _maxYAxis2, value); }
        }

        public Decimal MajorStepY
        {
            get { return _majorStepY; }
            set { Set(() => MajorStepY, ref _majorStepY, value); }
        }

        public Decimal MajorStepY2
        {
            get { return _majorStepY2; }
            set { Set(() => MajorStepY2, ref _majorStepY2, value); }
        }

        public SpecialisedObservableCollection<T> ChartDataCollections
        {
            get { return _chartDataCollections; }
            set { Set(() => ChartDataCollections, ref _chartDataCollections, value); }
        }

        public void ClearUp()
        {
            if (ChartDataCollections != null)
            {
                ChartDataCollections.Clear();
            }
        }

        public void Cleanup()
        {
            if (ChartDataCollections != null)
            {
                ChartDataCollections = null;
            }
            base.Cleanup();
        }

        public void SetYAxis(Decimal MaxYAxisValue, Decimal MaxYAxis2Value = 0)
        {
            // Example for 37: 37/5 = 7.4 rounds to 7, the axis maximum becomes 40, and the step
            // becomes 10, the next multiple of 5 above 7. A zero maximum gives an axis of 0 and a
            // step of 5, because the raw step is at least 1.
            var majorStepA = Math.Max(Math.Round(MaxYAxisValue / 5), 1);

            MaxYAxis = Math.Ceiling(MaxYAxisValue / 10) * 10;
            MajorStepY = Math.Ceiling(majorStepA / 5) * 5;

            // The second axis is updated only for a positive value; otherwise MaxYAxis2 and
            // MajorStepY2 keep whatever they held before.
            if (MaxYAxis2Value > 0)
            {
                var majorStepB = Math.Max(Math.Round(MaxYAxis2Value / 5), 1);

                MaxYAxis2 = Math.Ceiling(MaxYAxis2Value / 10) * 10;
                MajorStepY2 = Math.Ceiling(majorStepB / 5) * 5;
            }
        }

        public void SetYAxis(params Decimal[] vals)
        {
            if (vals.Length == 0)
                return;

            SetYAxis(vals.Max(), 0);
        }

        public void SetYAxisBy2(params Decimal[] vals)
        {
            if (vals.Length < 2)
            {
                SetYAxis(vals);
                return;
            }

            // With an odd count the middle value falls in both halves: for 3, 8, 5 both maxima are
            // 8, while 1, 2, 3, 4 gives 2 and 4.
            var left_max = vals.Take((vals.Length + 1) / 2).ToArray().Max();
            var right_max = vals.Skip(vals.Length / 2).ToArray().Max();

            SetYAxis(left_max, right_max);
        }
    }
}
