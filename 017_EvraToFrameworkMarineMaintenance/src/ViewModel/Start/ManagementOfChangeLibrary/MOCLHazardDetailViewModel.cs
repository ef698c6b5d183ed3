/*
 * Shows a single Management of Change library hazard in a detail pane. The base details class
 * passes in the entity to show. Refresh wraps that entity's underlying Entity in a new
 * MOCLibraryHazardDetailResponseViewModel bound to this pane's NavigationContext and exposes it as
 * SelectedHazard. Reset clears the hazard, and Cleanup cleans it up before dropping it. A
 * parameterless constructor uses a design context and sample data so the view can render at design
 * time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary
{
    public class MOCLHazardDetailViewModel : BaseDetailsViewModel<MOCLibraryHazardDetailResponseViewModel>
    {
        private MOCLibraryHazardDetailResponseViewModel _selectedHazard;
        private int _operationalCount;
        private int _safetyCardsCount;

        public MOCLibraryHazardDetailResponseViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            set { Set(() => SelectedHazard, ref _selectedHazard, value); }
        }

        public int OperationalCount
        {
            get { return _operationalCount; }
            set { Set(() => OperationalCount, ref _operationalCount, value); }
        }

        public int SafetyCardsCount
        {
            get { return _safetyCardsCount; }
            set { Set(() => SafetyCardsCount, ref _safetyCardsCount, value); }
        }

        /// <summary>
        /// Runtime constructor. isVisible sets the pane's initial IsVisible.
        /// </summary>
        public MOCLHazardDetailViewModel(INavigationContext context, bool isVisible) : base(context)
        {
            IsVisible = isVisible;
        }

        public MOCLHazardDetailViewModel() : base(NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                // Sample data is loaded only at design time. At runtime this constructor leaves
                // SelectedHazard null.
                GetDummyData();
            }
        }

        /// <summary>
        /// Completes synchronously: the wrapper is built on the calling thread and a finished task
        /// is returned, and the token is not read.
        /// </summary>
        protected override Task Refresh(MOCLibraryHazardDetailResponseViewModel entity, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A new wrapper is built on each refresh rather than reusing entity, with false as
                // its third constructor argument.
                SelectedHazard = new MOCLibraryHazardDetailResponseViewModel(entity.Entity, NavigationContext, false);
                return Task.FromResult(SelectedHazard);
            }
            catch (OperationCanceledException)
            {
                return Task.FromResult(default(MOCLibraryHazardDetailResponseViewModel));
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        protected override void Reset()
        {
            if (SelectedHazard != null)
            {
                SelectedHazard = null;
            }
        }

        public void GetDummyData()
        {
            SelectedHazard = new MOCLibraryHazardDetailResponseViewModel(NavigationContext)
            {
                Description = "Crew unfamiliar with company procedures",
                RiskFactorDescription = "5. Significant Risk",
                ReportedDate = DateTime.Now,
                Consequences = "Life threatening injuries from single exposure.",
                ControlMeasures = "a) Maintenance procedures - SSTRB / SEP 9 / Makers manual / MSC Circ 1206 Rev1 \n b) Use of Fall Preventer devices - SEP 9 If no FPDs in use, boat to be lowered / raised without personnel. \n c) Inspection by Competent person - SEP 9 & Flag requirements",
            };
            // Set after the object initializer, so the design-time sample renders as an additional
            // hazard.
            SelectedHazard.IsAdditionalHazard = true;
        }

        public override void Cleanup()
        {
            if (SelectedHazard != null)
            {
                // The wrapper is cleaned up before the reference is dropped, and the base class
                // cleans up afterwards.
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }
            base.Cleanup();
        }
    }
}
