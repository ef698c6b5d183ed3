/*
 * Exposes each field of a VoyageReportPrevFaopDetail entity to views as a property that reads from
 * the entity and writes back to it. Every getter returns its type's default when no entity is
 * held, and every setter then does nothing. When a setter receives a value that differs from the
 * entity's current one, it stores the value, raises change notification for that property, and
 * then calls AddConditionalIsDirty. An equal write does none of these. All state lives in the
 * wrapped entity, and this class declares no fields. The constructors either wrap an existing
 * entity, create a fresh one, or defer to the base's parameterless constructor.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage report prev faop detail, as its views show and edit it.
    /// </summary>
    public class VoyageReportPrevFaopDetailViewModel : BaseEntityWrapper<VoyageReportPrevFaopDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false in the base's third argument, where the
        /// constructor below passes true. Both flags are forwarded and are true when omitted.
        /// </summary>
        public VoyageReportPrevFaopDetailViewModel(VoyageReportPrevFaopDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty voyage report prev faop detail; the caller fills it in.
        /// </summary>
        public VoyageReportPrevFaopDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VoyageReportPrevFaopDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity here, so until one is provided, the getters return defaults and the
        /// setters discard what they are given.
        /// </summary>
        public VoyageReportPrevFaopDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            // Reads the entity on every call with nothing cached, so with no entity the result is
            // null rather than an exception.
            get { return Entity != null ? Entity.ActivityName : default(string); }
            set
            {
                // For strings, Equals compares content with case: "Abc" replaced by "abc" counts
                // as a change, while "Abc" written over "Abc" returns without notifying.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    Entity.ActivityName = value;
                    // Notification fires after the entity already holds the new value, so a
                    // handler reading ActivityName sees the value just set.
                    RaisePropertyChanged(() => ActivityName);
                    // Reached only after a real change, so a repeated equal write leaves whatever
                    // dirty state exists untouched.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.AuxLubOilRob"/>
        /// </summary>
        public float? AuxLubOilRob
        {
            get { return Entity != null ? Entity.AuxLubOilRob : default(float?); }
            set
            {
                // With nullable floats, null over null compares equal and returns early. Null to
                // 0f is a change, though, because Equals(null, 0f) is false, so entering 0 in a
                // blank field notifies and dirties.
                if (Entity != null && !Equals(Entity.AuxLubOilRob, value))
                {
                    Entity.AuxLubOilRob = value;
                    RaisePropertyChanged(() => AuxLubOilRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.AuxLuboilCapacity"/>
        /// </summary>
        public float? AuxLuboilCapacity
        {
            get { return Entity != null ? Entity.AuxLuboilCapacity : default(float?); }
            set
            {
                // The float comparison is exact: 12.5f written over 12.5f returns early, but
                // 12.50001f over 12.5f is stored and notified.
                if (Entity != null && !Equals(Entity.AuxLuboilCapacity, value))
                {
                    Entity.AuxLuboilCapacity = value;
                    RaisePropertyChanged(() => AuxLuboilCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.BilgeCapacity"/>
        /// </summary>
        public float BilgeCapacity
        {
            // A non-nullable float, so with no entity this yields 0f, which a view cannot tell
            // apart from a stored zero.
            get { return Entity != null ? Entity.BilgeCapacity : default(float); }
            set
            {
                // Because the type is float, not float?, a view has no way to clear this value.
                // Writing 0f over 0f simply returns early.
                if (Entity != null && !Equals(Entity.BilgeCapacity, value))
                {
                    Entity.BilgeCapacity = value;
                    RaisePropertyChanged(() => BilgeCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.BilgeRob"/>
        /// </summary>
        public float? BilgeRob
        {
            get { return Entity != null ? Entity.BilgeRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.BilgeRob, value))
                {
                    // Writes straight into the wrapped entity; no copy of the earlier value is
                    // kept here to restore later.
                    Entity.BilgeRob = value;
                    RaisePropertyChanged(() => BilgeRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.CLOLuboilCapacity"/>
        /// </summary>
        public float? CLOLuboilCapacity
        {
            get { return Entity != null ? Entity.CLOLuboilCapacity : default(float?); }
            set
            {
                // Boxed float equality treats NaN as equal to itself, so writing NaN over NaN
                // returns early instead of notifying again.
                if (Entity != null && !Equals(Entity.CLOLuboilCapacity, value))
                {
                    Entity.CLOLuboilCapacity = value;
                    RaisePropertyChanged(() => CLOLuboilCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.ClyLubeOilRob"/>
        /// </summary>
        public float? ClyLubeOilRob
        {
            get { return Entity != null ? Entity.ClyLubeOilRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.ClyLubeOilRob, value))
                {
                    Entity.ClyLubeOilRob = value;
                    // When 3.2f is set, the event for this property fires only after the entity
                    // holds 3.2f, so handlers never see the old value.
                    RaisePropertyChanged(() => ClyLubeOilRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.CrankCaseRob"/>
        /// </summary>
        public float? CrankCaseRob
        {
            get { return Entity != null ? Entity.CrankCaseRob : default(float?); }
            set
            {
                // With no entity, setting 5f does nothing: no exception, no notification, and the
                // getter keeps returning null.
                if (Entity != null && !Equals(Entity.CrankCaseRob, value))
                {
                    Entity.CrankCaseRob = value;
                    RaisePropertyChanged(() => CrankCaseRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.CrankLuboilCapacity"/>
        /// </summary>
        public float? CrankLuboilCapacity
        {
            get { return Entity != null ? Entity.CrankLuboilCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrankLuboilCapacity, value))
                {
                    Entity.CrankLuboilCapacity = value;
                    RaisePropertyChanged(() => CrankLuboilCapacity);
                    // Runs once for each effective change: setting 4f, 4f, then 6f from null calls
                    // it twice, because the second 4f returns early.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.DoCapacity"/>
        /// </summary>
        public float? DoCapacity
        {
            // Null comes back both when there is no entity and when the entity's value is null, so
            // this property alone cannot tell the two apart.
            get { return Entity != null ? Entity.DoCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.DoCapacity, value))
                {
                    Entity.DoCapacity = value;
                    RaisePropertyChanged(() => DoCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.DoRob"/>
        /// </summary>
        public float? DoRob
        {
            get { return Entity != null ? Entity.DoRob : default(float?); }
            set
            {
                // Positive and negative zero compare equal as floats, so writing -0f over 0f
                // returns early.
                if (Entity != null && !Equals(Entity.DoRob, value))
                {
                    Entity.DoRob = value;
                    RaisePropertyChanged(() => DoRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FWDomesticCapacity"/>
        /// </summary>
        public float? FWDomesticCapacity
        {
            get { return Entity != null ? Entity.FWDomesticCapacity : default(float?); }
            set
            {
                // No range check is made, so a negative value such as -10f is stored and notified
                // like any other.
                if (Entity != null && !Equals(Entity.FWDomesticCapacity, value))
                {
                    Entity.FWDomesticCapacity = value;
                    RaisePropertyChanged(() => FWDomesticCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FWTechnicalCapacity"/>
        /// </summary>
        public float? FWTechnicalCapacity
        {
            get { return Entity != null ? Entity.FWTechnicalCapacity : default(float?); }
            set
            {
                // Stored independently of FwTech; setting either one neither reads nor changes the
                // other.
                if (Entity != null && !Equals(Entity.FWTechnicalCapacity, value))
                {
                    Entity.FWTechnicalCapacity = value;
                    RaisePropertyChanged(() => FWTechnicalCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FoCapacity"/>
        /// </summary>
        public float? FoCapacity
        {
            get { return Entity != null ? Entity.FoCapacity : default(float?); }
            set
            {
                // Nothing relates this value to FoRob: FoRob 900f alongside FoCapacity 800f is
                // accepted as is.
                if (Entity != null && !Equals(Entity.FoCapacity, value))
                {
                    Entity.FoCapacity = value;
                    RaisePropertyChanged(() => FoCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FoRob"/>
        /// </summary>
        public float? FoRob
        {
            get { return Entity != null ? Entity.FoRob : default(float?); }
            set
            {
                // Clearing with null after 250f counts as a change, since boxed 250f and null are
                // unequal, so the entity gets null and the view is notified.
                if (Entity != null && !Equals(Entity.FoRob, value))
                {
                    Entity.FoRob = value;
                    RaisePropertyChanged(() => FoRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FuelRobs"/>
        /// </summary>
        public List<PortEventAttributeDetail> FuelRobs
        {
            // Returns the entity's own list instance. Adding or removing items through it alters
            // the entity without passing through the setter, so no notification or dirty marking
            // follows.
            get { return Entity != null ? Entity.FuelRobs : default(List<PortEventAttributeDetail>); }
            set
            {
                // For a list, Equals is reference equality. Assigning the same instance back, even
                // after its contents changed, returns early, while a new list holding identical
                // items counts as a change.
                if (Entity != null && !Equals(Entity.FuelRobs, value))
                {
                    Entity.FuelRobs = value;
                    RaisePropertyChanged(() => FuelRobs);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FwRob"/>
        /// </summary>
        public float? FwRob
        {
            // If other code sets the entity's field directly, the next read returns that value,
            // but views are not told, since only this setter notifies.
            get { return Entity != null ? Entity.FwRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.FwRob, value))
                {
                    Entity.FwRob = value;
                    RaisePropertyChanged(() => FwRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FwTech"/>
        /// </summary>
        public float? FwTech
        {
            get { return Entity != null ? Entity.FwTech : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.FwTech, value))
                {
                    Entity.FwTech = value;
                    RaisePropertyChanged(() => FwTech);
                    // A view bound to FwTech refreshes only from this call; FWTechnicalCapacity
                    // receives no event when FwTech changes.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.GeneralLubOilRob"/>
        /// </summary>
        public float? GeneralLubOilRob
        {
            get { return Entity != null ? Entity.GeneralLubOilRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.GeneralLubOilRob, value))
                {
                    // Overwrites without merging or validation: 40f then 35f leaves 35f, with one
                    // notification for each write.
                    Entity.GeneralLubOilRob = value;
                    RaisePropertyChanged(() => GeneralLubOilRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.GeneralLuboilCapacity"/>
        /// </summary>
        public float? GeneralLuboilCapacity
        {
            get { return Entity != null ? Entity.GeneralLuboilCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.GeneralLuboilCapacity, value))
                {
                    Entity.GeneralLuboilCapacity = value;
                    RaisePropertyChanged(() => GeneralLuboilCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.GoCapacity"/>
        /// </summary>
        public float? GoCapacity
        {
            get { return Entity != null ? Entity.GoCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.GoCapacity, value))
                {
                    Entity.GoCapacity = value;
                    RaisePropertyChanged(() => GoCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.GoRob"/>
        /// </summary>
        public float? GoRob
        {
            get { return Entity != null ? Entity.GoRob : default(float?); }
            set
            {
                // Compares against the entity's current value, not the last value set through this
                // wrapper. If the entity was changed directly to 3f, setting 3f here returns
                // early.
                if (Entity != null && !Equals(Entity.GoRob, value))
                {
                    Entity.GoRob = value;
                    RaisePropertyChanged(() => GoRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.LngCapacity"/>
        /// </summary>
        public float? LngCapacity
        {
            get { return Entity != null ? Entity.LngCapacity : default(float?); }
            set
            {
                // Independent of LngCargoCapacity and LngRob; none of the three is derived from
                // the others.
                if (Entity != null && !Equals(Entity.LngCapacity, value))
                {
                    Entity.LngCapacity = value;
                    RaisePropertyChanged(() => LngCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.LngRob"/>
        /// </summary>
        public float? LngRob
        {
            get { return Entity != null ? Entity.LngRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LngRob, value))
                {
                    Entity.LngRob = value;
                    RaisePropertyChanged(() => LngRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.LsfoCapacity"/>
        /// </summary>
        public float? LsfoCapacity
        {
            get { return Entity != null ? Entity.LsfoCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LsfoCapacity, value))
                {
                    // The entity is assigned before notification, so if that assignment throws, no
                    // event fires and AddConditionalIsDirty is not called.
                    Entity.LsfoCapacity = value;
                    RaisePropertyChanged(() => LsfoCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.LsfoRob"/>
        /// </summary>
        public float? LsfoRob
        {
            get { return Entity != null ? Entity.LsfoRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LsfoRob, value))
                {
                    Entity.LsfoRob = value;
                    RaisePropertyChanged(() => LsfoRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SewageCapacity"/>
        /// </summary>
        public float? SewageCapacity
        {
            get { return Entity != null ? Entity.SewageCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SewageCapacity, value))
                {
                    // Kept apart from SewageCapacityGreyWater; each has its own setter, event and
                    // dirty call.
                    Entity.SewageCapacity = value;
                    RaisePropertyChanged(() => SewageCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SewageRob"/>
        /// </summary>
        public float? SewageRob
        {
            get { return Entity != null ? Entity.SewageRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SewageRob, value))
                {
                    Entity.SewageRob = value;
                    RaisePropertyChanged(() => SewageRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SlopCapacity"/>
        /// </summary>
        public float SlopCapacity
        {
            // Same non-nullable rule as BilgeCapacity: with no entity it yields 0f, and it cannot
            // be cleared to null.
            get { return Entity != null ? Entity.SlopCapacity : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopCapacity, value))
                {
                    Entity.SlopCapacity = value;
                    RaisePropertyChanged(() => SlopCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SlopRob"/>
        /// </summary>
        public float? SlopRob
        {
            get { return Entity != null ? Entity.SlopRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SlopRob, value))
                {
                    Entity.SlopRob = value;
                    RaisePropertyChanged(() => SlopRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SludgeCapacity"/>
        /// </summary>
        public float SludgeCapacity
        {
            // BilgeCapacity, SlopCapacity and SludgeCapacity are the only float properties here
            // without null, so each reads 0f when there is no entity.
            get { return Entity != null ? Entity.SludgeCapacity : default(float); }
            set
            {
                if (Entity != null && !Equals(Entity.SludgeCapacity, value))
                {
                    Entity.SludgeCapacity = value;
                    RaisePropertyChanged(() => SludgeCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SludgeRob"/>
        /// </summary>
        public float? SludgeRob
        {
            get { return Entity != null ? Entity.SludgeRob : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SludgeRob, value))
                {
                    Entity.SludgeRob = value;
                    RaisePropertyChanged(() => SludgeRob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            // With no entity this is null, the same as an entity whose identifier was never set.
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                // The comparison is ordinal and exact, so "A1 " with a trailing space over "A1" is
                // stored as a change.
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.VesMinDrft"/>
        /// </summary>
        public double? VesMinDrft
        {
            // The only double-valued property; the value is stored and compared as a double, with
            // no narrowing to float.
            get { return Entity != null ? Entity.VesMinDrft : default(double?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesMinDrft, value))
                {
                    Entity.VesMinDrft = value;
                    RaisePropertyChanged(() => VesMinDrft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.VoyageRunningHourList"/>
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageRunningHour> VoyageRunningHourList
        {
            // Hands out the entity's list itself, so edits to its items bypass the setter and
            // raise nothing for this property.
            get { return Entity != null ? Entity.VoyageRunningHourList : default(List<EvraTo.Contracts.Custom.VoyageReporting.VoyageRunningHour>); }
            set
            {
                // A different list instance is required for a change to register: reassigning the
                // instance already held returns early even if its items were edited.
                if (Entity != null && !Equals(Entity.VoyageRunningHourList, value))
                {
                    Entity.VoyageRunningHourList = value;
                    RaisePropertyChanged(() => VoyageRunningHourList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.IsFromPortFaop"/>
        /// </summary>
        public bool IsFromPortFaop
        {
            // A non-nullable bool, so false is returned both when there is no entity and when the
            // flag is simply off.
            get { return Entity != null ? Entity.IsFromPortFaop : default(bool); }
            set
            {
                // Setting true and then true again raises one notification and one dirty call;
                // only the first write differs.
                if (Entity != null && !Equals(Entity.IsFromPortFaop, value))
                {
                    Entity.IsFromPortFaop = value;
                    RaisePropertyChanged(() => IsFromPortFaop);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.FwdDraft"/>
        /// </summary>
        public float? FwdDraft
        {
            // FwdDraft, MidDraft and AftDraft are each stored on their own, are float while
            // VesMinDrft is double, and none is derived from another.
            get { return Entity != null ? Entity.FwdDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.FwdDraft, value))
                {
                    Entity.FwdDraft = value;
                    RaisePropertyChanged(() => FwdDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.MidDraft"/>
        /// </summary>
        public float? MidDraft
        {
            get { return Entity != null ? Entity.MidDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.MidDraft, value))
                {
                    // Not computed from the other drafts: setting FwdDraft and AftDraft to 8f
                    // leaves MidDraft as it was.
                    Entity.MidDraft = value;
                    RaisePropertyChanged(() => MidDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.AftDraft"/>
        /// </summary>
        public float? AftDraft
        {
            get { return Entity != null ? Entity.AftDraft : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.AftDraft, value))
                {
                    Entity.AftDraft = value;
                    RaisePropertyChanged(() => AftDraft);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.IsVesCount"/>
        /// </summary>
        public bool IsVesCount
        {
            // Toggling false, true, false raises three notifications, since each write differs
            // from the value held.
            get { return Entity != null ? Entity.IsVesCount : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesCount, value))
                {
                    Entity.IsVesCount = value;
                    RaisePropertyChanged(() => IsVesCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.RobSewageGreyWater"/>
        /// </summary>
        public float? RobSewageGreyWater
        {
            get { return Entity != null ? Entity.RobSewageGreyWater : default(float?); }
            set
            {
                // Independent of SewageRob; setting one leaves the other and its bindings
                // untouched.
                if (Entity != null && !Equals(Entity.RobSewageGreyWater, value))
                {
                    Entity.RobSewageGreyWater = value;
                    RaisePropertyChanged(() => RobSewageGreyWater);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.SewageCapacityGreyWater"/>
        /// </summary>
        public float? SewageCapacityGreyWater
        {
            get { return Entity != null ? Entity.SewageCapacityGreyWater : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.SewageCapacityGreyWater, value))
                {
                    Entity.SewageCapacityGreyWater = value;
                    RaisePropertyChanged(() => SewageCapacityGreyWater);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.LngCargoCapacity"/>
        /// </summary>
        public float? LngCargoCapacity
        {
            get { return Entity != null ? Entity.LngCargoCapacity : default(float?); }
            set
            {
                if (Entity != null && !Equals(Entity.LngCargoCapacity, value))
                {
                    Entity.LngCargoCapacity = value;
                    RaisePropertyChanged(() => LngCargoCapacity);
                    // Like every setter here, the dirty call comes last, after the entity holds
                    // the value and views have been told.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VoyageReportPrevFaopDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            // Returns null with no entity, so a view cannot distinguish a missing entity from an
            // unset identifier.
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                // Case counts in the comparison, so "p1" over "P1" is stored, notified and passed
                // on for dirty marking.
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
