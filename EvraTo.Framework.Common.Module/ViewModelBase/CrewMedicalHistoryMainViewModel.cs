/*
 * Wraps a crew medical history main record for its views. Most properties pass straight through to
 * the entity with the same guarded setter: nothing happens without an entity or on an unchanged
 * value; otherwise the value is stored, the change is announced and AddConditionalIsDirty is
 * called. Three selection properties hold list items and turn each pick into the int? code stored
 * by the matching entity property. The link runs one way, so the picked item and the stored code
 * can drift apart. DaysToSignOff and IsForcedMedical live only on the view model and never touch
 * the entity or the dirty state.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew medical history main, as its views show and edit it.
    /// </summary>
    public class CrewMedicalHistoryMainViewModel : BaseEntityWrapper<CrewMedicalHistoryMain>
    {
        #region Constructors

        /// <summary>
        /// Existing records go to the base with false as the third argument; isStartMarkingDirty
        /// and showDeleteConfirmation default to true.
        /// </summary>
        public CrewMedicalHistoryMainViewModel(CrewMedicalHistoryMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing on. Every getter below copes with a null Entity by returning the type's
        /// default, and every setter then drops the value.
        /// </summary>
        public CrewMedicalHistoryMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.CountryId"/>
        /// </summary>
        public string CountryId
        {
            // Strings read as null without an entity; the same holds for every string property in
            // this class.
            get { return Entity != null ? Entity.CountryId : default(string); }
            set
            {
                // String comparison through Equals is ordinal and case-sensitive, so "gb"
                // replacing "GB" counts as a change and is marked.
                if (Entity != null && !Equals(Entity.CountryId, value))
                {
                    Entity.CountryId = value;
                    RaisePropertyChanged(() => CountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.Department"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.Department Department
        {
            // Without an entity the enum reads as its zero value, not null, so a view cannot tell
            // a missing entity from a stored zero.
            get { return Entity != null ? Entity.Department : default(EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.Department); }
            set
            {
                // Equals boxes both enum values and compares them by value, so reassigning the
                // same member does nothing.
                if (Entity != null && !Equals(Entity.Department, value))
                {
                    Entity.Department = value;
                    RaisePropertyChanged(() => Department);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.ExpiryDate"/>
        /// </summary>
        public System.DateTime? ExpiryDate
        {
            // ExpiryDate and MedRepatriationDate are independent fields; changing either one does
            // not refresh DaysToSignOff.
            get { return Entity != null ? Entity.ExpiryDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExpiryDate, value))
                {
                    Entity.ExpiryDate = value;
                    RaisePropertyChanged(() => ExpiryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.ImrId"/>
        /// </summary>
        public string ImrId
        {
            // Stored as given; an empty string and null are different values, so switching between
            // them counts as a change.
            get { return Entity != null ? Entity.ImrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ImrId, value))
                {
                    Entity.ImrId = value;
                    RaisePropertyChanged(() => ImrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.IncManReport"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.IncManReport IncManReport
        {
            // Same enum rule as Department: without an entity it reads as the zero value.
            get { return Entity != null ? Entity.IncManReport : default(EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.IncManReport); }
            set
            {
                if (Entity != null && !Equals(Entity.IncManReport, value))
                {
                    Entity.IncManReport = value;
                    RaisePropertyChanged(() => IncManReport);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedDepartmentId"/>
        /// </summary>
        public string MedDepartmentId
        {
            get { return Entity != null ? Entity.MedDepartmentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MedDepartmentId, value))
                {
                    Entity.MedDepartmentId = value;
                    RaisePropertyChanged(() => MedDepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedRepatriationDate"/>
        /// </summary>
        public System.DateTime? MedRepatriationDate
        {
            get { return Entity != null ? Entity.MedRepatriationDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedRepatriationDate, value))
                {
                    Entity.MedRepatriationDate = value;
                    RaisePropertyChanged(() => MedRepatriationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedWorkStatus"/>
        /// </summary>
        public int? MedWorkStatus
        {
            // Returns null without an entity. SelectedWorkStatus writes this int? code by copying
            // the picked item's BitValue here.
            get { return Entity != null ? Entity.MedWorkStatus : default(int?); }
            set
            {
                // Assigning this directly does not move SelectedWorkStatus, so a view bound to the
                // selection keeps showing its earlier pick.
                if (Entity != null && !Equals(Entity.MedWorkStatus, value))
                {
                    Entity.MedWorkStatus = value;
                    RaisePropertyChanged(() => MedWorkStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedicalClaimMade"/>
        /// </summary>
        public int? MedicalClaimMade
        {
            get { return Entity != null ? Entity.MedicalClaimMade : default(int?); }
            set
            {
                // Same link as MedWorkStatus: SelectedMedicalClaimMade writes here, and nothing
                // here writes back to it.
                if (Entity != null && !Equals(Entity.MedicalClaimMade, value))
                {
                    Entity.MedicalClaimMade = value;
                    RaisePropertyChanged(() => MedicalClaimMade);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedicalClaimStatus"/>
        /// </summary>
        public int? MedicalClaimStatus
        {
            get { return Entity != null ? Entity.MedicalClaimStatus : default(int?); }
            set
            {
                // Written by SelectedMedicalClaimStatus; a null selection clears it to null.
                if (Entity != null && !Equals(Entity.MedicalClaimStatus, value))
                {
                    Entity.MedicalClaimStatus = value;
                    RaisePropertyChanged(() => MedicalClaimStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedicalHistoryDate"/>
        /// </summary>
        public System.DateTime? MedicalHistoryDate
        {
            // Separate from the detail wrapper's MedicalHistoryDate; each wraps its own entity's
            // field.
            get { return Entity != null ? Entity.MedicalHistoryDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalHistoryDate, value))
                {
                    Entity.MedicalHistoryDate = value;
                    RaisePropertyChanged(() => MedicalHistoryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedicalHistoryEventTypeId"/>
        /// </summary>
        public string MedicalHistoryEventTypeId
        {
            get { return Entity != null ? Entity.MedicalHistoryEventTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalHistoryEventTypeId, value))
                {
                    Entity.MedicalHistoryEventTypeId = value;
                    RaisePropertyChanged(() => MedicalHistoryEventTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.MedicalHistoryId"/>
        /// </summary>
        public string MedicalHistoryId
        {
            // The detail wrapper also has a MedicalHistoryId; the two wrappers do not update each
            // other.
            get { return Entity != null ? Entity.MedicalHistoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MedicalHistoryId, value))
                {
                    Entity.MedicalHistoryId = value;
                    RaisePropertyChanged(() => MedicalHistoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.ServiceEndDate"/>
        /// </summary>
        public System.DateTime? ServiceEndDate
        {
            get { return Entity != null ? Entity.ServiceEndDate : default(System.DateTime?); }
            set
            {
                // No ordering against ServiceStartDate is checked here; any pair of dates is
                // stored as given.
                if (Entity != null && !Equals(Entity.ServiceEndDate, value))
                {
                    Entity.ServiceEndDate = value;
                    RaisePropertyChanged(() => ServiceEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.ServiceStartDate"/>
        /// </summary>
        public System.DateTime? ServiceStartDate
        {
            get { return Entity != null ? Entity.ServiceStartDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceStartDate, value))
                {
                    Entity.ServiceStartDate = value;
                    RaisePropertyChanged(() => ServiceStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewMedicalHistoryMain.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId and VesselName are stored separately; setting one does not update the
            // other.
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
        /// <see cref="CrewMedicalHistoryMain.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for the picked claim answer; nothing here fills it from the entity, so it
        /// stays null until a view or caller assigns it.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedMedicalClaimMade;
        /// <summary>
        /// The medical claim made answer picked from its list; its BitValue is the stored <see cref="MedicalClaimMade"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedMedicalClaimMade
        {
            get { return _selectedMedicalClaimMade; }
            set
            {
                // The code is copied only when Set returns true; when it returns false the entity
                // keeps its value.
                if (Set(() => SelectedMedicalClaimMade, ref _selectedMedicalClaimMade, value))
                {
                    // Example: picking an item whose BitValue is 1 while MedicalClaimMade is null
                    // stores 1, raises changes for both properties and calls
                    // AddConditionalIsDirty. Picking another item that also has BitValue 1 changes
                    // only the selection, because the MedicalClaimMade setter sees an equal value.
                    MedicalClaimMade = value != null ? (int?)value.BitValue : null;
                }
            }
        }

        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedMedicalClaimStatus;
        /// <summary>
        /// The medical claim status picked from its list; its BitValue is the stored <see cref="MedicalClaimStatus"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedMedicalClaimStatus
        {
            get { return _selectedMedicalClaimStatus; }
            set
            {
                // Same flow as SelectedMedicalClaimMade, feeding MedicalClaimStatus.
                if (Set(() => SelectedMedicalClaimStatus, ref _selectedMedicalClaimStatus, value))
                {
                    // Clearing the selection to null clears the stored status through the guarded
                    // setter, which then marks the change like any other edit.
                    MedicalClaimStatus = value != null ? (int?)value.BitValue : null;
                }
            }
        }

        /// <summary>
        /// Backing field for the work status pick; null until assigned.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.TableAttribute _selectedWorkStatus;
        /// <summary>
        /// The work status picked from its list; its BitValue is the stored <see cref="MedWorkStatus"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.TableAttribute SelectedWorkStatus
        {
            get { return _selectedWorkStatus; }
            set
            {
                if (Set(() => SelectedWorkStatus, ref _selectedWorkStatus, value))
                {
                    // With no entity wrapped the selection still changes, but the MedWorkStatus
                    // setter drops the copied code.
                    MedWorkStatus = value != null ? (int?)value.BitValue : null;
                }
            }
        }

        /// <summary>
        /// Held only on the view model. Nothing here computes it from MedRepatriationDate and
        /// ExpiryDate, so it stays null until assigned.
        /// </summary>
        private int? _daysToSignOff;
        /// <summary>
        /// Whole days from the repatriation date to the expiry date.
        /// </summary>
        public int? DaysToSignOff
        {
            get { return _daysToSignOff; }
            // Changes raise a notification but do not call AddConditionalIsDirty, because the
            // value is not part of the entity.
            set { Set(() => DaysToSignOff, ref _daysToSignOff, value); }
        }

        /// <summary>
        /// Whether the record is shown as a forced medical (set once by the dialog that opens it).
        /// </summary>
        public bool IsForcedMedical { get; private set; }

        /// <summary>
        /// Unlike the Set-based properties, this raises the change on every call, even when the
        /// flag already has that value.
        /// </summary>
        public void SetIsForcedMedical(bool isForcedMedical)
        {
            IsForcedMedical = isForcedMedical;
            RaisePropertyChanged(() => IsForcedMedical);
        }
    }
}
