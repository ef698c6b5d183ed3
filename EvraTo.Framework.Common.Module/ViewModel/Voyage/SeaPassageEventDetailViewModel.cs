/*
 * Wraps a sea passage event detail for editing. Every property reads and writes the wrapped
 * entity. Each setter that sees a new value stores it, raises change notification and lets the
 * base class decide about dirty marking. Only the event date setter also calls
 * OnRaiseCommandChanges, so the owner can re-check its commands. NextNoonDate, PreviousEventDate,
 * IsIceConditionExit and OnRaiseCommandChanges belong to the wrapper alone and are never written
 * to the entity, raise no notification and never mark it dirty.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A sea passage event detail, as its views show and edit it.
    /// </summary>
    public class SeaPassageEventDetailViewModel : BaseEntityWrapper<SeaPassageEventDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and context to the base wrapper with false as the third argument.
        /// isStartMarkingDirty and showDeleteConfirmation both default to true and reach the base
        /// unchanged.
        /// </summary>
        public SeaPassageEventDetailViewModel(SeaPassageEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves construction to the base class's parameterless constructor. While Entity is null,
        /// every getter below returns its type's default and every setter does nothing.
        /// </summary>
        public SeaPassageEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageEventDetail.AttributeDetails"/>
        /// </summary>
        public List<SeaPassageEventAttributeDetail> AttributeDetails
        {
            // While Entity is null this returns null, not an empty list.
            get { return Entity != null ? Entity.AttributeDetails : default(List<SeaPassageEventAttributeDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references. Assigning a new
                // list with the same items counts as a change. Adding to or removing from the
                // current list never passes through this setter, so it neither notifies nor marks
                // dirty.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.EntryDetails"/>
        /// </summary>
        public SeaPassageEventDetail EntryDetails
        {
            get { return Entity != null ? Entity.EntryDetails : default(SeaPassageEventDetail); }
            set
            {
                // The comparison uses SeaPassageEventDetail's own Equals. Unless that type
                // overrides it, a different instance with equal fields counts as a change.
                if (Entity != null && !Equals(Entity.EntryDetails, value))
                {
                    Entity.EntryDetails = value;
                    RaisePropertyChanged(() => EntryDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.EventDate"/>
        /// </summary>
        public DateTime? EventDate
        {
            // Returns null both when no date is set and when Entity is null.
            get { return Entity != null ? Entity.EventDate : default(DateTime?); }
            set
            {
                // Equals on boxed DateTime? values treats two nulls as equal. It compares non-null
                // dates by ticks alone and ignores Kind, so assigning the same ticks with a
                // different Kind is not a change and the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.EventDate, value))
                {
                    Entity.EventDate = value;
                    RaisePropertyChanged(() => EventDate);
                    AddConditionalIsDirty();
                    // Runs after the entity holds the new date and the dirty mark is requested, so
                    // an owner re-evaluating its commands reads the updated EventDate. Nothing is
                    // called when no handler is set.
                    OnRaiseCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Lat1"/>
        /// </summary>
        public decimal Lat1
        {
            // Returns 0 while Entity is null, so a missing entity and a zero value look the same
            // here.
            get { return Entity != null ? Entity.Lat1 : default(decimal); }
            set
            {
                // Decimal equality ignores scale, so setting 12.50m over 12.5m is not a change.
                // Nothing is stored, raised or marked dirty, and the entity keeps 12.5m.
                if (Entity != null && !Equals(Entity.Lat1, value))
                {
                    Entity.Lat1 = value;
                    RaisePropertyChanged(() => Lat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Lat2"/>
        /// </summary>
        public decimal Lat2
        {
            get { return Entity != null ? Entity.Lat2 : default(decimal); }
            set
            {
                // The same scale rule as Lat1 applies: 0m and 0.00m count as equal, so the second
                // assignment is ignored.
                if (Entity != null && !Equals(Entity.Lat2, value))
                {
                    Entity.Lat2 = value;
                    RaisePropertyChanged(() => Lat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Lat3"/>
        /// </summary>
        public string Lat3
        {
            get { return Entity != null ? Entity.Lat3 : default(string); }
            set
            {
                // String Equals is ordinal and case-sensitive, so "ab" over "AB" is a change, and
                // null and an empty string are different values.
                if (Entity != null && !Equals(Entity.Lat3, value))
                {
                    Entity.Lat3 = value;
                    RaisePropertyChanged(() => Lat3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Long1"/>
        /// </summary>
        public decimal Long1
        {
            get { return Entity != null ? Entity.Long1 : default(decimal); }
            set
            {
                // Equal decimals of different scale, such as 3m and 3.0m, leave the stored value
                // and the dirty state untouched.
                if (Entity != null && !Equals(Entity.Long1, value))
                {
                    Entity.Long1 = value;
                    RaisePropertyChanged(() => Long1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Long2"/>
        /// </summary>
        public decimal Long2
        {
            get { return Entity != null ? Entity.Long2 : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Long2, value))
                {
                    Entity.Long2 = value;
                    RaisePropertyChanged(() => Long2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.Long3"/>
        /// </summary>
        public string Long3
        {
            get { return Entity != null ? Entity.Long3 : default(string); }
            set
            {
                // Compared ordinally like Lat3: a change of letter case alone counts as a change
                // and marks dirty.
                if (Entity != null && !Equals(Entity.Long3, value))
                {
                    Entity.Long3 = value;
                    RaisePropertyChanged(() => Long3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                // No format or existence check is made on the id. Any string, including null or
                // empty, is stored as given once it differs.
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.PlaName"/>
        /// </summary>
        public string PlaName
        {
            get { return Entity != null ? Entity.PlaName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlaName, value))
                {
                    Entity.PlaName = value;
                    // Stored exactly as given: the text is not trimmed, so "x " and "x" are
                    // different values.
                    RaisePropertyChanged(() => PlaName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.PosId"/>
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
        /// <see cref="SeaPassageEventDetail.SpaDesc"/>
        /// </summary>
        public string SpaDesc
        {
            get { return Entity != null ? Entity.SpaDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDesc, value))
                {
                    // The description is stored as given, whitespace included, and is not
                    // validated here.
                    Entity.SpaDesc = value;
                    RaisePropertyChanged(() => SpaDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                // Only inequality guards the write. Setting the same id again raises nothing and
                // leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SeaPassageEventDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // A null Entity makes this setter a no-op, so the value is dropped silently rather
                // than kept for later.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The next noon report's date, which the event must not pass.
        /// </summary>
        public DateTime? NextNoonDate { get; set; }

        /// <summary>
        /// The previous event's date, which the event must not precede.
        /// </summary>
        public DateTime? PreviousEventDate { get; set; }

        /// <summary>
        /// True when the event is the exit from ice conditions.
        /// </summary>
        public bool IsIceConditionExit { get; set; }

        /// <summary>
        /// Called when the event date changes, so the owner re-evaluates its commands.
        /// </summary>
        public Action OnRaiseCommandChanges { get; set; }

        #endregion
    }
}
