/*
 * Wraps a PortCallLocationEventDetail entity so views can bind to and edit its fields. Each
 * property reads straight from the wrapped entity and writes back to it. A write raises a change
 * notification and calls the base class's AddConditionalIsDirty, but only when the new value
 * differs from the stored one. With no entity, reads give the type's default value and writes are
 * dropped. The fuel-column collection is the one piece of state kept on the view model itself
 * rather than on the entity.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port call location event detail, as its views show and edit it.
    /// </summary>
    public class PortCallLocationEventDetailViewModel : BaseEntityWrapper<PortCallLocationEventDetail>
    {
        #region Constructors

        /// <summary>
        /// Both flags are passed on to the base class, but the third base argument is always false
        /// here, whatever the caller asks for, so every instance built through this class shares
        /// that setting.
        /// </summary>
        public PortCallLocationEventDetailViewModel(PortCallLocationEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No entity is supplied here. While Entity stays null, every wrapped property reads as its
        /// default (null, or false for the plain bool ones) and every setter silently does nothing.
        /// </summary>
        public PortCallLocationEventDetailViewModel()
        {
        }

        /// <summary>
        /// An event row of a grid whose fuel columns are given.
        /// </summary>
        public PortCallLocationEventDetailViewModel(PortCallLocationEventDetail entity, INavigationContext navigationContext, SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> columns)
            : this(entity, navigationContext, false)
        {
            // The chained call passes false for isStartMarkingDirty, and showDeleteConfirmation
            // keeps its default of true. The columns are assigned only after the base setup has
            // finished, through the Columns setter rather than the field.
            Columns = columns;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            // Reading never throws on a missing entity: a null Entity yields null here, so bound
            // text shows empty rather than failing.
            get { return Entity != null ? Entity.Comments : default(string); }
            set
            {
                // The static object.Equals copes with null on either side. Assigning the value
                // already stored therefore does nothing: no notification and no dirty call. For
                // example, writing "x" over "x" leaves the view model untouched.
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    // The notification is raised only after the entity holds the new value. A
                    // listener that reads Comments back inside its handler therefore sees the
                    // updated text.
                    RaisePropertyChanged(() => Comments);
                    // Dirty handling is left to the base method and runs only on an actual change.
                    // Setters that are skipped by the equality check never reach it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.Distance"/>
        /// </summary>
        public decimal? Distance
        {
            // Boxed decimals compare by numeric value and ignore scale. Writing 1.00 over a stored
            // 1.0 counts as no change, so the entity keeps 1.0 and no notification is raised.
            get { return Entity != null ? Entity.Distance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Distance, value))
                {
                    Entity.Distance = value;
                    RaisePropertyChanged(() => Distance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.EventId"/>
        /// </summary>
        public string EventId
        {
            get { return Entity != null ? Entity.EventId : default(string); }
            set
            {
                // String equality here is ordinal and case-sensitive. Changing "abc" to "ABC" is
                // treated as a real change, so it notifies and calls the dirty logic.
                if (Entity != null && !Equals(Entity.EventId, value))
                {
                    Entity.EventId = value;
                    RaisePropertyChanged(() => EventId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.EventName"/>
        /// </summary>
        public string EventName
        {
            get { return Entity != null ? Entity.EventName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EventName, value))
                {
                    Entity.EventName = value;
                    RaisePropertyChanged(() => EventName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.FromDate"/>
        /// </summary>
        public DateTime? FromDate
        {
            // DateTime equality compares ticks only and ignores Kind. A value with the same
            // instant ticks but a different Kind is treated as unchanged and is not written to the
            // entity.
            get { return Entity != null ? Entity.FromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromDate, value))
                {
                    Entity.FromDate = value;
                    RaisePropertyChanged(() => FromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.FuelConsumptions"/>
        /// </summary>
        public List<PortEventAttributeData> FuelConsumptions
        {
            // The list is compared by reference, not by contents. Adding, removing or editing
            // items inside the existing list never passes through this setter, so it raises no
            // notification here. Assigning a new list with identical items still counts as a
            // change.
            get { return Entity != null ? Entity.FuelConsumptions : default(List<PortEventAttributeData>); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelConsumptions, value))
                {
                    Entity.FuelConsumptions = value;
                    RaisePropertyChanged(() => FuelConsumptions);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.Lop"/>
        /// </summary>
        public bool? Lop
        {
            // With a nullable bool, null and false are different values. Writing false over a
            // stored null is a change and notifies. Writing null over null does nothing.
            get { return Entity != null ? Entity.Lop : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.Lop, value))
                {
                    Entity.Lop = value;
                    RaisePropertyChanged(() => Lop);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.OffHire"/>
        /// </summary>
        public bool? OffHire
        {
            // This follows the same nullable-bool rule as Lop: moving from null to either true or
            // false counts as an edit.
            get { return Entity != null ? Entity.OffHire : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.OffHire, value))
                {
                    Entity.OffHire = value;
                    RaisePropertyChanged(() => OffHire);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity != null ? Entity.PpfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PpfId, value))
                {
                    Entity.PpfId = value;
                    RaisePropertyChanged(() => PpfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.TimeElapsed"/>
        /// </summary>
        public TimeSpan? TimeElapsed
        {
            // TimeSpan values compare by ticks. A new span of the same length is skipped even if
            // it was computed differently, and null only equals null.
            get { return Entity != null ? Entity.TimeElapsed : default(TimeSpan?); }
            set
            {
                if (Entity != null && !Equals(Entity.TimeElapsed, value))
                {
                    Entity.TimeElapsed = value;
                    RaisePropertyChanged(() => TimeElapsed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.ToDate"/>
        /// </summary>
        public DateTime? ToDate
        {
            get { return Entity != null ? Entity.ToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToDate, value))
                {
                    Entity.ToDate = value;
                    RaisePropertyChanged(() => ToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.TotalFo"/>
        /// </summary>
        public decimal? TotalFo
        {
            // This is another nullable decimal, so the scale rule from Distance applies: 5 and
            // 5.000 are treated as the same value, and the entity keeps whichever form it already
            // held.
            get { return Entity != null ? Entity.TotalFo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalFo, value))
                {
                    Entity.TotalFo = value;
                    RaisePropertyChanged(() => TotalFo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.ApplicableForRob"/>
        /// </summary>
        public bool? ApplicableForRob
        {
            get { return Entity != null ? Entity.ApplicableForRob : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForRob, value))
                {
                    Entity.ApplicableForRob = value;
                    RaisePropertyChanged(() => ApplicableForRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.vesselId"/>
        /// </summary>
        public string vesselId
        {
            // The lower-case name mirrors the entity member. The change notification is raised
            // under this exact spelling, so bindings must use it as written.
            get { return Entity != null ? Entity.vesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesselId, value))
                {
                    Entity.vesselId = value;
                    RaisePropertyChanged(() => vesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.ViewName"/>
        /// </summary>
        public string ViewName
        {
            get { return Entity != null ? Entity.ViewName : default(string); }
            set
            {
                // Equality here is case-sensitive as well, so a change in letter case alone is
                // written to the entity and marks it through the dirty logic.
                if (Entity != null && !Equals(Entity.ViewName, value))
                {
                    Entity.ViewName = value;
                    RaisePropertyChanged(() => ViewName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.PlkIdEventVerificationStatus"/>
        /// </summary>
        public string PlkIdEventVerificationStatus
        {
            get { return Entity != null ? Entity.PlkIdEventVerificationStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdEventVerificationStatus, value))
                {
                    Entity.PlkIdEventVerificationStatus = value;
                    RaisePropertyChanged(() => PlkIdEventVerificationStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.PbnId"/>
        /// </summary>
        public string PbnId
        {
            get { return Entity != null ? Entity.PbnId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PbnId, value))
                {
                    Entity.PbnId = value;
                    RaisePropertyChanged(() => PbnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.IsInboundOutbound"/>
        /// </summary>
        public bool IsInboundOutbound
        {
            // Unlike the nullable flags above, this plain bool cannot tell a missing entity from a
            // stored false: both read as false.
            get { return Entity != null ? Entity.IsInboundOutbound : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInboundOutbound, value))
                {
                    Entity.IsInboundOutbound = value;
                    RaisePropertyChanged(() => IsInboundOutbound);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.positionListId"/>
        /// </summary>
        public string positionListId
        {
            // Another lower-case name that mirrors the entity member. Bindings and property-change
            // listeners must match this spelling exactly.
            get { return Entity != null ? Entity.positionListId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.positionListId, value))
                {
                    Entity.positionListId = value;
                    RaisePropertyChanged(() => positionListId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.TemplateId"/>
        /// </summary>
        public string TemplateId
        {
            get { return Entity != null ? Entity.TemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateId, value))
                {
                    Entity.TemplateId = value;
                    RaisePropertyChanged(() => TemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.IsDataCorrected"/>
        /// </summary>
        public bool IsDataCorrected
        {
            // Setting this flag does not touch RequiredForDataCorrection, and that property does
            // not touch this one. This class never keeps the two in step.
            get { return Entity != null ? Entity.IsDataCorrected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDataCorrected, value))
                {
                    Entity.IsDataCorrected = value;
                    RaisePropertyChanged(() => IsDataCorrected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.IsDelay"/>
        /// </summary>
        public bool IsDelay
        {
            get { return Entity != null ? Entity.IsDelay : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDelay, value))
                {
                    Entity.IsDelay = value;
                    RaisePropertyChanged(() => IsDelay);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.IsInComplete"/>
        /// </summary>
        public bool IsInComplete
        {
            // This plain bool and the nullable PsfIsIncompleteEvent below are separate entity
            // members. Writing one leaves the other as it was.
            get { return Entity != null ? Entity.IsInComplete : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsInComplete, value))
                {
                    Entity.IsInComplete = value;
                    RaisePropertyChanged(() => IsInComplete);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="PortCallLocationEventDetail.IsBadWeather"/>
        /// </summary>
        public bool IsBadWeather
        {
            get { return Entity != null ? Entity.IsBadWeather : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBadWeather, value))
                {
                    Entity.IsBadWeather = value;
                    RaisePropertyChanged(() => IsBadWeather);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.PsfIsIncompleteEvent"/>
        /// </summary>
        public bool? PsfIsIncompleteEvent
        {
            // Because the type is nullable, null, false and true are three distinct states. Each
            // move between them notifies and calls the dirty logic.
            get { return Entity != null ? Entity.PsfIsIncompleteEvent : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfIsIncompleteEvent, value))
                {
                    Entity.PsfIsIncompleteEvent = value;
                    RaisePropertyChanged(() => PsfIsIncompleteEvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortCallLocationEventDetail.RequiredForDataCorrection"/>
        /// </summary>
        public bool RequiredForDataCorrection
        {
            // This follows the same pattern as every property above: no entity means false on read
            // and a dropped write.
            get { return Entity != null ? Entity.RequiredForDataCorrection : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RequiredForDataCorrection, value))
                {
                    Entity.RequiredForDataCorrection = value;
                    RaisePropertyChanged(() => RequiredForDataCorrection);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// This field lives on the view model, not the entity. Changing it never calls
        /// AddConditionalIsDirty, and it works even when Entity is null.
        /// </summary>
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _columns;
        /// <summary>
        /// The grid's fuel columns.
        /// </summary>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> Columns
        {
            get { return _columns; }
            // The base Set helper stores the value and handles notification for this property.
            // Unlike the entity-backed setters, it skips both the entity null check and the dirty
            // call.
            set { Set(() => Columns, ref _columns, value); }
        }

        #endregion
    }
}
