/*
 * Detail pane for a single hazard. Refresh wraps the given entity's Entity in a new
 * MOCHazardDetailViewModel and exposes it as SelectedHazard. Reset drops that reference, and
 * Cleanup also calls the hazard's own Cleanup first. The parameterless constructor fills sample
 * data when running in the designer. OperationalCount and SafetyCardsCount are bindable counters
 * that nothing in this class sets.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA
{
    public class HazardDetailViewModel : BaseDetailsViewModel<MOCHazardDetailViewModel>
    {
        private MOCHazardDetailViewModel _selectedHazard;
        public MOCHazardDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        private int _operationalCount;
        public int OperationalCount
        {
            get { return _operationalCount; }
            set { Set(() => OperationalCount, ref _operationalCount, value); }
        }

        private int _safetyCardsCount;
        public int SafetyCardsCount
        {
            get { return _safetyCardsCount; }
            set { Set(() => SafetyCardsCount, ref _safetyCardsCount, value); }
        }

        #region constructor

        public HazardDetailViewModel(INavigationContext context, bool isVisible)
            : base(context)
        {
            IsVisible = isVisible;
        }

        public HazardDetailViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                //// Code runs in Blend --> create design time data.
                GetDummyData();
            }
        }

        #endregion


        /// <summary>
        /// Runs synchronously and returns an already completed task. The token is not read here, so
        /// the catch only covers a cancellation thrown while building the view model; in that case
        /// the result is null and SelectedHazard keeps its old value. entity must be non-null. The
        /// busy counter is raised and then lowered in finally, so it stays balanced even when an
        /// exception escapes.
        /// </summary>
        protected override Task Refresh(MOCHazardDetailViewModel entity, CancellationToken token)
        {
            base.AddIsBusy();

            try
            {
                // The pane shows a view model newly built from the underlying Entity with this
                // pane's NavigationContext, not the passed wrapper.
                var vm = new MOCHazardDetailViewModel(entity.Entity, NavigationContext, false);
                SelectedHazard = vm;
                return Task.FromResult(SelectedHazard);
            }
            catch (OperationCanceledException)
            {
                return Task.FromResult<MOCHazardDetailViewModel>(null);
            }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        protected override void Reset()
        {
            if (SelectedHazard != null)
            {
                // Only the reference is dropped here, without calling the hazard's Cleanup as the
                // Cleanup override below does.
                SelectedHazard = null;
            }
        }

        #region dummy

        public void GetDummyData()
        {
            SelectedHazard = new MOCHazardDetailViewModel(this.NavigationContext)
            {
                Description = "Crew unfamiliar with company procedures",
                RiskFactorDescription = "5. Significant Risk",
                ReportedDate = DateTime.Now,
                Consequences = "Life threatening injuries from single exposure.",
                ControlMeasures = "a) Maintenance procedures - SSTRB / SEP 9 / Makers manual / MSC Circ 1206 Rev1 \n b) Use of Fall Preventer devices - SEP 9 If no FPDs in use, boat to be lowered / raised without personnel. \n c) Inspection by Competent person - SEP 9 & Flag requirements"
            };
            // Marks the sample as an additional hazard so designer previews show that state.
            SelectedHazard.IsAdditionalHazard = true;
        }

        #endregion


        public override void Cleanup()
        {
            if (SelectedHazard != null)
            {
                // The hazard is cleaned up before the reference is cleared and before base cleanup
                // runs.
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }

            base.Cleanup();
        }


    }
}
