/*
 * Holds the hazard shown in the risk assessment details panel. The base details view model calls
 * Refresh with a hazard, which is stored as SelectedHazard without any loading, and calls Reset to
 * clear it. Visibility starts from the constructor argument and is later set by the dialog
 * according to whether a hazard is selected.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment
{
    public class VesselRiskAssessmentHazardDetailViewModel : BaseDetailsViewModel<GenericHazardsDetailViewModel>
    {
        #region properties

        GenericHazardsDetailViewModel _selectedHazard;
        public GenericHazardsDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        #endregion

        #region ctor
        /// <summary>
        /// isVisible sets the starting visibility; the dialog passes true at run time and false in
        /// design mode.
        /// </summary>
        public VesselRiskAssessmentHazardDetailViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }

        /// <summary>
        /// Design-time constructor that fills in a sample hazard with long control text to preview
        /// layout.
        /// </summary>
        public VesselRiskAssessmentHazardDetailViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                SelectedHazard = new GenericHazardsDetailViewModel(new EvraTo.Contracts.Custom.Risk_Assessment.GenericHazardsDetail(), NavigationContext.DesignContext())
                {
                    RghControls = "Test existing control measure\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n",
                    RiskColor = Common.Model.KPI.Bad,
                    RghRiskFactor = "6. Very High Risk",
                    RghDescription = "Test description",
                    RghUpdatedOn = DateTime.Now,
                    RghConsequences = "Test consequences.",
                };
            }
        }

        #endregion

        #region functions
        /// <summary>
        /// Clears the shown hazard without calling Cleanup on it, unlike Cleanup below.
        /// </summary>
        protected override void Reset()
        {
            if (SelectedHazard != null)
            {
                SelectedHazard = null;
            }
        }

        /// <summary>
        /// Finishes synchronously: the token is not used and a completed task is returned after the
        /// hazard is stored.
        /// </summary>
        protected override Task Refresh(GenericHazardsDetailViewModel entity, CancellationToken token)
        {
            SelectedHazard = entity;
            return Task.FromResult(entity);
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the shown hazard before the base class cleanup runs.
        /// </summary>
        public override void Cleanup() 
        {
            if (SelectedHazard != null)
            {
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
