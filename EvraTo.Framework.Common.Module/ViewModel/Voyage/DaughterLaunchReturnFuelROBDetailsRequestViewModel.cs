/*
 * Wraps one DaughterLaunchReturnFuelROBDetailsRequest row for binding. Its pass-through properties
 * write to Entity, raise a notice and call AddConditionalIsDirty on a real change. On top of those
 * it adds a grade picker: SelectedGrade holds a Lookup whose Identifier is copied into GradeId,
 * and OnSelected lets the owner react afterwards. OnInitialised should run once the entity's
 * GradeId is loaded, so that the picker shows that grade and the grade rule is registered. Until
 * then SelectedGrade stays null even when GradeId already has a value.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A daughter launch return fuel rob details request, as its views show and edit it.
    /// </summary>
    public class DaughterLaunchReturnFuelROBDetailsRequestViewModel : BaseEntityWrapper<DaughterLaunchReturnFuelROBDetailsRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing row and passes false as the base's third argument. The two flags are
        /// forwarded to the base unchanged.
        /// </summary>
        public DaughterLaunchReturnFuelROBDetailsRequestViewModel(DaughterLaunchReturnFuelROBDetailsRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty daughter launch return fuel rob details request; the caller fills it in.
        /// </summary>
        public DaughterLaunchReturnFuelROBDetailsRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DaughterLaunchReturnFuelROBDetailsRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Runs the base's parameterless constructor with no entity. Every property guards against
        /// a null Entity, so reads return defaults and writes are dropped.
        /// </summary>
        public DaughterLaunchReturnFuelROBDetailsRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.AttributeId"/>
        /// </summary>
        public string AttributeId
        {
            get { return Entity != null ? Entity.AttributeId : default(string); }
            set
            {
                // object.Equals compares the strings by value, so rewriting the same identifier
                // neither notifies nor calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AttributeId, value))
                {
                    Entity.AttributeId = value;
                    RaisePropertyChanged(() => AttributeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.DaughterVesselId"/>
        /// </summary>
        public string DaughterVesselId
        {
            get { return Entity != null ? Entity.DaughterVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DaughterVesselId, value))
                {
                    Entity.DaughterVesselId = value;
                    RaisePropertyChanged(() => DaughterVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.FuelTypeName"/>
        /// </summary>
        public string FuelTypeName
        {
            get { return Entity != null ? Entity.FuelTypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FuelTypeName, value))
                {
                    Entity.FuelTypeName = value;
                    RaisePropertyChanged(() => FuelTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.GradeId"/>
        /// </summary>
        public string GradeId
        {
            get { return Entity != null ? Entity.GradeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.GradeId, value))
                {
                    // Setting GradeId directly does not update SelectedGrade. Only the picker
                    // setter and OnInitialised keep the two in step.
                    Entity.GradeId = value;
                    RaisePropertyChanged(() => GradeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Only a real true/false flip gets through. Without an Entity the getter reads
                // false.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.MotherVesselId"/>
        /// </summary>
        public string MotherVesselId
        {
            get { return Entity != null ? Entity.MotherVesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MotherVesselId, value))
                {
                    Entity.MotherVesselId = value;
                    RaisePropertyChanged(() => MotherVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.PdlId"/>
        /// </summary>
        public string PdlId
        {
            get { return Entity != null ? Entity.PdlId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PdlId, value))
                {
                    Entity.PdlId = value;
                    RaisePropertyChanged(() => PdlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.PdrId"/>
        /// </summary>
        public string PdrId
        {
            get { return Entity != null ? Entity.PdrId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PdrId, value))
                {
                    Entity.PdrId = value;
                    RaisePropertyChanged(() => PdrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.RobType"/>
        /// </summary>
        public string RobType
        {
            get { return Entity != null ? Entity.RobType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RobType, value))
                {
                    Entity.RobType = value;
                    RaisePropertyChanged(() => RobType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.TankCapacity"/>
        /// </summary>
        public decimal? TankCapacity
        {
            // Null means no capacity was given, and it is also what the getter returns when there
            // is no Entity.
            get { return Entity != null ? Entity.TankCapacity : default(decimal?); }
            set
            {
                // Decimal compares by value, not by scale, so 500.0 over 500.00 counts as equal
                // and raises nothing, while 500 to 501 notifies and marks the wrapper.
                if (Entity != null && !Equals(Entity.TankCapacity, value))
                {
                    Entity.TankCapacity = value;
                    RaisePropertyChanged(() => TankCapacity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.TankId"/>
        /// </summary>
        public string TankId
        {
            get { return Entity != null ? Entity.TankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TankId, value))
                {
                    Entity.TankId = value;
                    RaisePropertyChanged(() => TankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.TankName"/>
        /// </summary>
        public string TankName
        {
            get { return Entity != null ? Entity.TankName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TankName, value))
                {
                    Entity.TankName = value;
                    RaisePropertyChanged(() => TankName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DaughterLaunchReturnFuelROBDetailsRequest.Value"/>
        /// </summary>
        public decimal? Value
        {
            get { return Entity != null ? Entity.Value : default(decimal?); }
            set
            {
                // Both sides box as nullable decimal, so changing null to 0 is a change, but null
                // over null is not.
                if (Entity != null && !Equals(Entity.Value, value))
                {
                    Entity.Value = value;
                    RaisePropertyChanged(() => Value);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for the picker. OnInitialised writes to it directly so a stored grade can
        /// be shown without running the setter's follow-up steps.
        /// </summary>
        private Lookup _selectedGrade;

        /// <summary>
        /// The grade picked for this fuel row; picking one sets <see cref="GradeId"/> and tells the parent.
        /// </summary>
        public Lookup SelectedGrade
        {
            get { return _selectedGrade; }
            set
            {
                // The follow-up runs only when Set returns true, so picking the grade already held
                // leaves GradeId alone and does not call OnSelected.
                if (Set(() => SelectedGrade, ref _selectedGrade, value))
                {
                    // Picking null clears GradeId to null. GradeId's own setter then notifies and
                    // calls AddConditionalIsDirty, but only if the identifier actually changed.
                    GradeId = value?.Identifier;
                    // Runs after GradeId is updated, so the owner already sees the new identifier.
                    // With no handler attached, nothing is called.
                    OnSelected?.Invoke();
                }
            }
        }

        /// <summary>
        /// Called when a grade is picked (the parent refreshes its commands).
        /// </summary>
        public Action OnSelected { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the row's stored grade as picked and makes the grade required.
        /// </summary>
        public void OnInitialised()
        {
            // A null, empty or whitespace GradeId, for example "  ", leaves the picker empty, and
            // the rule below then reports an error.
            if (!string.IsNullOrWhiteSpace(GradeId))
            {
                // Written to the field, not the property, so loading does not rewrite GradeId,
                // reach AddConditionalIsDirty or fire OnSelected. The Lookup carries only the
                // Identifier.
                _selectedGrade = new Lookup { Identifier = GradeId };
                // Raised by hand because the field write above sends no notice of its own.
                RaisePropertyChanged(() => SelectedGrade);
            }
            // The rule returns "Grade cannot be blank" while either the picker is empty or GradeId
            // is blank. With a stored GradeId of "G1", the picker is filled above and the rule
            // returns null, meaning no error.
            AddPropertyValidation(() => SelectedGrade, () => SelectedGrade == null || string.IsNullOrWhiteSpace(GradeId) ? "Grade cannot be blank" : null);
        }

        #endregion
    }
}
