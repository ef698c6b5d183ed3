/*
 * Wraps one crew service onboard record for editing. Most properties read through to Entity; on a
 * real change they write back, raise a notification and call AddConditionalIsDirty. Other values
 * live only in the view model: the editable onboard note with its loaded baseline, the payroll
 * employment details that SetPayrollEmploymentDetails sets together, and lists of related records
 * filled in from outside. ExecuteSave sends the entity to SaveCrewServiceOnboardDetail. On success
 * it moves the stored sub status and note baselines forward; on a refused save it hands the stored
 * sub status to the roll-back callback and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service on board, as its views show and edit it.
    /// </summary>
    public class CrewServiceOnBoardViewModel : BaseEntityWrapper<CrewServiceOnBoard>
    {
        #region Fields

        /// <summary>
        /// Null when the four-argument constructor is used, so a refused save then notifies no one.
        /// </summary>
        private readonly Action<string> _onRollBackSubStatusRequested;
        /// <summary>
        /// The sub status last known to be stored on the server. It is set from the loaded entity
        /// and moved forward only by a successful save, never by the StxId setter.
        /// </summary>
        private string _loadedStxId;
        /// <summary>
        /// Backing field for OnboardNotes: written directly at construction and through Set
        /// afterwards.
        /// </summary>
        private string _onboardNotes;
        /// <summary>
        /// Backing field for PayrollClosedTillDate; no constructor writes it, so it stays null
        /// until set from outside.
        /// </summary>
        private string _payrollClosedTillDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the roll-back callback, the stored sub status and InitialOnboardNotes null; only
        /// the three-argument constructor fills them. Passes false as the base's third argument.
        /// </summary>
        public CrewServiceOnBoardViewModel(CrewServiceOnBoard entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The onboard record of the update onboard record dialog. onRollBackSubStatusRequested
        /// hands the dialog the sub status (StxId) the record was loaded with when the server
        /// refuses a save, so that the dialog's sub status selection goes back to the stored one.
        /// </summary>
        public CrewServiceOnBoardViewModel(CrewServiceOnBoard entity, INavigationContext navigationContext, Action<string> onRollBackSubStatusRequested)
            : this(entity, navigationContext)
        {
            // Readonly, so the callback chosen here cannot be replaced later.
            _onRollBackSubStatusRequested = onRollBackSubStatusRequested;
            // With a null entity, both this and the note lookup below yield null rather than
            // throwing, because of the ?. chain.
            _loadedStxId = entity?.StxId;

            // The onboard note is shown apart from the entity's note list; InitialOnboardNotes
            // keeps the stored text so that a notes-only edit can be told apart.
            var onboardNote = entity?.CrewServiceNotes?.FirstOrDefault(x => x.NoteType == Convert.ToInt32(ServiceNoteType.OnboardNote.GetKeyValue()));
            // Only the first note whose NoteType matches the onboard note key is taken; with no
            // such note, or no note list, the baseline is null. The key is converted to int inside
            // the predicate, once for each note examined.
            InitialOnboardNotes = onboardNote?.Note;
            // Written to the field rather than through OnboardNotes, so no change notification is
            // raised during construction, and the edited value starts equal to the baseline.
            _onboardNotes = InitialOnboardNotes;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceOnBoard.SignOffDate"/>
        /// </summary>
        public DateTime? SignOffDate
        {
            get { return Entity?.SignOffDate; }
            set
            {
                // Every setter in this class keeps this rule. With no Entity the value is dropped
                // silently. Static Equals makes assigning the held value a no-op, with two nulls
                // equal, so only a real change raises the notification and calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.SignOffDate, value))
                {
                    Entity.SignOffDate = value;
                    RaisePropertyChanged(() => SignOffDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ContractCompany"/>
        /// </summary>
        public string ContractCompany
        {
            get { return Entity?.ContractCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractCompany, value))
                {
                    Entity.ContractCompany = value;
                    RaisePropertyChanged(() => ContractCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ContractType"/>
        /// </summary>
        public string ContractType
        {
            get { return Entity?.ContractType; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractType, value))
                {
                    Entity.ContractType = value;
                    RaisePropertyChanged(() => ContractType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.CrewServiceId"/>
        /// </summary>
        public string CrewServiceId
        {
            // The ternary with default(string) gives the same null as the ?. form that other
            // getters use.
            get { return Entity != null ? Entity.CrewServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewServiceId, value))
                {
                    Entity.CrewServiceId = value;
                    RaisePropertyChanged(() => CrewServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.StxId"/>
        /// </summary>
        public string StxId
        {
            get { return Entity != null ? Entity.StxId : default(string); }
            set
            {
                // Changing StxId here leaves _loadedStxId alone, so a refused save can still hand
                // back the sub status the record was stored with.
                if (Entity != null && !Equals(Entity.StxId, value))
                {
                    Entity.StxId = value;
                    RaisePropertyChanged(() => StxId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="CrewServiceOnBoard.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // The name is kept on the entity apart from VesselId; setting one does not change
                // the other.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.Notes"/>
        /// </summary>
        public string Notes
        {
            // The entity's own Notes field, separate from OnboardNotes, which lives outside the
            // entity.
            get { return Entity?.Notes; }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.MobilisationServiceNotes"/>
        /// </summary>
        public string MobilisationServiceNotes
        {
            get { return Entity?.MobilisationServiceNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.MobilisationServiceNotes, value))
                {
                    Entity.MobilisationServiceNotes = value;
                    RaisePropertyChanged(() => MobilisationServiceNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Saves the service's mobilisation notes (service id, notes); the screen that shows the
        /// service sets it.
        /// </summary>
        public Action<string, string> OnSaveMobilisationNotesRequested { get; set; }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.SignOnDate"/>
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return Entity != null ? Entity.SignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SignOnDate, value))
                {
                    Entity.SignOnDate = value;
                    RaisePropertyChanged(() => SignOnDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            get { return Entity != null ? Entity.ContractStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.TransitStartDate"/>
        /// </summary>
        public DateTime? TransitStartDate
        {
            get { return Entity != null ? Entity.TransitStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransitStartDate, value))
                {
                    Entity.TransitStartDate = value;
                    RaisePropertyChanged(() => TransitStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.TransitContractStartDate"/>
        /// </summary>
        public DateTime? TransitContractStartDate
        {
            get { return Entity != null ? Entity.TransitContractStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransitContractStartDate, value))
                {
                    Entity.TransitContractStartDate = value;
                    RaisePropertyChanged(() => TransitContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.OverlapDays"/>
        /// </summary>
        public int? OverlapDays
        {
            // For the nullable numbers, null means both "no entity" and "no value set". Setting
            // null over null is a no-op, while 0 over null is a change.
            get { return Entity != null ? Entity.OverlapDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapDays, value))
                {
                    Entity.OverlapDays = value;
                    RaisePropertyChanged(() => OverlapDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.TravelDays"/>
        /// </summary>
        public int? TravelDays
        {
            get { return Entity != null ? Entity.TravelDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.TravelDays, value))
                {
                    Entity.TravelDays = value;
                    RaisePropertyChanged(() => TravelDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.InitialContractLength"/>
        /// </summary>
        public int? InitialContractLength
        {
            get { return Entity != null ? Entity.InitialContractLength : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialContractLength, value))
                {
                    Entity.InitialContractLength = value;
                    RaisePropertyChanged(() => InitialContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.InitialContractLengthUnit"/>
        /// </summary>
        public string InitialContractLengthUnit
        {
            get { return Entity != null ? Entity.InitialContractLengthUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialContractLengthUnit, value))
                {
                    Entity.InitialContractLengthUnit = value;
                    RaisePropertyChanged(() => InitialContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ActualContractDays"/>
        /// </summary>
        public int? ActualContractDays
        {
            get { return Entity != null ? Entity.ActualContractDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualContractDays, value))
                {
                    Entity.ActualContractDays = value;
                    RaisePropertyChanged(() => ActualContractDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.Extension"/>
        /// </summary>
        public int? Extension
        {
            // Extension and ExtensionUnit are separate entity fields. Changing both means two
            // notifications and two AddConditionalIsDirty calls.
            get { return Entity != null ? Entity.Extension : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Extension, value))
                {
                    Entity.Extension = value;
                    RaisePropertyChanged(() => Extension);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ExtensionUnit"/>
        /// </summary>
        public string ExtensionUnit
        {
            get { return Entity != null ? Entity.ExtensionUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExtensionUnit, value))
                {
                    Entity.ExtensionUnit = value;
                    RaisePropertyChanged(() => ExtensionUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.CoordinatingOffice"/>
        /// </summary>
        public string CoordinatingOffice
        {
            get { return Entity != null ? Entity.CoordinatingOffice : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoordinatingOffice, value))
                {
                    Entity.CoordinatingOffice = value;
                    RaisePropertyChanged(() => CoordinatingOffice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.JoiningPortId"/>
        /// </summary>
        public string JoiningPortId
        {
            // JoiningPortId, JoiningPortCountryId and JoiningPortName are each set on their own;
            // setting one does not update the others.
            get { return Entity != null ? Entity.JoiningPortId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningPortId, value))
                {
                    Entity.JoiningPortId = value;
                    RaisePropertyChanged(() => JoiningPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.JoiningPortCountryId"/>
        /// </summary>
        public string JoiningPortCountryId
        {
            get { return Entity != null ? Entity.JoiningPortCountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningPortCountryId, value))
                {
                    Entity.JoiningPortCountryId = value;
                    RaisePropertyChanged(() => JoiningPortCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.JoiningPortName"/>
        /// </summary>
        public string JoiningPortName
        {
            get { return Entity != null ? Entity.JoiningPortName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningPortName, value))
                {
                    Entity.JoiningPortName = value;
                    RaisePropertyChanged(() => JoiningPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.ExtensionReasonId"/>
        /// </summary>
        public long? ExtensionReasonId
        {
            get { return Entity != null ? Entity.ExtensionReasonId : default(long?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExtensionReasonId, value))
                {
                    Entity.ExtensionReasonId = value;
                    RaisePropertyChanged(() => ExtensionReasonId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.AgreedBySeafarer"/>
        /// </summary>
        public bool? AgreedBySeafarer
        {
            // A three-state value in which null, true and false are each distinct. Moving from
            // null to false therefore counts as a change.
            get { return Entity != null ? Entity.AgreedBySeafarer : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.AgreedBySeafarer, value))
                {
                    Entity.AgreedBySeafarer = value;
                    RaisePropertyChanged(() => AgreedBySeafarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.SetExtensionValidUntil"/>
        /// </summary>
        public DateTime? SetExtensionValidUntil
        {
            get { return Entity != null ? Entity.SetExtensionValidUntil : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SetExtensionValidUntil, value))
                {
                    Entity.SetExtensionValidUntil = value;
                    RaisePropertyChanged(() => SetExtensionValidUntil);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceOnBoard.SetIsExtensionApproved"/>
        /// </summary>
        public bool? SetIsExtensionApproved
        {
            get { return Entity != null ? Entity.SetIsExtensionApproved : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.SetIsExtensionApproved, value))
                {
                    Entity.SetIsExtensionApproved = value;
                    RaisePropertyChanged(() => SetIsExtensionApproved);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The onboard note as edited in the dialog; the dialog writes it into the entity's note
        /// list before it saves.
        /// </summary>
        public string OnboardNotes
        {
            // Compare this with InitialOnboardNotes to see whether the note was edited. Loaded "A"
            // and typed "B" differ until a successful save makes both "B".
            get { return _onboardNotes; }
            // Goes through Set rather than the entity pattern, so editing the note alone does not
            // call AddConditionalIsDirty.
            set { Set(() => OnboardNotes, ref _onboardNotes, value); }
        }

        /// <summary>
        /// The onboard note the record was loaded (or last saved) with.
        /// </summary>
        public string InitialOnboardNotes { get; private set; }

        /// <summary>
        /// The movement types (sign-on reasons) of the crew services.
        /// </summary>
        public List<CrewMovementTypesResponse> CrewMovementTypesResponses { get; set; }

        /// <summary>
        /// The crew member's other service records.
        /// </summary>
        public List<CrewServiceDetailResponse> CrewServiceRecords { get; set; }

        /// <summary>
        /// The crew member's training bookings.
        /// </summary>
        public List<SeafarerCalenderEventDetailsResponse> TrainingBookingDetails { get; set; }

        /// <summary>
        /// The month ("MMMM yyyy") the service's payroll is paid up to, or null.
        /// </summary>
        public string PayrollClosedTillDate
        {
            get { return _payrollClosedTillDate; }
            // Unlike the payroll details below, this has a public setter and may be set on its own
            // from outside.
            set { Set(() => PayrollClosedTillDate, ref _payrollClosedTillDate, value); }
        }

        /// <summary>
        /// Private setter: only SetPayrollEmploymentDetails changes it, and it stays false until
        /// that method runs.
        /// </summary>
        public bool IsPermanentEmployee { get; private set; }

        /// <summary>
        /// Null until SetPayrollEmploymentDetails supplies a date.
        /// </summary>
        public DateTime? PaidUptoDate { get; private set; }

        /// <summary>
        /// Stays false until set together with the other payroll details.
        /// </summary>
        public bool IsServicePaidUpFully { get; private set; }

        /// <summary>
        /// The last closed pay period ("MMMM yyyy"), or null.
        /// </summary>
        public string LastClosedPeriod { get; private set; }

        /// <summary>
        /// Keeps the payroll employment details of the service's pay period.
        /// </summary>
        public void SetPayrollEmploymentDetails(bool isPermanentEmployee, DateTime? paidUptoDate, bool isServicePaidUpFully, string lastClosedPeriod)
        {
            // All four values are assigned before any notification is raised, so a handler
            // reacting to the first one already reads the full new set.
            IsPermanentEmployee = isPermanentEmployee;
            PaidUptoDate = paidUptoDate;
            IsServicePaidUpFully = isServicePaidUpFully;
            LastClosedPeriod = lastClosedPeriod;
            // These notifications are raised even when the values did not change.
            // AddConditionalIsDirty is not called, since these details are not entity fields.
            RaisePropertyChanged(() => IsPermanentEmployee);
            RaisePropertyChanged(() => PaidUptoDate);
            RaisePropertyChanged(() => IsServicePaidUpFully);
            RaisePropertyChanged(() => LastClosedPeriod);
        }

        #region Save

        /// <summary>
        /// Saves the record through the crewing API. A refused save is no save, and the sub
        /// status goes back to the one the record was loaded with.
        /// </summary>
        protected override async Task<UpdateResponse<CrewServiceOnBoard>> ExecuteSave(CrewServiceOnBoard entity, CancellationToken token)
        {
            // The entity itself is what gets sent, with the caller's token. OnboardNotes is not
            // copied in here, so the note must already be in the entity's note list.
            bool saved = await VMService.DataService.CrewingDataserviceAPI.SaveCrewServiceOnboardDetail(entity, token);
            if (!saved)
            {
                // Hands back the sub status last stored, not the one just tried. If the record
                // loaded with "S1" and the user picked "S2", a refused save sends "S1" to the
                // callback. This method does not reset the entity's StxId itself, and
                // InitialOnboardNotes is not moved.
                _onRollBackSubStatusRequested?.Invoke(_loadedStxId);
                // Null, not a response with OperationSuccess false, marks the refused save.
                return null;
            }

            // After a successful save, the saved sub status becomes the roll-back target. With
            // "S2" saved, a later refusal hands back "S2".
            _loadedStxId = entity.StxId;
            // The edited note becomes the new baseline, so right after saving OnboardNotes and
            // InitialOnboardNotes are equal.
            InitialOnboardNotes = OnboardNotes;
            // Result is the same instance that was passed in, unlike the event detail save, which
            // leaves Result unset.
            return new UpdateResponse<CrewServiceOnBoard> { OperationSuccess = true, Result = entity };
        }

        #endregion
    }
}
