using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FleetMessageMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FleetMessageMaintainer
{
    /// <summary>
    /// The fleets of the fleet message maintainer: the screen fills the rows, and the rows the
    /// user removes are kept in DeletedItem so that saving can deactivate them.
    /// </summary>
    public class FleetMaintainerDetailsCollectionViewModel : BaseEditableCollection<FleetMaintainerDetailsViewModel>
    {
        #region Fields

        private readonly Action _raiseCommandChanges;

        #endregion

        #region Constructors

        public FleetMaintainerDetailsCollectionViewModel(INavigationContext context, Action raiseCommandChanges)
            : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;
            DeletedItem = new List<FleetMaintainerSaveDetailsRequest>();
            CollectionChanged += (s, e) => _raiseCommandChanges?.Invoke();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The saved rows removed from the list, to be deactivated on save.
        /// </summary>
        public List<FleetMaintainerSaveDetailsRequest> DeletedItem { get; private set; }

        #endregion

        #region Overrides

        /// <summary>
        /// The screen adds the rows it loads, so there is nothing to fetch here.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult(0);
        }

        public override object Create()
        {
            SelectedItem = null;
            return new FleetMaintainerDetailsViewModel(new FleetMaintainerDetails(), NavigationContext);
        }

        protected override void ExecuteDelete()
        {
            var removed = SelectedItems != null && SelectedItems.Any() ? SelectedItems.ToList() : SelectedItem != null ? new List<FleetMaintainerDetailsViewModel> { SelectedItem } : new List<FleetMaintainerDetailsViewModel>();
            DeletedItem.AddRange(removed.Where(x => !string.IsNullOrWhiteSpace(x.FMPId)).Select(x => new FleetMaintainerSaveDetailsRequest
            {
                FMPID = x.FMPId,
                FLTID = x.FleetId,
                FMMID = x.FMMId
            }));
            RemoveRange(removed);
            _raiseCommandChanges?.Invoke();
        }

        #endregion
    }
}
