/*
 * Holds crew travel request rows for an editable grid. Rows arrive only through InitCollection
 * because RefreshItems loads nothing, and IsAnyCrewSelected reports whether any row is ticked as
 * on-signer or off-signer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class TravelRequestEditableCollectionViewModel : BaseEditableCollection<CrewTravelRequestDetailsViewModel>
    {
        /// <summary>
        /// Gets a value indicating if any crew row is selected on grid.
        /// </summary>
        public bool IsAnyCrewSelected
        {
            // False when Items is null or empty.
            get => Items != null && Items.Any(x => x.IsOnSignerSelected || x.IsOffSignerSelected);
        }

        public TravelRequestEditableCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        public override Task RefreshItems(CancellationToken token)
        {
            // Completes at once and leaves the rows unchanged.
            return Task.FromResult<object>(null);
        }

        public void InitCollection(List<CrewTravelRequestDetails> items)
        {
            // Appends one wrapper per model, each sharing this collection's navigation context; a
            // null list throws from Select.
            AddRange(items.Select(x => new CrewTravelRequestDetailsViewModel(x, NavigationContext)));
        }
    }
}
