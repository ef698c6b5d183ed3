/*
 * Wraps a PortEvent for editing in views: each entity-backed property reads through to the wrapped
 * entity, giving null or false when there is none. On a real change, a setter writes the value to
 * the entity, raises property-changed and calls AddConditionalIsDirty. PersonInCharge is the
 * exception: it is held in a field of this class rather than on the entity. Callers pick one of
 * the Add…Validations methods to register rules through AddPropertyValidation. Those rules are
 * lambdas, so they read FaopOrMaxDate, LastUpdatedEventDate, IsInBoundMandatory and GetEventName
 * when they run, not when they are registered.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.PortEventTypes;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A port event, as its views show and edit it.
    /// </summary>
    public class PortEventViewModel : BaseEntityWrapper<PortEvent>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument, where the
        /// new-record constructor passes true; the dirty-marking and delete-confirmation flags go
        /// to the base unchanged.
        /// </summary>
        public PortEventViewModel(PortEvent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PortEventViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PortEvent(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PortEvent.CrwId"/>
        /// </summary>
        public string CrwId
        {
            // Every entity-backed getter below uses the null-conditional read, so a wrapper with
            // no entity yields null instead of throwing.
            get { return Entity?.CrwId; }
            set
            {
                // Every setter below follows the same pattern. With no entity the value is
                // silently dropped. The static object.Equals treats two nulls as equal, so
                // assigning null over null raises no notification and marks nothing dirty.
                if (Entity != null && !Equals(Entity.CrwId, value))
                {
                    Entity.CrwId = value;
                    RaisePropertyChanged(() => CrwId);
                    // Comes after the entity write and the notification, so anything reacting to
                    // the dirty state already sees the new value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.CrwIdTp"/>
        /// </summary>
        public string CrwIdTp
        {
            get { return Entity?.CrwIdTp; }
            set
            {
                if (Entity != null && !Equals(Entity.CrwIdTp, value))
                {
                    Entity.CrwIdTp = value;
                    RaisePropertyChanged(() => CrwIdTp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.IsCargoAddedFromService"/>
        /// </summary>
        public bool IsCargoAddedFromService
        {
            // A non-nullable bool cannot take the null-conditional result, so a missing entity
            // reads as false.
            get { return Entity != null ? Entity.IsCargoAddedFromService : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCargoAddedFromService, value))
                {
                    Entity.IsCargoAddedFromService = value;
                    RaisePropertyChanged(() => IsCargoAddedFromService);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity?.PsfId; }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.CrewSurName"/>
        /// </summary>
        public string CrewSurName
        {
            get { return Entity?.CrewSurName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSurName, value))
                {
                    Entity.CrewSurName = value;
                    RaisePropertyChanged(() => CrewSurName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity?.CrewMiddleName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfFrom"/>
        /// </summary>
        public DateTime? PsfFrom
        {
            get { return Entity?.PsfFrom; }
            set
            {
                // Nullable values are boxed for Equals, which compares the dates by value. Setting
                // the same instant twice changes nothing; going from a date to null counts as a
                // change.
                if (Entity != null && !Equals(Entity.PsfFrom, value))
                {
                    Entity.PsfFrom = value;
                    RaisePropertyChanged(() => PsfFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfTo"/>
        /// </summary>
        public DateTime? PsfTo
        {
            get { return Entity?.PsfTo; }
            set
            {
                if (Entity != null && !Equals(Entity.PsfTo, value))
                {
                    Entity.PsfTo = value;
                    RaisePropertyChanged(() => PsfTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfDistance"/>
        /// </summary>
        public decimal? PsfDistance
        {
            get { return Entity?.PsfDistance; }
            set
            {
                // Decimal equality is numeric, so setting 1.00 when 1.0 is stored counts as no
                // change, and the stored scale stays 1.0.
                if (Entity != null && !Equals(Entity.PsfDistance, value))
                {
                    Entity.PsfDistance = value;
                    RaisePropertyChanged(() => PsfDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfComment"/>
        /// </summary>
        public string PsfComment
        {
            get { return Entity?.PsfComment; }
            set
            {
                if (Entity != null && !Equals(Entity.PsfComment, value))
                {
                    Entity.PsfComment = value;
                    RaisePropertyChanged(() => PsfComment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfIsInBound"/>
        /// </summary>
        public bool? PsfIsInBound
        {
            // Three states: true, false, or null for no choice yet. Null is what
            // AddInBoundValidation reports when the choice is mandatory.
            get { return Entity?.PsfIsInBound; }
            set
            {
                if (Entity != null && !Equals(Entity.PsfIsInBound, value))
                {
                    Entity.PsfIsInBound = value;
                    RaisePropertyChanged(() => PsfIsInBound);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.PsfSecurity"/>
        /// </summary>
        public string PsfSecurity
        {
            get { return Entity?.PsfSecurity; }
            set
            {
                if (Entity != null && !Equals(Entity.PsfSecurity, value))
                {
                    Entity.PsfSecurity = value;
                    RaisePropertyChanged(() => PsfSecurity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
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
        /// <see cref="PortEvent.PpfId"/>
        /// </summary>
        public string PpfId
        {
            get { return Entity?.PpfId; }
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
        /// <see cref="PortEvent.PosId"/>
        /// </summary>
        public string PosId
        {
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
        /// <see cref="PortEvent.PsfLop"/>
        /// </summary>
        public Byte? PsfLop
        {
            // default(Byte?) is null, so this behaves the same as the null-conditional reads used
            // elsewhere.
            get { return Entity != null ? Entity.PsfLop : default(Byte?); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfLop, value))
                {
                    Entity.PsfLop = value;
                    RaisePropertyChanged(() => PsfLop);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.IsPsfLop"/>
        /// </summary>
        public bool IsPsfLop
        {
            get { return Entity != null ? Entity.IsPsfLop : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPsfLop, value))
                {
                    Entity.IsPsfLop = value;
                    RaisePropertyChanged(() => IsPsfLop);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PortEvent.LastUpdatedEventDate"/>
        /// </summary>
        public DateTime? LastUpdatedEventDate
        {
            // GetFromDateError uses this as the lower bound for PsfFrom; when it is null, that
            // check is skipped.
            get { return Entity != null ? Entity.LastUpdatedEventDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LastUpdatedEventDate, value))
                {
                    Entity.LastUpdatedEventDate = value;
                    RaisePropertyChanged(() => LastUpdatedEventDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The FAOP date of the port call (or the latest event date): the event cannot end after it.
        /// </summary>
        public DateTime? FaopOrMaxDate { get; set; }

        /// <summary>
        /// Names the FAOP the event is checked against in the date messages ("current" by default).
        /// </summary>
        public string FaopValidationMessage { get; set; }

        /// <summary>True when the in-bound / out-bound choice must be made.</summary>
        public bool IsInBoundMandatory { get; set; }

        /// <summary>Gives the name of the event for the validation messages.</summary>
        public Func<string> GetEventName;

        /// <summary>
        /// Backing field for PersonInCharge. Unlike the properties above, this value lives in the
        /// view model and is not written to the entity here.
        /// </summary>
        private string _personInCharge;
        /// <summary>The full name of the crew member in charge of the event.</summary>
        public string PersonInCharge
        {
            get { return _personInCharge; }
            set
            {
                // AddConditionalIsDirty runs only when Set returns true.
                if (Set(() => PersonInCharge, ref _personInCharge, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>An event without its end date is saved as incomplete.</summary>
        public void SetIsIncompleteFlag()
        {
            // With no entity there is nothing to flag, and the call does nothing.
            if (Entity != null)
            {
                // The flag is a snapshot taken at the time of the call. If PsfTo is null the event
                // is flagged incomplete, but a later edit to PsfTo does not update the flag, so
                // call this after the last edit.
                Entity.PsfIsIncompleteEvent = !PsfTo.HasValue;
            }
        }

        /// <summary>The event date: given, not before the last event and not after the FAOP.</summary>
        public void AddOneDateValidations()
        {
            // Only the from date and the in-bound choice are checked; PsfTo gets no rule in this
            // mode.
            AddPropertyValidation(() => PsfFrom, () => GetFromDateError(true));
            AddInBoundValidation();
        }

        /// <summary>Both event dates: given, in order, after the last event and not after the FAOP.</summary>
        public void AddTwoDateValidations()
        {
            // The to date is mandatory here. Its rule checks ordering against PsfFrom and the FAOP
            // bound.
            AddPropertyValidation(() => PsfFrom, () => GetFromDateError(true));
            AddPropertyValidation(() => PsfTo, () => GetToDateError(true));
            AddInBoundValidation();
        }

        /// <summary>The from date is needed; the to date, when given, follows it within the FAOP.</summary>
        public void AddTwoDateBasicValidations()
        {
            AddPropertyValidation(() => PsfFrom, () => GetFromDateError(true));
            // Passing false means a blank to date gives no error. A to date that is given is still
            // checked for order and against the FAOP bound, but no in-bound rule is added.
            AddPropertyValidation(() => PsfTo, () => GetToDateError(false));
        }

        private void AddInBoundValidation()
        {
            // Both branches return a string, and empty means valid. When the choice is not
            // mandatory, a null PsfIsInBound passes.
            AddPropertyValidation(() => PsfIsInBound, () => IsInBoundMandatory && !PsfIsInBound.HasValue ? string.Format("{0} in bound / out bound cannot be blank.", EventName) : string.Empty);
        }

        /// <summary>
        /// Falls back to "Event" when no delegate is set or when the delegate returns null, so the
        /// messages always have a subject.
        /// </summary>
        private string EventName => GetEventName?.Invoke() ?? "Event";

        private string GetFromDateError(bool isMandatory)
        {
            // A blank from date is an error only in the mandatory modes; all three modes above
            // pass true.
            if (!PsfFrom.HasValue)
            {
                return isMandatory ? string.Format("{0} from date cannot be blank.", EventName) : string.Empty;
            }
            // Lifted comparison on nullables, so a from date equal to LastUpdatedEventDate passes.
            // For example, with a last event at 10:00, a from date of 09:59 fails and 10:00
            // passes.
            if (LastUpdatedEventDate.HasValue && PsfFrom < LastUpdatedEventDate)
            {
                return string.Format("{0} from date cannot be before the last event date.", EventName);
            }
            // The FAOP bound is inclusive: a from date equal to FaopOrMaxDate passes, and one a
            // minute later fails. string.Format writes a null FaopValidationMessage as empty text.
            return FaopOrMaxDate.HasValue && PsfFrom > FaopOrMaxDate ? string.Format("{0} from date cannot be after the {1} FAOP date.", EventName, FaopValidationMessage) : string.Empty;
        }

        private string GetToDateError(bool isMandatory)
        {
            // The blank check comes first, so the comparisons below always run on a PsfTo that has
            // a value.
            if (!PsfTo.HasValue)
            {
                return isMandatory ? string.Format("{0} to date cannot be blank.", EventName) : string.Empty;
            }
            // The ordering check runs only when PsfFrom is set; with no from date, only the FAOP
            // bound is applied. For example, a from date at 08:00 and a to date at 07:00 on the
            // same day fails, while equal times pass.
            if (PsfFrom.HasValue && PsfTo < PsfFrom)
            {
                return string.Format("{0} to date cannot be before its from date.", EventName);
            }
            // Same inclusive FAOP bound as the from date, with FaopValidationMessage filling the
            // second placeholder.
            return FaopOrMaxDate.HasValue && PsfTo > FaopOrMaxDate ? string.Format("{0} to date cannot be after the {1} FAOP date.", EventName, FaopValidationMessage) : string.Empty;
        }
    }
}
