/*
 * Wraps a ChangeInDestination entity so that views can bind to each of its fields through a
 * property of the same name. Every property follows one pattern. The getter returns the entity's
 * value, or the type's default when there is no entity. The setter acts only when an entity exists
 * and the value differs by object.Equals; it then writes the entity, raises a change notification,
 * calls AddConditionalIsDirty and finally invokes the optional RaiseExternalCommandChanges
 * callback. The three constructors differ in where the entity comes from: one supplied by the
 * caller, a fresh empty one, or none set here.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses.VoyageTypes;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A change in destination, as its views show and edit it.
    /// </summary>
    public class ChangeInDestinationViewModel : BaseEntityWrapper<ChangeInDestination>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and forwards the caller's flags unchanged. It passes false as
        /// the third base argument, where the empty-entity constructor below passes true and also
        /// always passes true for delete confirmation.
        /// </summary>
        public ChangeInDestinationViewModel(ChangeInDestination entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty change in destination; the caller fills it in.
        /// </summary>
        public ChangeInDestinationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ChangeInDestination(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity of its own. While Entity stays null, each getter below returns null or
        /// false, and each setter discards its value without notifying, marking or calling the
        /// callback.
        /// </summary>
        public ChangeInDestinationViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChangeInDestination.AvgSpeed"/>
        /// </summary>
        public float? AvgSpeed
        {
            // Returns null rather than 0 when there is no entity, because default(float?) is null,
            // so a bound field shows empty instead of a zero.
            get { return Entity != null ? Entity.AvgSpeed : default(float?); }
            set
            {
                // object.Equals boxes both sides. Null equals null, and float.NaN counts as equal
                // to float.NaN, so entering NaN twice raises nothing the second time. Writing 2.5f
                // over 2.5f is likewise ignored.
                if (Entity != null && !Equals(Entity.AvgSpeed, value))
                {
                    // The entity is written before the notification, so any handler that reads
                    // AvgSpeed during the event already sees the new value.
                    Entity.AvgSpeed = value;
                    RaisePropertyChanged(() => AvgSpeed);
                    AddConditionalIsDirty();
                    // Runs last, after the notification and AddConditionalIsDirty, so the page's
                    // command checks see the updated entity. The ?. operator skips the call when
                    // no callback was assigned.
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.NewPort1CntId"/>
        /// </summary>
        public string NewPort1CntId
        {
            get { return Entity != null ? Entity.NewPort1CntId : default(string); }
            set
            {
                // Comparison is ordinal and case-sensitive: "ab" over "AB" is written and
                // notified. Null over "" also counts as a change, since the two are not equal.
                if (Entity != null && !Equals(Entity.NewPort1CntId, value))
                {
                    Entity.NewPort1CntId = value;
                    RaisePropertyChanged(() => NewPort1CntId);
                    AddConditionalIsDirty();
                    // The callback fires once per changed field, so assigning ten fields one after
                    // another runs it ten times.
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.NewPort1PrtName"/>
        /// </summary>
        public string NewPort1PrtName
        {
            get { return Entity != null ? Entity.NewPort1PrtName : default(string); }
            set
            {
                // Only a real change reaches the callback, so reloading the same name into this
                // property triggers no command refresh and no dirty marking.
                if (Entity != null && !Equals(Entity.NewPort1PrtName, value))
                {
                    Entity.NewPort1PrtName = value;
                    RaisePropertyChanged(() => NewPort1PrtName);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.NewPortCode"/>
        /// </summary>
        public string NewPortCode
        {
            get { return Entity != null ? Entity.NewPortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.NewPortCode, value))
                {
                    // The value is stored exactly as given. Nothing here trims, upper-cases or
                    // looks up the code before it reaches the entity.
                    Entity.NewPortCode = value;
                    RaisePropertyChanged(() => NewPortCode);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.OldPortCntId"/>
        /// </summary>
        public string OldPortCntId
        {
            get { return Entity != null ? Entity.OldPortCntId : default(string); }
            set
            {
                // The old-port and new-port values are separate entity fields. Nothing here copies
                // one into the other or notifies the paired property, so each one must be set on
                // its own.
                if (Entity != null && !Equals(Entity.OldPortCntId, value))
                {
                    Entity.OldPortCntId = value;
                    RaisePropertyChanged(() => OldPortCntId);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.OldPortPrtName"/>
        /// </summary>
        public string OldPortPrtName
        {
            get { return Entity != null ? Entity.OldPortPrtName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OldPortPrtName, value))
                {
                    Entity.OldPortPrtName = value;
                    RaisePropertyChanged(() => OldPortPrtName);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity != null ? Entity.PlaId : default(string); }
            set
            {
                // No format or length check is made on identifiers. Any string, including empty or
                // null, is stored as given, provided it differs from the current value.
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.Port1"/>
        /// </summary>
        public EndPort Port1
        {
            // Without an entity this returns the default value of EndPort rather than throwing.
            get { return Entity != null ? Entity.Port1 : default(EndPort); }
            set
            {
                // Equality here is whatever EndPort's Equals provides. If that is reference
                // equality, assigning a different instance with the same data counts as a change
                // and marks the wrapper. Mutating the current instance in place never passes
                // through this setter, so it raises nothing.
                if (Entity != null && !Equals(Entity.Port1, value))
                {
                    Entity.Port1 = value;
                    RaisePropertyChanged(() => Port1);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.PosId"/>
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
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.PoslistPosDistGo"/>
        /// </summary>
        public float? PoslistPosDistGo
        {
            get { return Entity != null ? Entity.PoslistPosDistGo : default(float?); }
            set
            {
                // Changing this distance raises a notification only for PoslistPosDistGo itself.
                // No other distance property is recomputed or notified.
                if (Entity != null && !Equals(Entity.PoslistPosDistGo, value))
                {
                    Entity.PoslistPosDistGo = value;
                    RaisePropertyChanged(() => PoslistPosDistGo);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.PoslistPosStatus3"/>
        /// </summary>
        public string PoslistPosStatus3
        {
            get { return Entity != null ? Entity.PoslistPosStatus3 : default(string); }
            set
            {
                // An unchanged status, even one re-entered by the user, raises no notification and
                // does not call the callback.
                if (Entity != null && !Equals(Entity.PoslistPosStatus3, value))
                {
                    Entity.PoslistPosStatus3 = value;
                    RaisePropertyChanged(() => PoslistPosStatus3);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaComment"/>
        /// </summary>
        public string SpaComment
        {
            get { return Entity != null ? Entity.SpaComment : default(string); }
            set
            {
                // Free text is compared in full, so adding a single trailing space counts as a
                // change and marks the wrapper.
                if (Entity != null && !Equals(Entity.SpaComment, value))
                {
                    Entity.SpaComment = value;
                    RaisePropertyChanged(() => SpaComment);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDate"/>
        /// </summary>
        public DateTime? SpaDate
        {
            get { return Entity != null ? Entity.SpaDate : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value written over
                // a Local value with the same ticks is therefore treated as no change, and the
                // entity keeps the old Kind.
                if (Entity != null && !Equals(Entity.SpaDate, value))
                {
                    Entity.SpaDate = value;
                    RaisePropertyChanged(() => SpaDate);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDeleted"/>
        /// </summary>
        public bool SpaDeleted
        {
            // Reads false when there is no entity, the same as a record whose flag is off. This
            // property alone cannot tell those two cases apart.
            get { return Entity != null ? Entity.SpaDeleted : default(bool); }
            set
            {
                // Setting the flag only stores it, notifies and calls the callback. Nothing here
                // removes the record or asks for confirmation.
                if (Entity != null && !Equals(Entity.SpaDeleted, value))
                {
                    Entity.SpaDeleted = value;
                    RaisePropertyChanged(() => SpaDeleted);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDesc"/>
        /// </summary>
        public string SpaDesc
        {
            get { return Entity != null ? Entity.SpaDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDesc, value))
                {
                    Entity.SpaDesc = value;
                    RaisePropertyChanged(() => SpaDesc);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDisToGr"/>
        /// </summary>
        public float? SpaDisToGr
        {
            get { return Entity != null ? Entity.SpaDisToGr : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDisToGr, value))
                {
                    // Like the other nullable floats, null written over null is ignored, while
                    // null written over 0 is a real change that gets notified.
                    Entity.SpaDisToGr = value;
                    RaisePropertyChanged(() => SpaDisToGr);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDistGo"/>
        /// </summary>
        public float? SpaDistGo
        {
            get { return Entity != null ? Entity.SpaDistGo : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDistGo, value))
                {
                    Entity.SpaDistGo = value;
                    RaisePropertyChanged(() => SpaDistGo);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaDistLog"/>
        /// </summary>
        public string SpaDistLog
        {
            get { return Entity != null ? Entity.SpaDistLog : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDistLog, value))
                {
                    // A text value that sits next to numeric distances is stored as given. Nothing
                    // here parses it or keeps it in step with SpaDistGo or SpaDisToGr.
                    Entity.SpaDistLog = value;
                    RaisePropertyChanged(() => SpaDistLog);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaEtaDate"/>
        /// </summary>
        public DateTime? SpaEtaDate
        {
            get { return Entity != null ? Entity.SpaEtaDate : default(DateTime?); }
            set
            {
                // Stored without any check against SpaDate, so an ETA earlier than SpaDate is
                // accepted as given.
                if (Entity != null && !Equals(Entity.SpaEtaDate, value))
                {
                    Entity.SpaEtaDate = value;
                    RaisePropertyChanged(() => SpaEtaDate);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaLat3"/>
        /// </summary>
        public string SpaLat3
        {
            get { return Entity != null ? Entity.SpaLat3 : default(string); }
            set
            {
                // Kept as text, unlike the decimal SpaNewLat1 and SpaNewLat2. No parsing or
                // conversion between these forms happens here.
                if (Entity != null && !Equals(Entity.SpaLat3, value))
                {
                    Entity.SpaLat3 = value;
                    RaisePropertyChanged(() => SpaLat3);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaLong3"/>
        /// </summary>
        public string SpaLong3
        {
            get { return Entity != null ? Entity.SpaLong3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaLong3, value))
                {
                    Entity.SpaLong3 = value;
                    RaisePropertyChanged(() => SpaLong3);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaNewLat1"/>
        /// </summary>
        public decimal? SpaNewLat1
        {
            get { return Entity != null ? Entity.SpaNewLat1 : default(decimal?); }
            set
            {
                // Decimal equality ignores scale, so 12.50m written over 12.5m compares equal. The
                // entity keeps 12.5m and no change is raised, even though the two values print
                // differently.
                if (Entity != null && !Equals(Entity.SpaNewLat1, value))
                {
                    Entity.SpaNewLat1 = value;
                    RaisePropertyChanged(() => SpaNewLat1);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaNewLat2"/>
        /// </summary>
        public decimal? SpaNewLat2
        {
            get { return Entity != null ? Entity.SpaNewLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLat2, value))
                {
                    Entity.SpaNewLat2 = value;
                    RaisePropertyChanged(() => SpaNewLat2);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaNewLong1"/>
        /// </summary>
        public decimal? SpaNewLong1
        {
            get { return Entity != null ? Entity.SpaNewLong1 : default(decimal?); }
            set
            {
                // No range check is made, and any decimal value is stored. The other coordinate
                // properties are neither validated against it nor notified.
                if (Entity != null && !Equals(Entity.SpaNewLong1, value))
                {
                    Entity.SpaNewLong1 = value;
                    RaisePropertyChanged(() => SpaNewLong1);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaNewLong2"/>
        /// </summary>
        public decimal? SpaNewLong2
        {
            get { return Entity != null ? Entity.SpaNewLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaNewLong2, value))
                {
                    Entity.SpaNewLong2 = value;
                    RaisePropertyChanged(() => SpaNewLong2);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaPortNew"/>
        /// </summary>
        public string SpaPortNew
        {
            get { return Entity != null ? Entity.SpaPortNew : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaPortNew, value))
                {
                    Entity.SpaPortNew = value;
                    RaisePropertyChanged(() => SpaPortNew);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaReferenceId"/>
        /// </summary>
        public string SpaReferenceId
        {
            get { return Entity != null ? Entity.SpaReferenceId : default(string); }
            set
            {
                // The reference value is treated like every other string field, with no uniqueness
                // or existence check made here.
                if (Entity != null && !Equals(Entity.SpaReferenceId, value))
                {
                    Entity.SpaReferenceId = value;
                    RaisePropertyChanged(() => SpaReferenceId);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.SpaSecurity"/>
        /// </summary>
        public string SpaSecurity
        {
            get { return Entity != null ? Entity.SpaSecurity : default(string); }
            set
            {
                // Stored and notified the same way as the other fields. This wrapper itself
                // applies nothing based on the value.
                if (Entity != null && !Equals(Entity.SpaSecurity, value))
                {
                    Entity.SpaSecurity = value;
                    RaisePropertyChanged(() => SpaSecurity);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="ChangeInDestination.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                // Changing the identifier only rewrites this one field. Other fields already
                // loaded in the entity stay as they are.
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                    RaiseExternalCommandChanges?.Invoke();
                }
            }
        }

        #endregion

        /// <summary>
        /// Called after any field changes, so the page can refresh its commands.
        /// </summary>
        public Action RaiseExternalCommandChanges { get; set; }
    }
}
