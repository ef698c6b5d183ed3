using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.HazardDetails
{
    /// <summary>
    /// Further control measure tab of the hazard add/edit dialog: the measures added to lower the
    /// hazard's risk, with the risk matrix.
    /// </summary>
    public class AddEditHazardFurtherControlMeasureTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        private HazardsDetailViewModel _selectedHazard;

        public HazardsDetailViewModel SelectedHazard
        {
            get => _selectedHazard;
            set => Set(() => SelectedHazard, ref _selectedHazard, value);
        }

        public AddEditHazardFurtherControlMeasureTabViewModel(INavigationContext context, HazardsDetailViewModel selectedHazard) : base(context, "FURTHER CONTROL MEASURES", true, false)
        {
            SelectedHazard = selectedHazard;
        }

        /// <summary>
        /// Nothing to load: the dialog hands the hazard in.
        /// </summary>
        public override void Refresh(object parameter)
        {
        }

        /// <summary>
        /// Copies the further control measures into the hazard, so the save sends them with it.
        /// </summary>
        public void SetSaveData()
        {
            if (SelectedHazard == null || SelectedHazard.Entity == null || SelectedHazard.FurtherControlMeasuresList == null)
            {
                return;
            }

            SelectedHazard.Entity.AdditionalControlMeasureDetails = SelectedHazard.FurtherControlMeasuresList.Where(x => x != null && x.Entity != null).Select(x => x.Entity).ToList();
        }

        public override void Cleanup()
        {
            SelectedHazard = null;
            base.Cleanup();
        }
    }
}
