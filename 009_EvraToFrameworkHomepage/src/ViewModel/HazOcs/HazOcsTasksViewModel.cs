/*
 * Builds a per-vessel Haz Ocs widget. A refresh fetches the first page of up to 20 vessel previews
 * and turns each vessel into a HazOcsActions with six counts taken from Random. It then adds those
 * counts into one Summary. The old Summary and Actions are released only after the new list is
 * built, so the widget keeps showing the previous values while the request is pending. Cleanup
 * releases the same objects before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.HazOcs
{
    // Haz Ocs for each vessel
    public class HazOcsTasksViewModel : BaseWidgetViewModel
    {
        private SpecialisedObservableCollection<HazOcsActions> _actions;
        private HazOcsActions _summary;


        public SpecialisedObservableCollection<HazOcsActions> Actions
        {
            get => _actions;
            set => Set(() => Actions, ref _actions, value);
        }
        public HazOcsActions Summary
        {
            get => _summary;
            set => Set(() => Summary, ref _summary, value);
        }


        public HazOcsTasksViewModel()
            : base("B0669979-4A98-4C55-ABC0-E15B85F16ED3", "Haz Ocs")
        {
            // Starts a load as soon as the widget is created.
            Refresh();
        }

        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            var corePageRequest =
                new CorePagedRequest<VesselPreviewFilter>(new PagedRequest() { PageSize = 20 }, new VesselPreviewFilter());

            var res = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewsPaged(corePageRequest, token);

            // Each returned vessel becomes one HazOcsActions that carries its Id and Name. An
            // empty page gives an empty list and a summary whose counts are all zero.
            List<HazOcsActions> items = res.Result.Select(item => GetDummyData(item.Id, item.Name)).ToList();
            CleanupActions();
            Summary = GetSummary(items);
            Actions = new SpecialisedObservableCollection<HazOcsActions>(items);
        }

        /// <summary>
        /// Adds each count across all vessels. For example, Actions of 2 and 3 on two vessels give
        /// a summary Actions of 5. VesselId and VesselName stay unset on the summary.
        /// </summary>
        private static HazOcsActions GetSummary(List<HazOcsActions> actions)
        {
            return new HazOcsActions
            {
                Actions = actions.Sum(x => x.Actions),
                Close = actions.Sum(x => x.Close),
                Messages = actions.Sum(x => x.Messages),
                Overdue = actions.Sum(x => x.Overdue),
                InProgress = actions.Sum(x => x.InProgress),
                Review = actions.Sum(x => x.Review)
            };
        }

        /// <summary>
        /// Every read creates a new generator seeded from a fresh Guid hash, so generators created
        /// in quick succession still get different seeds. Next(0, 5) yields 0 to 4, because the
        /// upper bound is exclusive.
        /// </summary>
        public static System.Random Random => new System.Random(System.Guid.NewGuid().GetHashCode());
        private static HazOcsActions GetDummyData(string vesselId, string vesselName)
        {
            return new HazOcsActions
            {
                VesselId = vesselId,
                VesselName = vesselName,
                Actions = Random.Next(0, 5),
                Close = Random.Next(0, 5),
                Messages = Random.Next(0, 5),
                Overdue = Random.Next(0, 5),
                InProgress = Random.Next(0, 5),
                Review = Random.Next(0, 5),
            };
        }


        /// <summary>
        /// Cleans the items before the collection itself, then sets both properties to null so
        /// bindings drop the released objects. Does nothing when nothing has been loaded yet.
        /// </summary>
        private void CleanupActions()
        {
            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            if (Actions != null)
            {
                Actions.CleanupItems();
                Actions.Cleanup();
                Actions = null;
            }
        }

        public override void Cleanup()
        {
            CleanupActions();
            base.Cleanup();
        }
    }
}
