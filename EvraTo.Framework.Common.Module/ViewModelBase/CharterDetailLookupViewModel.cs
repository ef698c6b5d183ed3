/*
 * Wraps a CharterDetailLookup entity so views can bind to and edit its fields, one property per
 * field, each reading from and writing straight through to Entity. Every getter and setter
 * tolerates a missing Entity: reads give the type's default and writes are dropped. A write takes
 * effect only when the new value differs from the stored one by object.Equals. It then updates the
 * entity, raises a change notification for that property and calls AddConditionalIsDirty, in that
 * order. Nothing is cached in the view model, so the entity is the only state, and a change made
 * to it directly shows on the next read but raises no notification.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A charter detail lookup, as its views show and edit it.
    /// </summary>
    public class CharterDetailLookupViewModel : BaseEntityWrapper<CharterDetailLookup>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument, the slot that
        /// ClientChartDetailMainViewModel fills with its isNew flag; the dirty-marking and
        /// delete-confirmation flags are handed through unchanged.
        /// </summary>
        public CharterDetailLookupViewModel(CharterDetailLookup entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself; if Entity stays null, every property below reads as its default
        /// and silently ignores writes.
        /// </summary>
        public CharterDetailLookupViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CharterDetailLookup.CharterId"/>
        /// </summary>
        public string CharterId
        {
            // With no entity this returns null instead of throwing, so a binding to an empty view
            // model shows nothing.
            get { return Entity != null ? Entity.CharterId : default(string); }
            set
            {
                // object.Equals compares strings ordinally and case-sensitively: changing "abc" to
                // "ABC" counts as an edit, and so does null to an empty string, while writing the
                // same text again does nothing.
                if (Entity != null && !Equals(Entity.CharterId, value))
                {
                    // The entity is updated before the notification so that listeners reading
                    // CharterId back already see the new value.
                    Entity.CharterId = value;
                    // The lambda names the property, so the notification is tied to CharterId and
                    // follows it if the property is renamed.
                    RaisePropertyChanged(() => CharterId);
                    // Runs only after a real change, so rebinding an unchanged value never reaches
                    // the dirty-state logic; what that logic decides lies in the base class.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.CharterName"/>
        /// </summary>
        public string CharterName
        {
            get { return Entity != null ? Entity.CharterName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterName, value))
                {
                    Entity.CharterName = value;
                    RaisePropertyChanged(() => CharterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.CharterNumber"/>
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
        /// <see cref="CharterDetailLookup.CharterType"/>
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
        /// <see cref="CharterDetailLookup.CharterVessel"/>
        /// </summary>
        public string CharterVessel
        {
            get { return Entity != null ? Entity.CharterVessel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CharterVessel, value))
                {
                    Entity.CharterVessel = value;
                    RaisePropertyChanged(() => CharterVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.CharterVoyage"/>
        /// </summary>
        public int? CharterVoyage
        {
            // CharterVoyage is int?, so with no entity this is null, not zero.
            get { return Entity != null ? Entity.CharterVoyage : default(int?); }
            set
            {
                // Nullable values are boxed for Equals: 5 against 5 is unchanged and null against
                // null is unchanged, but null against 0 is a change that marks the record.
                if (Entity != null && !Equals(Entity.CharterVoyage, value))
                {
                    Entity.CharterVoyage = value;
                    RaisePropertyChanged(() => CharterVoyage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.CoyId"/>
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
        /// <see cref="CharterDetailLookup.CpDate"/>
        /// </summary>
        public DateTime? CpDate
        {
            // With no entity the date reads as null, so a date picker bound here shows no value.
            get { return Entity != null ? Entity.CpDate : default(DateTime?); }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind (local versus UTC) is treated as unchanged and never reaches the
                // entity.
                if (Entity != null && !Equals(Entity.CpDate, value))
                {
                    Entity.CpDate = value;
                    RaisePropertyChanged(() => CpDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.EndPort"/>
        /// </summary>
        public string EndPort
        {
            get { return Entity != null ? Entity.EndPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPort, value))
                {
                    Entity.EndPort = value;
                    RaisePropertyChanged(() => EndPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.EndPortName"/>
        /// </summary>
        public string EndPortName
        {
            get { return Entity != null ? Entity.EndPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndPortName, value))
                {
                    Entity.EndPortName = value;
                    RaisePropertyChanged(() => EndPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.StartPort"/>
        /// </summary>
        public string StartPort
        {
            get { return Entity != null ? Entity.StartPort : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPort, value))
                {
                    Entity.StartPort = value;
                    RaisePropertyChanged(() => StartPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.StartPortName"/>
        /// </summary>
        public string StartPortName
        {
            get { return Entity != null ? Entity.StartPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartPortName, value))
                {
                    Entity.StartPortName = value;
                    RaisePropertyChanged(() => StartPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.TotalDistance"/>
        /// </summary>
        public decimal? TotalDistance
        {
            // Null with no entity, like the other nullable fields.
            get { return Entity != null ? Entity.TotalDistance : default(decimal?); }
            set
            {
                // Decimal equality ignores scale: 1.0m against a stored 1.00m counts as equal, so
                // that write is dropped and the entity keeps its original scale.
                if (Entity != null && !Equals(Entity.TotalDistance, value))
                {
                    Entity.TotalDistance = value;
                    RaisePropertyChanged(() => TotalDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CharterDetailLookup.VesId"/>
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
        /// <see cref="CharterDetailLookup.AppendedCharterNumber"/>
        /// </summary>
        public string AppendedCharterNumber
        {
            // Stored separately from CharterNumber; setting either one neither updates nor
            // notifies the other.
            get { return Entity != null ? Entity.AppendedCharterNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AppendedCharterNumber, value))
                {
                    Entity.AppendedCharterNumber = value;
                    RaisePropertyChanged(() => AppendedCharterNumber);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
