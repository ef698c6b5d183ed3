using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
    /// <summary>
    /// Holds the hazards of one vessel risk assessment. The active hazards are shown, numbered
    /// from 1; the owner hears of a new selection through SelectedItemChanged.
    /// </summary>
    public class RiskAssessmentHazardCollectionViewModel : BaseEntityCollection<HazardsDetailViewModel>
    {
        #region Private properties

        private string _riskAssessmentVesselId;

        #endregion Private properties

        #region Public Property

        /// <summary>
        /// Plain delegate field with a single owner; Cleanup clears it.
        /// </summary>
        public System.Action SelectedItemChanged;

        public string RiskAssessmentVesselId
        {
            get => _riskAssessmentVesselId;
            set => Set(() => RiskAssessmentVesselId, ref _riskAssessmentVesselId, value);
        }

        #endregion Public Property

        #region Constructor

        public RiskAssessmentHazardCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Starts loading at once when an id is given; the rows arrive after the constructor
        /// returns.
        /// </summary>
        public RiskAssessmentHazardCollectionViewModel(INavigationContext context, string riskAssessmentVesselId) : base(context)
        {
            if (!string.IsNullOrWhiteSpace(riskAssessmentVesselId))
            {
                RiskAssessmentVesselId = riskAssessmentVesselId;
                Refresh();
            }
        }

        #endregion Constructor

        // Refresh the data from service
        protected override async Task Refresh(CancellationToken token)
        {
            List<HazardsDetail> hazardDetails = null;
            AddIsBusy();

            try
            {
                hazardDetails = await VMService.DataService.VesselServiceCoreAPI.GetRiskAssessmentHazardDetail(RiskAssessmentVesselId, token);
            }
            catch (System.OperationCanceledException)
            {
                //Cancellation-Not required actions.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (hazardDetails != null && hazardDetails.Any())
            {
                var hazards = hazardDetails.Where(x => x != null).Select(x => new HazardsDetailViewModel(x, NavigationContext)).ToList();

                // The active hazards are the shown list, numbered in load order.
                int serialNumber = 1;
                foreach (var hazard in hazards)
                {
                    hazard.IsHazardVisible = hazard.HazardActiveStatus;
                    if (hazard.IsHazardVisible)
                    {
                        hazard.SerialNumber = serialNumber++;
                    }
                }

                AddRange(hazards);
                SelectedItem = this.Items.FirstOrDefault(x => x.IsHazardVisible);
            }
        }

        protected override void OnSelectedItemChanged()
        {
            SelectedItemChanged?.Invoke();
            base.OnSelectedItemChanged();
        }

        #region Cleanup

        public override void Cleanup()
        {
            SelectedItemChanged = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
