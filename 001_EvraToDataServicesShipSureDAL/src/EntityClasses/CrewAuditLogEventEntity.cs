using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAuditLogEvent'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAuditLogEventEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity> _crewContractLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity> _crewDetailsChangeLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity> _crewTrainingMatricesComplianceDetailsChangeLog;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		static CrewAuditLogEventEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAuditLogEventEntity"/> class.
		/// </summary>
		public CrewAuditLogEventEntity():base("CrewAuditLogEventEntity")
		{
			this.InitClassEmpty(null, null);
				
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAuditLogEventEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity. This object will become the owner of the object passed in.</param>
		public CrewAuditLogEventEntity(IEntityFields2 fields):base("CrewAuditLogEventEntity")
		{
			this.InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAuditLogEventEntity"/> class.
		/// </summary>
		/// <param name="validator">The validator object for this CrewAuditLogEventEntity which will be used for validating the entity.</param>
		public CrewAuditLogEventEntity(IValidator validator):base("CrewAuditLogEventEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAuditLogEventEntity"/> class.
		/// </summary>
		/// <param name="cleId">PK value for CrewAuditLogEvent which data should be fetched into this CrewAuditLogEvent object</param>
		public CrewAuditLogEventEntity(System.String cleId):base("CrewAuditLogEventEntity")
		{
			this.InitClassEmpty(null, null);
			this.CleId = cleId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAuditLogEventEntity"/> class.
		/// </summary>
		/// <param name="cleId">PK value for CrewAuditLogEvent which data should be fetched into this CrewAuditLogEvent object</param>
		/// <param name="validator">The custom validator object for this CrewAuditLogEventEntity</param>
		public CrewAuditLogEventEntity(System.String cleId, IValidator validator):base("CrewAuditLogEventEntity")
		{
			this.InitClassEmpty(validator, null);
			this.CleId = cleId;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAuditLogEventEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewContractLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity>)info.GetValue("_crewContractLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity>));
				this._crewDetailsChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>)info.GetValue("_crewDetailsChangeLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>));
				this._crewTrainingMatricesComplianceDetailsChangeLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>)info.GetValue("_crewTrainingMatricesComplianceDetailsChangeLog", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>
		/// Will set a particular related entity property to the value passed. Is used for setting related entities in an abstract way. The property name specified has to be obtained via the constants utilized in the LLBLGen Pro Framework.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)entity);
					break;
				case "CrewDetailsChangeLogs":
					this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)entity);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					this.CrewTrainingMatricesComplianceDetailsChangeLog.Add((CrewTrainingMatrixComplianceDetailsChangeLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations for field of type.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewAuditLogEventEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewContractLogs":
					toReturn.Add(Relations.CrewContractLogEntityUsingCleId);
					break;
				case "CrewDetailsChangeLogs":
					toReturn.Add(Relations.CrewDetailsChangeLogEntityUsingCleId);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					toReturn.Add(Relations.CrewTrainingMatrixComplianceDetailsChangeLogEntityUsingCleId);
					break;
				default: break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks all one way relations of type manytoone or onetoone to see if the related entity is already in memory.
		/// This method will also check already fetched 1:1 PK-FK related entities in both directions.
		/// Should be called before a save action is performed so entity dependent values are set properly. </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNullFKs = 0;
			switch(propertyName)
			{
				default:
					return (numberOfNullFKs>0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)relatedEntity);
					break;
				case "CrewDetailsChangeLogs":
					this.CrewDetailsChangeLogs.Add((CrewDetailsChangeLogEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					this.CrewTrainingMatricesComplianceDetailsChangeLog.Add((CrewTrainingMatrixComplianceDetailsChangeLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity.
		/// </summary>
		/// <param name="relatedEntity">the related entity to unset</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractLogs":
					base.PerformRelatedEntityRemoval(this.CrewContractLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDetailsChangeLogs":
					base.PerformRelatedEntityRemoval(this.CrewDetailsChangeLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesComplianceDetailsChangeLog":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesComplianceDetailsChangeLog, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
			
		}

		/// <summary>
		/// Gets a list of all entities this entity depends on, the dependent entities of this entity which these entities have relations with
		/// and all entities these dependent entities depend on, recursively called</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entities which depends on this entity, the entities which have a relation to this entity
		/// and all entities which depend on these entities, recursively called</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
	
			return toReturn;
		}

		/// <summary>
		/// Gets the member entity collections.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractLogs);
			toReturn.Add(this.CrewDetailsChangeLogs);
			toReturn.Add(this.CrewTrainingMatricesComplianceDetailsChangeLog);
			return toReturn;
		}

#if !CF
		
		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)						  
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewContractLogs", ((this._crewContractLogs != null && this._crewContractLogs.Count>0 && !this.MarkedForDeletion)?_crewContractLogs:null));
				info.AddValue("_crewDetailsChangeLogs", ((this._crewDetailsChangeLogs != null && this._crewDetailsChangeLogs.Count>0 && !this.MarkedForDeletion)?_crewDetailsChangeLogs:null));
				info.AddValue("_crewTrainingMatricesComplianceDetailsChangeLog", ((this._crewTrainingMatricesComplianceDetailsChangeLog != null && this._crewTrainingMatricesComplianceDetailsChangeLog.Count>0 && !this.MarkedForDeletion)?_crewTrainingMatricesComplianceDetailsChangeLog:null));
			}
			base.GetObjectData(info, context);
				 
		}
#endif
		/// <summary>
		/// Gets all relations of this entity, including 1:1 relations. These relations could point to this entity but are NOT available in the entity graph.
		/// </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAuditLogEventRelations().GetAllRelations();
		}


		
		/// <summary> Gets the related entity information, via the referenced entity, see description)</summary>
		/// <details>This method will return the PredicateExpression to be used in a RelationPredicateBucket to get the related entities. This is according to the definition of the 1:n relationship 
		/// from this object to the referenced entity CrewContractLog</details>
		/// <remarks>Obsolete, used in the runtime library. Please use the GetRelatedEntity() method in the runtime library instead.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractLogFields.CleId, null, ComparisonOperator.Equal, this.CleId));
			return bucket;

		}

		/// <summary> Gets the related entity information, via the referenced entity, see description)</summary>
		/// <details>This method will return the PredicateExpression to be used in a RelationPredicateBucket to get the related entities. This is according to the definition of the 1:n relationship 
		/// from this object to the referenced entity CrewDetailsChangeLog</details>
		/// <remarks>Obsolete, used in the runtime library. Please use the GetRelatedEntity() method in the runtime library instead.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDetailsChangeLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDetailsChangeLogFields.CleId, null, ComparisonOperator.Equal, this.CleId));
			return bucket;

		}

		/// <summary> Gets the related entity information, via the referenced entity, see description)</summary>
		/// <details>This method will return the PredicateExpression to be used in a RelationPredicateBucket to get the related entities. This is according to the definition of the 1:n relationship 
		/// from this object to the referenced entity CrewTrainingMatrixComplianceDetailsChangeLog</details>
		/// <remarks>Obsolete, used in the runtime library. Please use the GetRelatedEntity() method in the runtime library instead.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesComplianceDetailsChangeLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixComplianceDetailsChangeLogFields.CleId, null, ComparisonOperator.Equal, this.CleId));
			return bucket;

		}

		
		/// <summary>
		/// Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAuditLogEventEntityFactory));
		}

		/// <summary>
		/// Adds the to member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewContractLogs);
			collectionsQueue.Enqueue(this._crewDetailsChangeLogs);
			collectionsQueue.Enqueue(this._crewTrainingMatricesComplianceDetailsChangeLog);
		}
				
		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewContractLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity>) collectionsQueue.Dequeue();
			this._crewDetailsChangeLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>) collectionsQueue.Dequeue();
			this._crewTrainingMatricesComplianceDetailsChangeLog = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether [has populated member entity collections].
		/// </summary>
		/// <returns>
		///     <c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			toReturn |= (this._crewContractLogs != null);
			toReturn |= (this._crewDetailsChangeLogs != null);
			toReturn |= (this._crewTrainingMatricesComplianceDetailsChangeLog != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// base behavior: iterate through one-to-many and m:n collections queued up in the entity's member variables and call CreateMemberEntityCollectionsQueue on each element, add teh queue results to collectionsQueue
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDetailsChangeLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory))) : null);
		}

		/// <summary>
		/// Creates the related data object.
		/// </summary>
		/// <remarks>Only used by the ChangeElementType methods of SD.Llblgen.Pro.ORMSupportClasses.DataAccessAdapterBase</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractLogs", _crewContractLogs);
			toReturn.Add("CrewDetailsChangeLogs", _crewDetailsChangeLogs);
			toReturn.Add("CrewTrainingMatricesComplianceDetailsChangeLog", _crewTrainingMatricesComplianceDetailsChangeLog);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary> Method which initializes all the hashtables with custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleTableName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAuditLogEventEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();

		}


		/// <summary> Gets the relations collection with all the relations supported by the entity.</summary>
		public static CrewAuditLogEventRelations Relations
		{
			get	{ return new CrewAuditLogEventRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


#region Custom Entity code

		public event EventHandler ValidationChanged;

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
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var item in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = System.DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = System.DateTime.Now;
				}
			}
		}

		public Boolean ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				// always attempt to set audit fields
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				StringBuilder exceptionBuilder = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						exceptionBuilder.Append(Environment.NewLine);
						exceptionBuilder.Append(item.Value);
					}
				}

				// Force the entity detail object to rollback
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionBuilder.ToString(), this);
			}

			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// check if type is a string
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null) 
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// check if it's a standard value
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string value = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Custom Properties

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by Dataservices</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties for the passed field for this entity type</summary>
		/// <remarks>Mainly used by Dataservices</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		#region Custom Methods
		/// <summary> Initializes a PrefetchPath object which has been setup to eager fetch this Entity. This method is a good starting
		/// point for setting up a PrefetchPath object for execution
		/// </summary>
		/// <returns>the PrefetchPath object which should be used to setup the prefetch specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContractLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractLogEntityFactory))),    (IEntityRelation)GetRelationsForField("CrewContractLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, 0, null, null, null, null, "CrewContractLogs", RelationType.OneToMany);} }
		/// <summary> Initializes a PrefetchPath object which has been setup to eager fetch this Entity. This method is a good starting
		/// point for setting up a PrefetchPath object for execution
		/// </summary>
		/// <returns>the PrefetchPath object which should be used to setup the prefetch specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewDetailsChangeLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDetailsChangeLogEntityFactory))),    (IEntityRelation)GetRelationsForField("CrewDetailsChangeLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDetailsChangeLogEntity, 0, null, null, null, null, "CrewDetailsChangeLogs", RelationType.OneToMany);} }
		/// <summary> Initializes a PrefetchPath object which has been setup to eager fetch this Entity. This method is a good starting
		/// point for setting up a PrefetchPath object for execution
		/// </summary>
		/// <returns>the PrefetchPath object which should be used to setup the prefetch specification.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesComplianceDetailsChangeLog { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory))),    (IEntityRelation)GetRelationsForField("CrewTrainingMatricesComplianceDetailsChangeLog")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceDetailsChangeLogEntity, 0, null, null, null, null, "CrewTrainingMatricesComplianceDetailsChangeLog", RelationType.OneToMany);} }
	
		#endregion

		#region Custom Entity Property Descriptions

		public static class MemberNames
		{
			public static readonly string CrewContractLogs = "CrewContractLogs";
			public static readonly string CrewDetailsChangeLogs = "CrewDetailsChangeLogs";
			public static readonly string CrewTrainingMatricesComplianceDetailsChangeLog = "CrewTrainingMatricesComplianceDetailsChangeLog";
		}

		#endregion

		#region Custom Entity Properties



		/// <summary> Gets / sets the value of the property which maps onto field 'CleCreatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."CleCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CleCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAuditLogEventFieldIndex.CleCreatedBy, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.CleCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the property which maps onto field 'CleCreatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."CleCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime CleCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAuditLogEventFieldIndex.CleCreatedOn, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.CleCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the property which maps onto field 'CleDescription'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."CleDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CleDescription
		{
			get { return (System.String)GetValue((int)CrewAuditLogEventFieldIndex.CleDescription, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.CleDescription, value); }
		}

		/// <summary> Gets / sets the value of the property which maps onto field 'CleId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."CleId"<br/></remarks>
		public virtual System.String CleId
		{
			get { return (System.String)GetValue((int)CrewAuditLogEventFieldIndex.CleId, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.CleId, value); }
		}

		/// <summary> Gets / sets the value of the property which maps onto field 'CleTableName'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."CleTableName"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String CleTableName
		{
			get { return (System.String)GetValue((int)CrewAuditLogEventFieldIndex.CleTableName, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.CleTableName, value); }
		}

		/// <summary> Gets / sets the value of the property which maps onto field 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAuditLogEvent"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAuditLogEventFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAuditLogEventFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewContractLogEntity&gt; instance referenced by this entity for a related set of 'CrewContractLogEntity' entities, using relation 'CrewAuditLogEvent.CleId - CrewContractLog.CleId' (1:n)</summary>
		[TypeContainedAttribute(typeof(CrewContractLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity> CrewContractLogs
		{
			get { return GetOrCreateEntityCollection<CrewContractLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractLogEntityFactory>("CrewAuditLogEvent", true, false, ref _crewContractLogs); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewDetailsChangeLogEntity&gt; instance referenced by this entity for a related set of 'CrewDetailsChangeLogEntity' entities, using relation 'CrewAuditLogEvent.CleId - CrewDetailsChangeLog.CleId' (1:n)</summary>
		[TypeContainedAttribute(typeof(CrewDetailsChangeLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity> CrewDetailsChangeLogs
		{
			get { return GetOrCreateEntityCollection<CrewDetailsChangeLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDetailsChangeLogEntityFactory>("CrewAuditLogEvent", true, false, ref _crewDetailsChangeLogs); }
		}
		/// <summary> Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection&lt;CrewTrainingMatrixComplianceDetailsChangeLogEntity&gt; instance referenced by this entity for a related set of 'CrewTrainingMatrixComplianceDetailsChangeLogEntity' entities, using relation 'CrewAuditLogEvent.CleId - CrewTrainingMatrixComplianceDetailsChangeLog.CleId' (1:n)</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixComplianceDetailsChangeLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity> CrewTrainingMatricesComplianceDetailsChangeLog
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixComplianceDetailsChangeLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingMatrixComplianceDetailsChangeLogEntityFactory>("CrewAuditLogEvent", true, false, ref _crewTrainingMatricesComplianceDetailsChangeLog); }
		}

		/// <summary>Gets a value indicating which hierarchy type this entity uses. Useful for Unit testing.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}	}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity; } }

		#endregion

		#region Custom Entity Methods
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
	}
}
