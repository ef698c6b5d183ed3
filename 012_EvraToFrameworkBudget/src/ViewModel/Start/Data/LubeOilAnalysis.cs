/*
 * Collects lube oil analysis sample-point counts, samples per year and a cost per sample, and
 * derives a yearly cost from them. Each input is a backing field written through the base view
 * model's change-notifying Set. SamplePointsTotal and Total have no setters and no stored state,
 * so they are recomputed from the current inputs on every read.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class LubeOilAnalysis: BaseViewModel
    {
        /// <summary>
        /// Read-only and fixed: it returns the literal text, not a count or any field value.
        /// </summary>
        public string Number { get { return "Number"; } }

        private int _mainEngineReading;
        public int MainEngineReading
        {
            get { return _mainEngineReading; }
            set { Set(() => MainEngineReading, ref _mainEngineReading, value); }
        }

        private int _dGOne;
        public int DGOne
        {
            get { return _dGOne; }
            set { Set(() => DGOne, ref _dGOne, value); }
        }

        private int _dGTwo;
        public int DGTwo
        {
            get { return _dGTwo; }
            set { Set(() => DGTwo, ref _dGTwo, value); }
        }

        private int _dGThree;
        public int DGThree
        {
            get { return _dGThree; }
            set { Set(() => DGThree, ref _dGThree, value); }
        }

        private int _dGFour;
        public int DGFour
        {
            get { return _dGFour; }
            set { Set(() => DGFour, ref _dGFour, value); }
        }

        private int _eDG;
        public int EDG
        {
            get { return _eDG; }
            set { Set(() => EDG, ref _eDG, value); }
        }

        private int _sternTube;
        public int SternTube
        {
            get { return _sternTube; }
            set { Set(() => SternTube, ref _sternTube, value); }
        }

        private int _hYDForward;
        public int HYDForward
        {
            get { return _hYDForward; }
            set { Set(() => HYDForward, ref _hYDForward, value); }
        }

        private int _hYDAfter;
        public int HYDAfter
        {
            get { return _hYDAfter; }
            set { Set(() => HYDAfter, ref _hYDAfter, value); }
        }

        private int _valueHYD;
        public int ValueHYD
        {
            get { return _valueHYD; }
            set { Set(() => ValueHYD, ref _valueHYD, value); }
        }

        private int _thrusters;
        public int Thrusters
        {
            get { return _thrusters; }
            set { Set(() => Thrusters, ref _thrusters, value); }
        }

        private int _cPP;
        public int CPP
        {
            get { return _cPP; }
            set { Set(() => CPP, ref _cPP, value); }
        }

        private int _cargoCrane;
        public int CargoCrane
        {
            get { return _cargoCrane; }
            set { Set(() => CargoCrane, ref _cargoCrane, value); }
        }

        public int SamplePointsTotal
        {
            get
            {
                // This is plain int addition of the fields named here. C# arithmetic is unchecked
                // by default, so a very large sum can wrap past int.MaxValue, and a negative input
                // lowers the total.
                return (MainEngineReading + DGOne + DGTwo + DGThree + DGFour + SternTube + HYDForward + HYDAfter + ValueHYD + Thrusters + CPP + CargoCrane);
            }
        }

        private int _perYear;
        public int PerYear
        {
            get { return _perYear; }
            set { Set(() => PerYear, ref _perYear, value); }
        }

        private double _costPerSampleDollar;
        public double CostPerSampleDollar
        {
            get { return _costPerSampleDollar; }
            set { Set(() => CostPerSampleDollar, ref _costPerSampleDollar, value); }
        }

        public double Total
        {
            get
            {
                // PerYear times SamplePointsTotal is multiplied as int first, and only then
                // widened to double by the cost factor. Math.Round to two places uses the default
                // midpoint-to-even rule. Example: 4 per year, 10 points and 12.5 per sample give
                // 40, then 40 * 12.5 = 500.
                return Math.Round(PerYear * SamplePointsTotal * CostPerSampleDollar, 2);
            }
        }

    }

}
