/*
 * Loads the work and rest violation rows for this tile. Refresh starts a load only for parameters
 * keyed to FSDWorkAndRestDetailsView and does not wait for it. The load marks the tile busy while
 * it asks the superintendent dashboard service for violations by type id, management flags and
 * selected filter. It then exposes the result as a new collection tied to the navigation context.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.PubSubEvents;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.WorkAndRest
{
    /// <summary>
    /// The work and rest violations of the dashboard's selection (the FSDWorkAndRestDetailsView tile).
    /// </summary>
    public class FSDWorkAndRestDetailsViewModel : TileViewModel
    {
        private SpecialisedObservableCollection<WorkAndRestViolationDetails> _violations;

        public FSDWorkAndRestDetailsViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator, "FSDWorkAndRestDetailsView")
        {
        }

        public SpecialisedObservableCollection<WorkAndRestViolationDetails> Violations
        {
            get { return _violations; }
            set { Set(() => Violations, ref _violations, value); }
        }

        /// <summary>
        /// Reloads the violations for the parameter's type, management flags and filter when the
        /// parameter is for this tile.
        /// </summary>
        public override void Refresh(DashboardContentParameters parameter)
        {
            if (parameter != null && parameter.ViewKey == "FSDWorkAndRestDetailsView")
            {
                // The load is not awaited, so base.Refresh runs first. Overlapping refreshes each
                // set Violations when they finish, and the last one to finish wins.
                _ = LoadViolations(parameter);
            }
            base.Refresh(parameter);
        }

        private async Task LoadViolations(DashboardContentParameters parameter)
        {
            List<WorkAndRestViolationDetails> violations = null;
            AddIsBusy();
            try
            {
                // The fifth argument is always passed as null here; the other arguments come
                // straight from the parameter.
                violations = await VMService.DataService.SuperintendentDashboardService.GetWorkRestVoilationDetails(parameter.TypeId, parameter.IsEnteringMgmt, parameter.IsLeftMgmt, parameter.IsLeavingMgmt, null, parameter.SelectedFilterId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every exit path, which keeps each AddIsBusy matched by one RemoveIsBusy.
                RemoveIsBusy();
            }
            // A cancelled fetch or a null result leaves Violations null, not an empty collection.
            Violations = violations == null ? null : new SpecialisedObservableCollection<WorkAndRestViolationDetails>(NavigationContext, violations);
        }
    }
}
