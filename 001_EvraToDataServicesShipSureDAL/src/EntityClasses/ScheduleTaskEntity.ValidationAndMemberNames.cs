using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'ScheduleTask'.<br/><br/></summary>
    public partial class ScheduleTaskEntity : CommonEntityBase
    {
        /// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable(false)]
        public virtual WorkOrderEntity WorkOrder
        {
            get { return _workOrder; }
            set { if(this.IsDeserializing) { this.SetupSyncWorkOrder(value); this.CallSetRelatedEntityDuringDeserialization(value, "ScheduleTask"); } else {
                if(value==null)
                {
                    bool wasDirty = (_workOrder != null);
                    this.DesetupSyncWorkOrder(true, true);
                    if(wasDirty)
                    {
                        OnPropertyChanged("WorkOrder");
                    }
                }
                else
                {
                    if(_workOrder !=value)
                    {
                        ((IEntityCore)value).SetRelatedEntity(this, "ScheduleTask");

                        this.SetupSyncWorkOrder(value);
                    }
                }
            }}
        }
        /// <summary>Gets a value indicating to which inheritance hierarchy this instance belongs to.<br/><br/></summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }
        /// <summary>Gets if the instance is a subtype or not.<br/><br/></summary>
        protected override bool LLBLGenProIsSubType { get {return false;} }
        /// <summary>Gets the entity type value of this entity instance.<br/><br/></summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity;} }

        partial void OnInitializedMutator();

        /// <summary>Method called from the constructor to initialize the class.<br/><br/></summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();


            OnInitializedMutator();
        }

        #region Validation

        public event EventHandler ValidationChanged;
        /// <summary>
        /// Gets a value indicating whether this entity is in a valid state and can be saved.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        public bool ValidateThis()
        {
            foreach (var validation in _validationRules)
            {
                var result = validation.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validation.Key, result, false);
                    this.OnPropertyChanged(validation.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (context.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                        }

                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (context.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        
        
        /// <summary>
        /// Indicates if the user wants audit fields to be auto updated on save or not
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        partial void OnBeforeEntitySaveMutator();

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
                SetAuditFields();

            if (!ValidateThis())
            {
                var messageBuilder = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        messageBuilder.Append(System.Environment.NewLine);
                        messageBuilder.Append(entry.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + messageBuilder.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.Fields[0].Name == this.PrimaryKeyFields[0].Name)
                {
                    if (this.PrimaryKeyFields.Count == 1)
                    {
                        if (this.PrimaryKeyFields[0].DataType == typeof(string))
                        {
                            if (this.PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                                if (keyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    string generatedKey = keyGenerator.GeneratePrimaryKey(this);

                                    this.PrimaryKeyFields[0].CurrentValue = generatedKey;
                                }
                            }
                        }
                    }
                }
            }

            OnBeforeEntitySaveMutator();
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

        #if !CF
        /// <summary>Member name declarations for the ScheduleTaskEntity entity type.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewRankApprover</summary>
            public static readonly string CrewRankApprover = "CrewRankApprover";
            /// <summary>Member name CrewRankResponsible</summary>
            public static readonly string CrewRankResponsible = "CrewRankResponsible";
            /// <summary>Member name Department</summary>
            public static readonly string Department = "Department";
            /// <summary>Member name PpmCbmTask</summary>
            public static readonly string PpmCbmTask = "PpmCbmTask";
            /// <summary>Member name PpmcbmthresholdType</summary>
            public static readonly string PpmcbmthresholdType = "PpmcbmthresholdType";
            /// <summary>Member name Ppmjob</summary>
            public static readonly string Ppmjob = "Ppmjob";
            /// <summary>Member name PpmJobAttributeLookup</summary>
            public static readonly string PpmJobAttributeLookup = "PpmJobAttributeLookup";
            /// <summary>Member name PpmJobAttributeLookup1</summary>
            public static readonly string PpmJobAttributeLookup1 = "PpmJobAttributeLookup1";
            /// <summary>Member name PpmJobAttributeLookup2</summary>
            public static readonly string PpmJobAttributeLookup2 = "PpmJobAttributeLookup2";
            /// <summary>Member name PpmJobAttributeLookup3</summary>
            public static readonly string PpmJobAttributeLookup3 = "PpmJobAttributeLookup3";
            /// <summary>Member name PpmJobAttributeLookup4</summary>
            public static readonly string PpmJobAttributeLookup4 = "PpmJobAttributeLookup4";
            /// <summary>Member name PpmJobIntervalType</summary>
            public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
            /// <summary>Member name Vesparticular</summary>
            public static readonly string Vesparticular = "Vesparticular";
            /// <summary>Member name PpmcbmconditionalTriggerJobs</summary>
            public static readonly string PpmcbmconditionalTriggerJobs = "PpmcbmconditionalTriggerJobs";
            /// <summary>Member name PpmcbmconditionalTriggerJobs1</summary>
            public static readonly string PpmcbmconditionalTriggerJobs1 = "PpmcbmconditionalTriggerJobs1";
            /// <summary>Member name PpmCbmTaskParametersValues</summary>
            public static readonly string PpmCbmTaskParametersValues = "PpmCbmTaskParametersValues";
            /// <summary>Member name PpmHseVesTaskRisks</summary>
            public static readonly string PpmHseVesTaskRisks = "PpmHseVesTaskRisks";
            /// <summary>Member name PPMRoundJobScheduleTasks</summary>
            public static readonly string PPMRoundJobScheduleTasks = "PPMRoundJobScheduleTasks";
            /// <summary>Member name PpmScheduleTaskCbmThresholdValues</summary>
            public static readonly string PpmScheduleTaskCbmThresholdValues = "PpmScheduleTaskCbmThresholdValues";
            /// <summary>Member name PpmScheduleTaskDocuments</summary>
            public static readonly string PpmScheduleTaskDocuments = "PpmScheduleTaskDocuments";
            /// <summary>Member name PpmscheduleTaskExtraInfos</summary>
            public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";
            /// <summary>Member name PpmTaskIntervalValues</summary>
            public static readonly string PpmTaskIntervalValues = "PpmTaskIntervalValues";
            /// <summary>Member name PpmTaskMappedRanks</summary>
            public static readonly string PpmTaskMappedRanks = "PpmTaskMappedRanks";
            /// <summary>Member name PpmVesselJobSupportingNotes</summary>
            public static readonly string PpmVesselJobSupportingNotes = "PpmVesselJobSupportingNotes";
            /// <summary>Member name ScheduleTaskAttributeDetails</summary>
            public static readonly string ScheduleTaskAttributeDetails = "ScheduleTaskAttributeDetails";
            /// <summary>Member name TaskSpareParts</summary>
            public static readonly string TaskSpareParts = "TaskSpareParts";
            /// <summary>Member name WorkOrder</summary>
            public static readonly string WorkOrder = "WorkOrder";

        }
        #endif
    }
}
