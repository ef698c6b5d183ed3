namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Interfaces;
    
    /// <summary>Entity class which represents the entity 'PpmCbmTask'.<br/><br/></summary>
    [Serializable]
    public class PpmCbmTaskEntity : CommonEntityBase
    
    { 		
        #region Class Member Declarations
        private EntityCollection<PpmcbmtaskConditionEntity> _ppmcbmtaskConditions;
        private EntityCollection<PpmCbmTaskParameterEntity> _ppmCbmTaskParameters;
        private EntityCollection<PpmCbmTaskParametersValueEntity> _ppmCbmTaskParametersValues;
        private EntityCollection<PPMCBMtaskTemplateEntity> _pPMCBMtaskTemplates;
        private EntityCollection<PpmcbmthresholdTypeEntity> _ppmcbmthresholdTypes;
        private EntityCollection<PpmjobEntity> _ppmjobs;
        private EntityCollection<PpmscheduleTaskExtraInfoEntity> _ppmscheduleTaskExtraInfos;
        private EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos;
        private EntityCollection<ScheduleTaskEntity> _scheduleTasks;
        private EntityCollection<WorkOrderEntity> _workOrders;
        private EntityCollection<WorkOrderHistoryEntity> _workOrderHistories;
        private EntityCollection<PMSLibraryJobEntity> _pMSLibraryJobs;
        private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
        private EntityCollection<PpmworkOrderHistoryCbmdetailEntity> _ppmworkOrderHistoryCbmdetails;
        private PpmJobClassEntity _ppmJobClass;
		private PpmJobGuidelineTemplateEntity _ppmJobGuidelineTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion


		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips. Setting the same value again
		/// raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read twice. A subscriber removed between the test and the
					// call on another thread would leave a null delegate to invoke.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Maps a field name to a check. The check returns an error message, or null or empty when
		/// the field is valid. Only ValidateThis reads it.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates 
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. The dictionary key
			// is the field name the error is filed under. A passing rule records nothing for its
			// field here.
			foreach (var rule in _validationRules)
			{
				var validationError = rule.Value();
				if (!string.IsNullOrEmpty(validationError))
				{
					this.SetEntityFieldError(rule.Key, validationError, false);
					// The property-changed event is raised so that bound views using
					// IDataErrorInfo pick up the new error for this field.
					OnPropertyChanged(rule.Key);
				}
			}

			// The result counts every error held in DataErrorInfoErrorsPerField, not only those
			// raised by the rules above, so errors filed through SetRelatedEntityFieldError also
			// make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		void SetAuditFields()
		{
			// The user service is resolved once per call. A missing registration makes every save
			// fail unless ByPassAutoAuditing is set.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, not by exact name. "CbtUpdatedOn" matches
			// "UpdatedOn", and so does any other field whose name ends that way. This entity has
			// no field ending in "CreatedBy" or "CreatedOn", so only the UpdatedBy and UpdatedOn
			// branches set anything here.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Saving an existing row
				// leaves its creation values untouched.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already had instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is the local time of the machine running the save, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// The updater is stamped on every save, whether the entity is new or existing,
				// unless auditing is bypassed.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}


				// CbtUpdatedOn is a non-nullable DATETIME column, and this line gives it a value
				// on every audited save, including the first insert.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is in place before the audit
			// values, validation and key generation below.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
			// including on a new entity. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so any rule reading the UpdatedBy or
			// UpdatedOn values sees the values about to be saved. A failure throws, so key
			// generation below is never reached for invalid data.
			if (!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(kvp.Value);
					}
				}
				// The message is the fixed prefix followed by one line per recorded field error.
				// For example, two failing fields give the prefix, a newline, and then two further
				// lines, each starting on its own newline. The save stops here, before any key is
				// generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorBuilder, this);
			}

			//Hook in custom identifier generation if the entity is new
			if (IsNew)
			{
				// Only a single-column string key is generated here. Composite keys and non-string
				// keys must be set by the caller. For this entity the key is CbtId, a VARCHAR of
				// length 15, so a generated value longer than 15 characters would not fit the
				// column.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key already assigned by the caller is kept. Only a null key is
						// replaced, so an empty string counts as assigned and is not replaced.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a locator with no registration for IPrimaryKeyGenerator makes saving
							// a new entity fail here.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its standard
							// identifier scheme. When it answers false, the key stays null and the
							// save goes on with no key set.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Method to set an Entity level error for data annoations to handle violations that only occur when inserting into the database
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded with the same call ValidateThis uses, so it makes
			// IsValidEntity false on the next ValidateThis and blocks the next save.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Class Constructors

		/// <summary>
		/// Runs once per type before the first instance or static member is used, so
		/// CustomProperties and FieldsCustomProperties are never null when read through this class.
		/// </summary>
		static PpmCbmTaskEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary>Initializes a new instance of the <see cref="PpmCbmTaskEntity"/> class.</summary>
        public PpmCbmTaskEntity() : base("PpmCbmTaskEntity")
        {
			InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="PpmCbmTaskEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PpmCbmTaskEntity(IEntityFields2 fields) : base("PpmCbmTaskEntity")
        {
			// Passed fields are adopted as they are. No fresh fields are created.
			InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="PpmCbmTaskEntity"/> class using a custom validator object which implements <see cref="IValidator"/></summary>
        /// <param name="validator">Validator object which implements IValidator to use for validation of the fields in this entity.</param>
        public PpmCbmTaskEntity(IValidator validator) : base("PpmCbmTaskEntity")
        {
			InitClassEmpty(validator, null);
        }

        /// <summary>Creates a new PpmCbmTaskEntity.CbtId related instance. </summary>
		/// <param name="cbtId">PK value for PpmCbmTask which data should be fetched into this PpmCbmTask object</param>
        public PpmCbmTaskEntity(System.String cbtId) : base("PpmCbmTaskEntity")
        {
			// The key is set after initialization, because the fields object does not exist before
			// InitClassEmpty.
			InitClassEmpty(null, null);
            this.CbtId = cbtId;
        }

        /// <summary>Creates a new PpmCbmTaskEntity.CbtId related instance. </summary>
		/// <param name="validator">Validator object which implements IValidator to use for validation of the fields in this entity.</param>
		/// <param name="cbtId">PK value for PpmCbmTask which data should be fetched into this PpmCbmTask object</param>
        public PpmCbmTaskEntity(System.String cbtId, IValidator validator) : base("PpmCbmTaskEntity")
        {
			InitClassEmpty(validator, null);
            this.CbtId = cbtId;
        }

        /// <summary> Protected constructor, for deserialization </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PpmCbmTaskEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// Gives the deserialized instance an empty rule table of its own; rules are never read
			// from the stream.
			_validationRules = new Dictionary<string, Func<string>>();
			// The check here must match the one in GetObjectData. With Fast optimization nothing
			// below is written or read, the related fields stay null, and the collection
			// properties create empty collections on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key name must match, exactly, the name written in GetObjectData. A renamed
				// key makes GetValue throw a SerializationException when the object is read back.
				this._ppmcbmtaskConditions = (EntityCollection<PpmcbmtaskConditionEntity>)info.GetValue("_ppmcbmtaskConditions", typeof(EntityCollection<PpmcbmtaskConditionEntity>));
				this._ppmCbmTaskParameters = (EntityCollection<PpmCbmTaskParameterEntity>)info.GetValue("_ppmCbmTaskParameters", typeof(EntityCollection<PpmCbmTaskParameterEntity>));
				this._ppmCbmTaskParametersValues = (EntityCollection<PpmCbmTaskParametersValueEntity>)info.GetValue("_ppmCbmTaskParametersValues", typeof(EntityCollection<PpmCbmTaskParametersValueEntity>));
				this._pPMCBMtaskTemplates = (EntityCollection<PPMCBMtaskTemplateEntity>)info.GetValue("_pPMCBMtaskTemplates", typeof(EntityCollection<PPMCBMtaskTemplateEntity>));
				this._ppmcbmthresholdTypes = (EntityCollection<PpmcbmthresholdTypeEntity>)info.GetValue("_ppmcbmthresholdTypes", typeof(EntityCollection<PpmcbmthresholdTypeEntity>));
				this._ppmjobs = (EntityCollection<PpmjobEntity>)info.GetValue("_ppmjobs", typeof(EntityCollection<PpmjobEntity>));
				this._ppmscheduleTaskExtraInfos = (EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				this._ppmworkOrderHistoryExtraInfos = (EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				this._scheduleTasks = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasks", typeof(EntityCollection<ScheduleTaskEntity>));
				this._workOrders = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrders", typeof(EntityCollection<WorkOrderEntity>));
				this._workOrderHistories = (EntityCollection<WorkOrderHistoryEntity>)info.GetValue("_workOrderHistories", typeof(EntityCollection<WorkOrderHistoryEntity>));
				this._pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)info.GetValue("_pMSLibraryJobs", typeof(EntityCollection<PMSLibraryJobEntity>));
				this._pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				this._ppmworkOrderHistoryCbmdetails = (EntityCollection<PpmworkOrderHistoryCbmdetailEntity>)info.GetValue("_ppmworkOrderHistoryCbmdetails", typeof(EntityCollection<PpmworkOrderHistoryCbmdetailEntity>));
				this._ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				// Event handlers are not serialized, so the AfterSave subscription to each related
				// parent is restored here by hand. A null parent, which is what a
				// marked-for-deletion entity writes, is skipped.
				if(this._ppmJobClass!=null)
				{
					this._ppmJobClass.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)info.GetValue("_ppmJobGuidelineTemplate", typeof(PpmJobGuidelineTemplateEntity));
				if(this._ppmJobGuidelineTemplate!=null)
				{
					this._ppmJobGuidelineTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// The fix-up runs only after every related member has been read back, so it sees
				// the full graph of this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        #endregion


		/// <summary>Performs the desync setup when a FK field changes.</summary>
		/// <param name="fieldIndex">The field that's changed.</param> 
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the in-memory parent that no longer matches
			// it. The related entity is signalled, but the foreign key field itself is not reset,
			// because it already holds the new value.
			switch((PpmCbmTaskFieldIndex)fieldIndex)
			{
				case PpmCbmTaskFieldIndex.PgtId:
					// PgtId is the foreign key to PpmJobGuidelineTemplate.
					DesetupSyncPpmJobGuidelineTemplate(true, false);
					break;
				case PpmCbmTaskFieldIndex.PjcId:
					// PjcId is the foreign key to PpmJobClass.
					DesetupSyncPpmJobClass(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;

			}
		}

		/// <summary> Sets the Parent related Entity property to the entity specified by fieldName with the IEntityCore typed instance entity.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set as the related entity of type entityType</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names must match the property names exactly. An unknown name goes to
			// OnSetRelatedEntityProperty instead of being ignored.
			switch(propertyName)
			{
				case "PpmJobClass":
					// Goes through the property setter, so the two-way navigator logic and the
					// PjcId sync both run.
					this.PpmJobClass = (PpmJobClassEntity)entity;
					break;
				case "PpmJobGuidelineTemplate":
					this.PpmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)entity;
					break;
				case "PpmcbmtaskConditions":
					// A child added here is attached to this task through the collection, which is
					// how its CbtId comes to follow this entity's key.
					this.PpmcbmtaskConditions.Add((PpmcbmtaskConditionEntity)entity);
					break;
				case "PpmCbmTaskParameters":
					this.PpmCbmTaskParameters.Add((PpmCbmTaskParameterEntity)entity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)entity);
					break;
				case "PPMCBMtaskTemplates":
					this.PPMCBMtaskTemplates.Add((PPMCBMtaskTemplateEntity)entity);
					break;
				case "PpmcbmthresholdTypes":
					this.PpmcbmthresholdTypes.Add((PpmcbmthresholdTypeEntity)entity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)entity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)entity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)entity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)entity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)entity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null. The prefetch paths
			// below index item 0, which throws for a name that is not listed here.
			switch(fieldName)
			{
				case "PpmJobClass":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmJobClassEntityUsingPjcId);
					break;
				case "PpmJobGuidelineTemplate":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmJobGuidelineTemplateEntityUsingPgtId);
					break;
				case "PpmcbmtaskConditions":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmcbmtaskConditionEntityUsingCbtId);
					break;
				case "PpmCbmTaskParameters":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmCbmTaskParameterEntityUsingCbtId);
					break;
				case "PpmCbmTaskParametersValues":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmCbmTaskParametersValueEntityUsingCbtId);
					break;
				case "PPMCBMtaskTemplates":
					toReturn.Add(PpmCbmTaskEntity.Relations.PPMCBMtaskTemplateEntityUsingCbtId);
					break;
				case "PpmcbmthresholdTypes":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmcbmthresholdTypeEntityUsingCbtId);
					break;
				case "Ppmjobs":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmjobEntityUsingCbtId);
					break;
				case "PpmscheduleTaskExtraInfos":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmscheduleTaskExtraInfoEntityUsingCbtId);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmworkOrderHistoryExtraInfoEntityUsingCbtId);
					break;
				case "ScheduleTasks":
					toReturn.Add(PpmCbmTaskEntity.Relations.ScheduleTaskEntityUsingCbtId);
					break;
				case "WorkOrders":
					toReturn.Add(PpmCbmTaskEntity.Relations.WorkOrderEntityUsingCbtId);
					break;
				case "WorkOrderHistories":
					toReturn.Add(PpmCbmTaskEntity.Relations.WorkOrderHistoryEntityUsingCbtId);
					break;
				case "PMSLibraryJobs":
					toReturn.Add(PpmCbmTaskEntity.Relations.PMSLibraryJobEntityUsingCbtId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(PpmCbmTaskEntity.Relations.PMSLibraryScheduleTaskEntityUsingCbtId);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					toReturn.Add(PpmCbmTaskEntity.Relations.PpmworkOrderHistoryCbmdetailEntityUsingCbtId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Returns true if the passed in propertyName is the name of a collection property which is not a persistent property (a property which represents data in the database) and is a 1:1 or m:1
		/// way</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never raised in this class; only the base result can make the method
			// return true.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer comes from the base class
			// alone.
			return (numberOfOneWayRelations > 0)||base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, a single parent is synced directly here without the
			// navigator setter, and an unknown name is silently ignored.
			switch(fieldName)
			{
				case "PpmJobClass":
					this.SetupSyncPpmJobClass(relatedEntity);
					break;
				case "PpmJobGuidelineTemplate":
					this.SetupSyncPpmJobGuidelineTemplate(relatedEntity);
					break;
				case "PpmcbmtaskConditions":
					this.PpmcbmtaskConditions.Add((PpmcbmtaskConditionEntity)relatedEntity);
					break;
				case "PpmCbmTaskParameters":
					this.PpmCbmTaskParameters.Add((PpmCbmTaskParameterEntity)relatedEntity);
					break;
				case "PpmCbmTaskParametersValues":
					this.PpmCbmTaskParametersValues.Add((PpmCbmTaskParametersValueEntity)relatedEntity);
					break;
				case "PPMCBMtaskTemplates":
					this.PPMCBMtaskTemplates.Add((PPMCBMtaskTemplateEntity)relatedEntity);
					break;
				case "PpmcbmthresholdTypes":
					this.PpmcbmthresholdTypes.Add((PpmcbmthresholdTypeEntity)relatedEntity);
					break;
				case "Ppmjobs":
					this.Ppmjobs.Add((PpmjobEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				case "ScheduleTasks":
					this.ScheduleTasks.Add((ScheduleTaskEntity)relatedEntity);
					break;
				case "WorkOrders":
					this.WorkOrders.Add((WorkOrderEntity)relatedEntity);
					break;
				case "WorkOrderHistories":
					this.WorkOrderHistories.Add((WorkOrderHistoryEntity)relatedEntity);
					break;
				case "PMSLibraryJobs":
					this.PMSLibraryJobs.Add((PMSLibraryJobEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					this.PpmworkOrderHistoryCbmdetails.Add((PpmworkOrderHistoryCbmdetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property name to unset the relation from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// A parent is unset with signalling and a foreign key reset, so PjcId or PgtId is
			// cleared. A child is removed from its collection, and signalRelatedEntityManyToOne
			// decides whether the child's side is notified.
			switch(fieldName)
			{
				case "PpmJobClass":
					DesetupSyncPpmJobClass(false, true);
					break;
				case "PpmJobGuidelineTemplate":
					DesetupSyncPpmJobGuidelineTemplate(false, true);
					break;
				case "PpmcbmtaskConditions":
					this.PerformRelatedEntityRemoval(this.PpmcbmtaskConditions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmCbmTaskParameters":
					this.PerformRelatedEntityRemoval(this.PpmCbmTaskParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmCbmTaskParametersValues":
					this.PerformRelatedEntityRemoval(this.PpmCbmTaskParametersValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMCBMtaskTemplates":
					this.PerformRelatedEntityRemoval(this.PPMCBMtaskTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmcbmthresholdTypes":
					this.PerformRelatedEntityRemoval(this.PpmcbmthresholdTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Ppmjobs":
					this.PerformRelatedEntityRemoval(this.Ppmjobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PerformRelatedEntityRemoval(this.PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ScheduleTasks":
					this.PerformRelatedEntityRemoval(this.ScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrders":
					this.PerformRelatedEntityRemoval(this.WorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkOrderHistories":
					this.PerformRelatedEntityRemoval(this.WorkOrderHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryJobs":
					this.PerformRelatedEntityRemoval(this.PMSLibraryJobs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryCbmdetails":
					this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryCbmdetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation of which the entity has to be deleted as well.</summary>
		/// <returns>List of entities where this entity has a relation to and which have to be deleted as well because of that, or empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so deleting this task through this hook never deletes any
			// related rows along with it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where this entity has a relation to the entity, but must be unset before the depending entities can be deleted. This method should be overriden
		/// in inheriting classes. </summary>
		/// <returns>List of entities where this entity has a relation to and which have to be unset before the depending entities can be deleted because of that, or empty list.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The parents are returned only when loaded. A parent known only through PjcId or
			// PgtId is not in this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmJobClass!=null)
			{
				toReturn.Add(_ppmJobClass);
			}
			if(_ppmJobGuidelineTemplate!=null)
			{
				toReturn.Add(_ppmJobGuidelineTemplate);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are a member of this entity (so to say; entities which use this entity as their Parent).<br/><br/>Be aware: only loaded collections are returned. E.g.: if you have a customer entity with two collections, OrderCollection and AddressCollection, but you only
		/// filled the OrderCollection, this method will return just the OrderCollection.</summary>
		/// <returns>A list with member entity collections this entity currently has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties creates any missing collection, so after this call every
			// collection field is non-null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmcbmtaskConditions);
			toReturn.Add(this.PpmCbmTaskParameters);
			toReturn.Add(this.PpmCbmTaskParametersValues);
			toReturn.Add(this.PPMCBMtaskTemplates);
			toReturn.Add(this.PpmcbmthresholdTypes);
			toReturn.Add(this.Ppmjobs);
			toReturn.Add(this.PpmscheduleTaskExtraInfos);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfos);
			toReturn.Add(this.ScheduleTasks);
			toReturn.Add(this.WorkOrders);
			toReturn.Add(this.WorkOrderHistories);
			toReturn.Add(this.PMSLibraryJobs);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			toReturn.Add(this.PpmworkOrderHistoryCbmdetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Empty collections are written as null to keep the stream small. After reading back,
			// the property getter creates a new empty collection when one is needed.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes none of its related entities, so the
				// deserialized copy comes back with no graph attached.
				info.AddValue("_ppmcbmtaskConditions", ((_ppmcbmtaskConditions!=null) && (_ppmcbmtaskConditions.Count>0) && !this.MarkedForDeletion)?_ppmcbmtaskConditions:null);
				info.AddValue("_ppmCbmTaskParameters", ((_ppmCbmTaskParameters!=null) && (_ppmCbmTaskParameters.Count>0) && !this.MarkedForDeletion)?_ppmCbmTaskParameters:null);
				info.AddValue("_ppmCbmTaskParametersValues", ((_ppmCbmTaskParametersValues!=null) && (_ppmCbmTaskParametersValues.Count>0) && !this.MarkedForDeletion)?_ppmCbmTaskParametersValues:null);
				info.AddValue("_pPMCBMtaskTemplates", ((_pPMCBMtaskTemplates!=null) && (_pPMCBMtaskTemplates.Count>0) && !this.MarkedForDeletion)?_pPMCBMtaskTemplates:null);
				info.AddValue("_ppmcbmthresholdTypes", ((_ppmcbmthresholdTypes!=null) && (_ppmcbmthresholdTypes.Count>0) && !this.MarkedForDeletion)?_ppmcbmthresholdTypes:null);
				info.AddValue("_ppmjobs", ((_ppmjobs!=null) && (_ppmjobs.Count>0) && !this.MarkedForDeletion)?_ppmjobs:null);
				info.AddValue("_ppmscheduleTaskExtraInfos", ((_ppmscheduleTaskExtraInfos!=null) && (_ppmscheduleTaskExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmscheduleTaskExtraInfos:null);
				info.AddValue("_ppmworkOrderHistoryExtraInfos", ((_ppmworkOrderHistoryExtraInfos!=null) && (_ppmworkOrderHistoryExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryExtraInfos:null);
				info.AddValue("_scheduleTasks", ((_scheduleTasks!=null) && (_scheduleTasks.Count>0) && !this.MarkedForDeletion)?_scheduleTasks:null);
				info.AddValue("_workOrders", ((_workOrders!=null) && (_workOrders.Count>0) && !this.MarkedForDeletion)?_workOrders:null);
				info.AddValue("_workOrderHistories", ((_workOrderHistories!=null) && (_workOrderHistories.Count>0) && !this.MarkedForDeletion)?_workOrderHistories:null);
				info.AddValue("_pMSLibraryJobs", ((_pMSLibraryJobs!=null) && (_pMSLibraryJobs.Count>0) && !this.MarkedForDeletion)?_pMSLibraryJobs:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				info.AddValue("_ppmworkOrderHistoryCbmdetails", ((_ppmworkOrderHistoryCbmdetails!=null) && (_ppmworkOrderHistoryCbmdetails.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryCbmdetails:null);
				info.AddValue("_ppmJobClass", (!this.MarkedForDeletion?_ppmJobClass:null));
				info.AddValue("_ppmJobGuidelineTemplate", (!this.MarkedForDeletion?_ppmJobGuidelineTemplate:null));
			}
			// The base call writes the entity fields. It runs in both optimization modes, while
			// the related members above are written only when the mode is not Fast.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmCbmTaskEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, and it is not cached.
			return new PpmCbmTaskRelations().GetAllRelations();
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>Hashtable with custom properties</returns>
		/// <remarks>Only available in debug builds</remarks>
		public static Dictionary<string, string>  CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the passed in fieldname, of this entity type</summary>
		/// <returns>Hashable with key-value pairs with custom properties for the passed in field.</returns>
		/// <remarks>Only available in debug builds</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {            
			get { return _fieldsCustomProperties;}} 
			
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmCbmTaskRelations Relations
		{
			// Each read builds a new relations object, so callers that hold on to it do not share
			// state.
			get { return new PpmCbmTaskRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmcbmtaskCondition' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmtaskConditions
		{
			// Prefetch element for the child rows joined on CbtId. The 0 is the maximum number to
			// fetch, meaning no limit, and the nulls leave filter, relations, sorter and exclusion
			// unset.
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmcbmtaskConditionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmtaskConditionEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmtaskConditions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskConditions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmCbmTaskParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameters
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmCbmTaskParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmCbmTaskParametersValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParametersValues
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmCbmTaskParametersValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskParametersValueEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParametersValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, 0, null, null, null, null, "PpmCbmTaskParametersValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMCBMtaskTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMCBMtaskTemplates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PPMCBMtaskTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMCBMtaskTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PPMCBMtaskTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, 0, null, null, null, null, "PPMCBMtaskTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmcbmthresholdType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmcbmthresholdTypes
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmcbmthresholdTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmcbmthresholdTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmcbmthresholdTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, 0, null, null, null, null, "PpmcbmthresholdTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Ppmjob' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjobs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))), (IEntityRelation)GetRelationsForField("Ppmjobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmscheduleTaskExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmworkOrderHistoryExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("ScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrders
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistories
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJob' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJobs
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJobs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJobs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryScheduleTask' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmworkOrderHistoryCbmdetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryCbmdetails
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmworkOrderHistoryCbmdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryCbmdetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryCbmdetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryCbmdetailEntity, 0, null, null, null, null, "PpmworkOrderHistoryCbmdetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobClass' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobClass
		{
			// A many-to-one path uses an untyped EntityCollection. At most one job class is
			// fetched per task, and it is placed in the PpmJobClass property.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobClassEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobClass")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, 0, null, null, null, null, "PpmJobClass", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobGuidelineTemplate' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobGuidelineTemplate
		{
			// A many-to-one path fetches at most one guideline template per task, joined on PgtId.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobGuidelineTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobGuidelineTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity, 0, null, null, null, null, "PpmJobGuidelineTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmcbmtaskConditions().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmtaskConditions()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// The filter compares with this entity's current CbtId. If CbtId is still null on a
			// new entity, the comparison is with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmtaskConditionFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmCbmTaskParameters().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameters()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParameterFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmCbmTaskParametersValues().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParametersValues()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParametersValueFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPPMCBMtaskTemplates().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMCBMtaskTemplates()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PPMCBMtaskTemplateFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmcbmthresholdTypes().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmcbmthresholdTypes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmcbmthresholdTypeFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmjobs().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmscheduleTaskExtraInfos().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmscheduleTaskExtraInfoFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmworkOrderHistoryExtraInfos().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmworkOrderHistoryExtraInfoFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoScheduleTasks().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoScheduleTasks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ScheduleTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoWorkOrders().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoWorkOrderHistories().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistories()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPMSLibraryJobs().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJobs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPMSLibraryScheduleTasks().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmworkOrderHistoryCbmdetails().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryCbmdetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmworkOrderHistoryCbmdetailFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmJobClass().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobClass()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// The filter uses this task's PjcId. A task with no job class gives a comparison with
			// null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobClassFields.PjcId, null, ComparisonOperator.Equal, this.PjcId));
			
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which represents the relation of this entity with the related entity objects.<br/>
		/// Uses embedded type safe enum values.</summary>
		/// <remarks>This method can be used to construct a predicatebucket to use to construct a related entityset of PpmCbmTask. Because this method supports a bucket object already containing predicates and
		/// relations, the predicates and relations specified in this IRelationPredicateBucket are added to that bucket, so it can be reused in multiple fetch queries.<br/><br/>
		/// Example of usage:<br/><code>MyRelatedEntityCollection.AddToTransaction(fetchPlan);
		/// MyRelatedEntityCollection.GetMulti(MyEntityClass.GetRelationInfoPpmJobGuidelineTemplate().CreateBucket(), fetchPlan);</code></remarks>
		/// <returns>An already a new IRelationPredicateBucket object with a new predicateexpression and relations which consists of the primary key/foreign key values which represent the relation of this entity with the related entity objects. </returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobGuidelineTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// The filter uses this task's PgtId. A task with no guideline template gives a
			// comparison with null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobGuidelineTemplateFields.PgtId, null, ComparisonOperator.Equal, this.PgtId));
			
			return toReturn;
		}
		#endregion
		
		/// <summary>Creates a new IEntityFactory2 instance which is bound to the actual type of this entity.<br/>When a entity inherits from another entity, changes to
		/// an in memory entity of a subtype can influence this instance, e.g. when you call CreateNewRelatedEntityInstance(), the IEntityFactory2 returned will be a factory
		/// that will only produce instances of the actual subtype. For example, if you have OrderEntity which inherits from ClosedOrderEntity and an instance A of type OrderEntity is tied
		/// to a related property called 'Customer' which returns an instance of type CustomerEntity, when you call CreateNewRelatedInstance on instance A for property 'Customer' the factory
		/// will be for type ClosedCustomerEntity if the actual instance is of type ClosedOrderEntity for example, even if the property returns an instance of type CustomerEntity.</summary>
		/// <returns>IEntityFactory2 bound to the actual type of this entity, which can produce instances of that actual type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up by type in a cache and is not created anew on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory));
		}

		#region Class Member Methods
		/// <summary>AddToMemberEntityCollectionsQueue, a protected method which enqueues all member entity collections of this entity into the passed queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must dequeue in exactly this order, because the
			// queue holds no names. Adding, removing or reordering a collection means changing all
			// three methods together.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Raw fields are enqueued, not properties, so a collection never touched is passed as
			// null instead of being created here.
			collectionsQueue.Enqueue(this._ppmcbmtaskConditions);
			collectionsQueue.Enqueue(this._ppmCbmTaskParameters);
			collectionsQueue.Enqueue(this._ppmCbmTaskParametersValues);
			collectionsQueue.Enqueue(this._pPMCBMtaskTemplates);
			collectionsQueue.Enqueue(this._ppmcbmthresholdTypes);
			collectionsQueue.Enqueue(this._ppmjobs);
			collectionsQueue.Enqueue(this._ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(this._ppmworkOrderHistoryExtraInfos);
			collectionsQueue.Enqueue(this._scheduleTasks);
			collectionsQueue.Enqueue(this._workOrders);
			collectionsQueue.Enqueue(this._workOrderHistories);
			collectionsQueue.Enqueue(this._pMSLibraryJobs);
			collectionsQueue.Enqueue(this._pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(this._ppmworkOrderHistoryCbmdetails);
		}

		/// <summary>GetFromMemberEntityCollectionsQueue, a protected method which dequeues all member entity collections from the passed in queue and sets them to the local member collections of this entity.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its own entries before the fourteen collections here; each cast
			// expects the type enqueued at the same position.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._ppmcbmtaskConditions = (EntityCollection<PpmcbmtaskConditionEntity>)collectionsQueue.Dequeue();
			this._ppmCbmTaskParameters = (EntityCollection<PpmCbmTaskParameterEntity>)collectionsQueue.Dequeue();
			this._ppmCbmTaskParametersValues = (EntityCollection<PpmCbmTaskParametersValueEntity>)collectionsQueue.Dequeue();
			this._pPMCBMtaskTemplates = (EntityCollection<PPMCBMtaskTemplateEntity>)collectionsQueue.Dequeue();
			this._ppmcbmthresholdTypes = (EntityCollection<PpmcbmthresholdTypeEntity>)collectionsQueue.Dequeue();
			this._ppmjobs = (EntityCollection<PpmjobEntity>)collectionsQueue.Dequeue();
			this._ppmscheduleTaskExtraInfos = (EntityCollection<PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
			this._ppmworkOrderHistoryExtraInfos = (EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
			this._scheduleTasks = (EntityCollection<ScheduleTaskEntity>)collectionsQueue.Dequeue();
			this._workOrders = (EntityCollection<WorkOrderEntity>)collectionsQueue.Dequeue();
			this._workOrderHistories = (EntityCollection<WorkOrderHistoryEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryJobs = (EntityCollection<PMSLibraryJobEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			this._ppmworkOrderHistoryCbmdetails = (EntityCollection<PpmworkOrderHistoryCbmdetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has m:n / 1:n related entities which have the changed flag set, meaning they're
		/// either new or dirty, which means they'll have to be saved to be sure the data is available after save.</summary>
		/// <returns>True if this entity references m:n or 1:n entities which have their IsDirty or IsNew flag set to true.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true as soon as any collection object exists, even an empty one. Touching a
			// collection property creates it, and that alone makes this return true.
			bool toReturn = false;
			toReturn |= this._ppmcbmtaskConditions != null;
			toReturn |= this._ppmCbmTaskParameters != null;
			toReturn |= this._ppmCbmTaskParametersValues != null;
			toReturn |= this._pPMCBMtaskTemplates != null;
			toReturn |= this._ppmcbmthresholdTypes != null;
			toReturn |= this._ppmjobs != null;
			toReturn |= this._ppmscheduleTaskExtraInfos != null;
			toReturn |= this._ppmworkOrderHistoryExtraInfos != null;
			toReturn |= this._scheduleTasks != null;
			toReturn |= this._workOrders != null;
			toReturn |= this._workOrderHistories != null;
			toReturn |= this._pMSLibraryJobs != null;
			toReturn |= this._pMSLibraryScheduleTasks != null;
			toReturn |= this._ppmworkOrderHistoryCbmdetails != null;
			// The base result is OR-ed in last, so collections defined in the base also count.
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Create a queue with all member entity collections, which have to be saved before this entity is saved. Only required entity collections are created inside the queue.
		/// In the queue, the entities are prepared for the save, but not yet saved, to make saving this entity and all other entities in the queue transactional.</summary>
		/// <param name="collectionsQueue">The collections queue to add found required entity collections to</param>
		/// <param name="requiredQueue">Queue with booleans which indicate if a collection is required in the dequeue action of the collectionsQueue</param> 
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the collections above. A false
			// flag enqueues null, so the position still lines up for the matching dequeue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmcbmtaskConditionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskConditionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmCbmTaskParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmCbmTaskParametersValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMCBMtaskTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMCBMtaskTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmcbmthresholdTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmthresholdTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmjobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryJobEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmworkOrderHistoryCbmdetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryCbmdetailEntityFactory))) : null);
		}
		
		/// <summary>Gets a collection with all related entities properties and their name, used for recursive saving by the SaveEntityGraph() method.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Keys must equal the property names used by SetRelatedEntityProperty and
			// GetRelationsForField, because saving the graph matches them by name. Null values are
			// added for members not yet loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmJobClass", _ppmJobClass);
			toReturn.Add("PpmJobGuidelineTemplate", _ppmJobGuidelineTemplate);
			toReturn.Add("PpmcbmtaskConditions", _ppmcbmtaskConditions);
			toReturn.Add("PpmCbmTaskParameters", _ppmCbmTaskParameters);
			toReturn.Add("PpmCbmTaskParametersValues", _ppmCbmTaskParametersValues);
			toReturn.Add("PPMCBMtaskTemplates", _pPMCBMtaskTemplates);
			toReturn.Add("PpmcbmthresholdTypes", _ppmcbmthresholdTypes);
			toReturn.Add("Ppmjobs", _ppmjobs);
			toReturn.Add("PpmscheduleTaskExtraInfos", _ppmscheduleTaskExtraInfos);
			toReturn.Add("PpmworkOrderHistoryExtraInfos", _ppmworkOrderHistoryExtraInfos);
			toReturn.Add("ScheduleTasks", _scheduleTasks);
			toReturn.Add("WorkOrders", _workOrders);
			toReturn.Add("WorkOrderHistories", _workOrderHistories);
			toReturn.Add("PMSLibraryJobs", _pMSLibraryJobs);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			toReturn.Add("PpmworkOrderHistoryCbmdetails", _ppmworkOrderHistoryCbmdetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook can already use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every persisted field gets an empty per-field table, so a lookup by any of these ten
			// names never misses, though it finds no entries. A field added to the entity needs a
			// line here for its lookup to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtShowExternalReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtTask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtTaskDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		private void DesetupSyncPpmJobClass(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and the relation sync for the current job
			// class. When resetFKFields is true, PjcId is also cleared. The field is nulled last,
			// so the base call still sees the old instance.
			base.PerformDesetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", StaticPpmCbmTaskRelations.PpmJobClassEntityUsingPjcIdStatic, true, signalRelatedEntity, "PpmCbmTasks", resetFKFields, new int[] { (int)PpmCbmTaskFieldIndex.PjcId } );		
			_ppmJobClass = null;
		}
		
		/// <summary>setups the sync logic for member _ppmJobClass</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobClass(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This keeps the parent from being unhooked
			// and re-hooked, and keeps PjcId from being reset on a repeated assignment.
			if(_ppmJobClass!=relatedEntity)
			{		
				// The old parent is detached with its foreign key reset before the new one is
				// attached. The base setup then writes the new parent's key into PjcId.
				DesetupSyncPpmJobClass(true, true);
				_ppmJobClass = (PpmJobClassEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobClass, new PropertyChangedEventHandler( OnPpmJobClassPropertyChanged ), "PpmJobClass", StaticPpmCbmTaskRelations.PpmJobClassEntityUsingPjcIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler for the event which signals that a property value of the related entity PpmJobClassEntity has been changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The parameter is not used</param>
		private void OnPpmJobClassPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the job class is mirrored into this entity; the handler exists only
			// so the sync setup has a delegate to hook and unhook.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncPpmJobGuidelineTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the same teardown as for the job class, but for the guideline template,
			// using PgtId.
			base.PerformDesetupSyncRelatedEntity( _ppmJobGuidelineTemplate, new PropertyChangedEventHandler( OnPpmJobGuidelineTemplatePropertyChanged ), "PpmJobGuidelineTemplate", StaticPpmCbmTaskRelations.PpmJobGuidelineTemplateEntityUsingPgtIdStatic, true, signalRelatedEntity, "PpmCbmTasks", resetFKFields, new int[] { (int)PpmCbmTaskFieldIndex.PgtId } );		
			_ppmJobGuidelineTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _ppmJobGuidelineTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobGuidelineTemplate(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so PgtId is not reset on a repeated
			// assignment.
			if(_ppmJobGuidelineTemplate!=relatedEntity)
			{		
				// The old template is detached first, clearing PgtId, and the new one is then
				// synced in.
				DesetupSyncPpmJobGuidelineTemplate(true, true);
				_ppmJobGuidelineTemplate = (PpmJobGuidelineTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmJobGuidelineTemplate, new PropertyChangedEventHandler( OnPpmJobGuidelineTemplatePropertyChanged ), "PpmJobGuidelineTemplate", StaticPpmCbmTaskRelations.PpmJobGuidelineTemplateEntityUsingPgtIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler for the event which signals that a property value of the related entity PpmJobGuidelineTemplateEntity has been changed.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The parameter is not used</param>
		private void OnPpmJobGuidelineTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the guideline template is mirrored into this entity; the handler only
			// gives the sync setup a delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmCbmTaskEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is fixed: fields are set before the validator and members, so
			// initialization code can read fields. OnInitialized comes last.
			OnInitializing();
			// Null fields mean a new, empty entity. Passed fields are used as they are, for
			// example when the framework fills an entity from a fetch.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion

		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PpmCbmTaskEntity.CustomProperties;}}
		
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmCbmTaskEntity.FieldsCustomProperties;}}
		
		/// <summary> The CbtDeleted property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtDeleted".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> CbtDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskFieldIndex.CbtDeleted, false); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtDeleted, value); }
		}

		/// <summary> The CbtId property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CbtId
		{
			// CbtId is the primary key, a VARCHAR of length 15. When it is left null on a new
			// entity, the save hook may fill it from the key generator.
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.CbtId, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtId, value); }
		}

		/// <summary> The CbtShowExternalReport property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtShowExternalReport".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> CbtShowExternalReport
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmCbmTaskFieldIndex.CbtShowExternalReport, false); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtShowExternalReport, value); }
		}

		/// <summary> The CbtTask property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtTask".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 160.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CbtTask
		{
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.CbtTask, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtTask, value); }
		}

		/// <summary> The CbtTaskDescription property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtTaskDescription".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CbtTaskDescription
		{
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.CbtTaskDescription, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtTaskDescription, value); }
		}

		/// <summary> The CbtUpdatedBy property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CbtUpdatedBy
		{
			// On an audited save, this field is overwritten with the current user's id whenever
			// that id is not null.
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.CbtUpdatedBy, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtUpdatedBy, value); }
		}

		/// <summary> The CbtUpdatedOn property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."CbtUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CbtUpdatedOn
		{
			// The column is not nullable. On an audited save, SetAuditFields overwrites any value
			// set here with the local time.
			get { return (System.DateTime)GetValue((int)PpmCbmTaskFieldIndex.CbtUpdatedOn, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.CbtUpdatedOn, value); }
		}

		/// <summary> The PgtId property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."PgtId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PgtId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.PgtId, true); }
			// Setting this key runs PerformDesyncSetupFKFieldChange, which detaches a loaded
			// guideline template that no longer matches.
			set	{ SetValue((int)PpmCbmTaskFieldIndex.PgtId, value); }
		}

		/// <summary> The PjcId property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."PjcId".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)PpmCbmTaskFieldIndex.PjcId, true); }
			// Setting this key detaches a loaded job class that no longer matches the new value.
			set	{ SetValue((int)PpmCbmTaskFieldIndex.PjcId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmCbmTask<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PpmCbmTask"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// The column is not nullable. Nothing in this class fills it, so its value comes from
			// the caller or from the fetched row.
			get { return (System.Guid)GetValue((int)PpmCbmTaskFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCbmTaskFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmcbmtaskConditionEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmcbmtaskConditionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmtaskConditionEntity> PpmcbmtaskConditions { get { return GetOrCreateEntityCollection<PpmcbmtaskConditionEntity, PpmcbmtaskConditionEntityFactory>("PpmCbmTask", true, false, ref _ppmcbmtaskConditions); } }

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParameterEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmCbmTaskParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParameterEntity> PpmCbmTaskParameters { get { return GetOrCreateEntityCollection<PpmCbmTaskParameterEntity, PpmCbmTaskParameterEntityFactory>("PpmCbmTask", true, false, ref _ppmCbmTaskParameters); } }

		/// <summary> Gets / sets related entity of type 'PpmCbmTaskParametersValueEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmCbmTaskParametersValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValues { get { return GetOrCreateEntityCollection<PpmCbmTaskParametersValueEntity, PpmCbmTaskParametersValueEntityFactory>("PpmCbmTask", true, false, ref _ppmCbmTaskParametersValues); } }

		/// <summary> Gets / sets related entity of type 'PPMCBMtaskTemplateEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PPMCBMtaskTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMCBMtaskTemplateEntity> PPMCBMtaskTemplates { get { return GetOrCreateEntityCollection<PPMCBMtaskTemplateEntity, PPMCBMtaskTemplateEntityFactory>("PpmCbmTask", true, false, ref _pPMCBMtaskTemplates); } }

		/// <summary> Gets / sets related entity of type 'PpmcbmthresholdTypeEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmcbmthresholdTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmcbmthresholdTypeEntity> PpmcbmthresholdTypes { get { return GetOrCreateEntityCollection<PpmcbmthresholdTypeEntity, PpmcbmthresholdTypeEntityFactory>("PpmCbmTask", true, false, ref _ppmcbmthresholdTypes); } }

		/// <summary> Gets / sets related entity of type 'PpmjobEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmjobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmjobEntity> Ppmjobs { get { return GetOrCreateEntityCollection<PpmjobEntity, PpmjobEntityFactory>("PpmCbmTask", true, false, ref _ppmjobs); } }

		/// <summary> Gets / sets related entity of type 'PpmscheduleTaskExtraInfoEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmscheduleTaskExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos { get { return GetOrCreateEntityCollection<PpmscheduleTaskExtraInfoEntity, PpmscheduleTaskExtraInfoEntityFactory>("PpmCbmTask", true, false, ref _ppmscheduleTaskExtraInfos); } }

		/// <summary> Gets / sets related entity of type 'PpmworkOrderHistoryExtraInfoEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos { get { return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, PpmworkOrderHistoryExtraInfoEntityFactory>("PpmCbmTask", true, false, ref _ppmworkOrderHistoryExtraInfos); } }

		/// <summary> Gets / sets related entity of type 'ScheduleTaskEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(ScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskEntity> ScheduleTasks { get { return GetOrCreateEntityCollection<ScheduleTaskEntity, ScheduleTaskEntityFactory>("PpmCbmTask", true, false, ref _scheduleTasks); } }

		/// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(WorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderEntity> WorkOrders { get { return GetOrCreateEntityCollection<WorkOrderEntity, WorkOrderEntityFactory>("PpmCbmTask", true, false, ref _workOrders); } }

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(WorkOrderHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkOrderHistoryEntity> WorkOrderHistories { get { return GetOrCreateEntityCollection<WorkOrderHistoryEntity, WorkOrderHistoryEntityFactory>("PpmCbmTask", true, false, ref _workOrderHistories); } }

		/// <summary> Gets / sets related entity of type 'PMSLibraryJobEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryJobEntity> PMSLibraryJobs { get { return GetOrCreateEntityCollection<PMSLibraryJobEntity, PMSLibraryJobEntityFactory>("PpmCbmTask", true, false, ref _pMSLibraryJobs); } }

		/// <summary> Gets / sets related entity of type 'PMSLibraryScheduleTaskEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks { get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PpmCbmTask", true, false, ref _pMSLibraryScheduleTasks); } }

		/// <summary> Gets / sets related entity of type 'PpmworkOrderHistoryCbmdetailEntity' which has to be handled as a collection in the context of this entity: an m:1 relation could also contain a collection of elements. </summary>
		[TypeContainedAttribute(typeof(PpmworkOrderHistoryCbmdetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryCbmdetailEntity> PpmworkOrderHistoryCbmdetails { get { return GetOrCreateEntityCollection<PpmworkOrderHistoryCbmdetailEntity, PpmworkOrderHistoryCbmdetailEntityFactory>("PpmCbmTask", true, false, ref _ppmworkOrderHistoryCbmdetails); } }

		/// <summary> Gets / sets related entity of type 'PpmJobClassEntity'. This property should only be used for setting or getting (when available) an entity on the opposite side of a 1:1 / m:1 relation. </summary>
		[Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get { return _ppmJobClass;}
			set
			{
				// While deserializing, the navigator logic that also updates the other side is
				// skipped. Only the local sync is set up, because the other side is restored by
				// its own deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobClass(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the framework, so
					// PpmCbmTasks on the job class is updated together with PjcId here.
					SetSingleRelatedEntityNavigator(value, "PpmCbmTasks", "PpmJobClass", _ppmJobClass, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmJobGuidelineTemplateEntity'. This property should only be used for setting or getting (when available) an entity on the opposite side of a 1:1 / m:1 relation. </summary>
		[Browsable(false)]
		public virtual PpmJobGuidelineTemplateEntity PpmJobGuidelineTemplate
		{
			get { return _ppmJobGuidelineTemplate;}
			set
			{
				// This follows the same rule as PpmJobClass: local sync only while deserializing,
				// with the two-way navigator otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobGuidelineTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmCbmTasks", "PpmJobGuidelineTemplate", _ppmJobGuidelineTemplate, true);
				}
			}
		}


		/// <summary> Returns the InheritanceHierarchyType enum value of this instance (or of an instance deeper in the hierarchy). Is used by the framework to determine
		/// eventual inheritance information and other inheritance related information. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary> Gets a value indicating whether this instance is a subtype (subclass) in an inheritance tree.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }


		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>Only available in debug builds.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity; } }


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// String names of the related members. They must match the case labels used in
		/// SetRelatedEntity, UnsetRelatedEntity and GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string PpmJobClass = "PpmJobClass";
			public static readonly string PpmJobGuidelineTemplate = "PpmJobGuidelineTemplate";
			public static readonly string PpmcbmtaskConditions = "PpmcbmtaskConditions";
			public static readonly string PpmCbmTaskParameters = "PpmCbmTaskParameters";
			public static readonly string PpmCbmTaskParametersValues = "PpmCbmTaskParametersValues";
			public static readonly string PPMCBMtaskTemplates = "PPMCBMtaskTemplates";
			public static readonly string PpmcbmthresholdTypes = "PpmcbmthresholdTypes";
			public static readonly string Ppmjobs = "Ppmjobs";
			public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";
			public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";
			public static readonly string ScheduleTasks = "ScheduleTasks";
			public static readonly string WorkOrders = "WorkOrders";
			public static readonly string WorkOrderHistories = "WorkOrderHistories";
			public static readonly string PMSLibraryJobs = "PMSLibraryJobs";
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
			public static readonly string PpmworkOrderHistoryCbmdetails = "PpmworkOrderHistoryCbmdetails";}
	}
}
