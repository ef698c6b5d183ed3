using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    /// <summary>
    /// The cargo capacities and dimensions of a vessel's setup (rows with a breadth). A deleted row that was saved before stays in the list marked deleted, so the save
    /// tells the server; an unsaved one just leaves the list.
    /// </summary>
    public class CargoCapacityAndDimensionsCollectionViewModel : BaseEditableCollection<VesselCargoContainerHoldsAndCapacityDimensionViewModel>
    {
        private readonly string _vesId;
        private readonly List<VesselCargoContainerHoldsAndCapacityDimension> _rows;

        /// <summary>
        /// Raised whenever the rows or their commands change, for the owner's commands and checks.
        /// </summary>
        public event Action RaiseExternalCommandChanges;

        public CargoCapacityAndDimensionsCollectionViewModel(INavigationContext context, string vesId, IEnumerable<VesselCargoContainerHoldsAndCapacityDimension> rows)
            : base(context)
        {
            _vesId = vesId;
            _rows = rows.ToList();
            Refresh();
        }

        public override Task RefreshItems(CancellationToken token)
        {
            _rows.ForEach(x => Items.Add(new VesselCargoContainerHoldsAndCapacityDimensionViewModel(x, NavigationContext)));
            return Task.CompletedTask;
        }

        public override object Create()
        {
            return new VesselCargoContainerHoldsAndCapacityDimensionViewModel(new VesselCargoContainerHoldsAndCapacityDimension { VesId = _vesId }, NavigationContext);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VchId))
            {
                SelectedItem.IsDeleted = true;
                RaiseCommandChanges();
                return;
            }
            base.ExecuteDelete();
        }

        protected override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
            RaiseExternalCommandChanges?.Invoke();
        }
    }
}
