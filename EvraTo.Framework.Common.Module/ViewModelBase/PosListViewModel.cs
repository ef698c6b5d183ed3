/*
 * Wraps a PosList entity so views can bind to it and edit it. Each pass-through property reads the
 * wrapped entity, or gives its type's default when there is none. Each setter writes only when an
 * entity exists and the value differs, then raises a change notification and calls
 * AddConditionalIsDirty. On top of these it keeps view-only state: a no-charter flag with its own
 * event, two time-zone picks whose parsed offsets are copied into PosGmtdate2 and PosGmtdate3, and
 * two fixed column labels. The VoyIdChanged, OnDateChaged and OnPosDate3Chages hooks are fed by
 * one PropertyChanged handler, which HookChanges attaches the first time any hook is set.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pos list, as its views show and edit it.
    /// </summary>
    public class PosListViewModel : BaseEntityWrapper<PosList>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base constructor's third argument,
        /// where the empty-entity constructor further down passes true. The dirty-marking and
        /// delete-confirmation flags go to the base unchanged.
        /// </summary>
        public PosListViewModel(PosList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves all setup to the base class's parameterless constructor. If Entity stays null,
        /// every getter below returns its type's default and every setter quietly does nothing.
        /// </summary>
        public PosListViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosList.CharterName"/>
        /// </summary>
        public string CharterName
        {
            // The null guard means a binding that reads this before an entity is attached gets
            // null rather than an exception.
            get { return Entity != null ? Entity.CharterName : default(string); }
            set
            {
                // The static object.Equals treats two nulls as equal and a null against a value as
                // different. Setting "A" when "A" is already stored therefore raises no
                // notification and marks nothing dirty.
                if (Entity != null && !Equals(Entity.CharterName, value))
                {
                    Entity.CharterName = value;
                    // The property name is taken from the lambda, so renaming the property keeps
                    // the notification in step. HookChanges matches notifications against nameof,
                    // so both must give the same name.
                    RaisePropertyChanged(() => CharterName);
                    // Runs only for a real change, after subscribers have been told. A value that
                    // is written back unchanged never reaches it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.CharterNumber"/>
        /// </summary>
        public string CharterNumber
        {
            get { return Entity != null ? Entity.CharterNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterNumber, value))
                {
                    Entity.CharterNumber = value;
                    RaisePropertyChanged(() => CharterNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.CharterType"/>
        /// </summary>
        public string CharterType
        {
            get { return Entity != null ? Entity.CharterType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterType, value))
                {
                    Entity.CharterType = value;
                    RaisePropertyChanged(() => CharterType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.ChtId"/>
        /// </summary>
        public string ChtId
        {
            get { return Entity != null ? Entity.ChtId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChtId, value))
                {
                    Entity.ChtId = value;
                    RaisePropertyChanged(() => ChtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.CountryFromIsAlertAdded"/>
        /// </summary>
        public bool? CountryFromIsAlertAdded
        {
            // For a nullable bool, null and false are distinct values. Clearing a stored false to
            // null, or setting false over null, both count as changes and are marked dirty.
            get { return Entity != null ? Entity.CountryFromIsAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryFromIsAlertAdded, value))
                {
                    Entity.CountryFromIsAlertAdded = value;
                    RaisePropertyChanged(() => CountryFromIsAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.CountryToIsAlertAdded"/>
        /// </summary>
        public bool? CountryToIsAlertAdded
        {
            get { return Entity != null ? Entity.CountryToIsAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CountryToIsAlertAdded, value))
                {
                    Entity.CountryToIsAlertAdded = value;
                    RaisePropertyChanged(() => CountryToIsAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.CoyId"/>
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
        /// <see cref="PosList.CpDate"/>
        /// </summary>
        public DateTime? CpDate
        {
            // DateTime equality compares ticks only and ignores Kind. A value with the same ticks
            // but a different Kind is not treated as a change, and the stored Kind is kept.
            get { return Entity != null ? Entity.CpDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CpDate, value))
                {
                    Entity.CpDate = value;
                    RaisePropertyChanged(() => CpDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.FromPortCountryCode"/>
        /// </summary>
        public string FromPortCountryCode
        {
            get { return Entity != null ? Entity.FromPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortCountryCode, value))
                {
                    Entity.FromPortCountryCode = value;
                    RaisePropertyChanged(() => FromPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.FromPortName"/>
        /// </summary>
        public string FromPortName
        {
            get { return Entity != null ? Entity.FromPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortName, value))
                {
                    Entity.FromPortName = value;
                    RaisePropertyChanged(() => FromPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.FromPortPriorityId"/>
        /// </summary>
        public string FromPortPriorityId
        {
            get { return Entity != null ? Entity.FromPortPriorityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPortPriorityId, value))
                {
                    Entity.FromPortPriorityId = value;
                    RaisePropertyChanged(() => FromPortPriorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.IsCargoDetailVisible"/>
        /// </summary>
        public bool IsCargoDetailVisible
        {
            // Unlike the nullable flags, this falls back to false when there is no entity. A view
            // therefore cannot tell "no entity" apart from "hidden".
            get { return Entity != null ? Entity.IsCargoDetailVisible : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCargoDetailVisible, value))
                {
                    Entity.IsCargoDetailVisible = value;
                    RaisePropertyChanged(() => IsCargoDetailVisible);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PortFromIsAlertAdded"/>
        /// </summary>
        public bool? PortFromIsAlertAdded
        {
            get { return Entity != null ? Entity.PortFromIsAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PortFromIsAlertAdded, value))
                {
                    Entity.PortFromIsAlertAdded = value;
                    RaisePropertyChanged(() => PortFromIsAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PortToIsAlertAdded"/>
        /// </summary>
        public bool? PortToIsAlertAdded
        {
            get { return Entity != null ? Entity.PortToIsAlertAdded : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PortToIsAlertAdded, value))
                {
                    Entity.PortToIsAlertAdded = value;
                    RaisePropertyChanged(() => PortToIsAlertAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosCargo"/>
        /// </summary>
        public string PosCargo
        {
            get { return Entity != null ? Entity.PosCargo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosCargo, value))
                {
                    Entity.PosCargo = value;
                    RaisePropertyChanged(() => PosCargo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosCrew"/>
        /// </summary>
        public decimal? PosCrew
        {
            // Decimal equality compares numeric value, not scale. Setting 2.00 over a stored 2.0
            // is skipped, and the entity keeps 2.0.
            get { return Entity != null ? Entity.PosCrew : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosCrew, value))
                {
                    Entity.PosCrew = value;
                    RaisePropertyChanged(() => PosCrew);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosDate2"/>
        /// </summary>
        public DateTime? PosDate2
        {
            get { return Entity != null ? Entity.PosDate2 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate2, value))
                {
                    // Besides the usual notification, this name is the one HookChanges maps to the
                    // OnDateChaged callback, once a hook has been set.
                    Entity.PosDate2 = value;
                    RaisePropertyChanged(() => PosDate2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosDate3"/>
        /// </summary>
        public DateTime? PosDate3
        {
            get { return Entity != null ? Entity.PosDate3 : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDate3, value))
                {
                    // Its notification is the one HookChanges routes to OnPosDate3Chages.
                    Entity.PosDate3 = value;
                    RaisePropertyChanged(() => PosDate3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosDistGo"/>
        /// </summary>
        public float? PosDistGo
        {
            // Float equality treats NaN as equal to NaN. Writing NaN over a stored NaN is not a
            // change.
            get { return Entity != null ? Entity.PosDistGo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosDistGo, value))
                {
                    Entity.PosDistGo = value;
                    RaisePropertyChanged(() => PosDistGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosGmtdate2"/>
        /// </summary>
        public decimal? PosGmtdate2
        {
            get { return Entity != null ? Entity.PosGmtdate2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosGmtdate2, value))
                {
                    // Written either directly or through SelectedStartUTC, which passes its parsed
                    // offset in here. Both paths get the same entity and equality checks.
                    Entity.PosGmtdate2 = value;
                    RaisePropertyChanged(() => PosGmtdate2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosGmtdate3"/>
        /// </summary>
        public decimal? PosGmtdate3
        {
            get { return Entity != null ? Entity.PosGmtdate3 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosGmtdate3, value))
                {
                    // Also the target of SelectedEndUTC, with the same checks as a direct write.
                    Entity.PosGmtdate3 = value;
                    RaisePropertyChanged(() => PosGmtdate3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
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
        /// <see cref="PosList.PosPax"/>
        /// </summary>
        public decimal? PosPax
        {
            get { return Entity != null ? Entity.PosPax : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosPax, value))
                {
                    Entity.PosPax = value;
                    RaisePropertyChanged(() => PosPax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosPcltype"/>
        /// </summary>
        public string PosPcltype
        {
            get { return Entity != null ? Entity.PosPcltype : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosPcltype, value))
                {
                    Entity.PosPcltype = value;
                    RaisePropertyChanged(() => PosPcltype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosPortFrom"/>
        /// </summary>
        public string PosPortFrom
        {
            get { return Entity != null ? Entity.PosPortFrom : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosPortFrom, value))
                {
                    Entity.PosPortFrom = value;
                    RaisePropertyChanged(() => PosPortFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosPortTo"/>
        /// </summary>
        public string PosPortTo
        {
            get { return Entity != null ? Entity.PosPortTo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosPortTo, value))
                {
                    Entity.PosPortTo = value;
                    RaisePropertyChanged(() => PosPortTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosRemark"/>
        /// </summary>
        public string PosRemark
        {
            get { return Entity != null ? Entity.PosRemark : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosRemark, value))
                {
                    Entity.PosRemark = value;
                    RaisePropertyChanged(() => PosRemark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosStatus1"/>
        /// </summary>
        public string PosStatus1
        {
            get { return Entity != null ? Entity.PosStatus1 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus1, value))
                {
                    Entity.PosStatus1 = value;
                    RaisePropertyChanged(() => PosStatus1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosStatus2"/>
        /// </summary>
        public string PosStatus2
        {
            get { return Entity != null ? Entity.PosStatus2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus2, value))
                {
                    Entity.PosStatus2 = value;
                    RaisePropertyChanged(() => PosStatus2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosStatus3"/>
        /// </summary>
        public string PosStatus3
        {
            get { return Entity != null ? Entity.PosStatus3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus3, value))
                {
                    Entity.PosStatus3 = value;
                    RaisePropertyChanged(() => PosStatus3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosStatus4"/>
        /// </summary>
        public string PosStatus4
        {
            get { return Entity != null ? Entity.PosStatus4 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosStatus4, value))
                {
                    Entity.PosStatus4 = value;
                    RaisePropertyChanged(() => PosStatus4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosSupernumeraries"/>
        /// </summary>
        public decimal? PosSupernumeraries
        {
            get { return Entity != null ? Entity.PosSupernumeraries : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosSupernumeraries, value))
                {
                    Entity.PosSupernumeraries = value;
                    RaisePropertyChanged(() => PosSupernumeraries);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosTotalCargoOnVessel"/>
        /// </summary>
        public decimal? PosTotalCargoOnVessel
        {
            get { return Entity != null ? Entity.PosTotalCargoOnVessel : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosTotalCargoOnVessel, value))
                {
                    Entity.PosTotalCargoOnVessel = value;
                    RaisePropertyChanged(() => PosTotalCargoOnVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosTrade"/>
        /// </summary>
        public string PosTrade
        {
            get { return Entity != null ? Entity.PosTrade : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosTrade, value))
                {
                    Entity.PosTrade = value;
                    RaisePropertyChanged(() => PosTrade);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.PosType"/>
        /// </summary>
        public string PosType
        {
            get { return Entity != null ? Entity.PosType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosType, value))
                {
                    Entity.PosType = value;
                    RaisePropertyChanged(() => PosType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.ToPortCountryCode"/>
        /// </summary>
        public string ToPortCountryCode
        {
            get { return Entity != null ? Entity.ToPortCountryCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortCountryCode, value))
                {
                    Entity.ToPortCountryCode = value;
                    RaisePropertyChanged(() => ToPortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.ToPortName"/>
        /// </summary>
        public string ToPortName
        {
            get { return Entity != null ? Entity.ToPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortName, value))
                {
                    Entity.ToPortName = value;
                    RaisePropertyChanged(() => ToPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.ToPortPriorityId"/>
        /// </summary>
        public string ToPortPriorityId
        {
            get { return Entity != null ? Entity.ToPortPriorityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPortPriorityId, value))
                {
                    Entity.ToPortPriorityId = value;
                    RaisePropertyChanged(() => ToPortPriorityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.VesId"/>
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
        /// <see cref="PosList.VesselAuxCode"/>
        /// </summary>
        public string VesselAuxCode
        {
            get { return Entity != null ? Entity.VesselAuxCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselAuxCode, value))
                {
                    Entity.VesselAuxCode = value;
                    RaisePropertyChanged(() => VesselAuxCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.VoyId"/>
        /// </summary>
        public string VoyId
        {
            get { return Entity != null ? Entity.VoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyId, value))
                {
                    // This notification is what VoyIdChanged subscribers receive, through the
                    // handler that HookChanges attaches.
                    Entity.VoyId = value;
                    RaisePropertyChanged(() => VoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.VoyVoyageCode"/>
        /// </summary>
        public string VoyVoyageCode
        {
            get { return Entity != null ? Entity.VoyVoyageCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyVoyageCode, value))
                {
                    Entity.VoyVoyageCode = value;
                    RaisePropertyChanged(() => VoyVoyageCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosList.VoyageCode"/>
        /// </summary>
        public int? VoyageCode
        {
            // Unlike VoyVoyageCode, which is a string, this is a nullable int. Null and 0 are
            // different values, so moving from one to the other is a change.
            get { return Entity != null ? Entity.VoyageCode : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.VoyageCode, value))
                {
                    Entity.VoyageCode = value;
                    RaisePropertyChanged(() => VoyageCode);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// A new, empty position list; the caller fills it in.
        /// </summary>
        public PosListViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PosList(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Backing field for IsNoCharter. It lives on the view model, not the entity, so changing
        /// it does not touch the entity and does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isNoCharter;
        /// <summary>
        /// Set once by HookChanges so the PropertyChanged handler is attached at most once, however
        /// many hooks are set.
        /// </summary>
        private bool _isHooked;
        /// <summary>
        /// Holds the subscribers of VoyIdChanged. The custom event accessors write it directly, and
        /// the hooked handler invokes it.
        /// </summary>
        private EventHandler _voyIdChanged;
        /// <summary>
        /// Single callback slot. Assigning OnDateChaged replaces the previous callback rather than
        /// adding to it.
        /// </summary>
        private Action _onDateChaged;
        private Action _onPosDate3Chages;
        /// <summary>
        /// The last time-zone entry picked for the start date. It is kept even when its identifier
        /// does not parse, so the view shows the pick while PosGmtdate2 stays as it was.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedStartUTC;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedEndUTC;

        /// <summary>
        /// True when the passage runs without a charter; a change raises <see cref="IsNoCharterChanged"/>.
        /// </summary>
        public bool IsNoCharter
        {
            get { return _isNoCharter; }
            set
            {
                // Set stores the value and is used here as a test. The event fires only when Set
                // returns true, so assigning the current value again is silent.
                if (Set(() => IsNoCharter, ref _isNoCharter, value))
                {
                    // Raised after the field is stored and the property notification has gone out.
                    // The null-conditional call makes a change with no subscribers harmless.
                    IsNoCharterChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Sender is this view model and the arguments are empty. Handlers must read IsNoCharter to
        /// learn the new state.
        /// </summary>
        public event EventHandler IsNoCharterChanged;

        /// <summary>
        /// Raised when <see cref="VoyId"/> changes.
        /// </summary>
        public event EventHandler VoyIdChanged
        {
            // HookChanges runs before the handler is stored, so the first subscription also
            // attaches the PropertyChanged handler. Later subscriptions find it already attached.
            add { HookChanges(); _voyIdChanged += value; }
            // Removing handlers does not detach the PropertyChanged handler. With no subscribers
            // left, it simply invokes nothing.
            remove { _voyIdChanged -= value; }
        }

        /// <summary>
        /// Called when the start date (<see cref="PosDate2"/>) changes.
        /// </summary>
        public Action OnDateChaged
        {
            // Returns the stored callback; reading it does not attach anything.
            get { return _onDateChaged; }
            // Assigning anything, even null, attaches the PropertyChanged handler first. The
            // callback is read at call time, so a later assignment takes effect without hooking
            // again.
            set { HookChanges(); _onDateChaged = value; }
        }

        /// <summary>
        /// Called when the end date (<see cref="PosDate3"/>) changes.
        /// </summary>
        public Action OnPosDate3Chages
        {
            get { return _onPosDate3Chages; }
            // Same pattern as OnDateChaged: the first assignment attaches the handler, and each
            // assignment replaces the single stored callback.
            set { HookChanges(); _onPosDate3Chages = value; }
        }

        /// <summary>
        /// The start date's time zone, picked from a UTC list whose identifiers are the offsets; picking one sets <see cref="PosGmtdate2"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedStartUTC
        {
            // Returns the stored lookup object itself, not a value rebuilt from PosGmtdate2.
            get { return _selectedStartUTC; }
            set
            {
                // Receives the parsed offset. It is only read when TryParse succeeds.
                decimal offset;
                // Set runs first, so the selection is stored and notified even when parsing fails.
                // A null value makes value?.Identifier null, TryParse returns false, and
                // PosGmtdate2 is left alone. Parsing uses the current culture's number format.
                if (Set(() => SelectedStartUTC, ref _selectedStartUTC, value) && decimal.TryParse(value?.Identifier, out offset))
                {
                    // Goes through the PosGmtdate2 setter, not the entity directly. Picking an
                    // identifier "-3" yields -3, which is written and marked dirty only if an
                    // entity exists and it differs from the stored offset.
                    PosGmtdate2 = offset;
                }
            }
        }

        /// <summary>
        /// The end date's time zone; picking one sets <see cref="PosGmtdate3"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedEndUTC
        {
            // Returns the last stored end-date time-zone lookup.
            get { return _selectedEndUTC; }
            set
            {
                decimal offset;
                // Same order as the start pick: store and notify first, then parse. A failed parse
                // or a null value leaves PosGmtdate3 unchanged.
                if (Set(() => SelectedEndUTC, ref _selectedEndUTC, value) && decimal.TryParse(value?.Identifier, out offset))
                {
                    // Passes through the PosGmtdate3 setter, so the entity null check, the
                    // equality check and dirty marking all apply.
                    PosGmtdate3 = offset;
                }
            }
        }

        /// <summary>
        /// The labels of the start (full away on passage) and end (end of sea passage) dates.
        /// </summary>
        public string FaopDateHeader => "FAOP Date";

        /// <summary>
        /// Fixed label for the end-date column, paired with FaopDateHeader. Neither label changes
        /// nor raises notifications.
        /// </summary>
        public string EospDateHeader => "EOSP Date";

        /// <summary>
        /// Lazily attaches one PropertyChanged handler that turns property notifications into the
        /// three hooks. Until a hook is first set, no handler exists and changes reach no callback.
        /// </summary>
        private void HookChanges()
        {
            // Repeat calls return here, so each notification is dispatched once, not once per hook
            // assignment.
            if (_isHooked)
            {
                return;
            }
            // The flag is set before subscribing, so the handler is never attached twice, even if
            // subscribing triggered this method again.
            _isHooked = true;
            // The lambda captures this and reads the backing fields when it runs, so it always
            // uses the current subscribers and callbacks. It stays attached for the object's
            // lifetime.
            PropertyChanged += (s, e) =>
            {
                // Comparing against nameof relies on the setters' notifications carrying the plain
                // property name.
                if (e.PropertyName == nameof(VoyId))
                {
                    // Subscribers get this view model as sender and empty arguments. They read
                    // VoyId themselves for the new value.
                    _voyIdChanged?.Invoke(this, EventArgs.Empty);
                }
                else if (e.PropertyName == nameof(PosDate2))
                {
                    // Callbacks take no arguments; they read PosDate2 themselves. Each
                    // notification carries one name, so at most one branch of this chain runs per
                    // change.
                    _onDateChaged?.Invoke();
                }
                else if (e.PropertyName == nameof(PosDate3))
                {
                    // Runs after the PosDate3 setter has already written the entity, so the
                    // callback sees the new value.
                    _onPosDate3Chages?.Invoke();
                }
            };
        }
    }
}
