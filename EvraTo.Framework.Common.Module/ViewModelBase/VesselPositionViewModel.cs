/*
 * Binds one port call of a vessel. The position id, days to arrival, arrival date, departure port
 * id and name, country name and vessel id are all stored in the entity, while a hub flag is kept
 * only in the wrapper. Every constructor that takes an entity replaces a null one with an empty
 * position. The first three properties notify and then call AddConditionalIsDirty. The four
 * entity-backed properties in the hub port region only notify, so editing them never reaches that
 * call.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's port call position (port, arrival and departure) as the position lists, maps and
    /// order widgets show it.
    /// </summary>
    public class VesselPositionViewModel : BaseEntityWrapper<VesselPosition>
    {
        #region Constructors

        public VesselPositionViewModel(VesselPosition entity, INavigationContext context)
            : base(entity ?? new VesselPosition(), context, false)
        {
        }

        /// <summary>
        /// A position that is row <paramref name="index"/> of a list sorted by arrival.
        /// </summary>
        public VesselPositionViewModel(VesselPosition entity, INavigationContext context, int index)
            : this(entity, context)
        {
            // Runs after the chained constructor, so the null-entity replacement is already done
            // before the row index is stored.
            Index = index;
        }

        /// <summary>
        /// A position with no port call read yet (design time).
        /// </summary>
        public VesselPositionViewModel(INavigationContext context)
            : base(new VesselPosition(), context, false)
        {
        }

        /// <summary>
        /// Passes the base an empty position and a null navigation context.
        /// </summary>
        public VesselPositionViewModel()
            : base(new VesselPosition(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselPosition.PosId"/>
        /// </summary>
        public string PosId
        {
            // The null-conditional getter yields null when no entity is held, the same result as
            // the default(string) form used below.
            get { return Entity?.PosId; }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPosition.RemainingDaysforArrival"/>
        /// </summary>
        public int RemainingDaysforArrival
        {
            // Zero is returned without an entity, the same value as a real zero days.
            get { return Entity != null ? Entity.RemainingDaysforArrival : default(int); }
            set
            {
                // The stored count is not derived from DateOfArrival. Changing one leaves the
                // other as it was.
                if (Entity != null && !Equals(Entity.RemainingDaysforArrival, value))
                {
                    Entity.RemainingDaysforArrival = value;
                    RaisePropertyChanged(() => RemainingDaysforArrival);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="VesselPosition.DateOfArrival"/>
        /// </summary>
        public DateTime? DateOfArrival
        {
            get { return Entity != null ? Entity.DateOfArrival : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A UTC and a local value with
                // the same ticks therefore count as equal, and the stored Kind is kept. Null
                // against a date is a change.
                if (Entity != null && !Equals(Entity.DateOfArrival, value))
                {
                    Entity.DateOfArrival = value;
                    RaisePropertyChanged(() => DateOfArrival);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Hub Port

        /// <summary>
        /// Held by the wrapper, not the entity, so each new wrapper for the same position starts
        /// without it.
        /// </summary>
        private bool? _fromPortIsHub;

        /// <summary>
        /// Whether the port the vessel sails from is a hub port; unknown (null) unless set.
        /// </summary>
        public bool? FromPortIsHub
        {
            get { return _fromPortIsHub; }
            set { Set(() => FromPortIsHub, ref _fromPortIsHub, value); }
        }

        /// <summary>
        /// <see cref="VesselPosition.FromPortId"/>
        /// </summary>
        public string FromPortId
        {
            get { return Entity?.FromPortId; }
            set
            {
                // Unlike the setters above, this one ends after the notification without calling
                // AddConditionalIsDirty, as do VesId, FromPort and CountryName.
                if (Entity != null && !Equals(Entity.FromPortId, value))
                {
                    Entity.FromPortId = value;
                    RaisePropertyChanged(() => FromPortId);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPosition.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                // VesId and PosId are set independently; changing one does not touch the other.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPosition.FromPort"/>
        /// </summary>
        public string FromPort
        {
            get { return Entity?.FromPort; }
            set
            {
                if (Entity != null && !Equals(Entity.FromPort, value))
                {
                    Entity.FromPort = value;
                    RaisePropertyChanged(() => FromPort);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselPosition.CountryName"/>
        /// </summary>
        public string CountryName
        {
            get { return Entity?.CountryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CountryName, value))
                {
                    Entity.CountryName = value;
                    RaisePropertyChanged(() => CountryName);
                }
            }
        }

        #endregion
    }
}
