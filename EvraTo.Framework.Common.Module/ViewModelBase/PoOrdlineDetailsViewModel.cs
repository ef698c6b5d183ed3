/*
 * Wraps a purchase order line detail as one row of a list of requesting vessels. It exposes
 * company, expected location, port, vessel and enquired quantity from the entity, and keeps a
 * vessel name and two allocation quantities in the view model itself. Entity-backed setters write
 * through, notify and call AddConditionalIsDirty; the view-model fields only notify through Set
 * and never touch the entity. Changing AllocatedQtyRequested re-evaluates IsErrorTriangleVisible
 * against RodQtyEnquired and runs the callback given to the three-argument constructor.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A po ordline details, as its views show and edit it.
    /// </summary>
    public class PoOrdlineDetailsViewModel : BaseEntityWrapper<PoOrdlineDetails>
    {
        #region Constructors

        /// <summary>
        /// Leaves entity and context to the base defaults; the getters return defaults while Entity
        /// is null.
        /// </summary>
        public PoOrdlineDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes false in the base's third slot, the one other wrappers fill with isNew; this
        /// overload leaves the command callback null.
        /// </summary>
        public PoOrdlineDetailsViewModel(PoOrdlineDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PoOrdlineDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.OrdExpectLocation"/>
        /// </summary>
        public string OrdExpectLocation
        {
            get { return Entity != null ? Entity.OrdExpectLocation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdExpectLocation, value))
                {
                    Entity.OrdExpectLocation = value;
                    RaisePropertyChanged(() => OrdExpectLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.RodQtyEnquired"/>
        /// </summary>
        public int RodQtyEnquired
        {
            // With no entity this reads 0, so any positive quantity to allocate then shows the
            // error triangle.
            get { return Entity != null ? Entity.RodQtyEnquired : default(int); }
            set
            {
                // The ints are boxed for Equals, which compares values: setting 5 over 5 raises
                // nothing.
                if (Entity != null && !Equals(Entity.RodQtyEnquired, value))
                {
                    Entity.RodQtyEnquired = value;
                    RaisePropertyChanged(() => RodQtyEnquired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PoOrdlineDetails.OrdPort"/>
        /// </summary>
        public string OrdPort
        {
            get { return Entity != null ? Entity.OrdPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrdPort, value))
                {
                    Entity.OrdPort = value;
                    RaisePropertyChanged(() => OrdPort);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Null unless the three-argument constructor supplied it; readonly, so it is fixed for the
        /// row's lifetime.
        /// </summary>
        private readonly Action _raiseCommandChanges;

        /// <summary>
        /// A line of the requesting vessels' list; <paramref name="raiseCommandChanges"/> runs when
        /// the quantity to allocate changes.
        /// </summary>
        public PoOrdlineDetailsViewModel(PoOrdlineDetails entity, Action raiseCommandChanges, INavigationContext navigationContext)
            : this(entity, navigationContext)
        {
            // Runs after the chained constructor, so the base is fully built before the callback
            // is stored.
            _raiseCommandChanges = raiseCommandChanges;
        }

        /// <summary>
        /// Lives only in the view model: it is not written to the entity and does not go through
        /// AddConditionalIsDirty.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// The name of the requesting vessel.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Like the vessel name, held here rather than in the entity, so changing it touches
        /// neither the entity nor dirty tracking.
        /// </summary>
        private int _allocatedQty;
        /// <summary>
        /// The quantity already allocated to the requesting vessel.
        /// </summary>
        public int AllocatedQty
        {
            get { return _allocatedQty; }
            set { Set(() => AllocatedQty, ref _allocatedQty, value); }
        }

        private int _allocatedQtyRequested;
        /// <summary>
        /// The quantity the user allocates to the requesting vessel now.
        /// </summary>
        public int AllocatedQtyRequested
        {
            get { return _allocatedQtyRequested; }
            set
            {
                // Set returns true only on a real change, so re-entering the same quantity
                // triggers neither follow-up.
                if (Set(() => AllocatedQtyRequested, ref _allocatedQtyRequested, value))
                {
                    // The triangle depends on this value, so its notice is raised by hand. With
                    // RodQtyEnquired 5: -1 or 6 show it, 0 to 5 hide it.
                    RaisePropertyChanged(() => IsErrorTriangleVisible);
                    // Runs after the triangle update so the owner reacts to the final state; with
                    // no callback nothing runs.
                    _raiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// The quantity to allocate is negative or more than the vessel enquired for.
        /// </summary>
        public bool IsErrorTriangleVisible => AllocatedQtyRequested < 0 || AllocatedQtyRequested > RodQtyEnquired;
    }
}
