/*
 * Wraps a crew onsigner letter-template response entity so it can be bound in the UI. The
 * entity-backed properties read from and write to the wrapped entity; a real value change calls
 * AddConditionalIsDirty, and a property change is raised whenever an entity is present. A second
 * group of display fields is kept only on the wrapper, in private fields, and is not copied to the
 * entity. When a constructor that takes a context runs, it fills CrewFullName from the name parts
 * and the two planning-status display strings from PlanningStatusId. These derived values are not
 * recalculated when the source properties are later set; SetStatusShortCode is public so a caller
 * can re-run the status mapping.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using System.Linq.Expressions;

    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.ViewModel.Data;

    using Model = EvraTo.Framework.Common.Model;

    /// <summary>
    /// The context constructors differ only in their third base argument. Wrapping an existing
    /// entity passes false, while creating a new empty entity passes true. The two-argument forms
    /// default isStartMarkingDirty to true.
    /// </summary>
    public class OnsignerDetailsForLetterTemplateResponseViewModel : BaseEntityWrapper<Common.Model.Crew.OnsignerDetailsForLetterTemplateResponse>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="OnsignerDetailsForLetterTemplateResponseViewModel"/> class.
        /// </summary>
        public OnsignerDetailsForLetterTemplateResponseViewModel(Common.Model.Crew.OnsignerDetailsForLetterTemplateResponse entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnsignerDetailsForLetterTemplateResponseViewModel"/> class.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="context"></param>
        public OnsignerDetailsForLetterTemplateResponseViewModel(Common.Model.Crew.OnsignerDetailsForLetterTemplateResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // This runs after the base constructor has taken the entity, so the derived fields are
            // built from the supplied entity's current values.
            this.OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnsignerDetailsForLetterTemplateResponseViewModel"/> class.
        /// </summary>
        public OnsignerDetailsForLetterTemplateResponseViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnsignerDetailsForLetterTemplateResponseViewModel"/> class.
        /// </summary>
        /// <param name="context"></param>
        public OnsignerDetailsForLetterTemplateResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new Common.Model.Crew.OnsignerDetailsForLetterTemplateResponse(), context, true, isStartMarkingDirty, true)
        {
            // Here the values come from a newly constructed entity. If its CrewLastName and
            // PlanningStatusId are unset, CrewFullName becomes an empty string and both status
            // strings stay null.
            this.OnInitialised();
        }

        /// <summary>
        /// This constructor skips OnInitialised, so the derived display fields keep their field
        /// defaults: null strings, a null ProcessStatus, false selection and KPI.CM as the colour.
        /// The entity-backed getters fall back to default values whenever Entity is null.
        /// </summary>
        public OnsignerDetailsForLetterTemplateResponseViewModel()
        {

        }

        #endregion

        #region Private Methods And Events

        /// <summary>
        /// OnInitialised
        /// </summary>
        private void OnInitialised()
        {
            // The two calls read and write separate properties, so their order does not matter.
            // Each runs only once, at construction.
            this.SetCrewFullName();
            this.SetStatusShortCode();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the CrewId value.
        /// </summary>
        public string CrewId
        {
            get
            {
                // When no entity is wrapped, this returns null rather than throwing, which is the
                // same guard used by every entity-backed getter below.
                return (this.Entity != null ? this.Entity.CrewId : default(string));
            }
            set
            {
                // When no entity is wrapped, the assignment is dropped silently and no change
                // notification is raised.
                if (this.Entity != null)
                {
                    // The dirty mark is added only when the value actually differs. Assigning the
                    // same value still raises PropertyChanged below, because the notification sits
                    // outside this check.
                    if (!object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        // Only the entity field is changed here. CrewFullName and the status
                        // strings are not recalculated, and the same holds for the setters below.
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewServiceId value.
        /// </summary>
        public string CrewServiceId
        {
            get
            {
                return (this.Entity != null ? this.Entity.CrewServiceId : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewServiceId, value))
                    {
                        this.Entity.CrewServiceId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewServiceId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewFirstName value.
        /// </summary>
        public string CrewFirstName
        {
            get
            {
                return (this.Entity != null ? this.Entity.CrewFirstName : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewFirstName, value))
                    {
                        this.Entity.CrewFirstName = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewFirstName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewLastName value.
        /// </summary>
        public string CrewLastName
        {
            get
            {
                return (this.Entity != null ? this.Entity.CrewLastName : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewLastName, value))
                    {
                        // Changing the last name leaves CrewFullName showing the old "Last, First"
                        // text until SetCrewFullName runs again, which only happens inside the
                        // constructors.
                        this.Entity.CrewLastName = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewLastName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the RankId value.
        /// </summary>
        public string RankId
        {
            get
            {
                return (this.Entity != null ? this.Entity.RankId : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankId, value))
                    {
                        this.Entity.RankId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.RankId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Rank value.
        /// </summary>
        public string Rank
        {
            get
            {
                return (this.Entity != null ? this.Entity.Rank : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.Rank, value))
                    {
                        this.Entity.Rank = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Rank);
                }
            }
        }

        /// <summary>
        /// Gets or sets the PlanningStatusId value.
        /// </summary>
        public string PlanningStatusId
        {
            get
            {
                return (this.Entity != null ? this.Entity.PlanningStatusId : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PlanningStatusId, value))
                    {
                        // A new PlanningStatusId does not update PlanningStatusShortCode or
                        // PlanningStatusDescription. A caller has to call SetStatusShortCode
                        // afterwards for the display to follow.
                        this.Entity.PlanningStatusId = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.PlanningStatusId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CrewPrimaryEmail value.
        /// </summary>
        public string CrewPrimaryEmail
        {
            get
            {
                return (this.Entity != null ? this.Entity.CrewPrimaryEmail : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewPrimaryEmail, value))
                    {
                        this.Entity.CrewPrimaryEmail = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.CrewPrimaryEmail);
                }
            }
        }

        /// <summary>
        /// Gets or sets the PersonalCompanyNumber value.
        /// </summary>
        public string PersonalCompanyNumber
        {
            get
            {
                return (this.Entity != null ? this.Entity.PersonalCompanyNumber : default(string));
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PersonalCompanyNumber, value))
                    {
                        this.Entity.PersonalCompanyNumber = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.PersonalCompanyNumber);
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsCrewDigitalPresent value.
        /// </summary>
        public bool IsCrewDigitalPresent
        {
            get
            {
                return (this.Entity != null ? this.Entity.IsCrewDigitalPresent : default(bool));
            }
            set
            {
                if (this.Entity != null)
                {
                    // object.Equals boxes both bools and compares them by value, so false-to-false
                    // is treated as no change and does not mark the wrapper dirty.
                    if (!object.Equals(this.Entity.IsCrewDigitalPresent, value))
                    {
                        this.Entity.IsCrewDigitalPresent = value;
                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.IsCrewDigitalPresent);
                }
            }
        }

        /// <summary>
        /// These backing fields hold display state that lives only on the wrapper. None of them is
        /// written to the wrapped entity, so they are lost when the wrapper is discarded.
        /// </summary>
        private string _crewFullName;
        private string _planningStatusShortCode;
        private string _planningStatusDescription;
        private GeneratedFileProcessStatus? _processStatus;
        private string _processStatusIcon;
        /// <summary>
        /// The status colour starts as KPI.CM instead of the enum's default value, so an
        /// unprocessed row already has a defined colour.
        /// </summary>
        private Model.KPI _processStatusColorCode = Model.KPI.CM;
        private string _processStatusMessage;
        private bool _isCrewSelected;


        public string CrewFullName
        {
            get
            {
                return _crewFullName;
            }
            set
            {
                this.Set(() => this.CrewFullName, ref _crewFullName, value);
            }
        }

        public string PlanningStatusShortCode
        {
            get
            {
                return _planningStatusShortCode;
            }
            set
            {
                this.Set(() => this.PlanningStatusShortCode, ref _planningStatusShortCode, value);
            }
        }

        public string PlanningStatusDescription
        {
            get
            {
                return _planningStatusDescription;
            }
            set
            {
                this.Set(() => this.PlanningStatusDescription, ref _planningStatusDescription, value);
            }
        }

        /// <summary>
        /// The status is nullable so that an item with no process status set can be told apart from
        /// every real GeneratedFileProcessStatus value.
        /// </summary>
        public GeneratedFileProcessStatus? ProcessStatus
        {
            get
            {
                return _processStatus;
            }
            set
            {
                this.Set(() => this.ProcessStatus, ref _processStatus, value);
            }
        }

        public string ProcessStatusIcon
        {
            get
            {
                return _processStatusIcon;
            }
            set
            {
                this.Set(() => this.ProcessStatusIcon, ref _processStatusIcon, value);
            }
        }

        public Model.KPI ProcessStatusColorCode
        {
            get
            {
                return _processStatusColorCode;
            }
            set
            {
                this.Set(() => this.ProcessStatusColorCode, ref _processStatusColorCode, value);
            }
        }

        public string ProcessStatusMessage
        {
            get
            {
                return _processStatusMessage;
            }
            set
            {
                this.Set(() => this.ProcessStatusMessage, ref _processStatusMessage, value);
            }
        }

        /// <summary>
        /// Row selection is held here rather than on the entity, so it exists only for the lifetime
        /// of this wrapper.
        /// </summary>
        public bool IsCrewSelected
        {
            get
            {
                return _isCrewSelected;
            }
            set
            {
                this.Set(() => this.IsCrewSelected, ref _isCrewSelected, value);
            }
        }


        /// <summary>
        /// The status is mapped by comparing PlanningStatusId with each status key in turn, and the
        /// first match wins. Most branches set the short code to the enum's description and the
        /// description to its member name. When no branch matches, both display strings keep
        /// whatever values they already had; they are not cleared.
        /// </summary>
        public void SetStatusShortCode()
        {
            // This guard is needed because the CrewStatus and OptimiserPublishDiscardStatus
            // branches call Equals on PlanningStatusId itself, which would throw on null. A null
            // id leaves the display strings untouched.
            if (this.PlanningStatusId != null)
            {
                // String == compares ordinally and is case-sensitive, so an id that differs from
                // the key only in case falls through every branch.
                if (this.PlanningStatusId == CrewPlanningStatus.Onboard.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Onboard.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Onboard.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.Onsigner.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Onsigner.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Onsigner.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.Offboard.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Offboard.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Offboard.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.Offsigner.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Offsigner.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Offsigner.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.Onleave.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Onleave.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Onleave.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.Offleave.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.Offleave.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.Offleave.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.OnLeavedAfterOnSigner.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.OnLeavedAfterOnSigner.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.OnLeavedAfterOnSigner.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.CancelOnsigner.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.CancelOnsigner.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.CancelOnsigner.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.CancelOnleave.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.CancelOnleave.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.CancelOnleave.ToString();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.OnsignerPlanned.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.OnsignerPlanned.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.OnsignerPlanned.ToString();
                }
                else if (this.PlanningStatusId.Equals(CrewStatus.OnsignerPre.GetKeyValue()))
                {
                    PlanningStatusShortCode = CrewStatus.OnsignerPre.GetKeyValue();
                    PlanningStatusDescription = CrewStatus.OnsignerPre.GetDescription();
                }
                else if (this.PlanningStatusId == CrewPlanningStatus.OffsignerPlanned.GetKeyValue())
                {
                    PlanningStatusShortCode = CrewPlanningStatus.OffsignerPlanned.GetDescription();
                    PlanningStatusDescription = CrewPlanningStatus.OffsignerPlanned.ToString();
                }
                else if (this.PlanningStatusId.Equals(OptimiserPublishDiscardStatus.X.GetKeyValue()))
                {
                    PlanningStatusShortCode = "O";
                    PlanningStatusDescription = "Optimised";
                }
            }
        }
        #endregion

        /// <summary>
        /// CrewFullName is built in "last, first" order and depends only on the last name being
        /// present. For example, CrewLastName "Last" with CrewFirstName "First" gives "Last,
        /// First". A null, empty or whitespace last name gives an empty string even if a first name
        /// exists.
        /// </summary>
        private void SetCrewFullName()
        {
            // Concatenating a null first name adds nothing, so "Last" with no first name becomes
            // "Last, " with a trailing separator.
            CrewFullName = string.IsNullOrWhiteSpace(this.CrewLastName)
                                                        ? string.Empty
                                                        : this.CrewLastName + ", " + this.CrewFirstName;
        }


    }
}
