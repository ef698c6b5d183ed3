/*
 * Keeps a collection of buyer vessel view models that users fill by dropping or mapping
 * selections, and tells an owning view model through callbacks when its commands should be
 * re-evaluated. The owner sets three delegates: CanTransfer gates drops, TransferMapping receives
 * each mapped selection, and RaiseParentCommandChanges refreshes the owner's commands. Item-level
 * command changes are forwarded to the owner because every item is subscribed to this collection's
 * handler whenever a range changes. Cleanup detaches those subscriptions and clears the delegates.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.BuyerResponsibility
{
    public class MapVesselCollectionViewModel : SpecialisedObservableCollection<BuyerVesselViewModel>, IDropTarget
    {
        #region Properties

        /// <summary>
        /// Owner-supplied drop gate; while it is null, CanDrop returns false.
        /// </summary>
        public System.Func<bool> CanTransfer;
        public System.Action<System.Collections.IEnumerable> TransferMapping;
        public System.Action RaiseParentCommandChanges;

        private BuyerVesselViewModel _selectedItem = null;
        public BuyerVesselViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // item does not trigger a command refresh.
                if (Set(() => this.SelectedItem, ref _selectedItem, value))
                {
                    this.RaiseCustomCommandChanges();
                }
            }
        }

        #endregion Properties 

        #region Constructor

        public MapVesselCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        #endregion Constructor 

        #region Public Method

        public void RaiseCustomCommandChanges()
        {
            if (RaiseParentCommandChanges != null)
            {
                this.RaiseParentCommandChanges();
            }
        }

        public void MapSelectedItems(System.Collections.IEnumerable selectedItems)
        {
            if(selectedItems != null)
            {
                // OfType keeps only elements that are BuyerVesselViewModel instances and ignores
                // everything else in the selection.
                var list = selectedItems.OfType<BuyerVesselViewModel>().ToList();
                foreach (var vessel in list)
                {
                    // Skips vessels whose VesselResponsibilityId is already present. For example,
                    // with id 5 held and a selection of ids 5 and 7 that can change buyer, only 7
                    // is added.
                    if (!this.Items.Any(x => x.VesselResponsibilityId == vessel.VesselResponsibilityId))
                    {
                        if(vessel.CanChangeBuyer)
                            this.Add(vessel);
                    }
                }
                if(this.TransferMapping !=null)
                {
                    // Receives the original, unfiltered selection, including items that were
                    // skipped above.
                    this.TransferMapping(selectedItems);
                }
                AddIsDirty();
                if(this.RaiseParentCommandChanges != null)
                {
                    this.RaiseParentCommandChanges();
                }
            }
        }

        /// <summary>
        /// Removes only vessels that can change buyer. Unlike mapping, it neither invokes
        /// TransferMapping nor marks the collection dirty.
        /// </summary>
        public void UnMapSelectedItems(System.Collections.IEnumerable selectedItems)
        {
            var list = selectedItems.OfType<BuyerVesselViewModel>().ToList();
            foreach (var vessel in list)
            {
                if (vessel.CanChangeBuyer)
                    this.Remove(vessel);
            }
        }
            

        public bool CanDrop(System.Collections.Generic.IEnumerable<IDragData> data)
        {
            if (CanTransfer != null)
                return CanTransfer();
            // The dropped data is not inspected here.
            return false;
        }

        public void Drop(System.Collections.Generic.IEnumerable<IDragData> data)
        {
            MapSelectedItems(data);
        }

        #endregion Public Method


        #region Protected Method 

        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, System.Collections.Generic.List<BuyerVesselViewModel> items)
        {
            base.OnCollectionRangeChanged(action, items);
            // Resubscribes every current item, not just the changed range.
            this.Items.ToList().ForEach(x => x.RaiseCustomCommandChanges += new System.Action(RaiseCustomCommandChanges));
        }

        public override void Cleanup()
        {
            if (this.Items!= null && this.Items.Any())
            {
                // The -= works because a new delegate with the same target and method compares
                // equal to the one added.
                this.Items.ToList().ForEach(x => x.RaiseCustomCommandChanges -= new System.Action(RaiseCustomCommandChanges));
            }

            if (this.SelectedItem!=null)
            {
                this.SelectedItem.Cleanup();
                this.SelectedItem = null;
            }

            RaiseParentCommandChanges = null;
            TransferMapping = null;
            CanTransfer = null;
            // Callbacks are cleared before base cleanup so the owner is no longer called back.
            base.Cleanup();
        }

        #endregion Protected Method 
    }
}
