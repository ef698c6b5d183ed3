/*
 * Wraps a CargoDetail entity for grid rows and forms. Each entity field becomes a property that
 * reads through to the entity and writes back only when the value changes. Every such setter
 * follows the same order: store on the entity, raise that property's change notification, then
 * call AddConditionalIsDirty. IsCargoTypeAndUnitReadOnly and RemainingQty live only on the wrapper
 * and go through Set, so they never reach the entity or the dirty call. The vessel constructor
 * wires three lookup controls whose callbacks write the picked ids and names back through these
 * setters. CargoEventDetailViewModel fills RemainingQty from ShipFigure and Quantity.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A cargo detail, as its views show and edit it.
    /// </summary>
    public class CargoDetailViewModel : BaseEntityWrapper<CargoDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing cargo detail and passes false to the base's third parameter, whereas
        /// the new-record constructor passes true together with a fresh CargoDetail.
        /// </summary>
        public CargoDetailViewModel(CargoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CargoDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CargoDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Supplies no entity; while Entity is null, every getter yields null through the ?.
        /// operator and every setter drops its value.
        /// </summary>
        public CargoDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CargoDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            // The null-conditional read returns null instead of throwing when no entity is
            // wrapped; the same pattern holds for every entity-backed getter below.
            get { return Entity?.PosId; }
            set
            {
                // Static object.Equals compares by value, so writing the current id, or null over
                // null, is a no-op that raises no notification and makes no dirty call.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    // The notification is raised after the entity is updated, so a listener that
                    // reads PosId in its handler sees the new value.
                    RaisePropertyChanged(() => PosId);
                    // This call runs last and is skipped whenever the equality check above finds
                    // no change.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    // The vessel constructor also assigns this property through this setter, so a
                    // new row raises VesId and makes the dirty call before any lookup exists.
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ChartererName"/>
        /// </summary>
        public string ChartererName
        {
            get { return Entity?.ChartererName; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartererName, value))
                {
                    // ChartererLookupControl's callback writes here together with ChartererId; a
                    // cleared pick sets both to null.
                    Entity.ChartererName = value;
                    RaisePropertyChanged(() => ChartererName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ShipFigure"/>
        /// </summary>
        public float? ShipFigure
        {
            // This is a float, while Quantity is a decimal; the remaining-quantity calculation
            // casts this value to decimal before subtracting.
            get { return Entity?.ShipFigure; }
            set
            {
                if (Entity != null && !Equals(Entity.ShipFigure, value))
                {
                    Entity.ShipFigure = value;
                    // CargoEventDetailViewModel listens for this property name on its arrival row
                    // and recalculates RemainingQty when it arrives.
                    RaisePropertyChanged(() => ShipFigure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ShipBolFigure"/>
        /// </summary>
        public float? ShipBolFigure
        {
            // This setter is independent of ShipFigure; changing it triggers no remaining-quantity
            // recalculation.
            get { return Entity?.ShipBolFigure; }
            set
            {
                if (Entity != null && !Equals(Entity.ShipBolFigure, value))
                {
                    Entity.ShipBolFigure = value;
                    RaisePropertyChanged(() => ShipBolFigure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CompartmentName"/>
        /// </summary>
        public string CompartmentName
        {
            get { return Entity?.CompartmentName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompartmentName, value))
                {
                    Entity.CompartmentName = value;
                    RaisePropertyChanged(() => CompartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CargoId"/>
        /// </summary>
        public string CargoId
        {
            get { return Entity?.CargoId; }
            set
            {
                if (Entity != null && !Equals(Entity.CargoId, value))
                {
                    Entity.CargoId = value;
                    RaisePropertyChanged(() => CargoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.Quantity"/>
        /// </summary>
        public decimal? Quantity
        {
            // A null quantity is allowed; on an arrival row with a ship figure present, it makes
            // RemainingQty null rather than zero.
            get { return Entity?.Quantity; }
            set
            {
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    // This is the second name that triggers the arrival-row recalculation. For
                    // example, ShipFigure 120 and Quantity 45 give a RemainingQty of 75.
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ShoreFigure"/>
        /// </summary>
        public float? ShoreFigure
        {
            get { return Entity?.ShoreFigure; }
            set
            {
                if (Entity != null && !Equals(Entity.ShoreFigure, value))
                {
                    // Shore figures take no part in RemainingQty; only ShipFigure and Quantity do.
                    Entity.ShoreFigure = value;
                    RaisePropertyChanged(() => ShoreFigure);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CompartmentId"/>
        /// </summary>
        public string CompartmentId
        {
            get { return Entity?.CompartmentId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompartmentId, value))
                {
                    // A plain pass-through; CargoEventDetailViewModel keeps its own CompartmentId
                    // field, which this property does not update.
                    Entity.CompartmentId = value;
                    RaisePropertyChanged(() => CompartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.IsDefaultTank"/>
        /// </summary>
        public bool? IsDefaultTank
        {
            get { return Entity?.IsDefaultTank; }
            set
            {
                // Boxed nullable bools compare by value, so null and false count as different, and
                // setting false over null stores the value and makes the dirty call.
                if (Entity != null && !Equals(Entity.IsDefaultTank, value))
                {
                    Entity.IsDefaultTank = value;
                    RaisePropertyChanged(() => IsDefaultTank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CargoTypeId"/>
        /// </summary>
        public string CargoTypeId
        {
            get { return Entity?.CargoTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.CargoTypeId, value))
                {
                    // Written with CargoTypeName by CargoTypeLookupControl's callback; a cleared
                    // pick nulls both.
                    Entity.CargoTypeId = value;
                    RaisePropertyChanged(() => CargoTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CargoTypeName"/>
        /// </summary>
        public string CargoTypeName
        {
            get { return Entity?.CargoTypeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CargoTypeName, value))
                {
                    Entity.CargoTypeName = value;
                    RaisePropertyChanged(() => CargoTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ChartererId"/>
        /// </summary>
        public string ChartererId
        {
            get { return Entity?.ChartererId; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartererId, value))
                {
                    // Written by the charterer lookup callback from the picked company's
                    // CompanyId.
                    Entity.ChartererId = value;
                    RaisePropertyChanged(() => ChartererId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.Consign"/>
        /// </summary>
        public string Consign
        {
            get { return Entity?.Consign; }
            set
            {
                if (Entity != null && !Equals(Entity.Consign, value))
                {
                    Entity.Consign = value;
                    RaisePropertyChanged(() => Consign);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CrgArrDep"/>
        /// </summary>
        public string CrgArrDep
        {
            get { return Entity?.CrgArrDep; }
            set
            {
                if (Entity != null && !Equals(Entity.CrgArrDep, value))
                {
                    // A plain pass-through of the entity's string; nothing in this class reads or
                    // interprets it.
                    Entity.CrgArrDep = value;
                    RaisePropertyChanged(() => CrgArrDep);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.Shipper"/>
        /// </summary>
        public string Shipper
        {
            get { return Entity?.Shipper; }
            set
            {
                if (Entity != null && !Equals(Entity.Shipper, value))
                {
                    Entity.Shipper = value;
                    RaisePropertyChanged(() => Shipper);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.ShipperReceiver"/>
        /// </summary>
        public string ShipperReceiver
        {
            get { return Entity?.ShipperReceiver; }
            set
            {
                if (Entity != null && !Equals(Entity.ShipperReceiver, value))
                {
                    Entity.ShipperReceiver = value;
                    RaisePropertyChanged(() => ShipperReceiver);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    // Written by the destination port callback from PortIdentifier, in the same
                    // pick that sets PortName and PortCountryCode.
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity?.PortName; }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    // Set in the same port pick as PortId, so the two change together unless only
                    // one of them differs.
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.LetterOfProtest"/>
        /// </summary>
        public string LetterOfProtest
        {
            get { return Entity?.LetterOfProtest; }
            set
            {
                if (Entity != null && !Equals(Entity.LetterOfProtest, value))
                {
                    // CargoDetailTempValue has a LetterOfProtest field too, but this setter does
                    // not read it; the two are separate until other code copies between them.
                    Entity.LetterOfProtest = value;
                    RaisePropertyChanged(() => LetterOfProtest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CrgBerth"/>
        /// </summary>
        public string CrgBerth
        {
            get { return Entity?.CrgBerth; }
            set
            {
                if (Entity != null && !Equals(Entity.CrgBerth, value))
                {
                    Entity.CrgBerth = value;
                    RaisePropertyChanged(() => CrgBerth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CrgBlCode"/>
        /// </summary>
        public string CrgBlCode
        {
            get { return Entity?.CrgBlCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CrgBlCode, value))
                {
                    // Like the other string setters, an empty string and null are different values
                    // here, so replacing one with the other is stored and marked.
                    Entity.CrgBlCode = value;
                    RaisePropertyChanged(() => CrgBlCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.CrgDate"/>
        /// </summary>
        public System.DateTime? CrgDate
        {
            get { return Entity?.CrgDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
                if (Entity != null && !Equals(Entity.CrgDate, value))
                {
                    Entity.CrgDate = value;
                    RaisePropertyChanged(() => CrgDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A cargo detail shown in the voyage overview (isOverview), where it is only read.
        /// </summary>
        public CargoDetailViewModel(CargoDetail entity, INavigationContext navigationContext, bool isOverview)
            : this(entity, navigationContext, false, true)
        {
            // IsOverview is get-only and assigned only here, so every other constructor leaves it
            // false. This constructor chains to the entity constructor with isStartMarkingDirty
            // false and showDeleteConfirmation true.
            IsOverview = isOverview;
        }

        /// <summary>
        /// True when the cargo detail is shown in the voyage overview.
        /// </summary>
        public bool IsOverview { get; }

        /// <summary>
        /// A new cargo detail of a vessel's compartment, with the lookups its grid row edits.
        /// </summary>
        public CargoDetailViewModel(INavigationContext navigationContext, string vesselId, bool isStartMarkingDirty)
            : this(navigationContext, isStartMarkingDirty)
        {
            // Chains first to the new-record constructor, so Entity already exists and this write
            // goes through the setter with its notification and dirty call.
            VesId = vesselId;
            // TempValue and the three lookups are created only by this constructor; rows built any
            // other way leave them null, so bindings cannot rely on them.
            TempValue = new CargoDetailTempValue();
            // Each lookup takes a callback that runs with the picked item. The x?.Entity?. chain
            // lets a null item or null entity write null into the fields instead of throwing.
            CargoTypeLookupControl = new EvraTo.Framework.Common.Module.ViewModel.Lookups.CargoTypeLookupControlViewModel(navigationContext, vesselId, x =>
            {
                CargoTypeId = x?.Entity?.Identifier;
                CargoTypeName = x?.Entity?.Description;
            });
            // Passes null as the second argument; unlike the cargo type and port lookups, this one
            // is given no vessel id.
            ChartererLookupControl = new EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel(navigationContext, null, x =>
            {
                ChartererId = x?.Entity?.CompanyId;
                ChartererName = x?.Entity?.CompanyName;
            });
            // The port callback writes three fields, each through its own setter. One pick can
            // therefore raise up to three notifications and make up to three dirty calls, one for
            // each value that actually changed.
            DestinationPort = new EvraTo.Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel(navigationContext, null, vesselId, x =>
            {
                PortId = x?.Entity?.PortIdentifier;
                PortName = x?.Entity?.PortName;
                PortCountryCode = x?.Entity?.CountryCode;
            });
        }

        /// <summary>
        /// The cargo type picked for the row.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.CargoTypeLookupControlViewModel CargoTypeLookupControl { get; set; }

        /// <summary>
        /// The charterer picked for the row.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.CompanyLookupControlViewModel ChartererLookupControl { get; set; }

        /// <summary>
        /// The destination port picked for the row.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel DestinationPort { get; set; }

        /// <summary>
        /// The text typed into the row before it is taken in.
        /// </summary>
        public CargoDetailTempValue TempValue { get; set; }

        /// <summary>
        /// This flag lives only on the wrapper and is not stored on the entity; changing it goes
        /// through Set and never calls AddConditionalIsDirty.
        /// </summary>
        private bool _isCargoTypeAndUnitReadOnly;
        /// <summary>
        /// True when the cargo type and unit of the row cannot be changed.
        /// </summary>
        public bool IsCargoTypeAndUnitReadOnly
        {
            get { return _isCargoTypeAndUnitReadOnly; }
            set { Set(() => IsCargoTypeAndUnitReadOnly, ref _isCargoTypeAndUnitReadOnly, value); }
        }

        /// <summary>
        /// Nothing here derives the value; the setter only stores what it is given.
        /// CargoEventDetailViewModel.OnArrivalDetailChanged assigns ShipFigure minus Quantity. A
        /// null ShipFigure gives 0, while a null Quantity with a figure present gives null.
        /// </summary>
        private decimal? _remainingQty;
        /// <summary>
        /// The quantity still on board: the ship figure less the quantity handled.
        /// </summary>
        public decimal? RemainingQty
        {
            get { return _remainingQty; }
            // Set raises the notification for this property only; CargoEventDetailViewModel then
            // raises ArrivalDetail on itself so the row refreshes.
            set { Set(() => RemainingQty, ref _remainingQty, value); }
        }

        /// <summary>
        /// True for the arrival side of a cargo row.
        /// </summary>
        public bool IsOnArrival { get; set; }

        /// <summary>
        /// True when the vessel is a vehicle carrier.
        /// </summary>
        public bool IsVehicleCarrier { get; set; }

        /// <summary>
        /// <see cref="CargoDetail.Cargodeleted"/>
        /// </summary>
        public bool? Cargodeleted
        {
            get { return Entity?.Cargodeleted; }
            set
            {
                // As with IsDefaultTank, null and false are different values, so setting false
                // over null is stored and marked.
                if (Entity != null && !Equals(Entity.Cargodeleted, value))
                {
                    Entity.Cargodeleted = value;
                    RaisePropertyChanged(() => Cargodeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.OldListTank"/>
        /// </summary>
        public string OldListTank
        {
            get { return Entity?.OldListTank; }
            set
            {
                // A plain pass-through; no logic in this class reads the old tank list.
                if (Entity != null && !Equals(Entity.OldListTank, value))
                {
                    Entity.OldListTank = value;
                    RaisePropertyChanged(() => OldListTank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CargoDetail.PortCountryCode"/>
        /// </summary>
        public string PortCountryCode
        {
            get { return Entity?.PortCountryCode; }
            set
            {
                // Only the destination port callback fills this automatically, and clearing the
                // port pick writes null here too.
                if (Entity != null && !Equals(Entity.PortCountryCode, value))
                {
                    Entity.PortCountryCode = value;
                    RaisePropertyChanged(() => PortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
