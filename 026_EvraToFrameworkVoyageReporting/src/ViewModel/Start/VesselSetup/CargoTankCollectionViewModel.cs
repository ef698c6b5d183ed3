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
    /// The cargo tanks of a vessel's setup. A deleted tank that was saved before stays in the list
    /// marked deleted, so the save tells the server; an unsaved one just leaves the list.
    /// </summary>
    public class CargoTankCollectionViewModel : BaseEditableCollection<VesselCargoTankCapacityViewModel>
    {
        private readonly string _vesId;
        private readonly List<VesselCargoTankCapacity> _tanks;

        /// <summary>
        /// Raised whenever the rows or their commands change, for the owner's commands and checks.
        /// </summary>
        public event Action RaiseExternalCommandsChanges;

        public CargoTankCollectionViewModel(INavigationContext context, string vesId, IEnumerable<VesselCargoTankCapacity> tanks)
            : base(context)
        {
            _vesId = vesId;
            _tanks = tanks.ToList();
            Refresh();
        }

        public override Task RefreshItems(CancellationToken token)
        {
            _tanks.ForEach(x => Items.Add(new VesselCargoTankCapacityViewModel(x, NavigationContext)));
            return Task.CompletedTask;
        }

        public override object Create()
        {
            return new VesselCargoTankCapacityViewModel(new VesselCargoTankCapacity { VesId = _vesId }, NavigationContext);
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VtaId))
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
            RaiseExternalCommandsChanges?.Invoke();
        }
    }
}
