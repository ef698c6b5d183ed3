/*
 * Wraps one imported fuel correction row so views can bind to and edit its fields, and adds the
 * row's input checks. Each property reads through to the wrapped entity. When an entity is present
 * and the value differs by static object.Equals, the setter writes it back, calls
 * RaisePropertyChanged for that property, and calls AddConditionalIsDirty. CreateValidations
 * registers three rules through AddPropertyValidation, and their lambdas read the current property
 * values whenever they run. A rule's outcome therefore follows later edits, such as marking the
 * row deleted. The rules exist only after CreateValidations is called; neither constructor calls
 * it.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.ImportCII
{
    /// <summary>
    /// A pos event fuel correction import detail, as its views show and edit it.
    /// </summary>
    public class PosEventFuelCorrectionImportDetailViewModel : BaseEntityWrapper<PosEventFuelCorrectionImportDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, navigation context and flags to the base constructor with false
        /// fixed as the third base argument; no validation is set up here.
        /// </summary>
        public PosEventFuelCorrectionImportDetailViewModel(PosEventFuelCorrectionImportDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Builds the wrapper with no entity argument. While Entity is null, getters return
        /// defaults: Guid.Empty for RecordIdenifier, false for the bools and null for the rest.
        /// Setters discard whatever they are given.
        /// </summary>
        public PosEventFuelCorrectionImportDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.ActivityFromPort"/>
        /// </summary>
        public string? ActivityFromPort
        {
            // Returns null both when Entity is missing and when the entity holds no from-port, so
            // a null here does not say which case applies.
            get { return Entity != null ? Entity.ActivityFromPort : default(string?); }
            set
            {
                // Strings compare by content, so writing an equal string leaves the entity
                // untouched and raises nothing. Null and an empty string are treated as different
                // values.
                if (Entity != null && !Equals(Entity.ActivityFromPort, value))
                {
                    Entity.ActivityFromPort = value;
                    // The notification follows the store so that a handler reading
                    // ActivityFromPort sees the new value; every setter in the class keeps this
                    // store, notify, mark order.
                    RaisePropertyChanged(() => ActivityFromPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.ActivityToPort"/>
        /// </summary>
        public string? ActivityToPort
        {
            get { return Entity != null ? Entity.ActivityToPort : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityToPort, value))
                {
                    Entity.ActivityToPort = value;
                    RaisePropertyChanged(() => ActivityToPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.AttributeDetails"/>
        /// </summary>
        public List<PosFuelCorrectionAttributeImportDetail> AttributeDetails
        {
            // Hands out the entity's list itself, so changes to its items or membership reach the
            // entity but trigger neither a notification nor an AddConditionalIsDirty call.
            get { return Entity != null ? Entity.AttributeDetails : default(List<PosFuelCorrectionAttributeImportDetail>); }
            set
            {
                // Compares list references only: a fresh list with the same items is still stored
                // and notified, and re-assigning the current instance does nothing.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.CorrectionActivityName"/>
        /// </summary>
        public string? CorrectionActivityName
        {
            get { return Entity != null ? Entity.CorrectionActivityName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.CorrectionActivityName, value))
                {
                    Entity.CorrectionActivityName = value;
                    RaisePropertyChanged(() => CorrectionActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // DateTime values compare by ticks and ignore Kind, so the same instant tagged with a
            // different Kind counts as equal and is not stored.
            get { return Entity != null ? Entity.EndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.FcdDistance"/>
        /// </summary>
        public decimal? FcdDistance
        {
            // Decimal equality ignores scale: writing 12.50 over a stored 12.5 counts as no
            // change, so the entity keeps 12.5 and nothing is raised.
            get { return Entity != null ? Entity.FcdDistance : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdDistance, value))
                {
                    Entity.FcdDistance = value;
                    RaisePropertyChanged(() => FcdDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.FcdEndReading"/>
        /// </summary>
        public decimal? FcdEndReading
        {
            get { return Entity != null ? Entity.FcdEndReading : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdEndReading, value))
                {
                    // The readings and FcdDistance are stored independently, and no line here
                    // derives one from the others. A start of 100 and an end of 150 leave
                    // FcdDistance at whatever was last set.
                    Entity.FcdEndReading = value;
                    RaisePropertyChanged(() => FcdEndReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.FcdStartReading"/>
        /// </summary>
        public decimal? FcdStartReading
        {
            get { return Entity != null ? Entity.FcdStartReading : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdStartReading, value))
                {
                    Entity.FcdStartReading = value;
                    RaisePropertyChanged(() => FcdStartReading);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.FromPort"/>
        /// </summary>
        public string? FromPort
        {
            // FromPort and ActivityFromPort are separate entity fields with identical handling;
            // setting one does not touch the other.
            get { return Entity != null ? Entity.FromPort : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.FromPort, value))
                {
                    Entity.FromPort = value;
                    RaisePropertyChanged(() => FromPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // All three rules in CreateValidations read IsDeleted. While it is true, each rule
            // yields null, so a deleted row passes every check even with its type and dates empty.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Goes through the same change test, so setting true twice in a row notifies and
                // marks only once.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PlkIdFuelCorrectionType"/>
        /// </summary>
        public string PlkIdFuelCorrectionType
        {
            // Declared without ?, unlike most strings here, yet the getter still returns null when
            // Entity is missing, and the mandatory-type rule treats that null as empty.
            get { return Entity != null ? Entity.PlkIdFuelCorrectionType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionType, value))
                {
                    Entity.PlkIdFuelCorrectionType = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PlkIdReason"/>
        /// </summary>
        public string? PlkIdReason
        {
            get { return Entity != null ? Entity.PlkIdReason : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdReason, value))
                {
                    Entity.PlkIdReason = value;
                    RaisePropertyChanged(() => PlkIdReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PlkIdUnit"/>
        /// </summary>
        public string? PlkIdUnit
        {
            get { return Entity != null ? Entity.PlkIdUnit : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdUnit, value))
                {
                    // PlkIdUnit and UnitName are stored separately, so setting one neither fills
                    // nor clears the other.
                    Entity.PlkIdUnit = value;
                    RaisePropertyChanged(() => PlkIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosActivityFromDate"/>
        /// </summary>
        public DateTime? PosActivityFromDate
        {
            get { return Entity != null ? Entity.PosActivityFromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosActivityFromDate, value))
                {
                    Entity.PosActivityFromDate = value;
                    RaisePropertyChanged(() => PosActivityFromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosActivityFromStatus"/>
        /// </summary>
        public string? PosActivityFromStatus
        {
            get { return Entity != null ? Entity.PosActivityFromStatus : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosActivityFromStatus, value))
                {
                    Entity.PosActivityFromStatus = value;
                    RaisePropertyChanged(() => PosActivityFromStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosActivityName"/>
        /// </summary>
        public string? PosActivityName
        {
            get { return Entity != null ? Entity.PosActivityName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosActivityName, value))
                {
                    Entity.PosActivityName = value;
                    RaisePropertyChanged(() => PosActivityName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosActivityToDate"/>
        /// </summary>
        public DateTime? PosActivityToDate
        {
            // PosActivityFromDate and PosActivityToDate take no part in the checks, which cover
            // only StartDate and EndDate, so these two may be null or in either order.
            get { return Entity != null ? Entity.PosActivityToDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosActivityToDate, value))
                {
                    Entity.PosActivityToDate = value;
                    RaisePropertyChanged(() => PosActivityToDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosActivityToStatus"/>
        /// </summary>
        public string? PosActivityToStatus
        {
            get { return Entity != null ? Entity.PosActivityToStatus : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.PosActivityToStatus, value))
                {
                    Entity.PosActivityToStatus = value;
                    RaisePropertyChanged(() => PosActivityToStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.PosId"/>
        /// </summary>
        public string? PosId
        {
            // A null entity and a null PosId read the same here, so callers needing the difference
            // must test Entity themselves.
            get { return Entity != null ? Entity.PosId : default(string?); }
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
        /// <see cref="PosEventFuelCorrectionImportDetail.RecordIdenifier"/>
        /// </summary>
        public Guid RecordIdenifier
        {
            // Guid is a value type, so a missing entity reads as Guid.Empty rather than null and
            // cannot be told apart from an empty identifier through this getter.
            get { return Entity != null ? Entity.RecordIdenifier : default(Guid); }
            set
            {
                // Guids compare by value, so assigning a new Guid instance with the same value is
                // ignored.
                if (Entity != null && !Equals(Entity.RecordIdenifier, value))
                {
                    Entity.RecordIdenifier = value;
                    RaisePropertyChanged(() => RecordIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.RecordStatus"/>
        /// </summary>
        public string? RecordStatus
        {
            // Free text: the setter stores any string, so a status outside the expected set is not
            // rejected here.
            get { return Entity != null ? Entity.RecordStatus : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.RecordStatus, value))
                {
                    Entity.RecordStatus = value;
                    RaisePropertyChanged(() => RecordStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.Remark"/>
        /// </summary>
        public string? Remark
        {
            get { return Entity != null ? Entity.Remark : default(string?); }
            set
            {
                // Null and an empty string differ under Equals, so changing a null remark to empty
                // counts as a change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.SpaId"/>
        /// </summary>
        public string? SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // Read by two rules, its own presence check and the order check on EndDate, so
            // changing StartDate can change the EndDate rule's result the next time that rule
            // runs.
            get { return Entity != null ? Entity.StartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.ToPort"/>
        /// </summary>
        public string? ToPort
        {
            get { return Entity != null ? Entity.ToPort : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.ToPort, value))
                {
                    Entity.ToPort = value;
                    RaisePropertyChanged(() => ToPort);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalDo"/>
        /// </summary>
        public decimal? TotalDo
        {
            get { return Entity != null ? Entity.TotalDo : default(decimal?); }
            set
            {
                // Each total is its own nullable decimal where null means unset and stays distinct
                // from 0, so writing 0 over null is stored and notified.
                if (Entity != null && !Equals(Entity.TotalDo, value))
                {
                    Entity.TotalDo = value;
                    RaisePropertyChanged(() => TotalDo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalFo"/>
        /// </summary>
        public decimal? TotalFo
        {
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
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalGo"/>
        /// </summary>
        public decimal? TotalGo
        {
            get { return Entity != null ? Entity.TotalGo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalGo, value))
                {
                    Entity.TotalGo = value;
                    RaisePropertyChanged(() => TotalGo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalLng"/>
        /// </summary>
        public decimal? TotalLng
        {
            get { return Entity != null ? Entity.TotalLng : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalLng, value))
                {
                    Entity.TotalLng = value;
                    RaisePropertyChanged(() => TotalLng);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalLngCargo"/>
        /// </summary>
        public decimal? TotalLngCargo
        {
            get { return Entity != null ? Entity.TotalLngCargo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalLngCargo, value))
                {
                    Entity.TotalLngCargo = value;
                    RaisePropertyChanged(() => TotalLngCargo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalLpgButane"/>
        /// </summary>
        public decimal? TotalLpgButane
        {
            get { return Entity != null ? Entity.TotalLpgButane : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalLpgButane, value))
                {
                    Entity.TotalLpgButane = value;
                    RaisePropertyChanged(() => TotalLpgButane);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalLpgPropane"/>
        /// </summary>
        public decimal? TotalLpgPropane
        {
            get { return Entity != null ? Entity.TotalLpgPropane : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalLpgPropane, value))
                {
                    Entity.TotalLpgPropane = value;
                    RaisePropertyChanged(() => TotalLpgPropane);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.TotalLsfo"/>
        /// </summary>
        public decimal? TotalLsfo
        {
            get { return Entity != null ? Entity.TotalLsfo : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalLsfo, value))
                {
                    Entity.TotalLsfo = value;
                    RaisePropertyChanged(() => TotalLsfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.UnitName"/>
        /// </summary>
        public string? UnitName
        {
            get { return Entity != null ? Entity.UnitName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.VesId"/>
        /// </summary>
        public string? VesId
        {
            get { return Entity != null ? Entity.VesId : default(string?); }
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
        /// <see cref="PosEventFuelCorrectionImportDetail.IsCreated"/>
        /// </summary>
        public bool IsCreated
        {
            // Reads false without an entity, like IsDeleted, but none of the rules registered by
            // CreateValidations read it.
            get { return Entity != null ? Entity.IsCreated : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCreated, value))
                {
                    Entity.IsCreated = value;
                    RaisePropertyChanged(() => IsCreated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosEventFuelCorrectionImportDetail.ActivityStatus"/>
        /// </summary>
        public string ActivityStatus
        {
            // Declared as string without ?, unlike most strings here; both accessors behave the
            // same either way and return null without an entity.
            get { return Entity != null ? Entity.ActivityStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActivityStatus, value))
                {
                    Entity.ActivityStatus = value;
                    RaisePropertyChanged(() => ActivityStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The checks of a row the user adds by hand: its correction type and its period.
        /// </summary>
        public void CreateValidations()
        {
            // Fails only on missing or whitespace-only text. With IsDeleted false, null, an empty
            // string or three spaces yield the message, while any visible character passes. A
            // deleted row always yields null, the no-error result.
            AddPropertyValidation(() => PlkIdFuelCorrectionType, () => !IsDeleted && string.IsNullOrWhiteSpace(PlkIdFuelCorrectionType) ? "Correction type is mandatory." : null);
            // Checks only presence; whether the start precedes the end is left to the EndDate
            // rule, so an order error is reported on EndDate, not here.
            AddPropertyValidation(() => StartDate, () => !IsDeleted && StartDate == null ? "Start date is mandatory." : null);
            // Evaluated in order: deleted rows pass, then a missing end date is reported, then the
            // order is checked. The comparison is lifted over nullables, so with StartDate null it
            // is false and no order error appears; the StartDate rule reports that case. Times
            // count: an end one hour before the start on the same day fails. An end equal to the
            // start passes because the test is strict.
            AddPropertyValidation(() => EndDate, () => IsDeleted ? null : EndDate == null ? "End date is mandatory." : EndDate < StartDate ? "End date cannot be before start date." : null);
        }
        #endregion
    }
}
