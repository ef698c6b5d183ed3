/*
 * Shows one risk assessment and a numbered list of its hazards. Refresh stores the given
 * assessment and rebuilds HazardList from its Entity.HazardList. Each hazard is wrapped in a
 * detail view model and numbered in list order. Reset and Cleanup both call Cleanup on the held
 * assessment; Cleanup also clears the hazard list and nulls both properties.
 */
using GalaSoft.MvvmLight.Command;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapRA
{
    public class MOCLMapRADetailsViewModel : BaseDetailsViewModel<MOCRiskAssessmentDetailViewModel>
    {
        #region Construction

        /// <summary>
        /// Holds the assessment last passed to Refresh.
        /// </summary>
        private MOCRiskAssessmentDetailViewModel _selectedRiskAssessment;
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _hazardList;

        public MOCRiskAssessmentDetailViewModel SelectedRiskAssessment
        {
            get => _selectedRiskAssessment;
            set => Set(() => SelectedRiskAssessment, ref _selectedRiskAssessment, value);
        }

        public SpecialisedObservableCollection<MOCHazardDetailViewModel> HazardList
        {
            get => _hazardList;
            set => Set(() => HazardList, ref _hazardList, value);
        }

        public MOCLMapRADetailsViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            // The isVisible argument sets IsVisible directly on this instance.
            IsVisible = isVisible;
        }

        public MOCLMapRADetailsViewModel() : base(NavigationContext.DesignContext())
        {
            // Design mode only: one sample hazard, so the designer has a row to show.
            if (IsInDesignMode)
            {
                HazardList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>()
                {
                    new MOCHazardDetailViewModel(NavigationContext)
                    {
                        HazardNumber = 1,
                        Description = "Inappropriate safety requirement in use",
                        LikelihoodDescription = "1.Very Unlikely",
                        SeverityDescription = "3.Severe",
                        RiskFactorDescription = "2.Low Risk",
                    },
                };
            }
        }

        #endregion Construction

        #region Helper
        protected override void Reset()
        {
            // Reset cleans up the assessment but keeps the reference and HazardList as they are.
            SelectedRiskAssessment?.Cleanup();
        }
        #endregion Helper

        #region Refresh
        protected override Task Refresh(MOCRiskAssessmentDetailViewModel entity, CancellationToken token)
        {
            // A null entity keeps the previous SelectedRiskAssessment. That one must already be
            // set, because the loop below reads its Entity.
            if (entity != null)
            {
                SelectedRiskAssessment = entity;
            }

            // A new collection replaces the old one each time, and HazardNumber counts from 1 in
            // list order; three hazards get 1, 2, 3.
            HazardList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            int serial = 0;
            foreach (var item in SelectedRiskAssessment.Entity.HazardList)
            {
                serial++;
                HazardList.Add(new MOCHazardDetailViewModel(item, NavigationContext, false) { HazardNumber = serial });
            }
            // Returns a completed task that carries the entity, even when it is null.
            return Task.FromResult(entity);
        }
        #endregion Refresh

        public override void Cleanup()
        {
            // Both objects are cleaned up before they are nulled, and then base.Cleanup runs.
            if (SelectedRiskAssessment != null)
            {
                SelectedRiskAssessment.Cleanup();
                SelectedRiskAssessment = null;
            }

            if (HazardList != null)
            {
                HazardList.Cleanup();
                HazardList = null;
            }

            base.Cleanup();
        }
    }
}
