using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using RiskAssessmentType = EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// One vessel row of the risk assessment overview: the vessel and its counts, each count as a
    /// cell (LandingPageDetails) that opens the vessel's assessments of that kind when clicked.
    /// </summary>
    public class RiskAssessmentResponseViewModel : BaseEntityWrapper<RiskAssessmentResponse>
    {
        #region Private properties

        private bool _isChecked;
        private Action<LandingPageDetails> _actionCommandMethod;
        private LandingPageDetails _totalObj;
        private LandingPageDetails _averageObj;
        private LandingPageDetails _overdueObj;
        private LandingPageDetails _mediumAndAboveObj;
        private LandingPageDetails _mediumAndAboveNoControlObj;
        private LandingPageDetails _voidObj;
        private LandingPageDetails _updatedInLast30DaysObj;

        #endregion Private properties

        #region Constructor

        public RiskAssessmentResponseViewModel(RiskAssessmentResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        #endregion Constructor

        #region Public Property

        public string VesselId => Entity?.VesselId;

        public string VesselName => Entity?.VesselName;

        /// <summary>
        /// Whether the row is the checked (expanded) vessel.
        /// </summary>
        public bool IsChecked
        {
            get => _isChecked;
            set => Set(() => IsChecked, ref _isChecked, value);
        }

        /// <summary>
        /// Called with the clicked cell; the cells take it when they are first read.
        /// </summary>
        public Action<LandingPageDetails> ActionCommandMethod
        {
            get => _actionCommandMethod;
            set => Set(() => ActionCommandMethod, ref _actionCommandMethod, value);
        }

        public LandingPageDetails TotalObj => _totalObj ?? (_totalObj = CreateCell(RiskAssessmentType.Total, Entity?.Total ?? 0));

        public LandingPageDetails AverageObj => _averageObj ?? (_averageObj = CreateCell(RiskAssessmentType.Average, Entity?.Average ?? 0));

        public LandingPageDetails OverdueObj => _overdueObj ?? (_overdueObj = CreateCell(RiskAssessmentType.Overdue, Entity?.OverDue ?? 0));

        public LandingPageDetails MediumAndAboveObj => _mediumAndAboveObj ?? (_mediumAndAboveObj = CreateCell(RiskAssessmentType.MediumOrHigher, Entity?.MediumAndAbove ?? 0));

        public LandingPageDetails MediumAndAboveNoControlObj => _mediumAndAboveNoControlObj ?? (_mediumAndAboveNoControlObj = CreateCell(RiskAssessmentType.MediumOrHigherNoControl, Entity?.MediumAndAboveNoControl ?? 0));

        public LandingPageDetails VoidObj => _voidObj ?? (_voidObj = CreateCell(RiskAssessmentType.Void, Entity?.Void ?? 0));

        public LandingPageDetails UpdatedInLast30DaysObj => _updatedInLast30DaysObj ?? (_updatedInLast30DaysObj = CreateCell(RiskAssessmentType.UpdatedInLast30Days, Entity?.UpdatedInLast30Days ?? 0));

        #endregion Public Property

        #region Private Methods

        /// <summary>
        /// A cell of this row: its kind, its count and the vessel it belongs to, in the
        /// "VesselId"/"VesselName" parameters the click handler reads.
        /// </summary>
        private LandingPageDetails CreateCell(RiskAssessmentType type, int value)
        {
            return new LandingPageDetails
            {
                Type = type,
                ValueData = value,
                IsZero = value == 0,
                VesselId = VesselId,
                VesselName = VesselName,
                ParametersData = new Dictionary<string, object>
                {
                    { "VesselId", VesselId },
                    { "VesselName", VesselName }
                },
                CommandData = ActionCommandMethod
            };
        }

        #endregion Private Methods
    }
}
