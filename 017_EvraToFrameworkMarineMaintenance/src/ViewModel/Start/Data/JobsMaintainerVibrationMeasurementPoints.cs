using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// One vibration measurement point of a condition-based job: its location and description,
    /// and the ten parameters (acceleration, displacement and velocity on the axial, horizontal
    /// and vertical axes, and RMS velocity) that can be ticked for it.
    /// </summary>
    public class JobsMaintainerVibrationMeasurementPoints : BaseViewModel
    {
        #region Fields

        private string _sectionName;
        private string _sectionNo;
        private bool _isDeleted;
        private bool _hasValue;
        private decimal? _frequency;

        public Action ParamterCheckedValuesChanged;

        public Action ParamterValuesChanged;

        #endregion

        #region Constructors

        public JobsMaintainerVibrationMeasurementPoints()
        {
        }

        /// <summary>
        /// A new point, each parameter unticked.
        /// </summary>
        public JobsMaintainerVibrationMeasurementPoints(INavigationContext navigationContext, bool isNew)
            : base(navigationContext)
        {
            SetParameters(navigationContext, new List<CBMTaskParameterValue>());
        }

        /// <summary>
        /// A stored point from the parameter rows of one section and section number; a stored
        /// row that takes user input and is not deleted is ticked.
        /// </summary>
        public JobsMaintainerVibrationMeasurementPoints(INavigationContext navigationContext, List<CBMTaskParameterValue> parameters)
            : base(navigationContext)
        {
            CBMTaskParameterValue first = parameters.FirstOrDefault();
            _sectionName = first?.Section;
            _sectionNo = first?.SectionNumber;
            SetParameters(navigationContext, parameters);
        }

        #endregion

        #region Properties

        public CBMTaskParameterValueViewModel AxialAcce { get; set; }
        public CBMTaskParameterValueViewModel AxialDisp { get; set; }
        public CBMTaskParameterValueViewModel AxialVelocity { get; set; }
        public CBMTaskParameterValueViewModel HorizontalAcce { get; set; }
        public CBMTaskParameterValueViewModel HorizontalDisp { get; set; }
        public CBMTaskParameterValueViewModel HorizontalVelocity { get; set; }
        public CBMTaskParameterValueViewModel VerticalAcce { get; set; }
        public CBMTaskParameterValueViewModel VerticalDisp { get; set; }
        public CBMTaskParameterValueViewModel VerticalVelocity { get; set; }
        public CBMTaskParameterValueViewModel RmsVelocity { get; set; }

        /// <summary>
        /// The point's location (the parameters' Section).
        /// </summary>
        public string SectionName
        {
            get { return _sectionName; }
            set { Set(() => SectionName, ref _sectionName, value); }
        }

        /// <summary>
        /// The point's description (the parameters' SectionNumber).
        /// </summary>
        public string SectionNo
        {
            get { return _sectionNo; }
            set { Set(() => SectionNo, ref _sectionNo, value); }
        }

        /// <summary>
        /// A deleted point unticks its parameters, so that saving soft-deletes their stored rows.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value) && value)
                {
                    Parameters.ForEach(x => x.IsParamterChecked = false);
                }
            }
        }

        /// <summary>
        /// True when one of the point's parameters is stored.
        /// </summary>
        public bool HasPrimaryKeyId => Parameters.Any(x => !string.IsNullOrWhiteSpace(x.CtvId));

        /// <summary>
        /// True once readings were entered for the point.
        /// </summary>
        public bool HasValue
        {
            get { return _hasValue; }
            set { Set(() => HasValue, ref _hasValue, value); }
        }

        /// <summary>
        /// The frequency the readings were taken at.
        /// </summary>
        public decimal? Frequency
        {
            get { return _frequency; }
            set { Set(() => Frequency, ref _frequency, value); }
        }

        private List<CBMTaskParameterValueViewModel> Parameters => new List<CBMTaskParameterValueViewModel> { AxialAcce, AxialDisp, AxialVelocity, HorizontalAcce, HorizontalDisp, HorizontalVelocity, VerticalAcce, VerticalDisp, VerticalVelocity, RmsVelocity }.Where(x => x != null).ToList();

        #endregion

        #region Methods

        /// <summary>
        /// A point needs its location and description.
        /// </summary>
        public void CreateValidations()
        {
            AddPropertyValidation(() => SectionName, () => string.IsNullOrWhiteSpace(SectionName) ? "Location cannot be blank." : string.Empty);
            AddPropertyValidation(() => SectionNo, () => string.IsNullOrWhiteSpace(SectionNo) ? "Description cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Takes the frequency of the readings.
        /// </summary>
        public void SetFrequencyAndCalculateVelocity(decimal? frequency)
        {
            Frequency = frequency;
        }

        /// <summary>
        /// Tells the view to recolour the point's readings.
        /// </summary>
        public void SetThresholdColor()
        {
            RaisePropertyChanged(() => HasValue);
        }

        private void SetParameters(INavigationContext navigationContext, List<CBMTaskParameterValue> parameters)
        {
            AxialAcce = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.Acceleration);
            AxialDisp = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.Displacement);
            AxialVelocity = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.Velocity);
            HorizontalAcce = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.HorizontalAcceleration);
            HorizontalDisp = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.HorizontalDisplacement);
            HorizontalVelocity = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.HorizontalVelocity);
            VerticalAcce = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.VerticalAcceleration);
            VerticalDisp = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.VerticalDisplacement);
            VerticalVelocity = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.VerticalVelocity);
            RmsVelocity = GetParameter(navigationContext, parameters, VibrationAnalysisParameters.VibrationPredTrend);
        }

        private CBMTaskParameterValueViewModel GetParameter(INavigationContext navigationContext, List<CBMTaskParameterValue> parameters, VibrationAnalysisParameters parameterType)
        {
            string key = EnumsHelper.GetKeyValue<VibrationAnalysisParameters>(parameterType);
            CBMTaskParameterValue stored = parameters.FirstOrDefault(x => x.CjpId == key);
            var parameter = new CBMTaskParameterValueViewModel(stored ?? new CBMTaskParameterValue(), navigationContext)
            {
                IsParamterChecked = stored != null && !stored.IsDeleted && stored.AcceptUserInput == true
            };
            parameter.PropertyChanged += OnParameterPropertyChanged;
            return parameter;
        }

        private void OnParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CBMTaskParameterValueViewModel.IsParamterChecked))
            {
                ParamterCheckedValuesChanged?.Invoke();
            }
            else if (e.PropertyName == nameof(CBMTaskParameterValueViewModel.MinimumRange) || e.PropertyName == nameof(CBMTaskParameterValueViewModel.MaximumRange))
            {
                ParamterValuesChanged?.Invoke();
            }
        }

        #endregion
    }
}
