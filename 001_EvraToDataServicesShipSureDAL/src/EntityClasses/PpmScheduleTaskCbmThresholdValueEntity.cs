using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmScheduleTaskCbmThresholdValue'.<br/><br/></summary>
	[global::System.Serializable]
	public class PpmScheduleTaskCbmThresholdValueEntity : CommonEntityBase
	{
		private PpmcbmtaskConditionEntity _ppmcbmtaskCondition;
		private PpmCbmTaskParameterEntity _ppmCbmTaskParameter;
		private PpmcbmthresholdTypeEntity _ppmcbmthresholdType;
		private ScheduleTaskEntity _scheduleTask;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		#region Class Constructors

		/// <summary>Method which adds the source parameters to the target</summary>
		public void Clone(PpmScheduleTaskCbmThresholdValueEntity paramConditions)
		{
			// A null source throws NullReferenceException on this first read.
			TcmId = paramConditions.TcmId;
			CjpId = paramConditions.CjpId;
			StvFromValue = paramConditions.StvFromValue;
			StvToValue = paramConditions.StvToValue;
			PttId = paramConditions.PttId;
		}

		/// <summary>CCTor. Initializes custom property hashtables.</summary>
		static PpmScheduleTaskCbmThresholdValueEntity()
		{
			// The static tables are built once per type, before any instance or static member is
			// used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// List which contains validation rules
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class.</summary>
		public PpmScheduleTaskCbmThresholdValueEntity() : base("PpmScheduleTaskCbmThresholdValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmScheduleTaskCbmThresholdValueEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("PpmScheduleTaskCbmThresholdValueEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmScheduleTaskCbmThresholdValueEntity</param>
		public PpmScheduleTaskCbmThresholdValueEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmScheduleTaskCbmThresholdValueEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class.</summary>
		/// <param name="stvId">PK value for PpmScheduleTaskCbmThresholdValue which data should be fetched into this PpmScheduleTaskCbmThresholdValue object</param>
		public PpmScheduleTaskCbmThresholdValueEntity(System.String stvId) : base("PpmScheduleTaskCbmThresholdValueEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization. Without it, InitClassEmpty would replace the
			// fields and discard the value.
			StvId = stvId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class.</summary>
		/// <param name="stvId">PK value for PpmScheduleTaskCbmThresholdValue which data should be fetched into this PpmScheduleTaskCbmThresholdValue object</param>
		/// <param name="validator">The custom validator object for this PpmScheduleTaskCbmThresholdValueEntity</param>
		public PpmScheduleTaskCbmThresholdValueEntity(System.String stvId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("PpmScheduleTaskCbmThresholdValueEntity")
		{
			InitClassEmpty(validator, null);
			StvId = stvId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmScheduleTaskCbmThresholdValueEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization constructor path through the
			// base, so the rules dictionary is recreated here. Without it, ValidateThis would fail
			// on a null dictionary.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
			// Fast serialization does not carry the related entities, and the lines below read
			// them only in other modes. This must mirror GetObjectData, or the stored names will
			// be missing from the info.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)info.GetValue("_ppmcbmtaskCondition", typeof(PpmcbmtaskConditionEntity));
				if(_ppmcbmtaskCondition!=null)
				{
					// Event handlers are not serialized, so AfterSave subscriptions on the related
					// entities are rebuilt by hand after each one is read back.
					_ppmcbmtaskCondition.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)info.GetValue("_ppmCbmTaskParameter", typeof(PpmCbmTaskParameterEntity));
				if(_ppmCbmTaskParameter!=null)
				{
					_ppmCbmTaskParameter.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)info.GetValue("_ppmcbmthresholdType", typeof(PpmcbmthresholdTypeEntity));
				if(_ppmcbmthresholdType!=null)
				{
					_ppmcbmthresholdType.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				_scheduleTask = (ScheduleTaskEntity)info.GetValue("_scheduleTask", typeof(ScheduleTaskEntity));
				if(_scheduleTask!=null)
				{
					_scheduleTask.AfterSave+=new global::System.EventHandler(OnEntityAfterSave);
				}
				
				// Runs only in non-fast mode, after all four related references and their handlers
				// are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		
		/// <summary>Performs the desync setup when a FK field update indicates that a new related entity has to be read. It will set the field values specified with the list of index values to contain a new value. For every related entity it has to update, it will call the method specified with the string array, one per relationship.</summary>
		/// <param name="fieldIndex">FieldIndex of FK field which is updated.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity it pointed to. The next
			// access of that navigator then reflects the new key rather than a stale object. The
			// arguments true and false signal the related side and leave the FK field just set as
			// it is.
			switch((PpmScheduleTaskCbmThresholdValueFieldIndex)fieldIndex)
			{
				case PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId:
					DesetupSyncPpmCbmTaskParameter(true, false);
					break;
				case PpmScheduleTaskCbmThresholdValueFieldIndex.PstId:
					DesetupSyncScheduleTask(true, false);
					break;
				case PpmScheduleTaskCbmThresholdValueFieldIndex.PttId:
					DesetupSyncPpmcbmthresholdType(true, false);
					break;
				case PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId:
					DesetupSyncPpmcbmtaskCondition(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a reference to the related entity property with the name specified to entity specified. When the entity passed is null, it will set the reference to null (or empty entity when it's a 1:1 relationship where the entity contains the PK)</summary>
		/// <param name="propertyName">Name of the property for which the entity instance has to be set</param>
		/// <param name="entity">entity to set as related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)						
		{
			switch(propertyName)
			{
				case "PpmcbmtaskCondition":
					this.PpmcbmtaskCondition = (PpmcbmtaskConditionEntity)entity;
					break;
				case "PpmCbmTaskParameter":
					this.PpmCbmTaskParameter = (PpmCbmTaskParameterEntity)entity;
					break;
				case "PpmcbmthresholdType":
					this.PpmcbmthresholdType = (PpmcbmthresholdTypeEntity)entity;
					break;
				case "ScheduleTask":
					this.ScheduleTask = (ScheduleTaskEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has with other entities based on the name passed.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		/// <returns>RelationCollection with the relation of this entity with others.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations the entity has with other entities based on the name passed.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		/// <returns>RelationCollection with the relation of this entity with others.</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for an unknown name. The prefetch path properties index
			// element zero of this result, so they depend on each of their names being matched
			// here.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					toReturn.Add(PpmScheduleTaskCbmThresholdValueEntity.Relations.PpmcbmtaskConditionEntityUsingTcmId);
					break;
				case "PpmCbmTaskParameter":
					toReturn.Add(PpmScheduleTaskCbmThresholdValueEntity.Relations.PpmCbmTaskParameterEntityUsingCjpId);
					break;
				case "PpmcbmthresholdType":
					toReturn.Add(PpmScheduleTaskCbmThresholdValueEntity.Relations.PpmcbmthresholdTypeEntityUsingPttId);
					break;
				case "ScheduleTask":
					toReturn.Add(PpmScheduleTaskCbmThresholdValueEntity.Relations.ScheduleTaskEntityUsingPstId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks whether for the field with the fieldname specified a set action has to be performed with data retrieved through a one-way relation. Some relations found on the field are no N:1/1:1 relations and will therefore will be ignored. If true, it will execute the related entity retrieval logic, if false the property will be reset. </summary>
		/// <param name="propertyName">Name of the field to check the relations for</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no one-way relations declared, every property name ends up at the base
			// implementation.
			int relationIndex=0;
			switch(propertyName)
			{
				case null:
					// relationIndex is always zero here, so the null case simply defers to the
					// base result.
					return ((relationIndex > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					SetupSyncPpmcbmtaskCondition(relatedEntity);
					break;
				case "PpmCbmTaskParameter":
					SetupSyncPpmCbmTaskParameter(relatedEntity);
					break;
				case "PpmcbmthresholdType":
					SetupSyncPpmcbmthresholdType(relatedEntity);
					break;
				case "ScheduleTask":
					SetupSyncScheduleTask(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection. If the passed in entity isn't related to this entity, it will be ignored</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">flag which triggers a find in the opposite direction (e.g. when joining to a TargetPerEntity)</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmcbmtaskCondition":
					// Here the FK field is reset as well, since the relation itself is being
					// removed.
					DesetupSyncPpmcbmtaskCondition(false, true);
					break;
				case "PpmCbmTaskParameter":
					DesetupSyncPpmCbmTaskParameter(false, true);
					break;
				case "PpmcbmthresholdType":
					DesetupSyncPpmcbmthresholdType(false, true);
					break;
				case "ScheduleTask":
					DesetupSyncScheduleTask(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (have FK references to its PK). Some of the returned entities may be not employed and will be null.</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing holds a foreign key to this entity, so the list is always empty.
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity depends on (has FK field references for). Some of the returned entities may be not employed and will be null.</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Null related entities are left out, so the list has between zero and four entries.
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_ppmcbmtaskCondition != null)
			{
				toReturn.Add(_ppmcbmtaskCondition);
			}
			if(_ppmCbmTaskParameter != null)
			{
				toReturn.Add(_ppmCbmTaskParameter);
			}
			if(_ppmcbmthresholdType != null)
			{
				toReturn.Add(_ppmcbmthresholdType);
			}
			if(_scheduleTask != null)
			{
				toReturn.Add(_scheduleTask);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entitycollections of this entity which are used as a reference</summary>

		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections() 
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted row does not carry its related graph along.
				info.AddValue("_ppmcbmtaskCondition", (!this.MarkedForDeletion?_ppmcbmtaskCondition:null));
				info.AddValue("_ppmCbmTaskParameter", (!this.MarkedForDeletion?_ppmCbmTaskParameter:null));
				info.AddValue("_ppmcbmthresholdType", (!this.MarkedForDeletion?_ppmcbmthresholdType:null));
				info.AddValue("_scheduleTask", (!this.MarkedForDeletion?_scheduleTask:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmScheduleTaskCbmThresholdValueRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'PpmcbmtaskConditionEntity'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmcbmtaskCondition()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on the current TcmId. A null TcmId is passed to the predicate as it stands.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskConditionFields.TcmId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TcmId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'PpmCbmTaskParameterEntity'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameter()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CjpId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'PpmcbmthresholdTypeEntity'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmcbmthresholdType()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmthresholdTypeFields.PttId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PttId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'ScheduleTaskEntity'</summary>
		/// <returns>IRelationPredicateBucket with the filter for the related entity</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoScheduleTask()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PstId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskCbmThresholdValueEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("PpmcbmtaskCondition", _ppmcbmtaskCondition);
			toReturn.Add("PpmCbmTaskParameter", _ppmCbmTaskParameter);
			toReturn.Add("PpmcbmthresholdType", _ppmcbmthresholdType);
			toReturn.Add("ScheduleTask", _scheduleTask);
			return toReturn;
		}
		
		/// <summary>Gets the related entity of type 'PpmcbmtaskConditionEntity' which is related to this entity with the relation 'FK_PpmScheduleTaskCbmThresholdValue_PpmcbmtaskCondition'. When the object is in an inheritance hierarchy and the related entity is polymorphic, the object is automatically downcasted to the actual type, when the object can't be downcasted, it will be set to null.
		/// <br/><br/>
		/// Gets or sets the related PpmcbmtaskConditionEntity</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmcbmtaskConditionEntity PpmcbmtaskCondition
		{
			get { return _ppmcbmtaskCondition; }
			set
			{
				// While deserializing, the sync is set up directly, because the related entity's
				// back-reference collection may not be ready yet.
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmtaskCondition(value);
				}
				else
				{
					// Outside deserialization, the navigator helper also keeps the related
					// entity's collection of these rows in step.
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskCbmThresholdValues", "PpmcbmtaskCondition", _ppmcbmtaskCondition, true);
				}
			}
		}

		/// <summary>Gets the related entity of type 'PpmCbmTaskParameterEntity' which is related to this entity with the relation 'FK_PpmScheduleTaskCbmThresholdValue_PpmCbmTaskParameter'. When the object is in an inheritance hierarchy and the related entity is polymorphic, the object is automatically downcasted to the actual type, when the object can't be downcasted, it will be set to null.
		/// <br/><br/>
		/// Gets or sets the related PpmCbmTaskParameterEntity</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmCbmTaskParameterEntity PpmCbmTaskParameter
		{
			get { return _ppmCbmTaskParameter; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTaskParameter(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskCbmThresholdValues", "PpmCbmTaskParameter", _ppmCbmTaskParameter, true);
				}
			}
		}

		/// <summary>Gets the related entity of type 'PpmcbmthresholdTypeEntity' which is related to this entity with the relation 'FK_PpmScheduleTaskCbmThresholdValue_PpmcbmthresholdType'. When the object is in an inheritance hierarchy and the related entity is polymorphic, the object is automatically downcasted to the actual type, when the object can't be downcasted, it will be set to null.
		/// <br/><br/>
		/// Gets or sets the related PpmcbmthresholdTypeEntity</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual PpmcbmthresholdTypeEntity PpmcbmthresholdType
		{
			get { return _ppmcbmthresholdType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmcbmthresholdType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskCbmThresholdValues", "PpmcbmthresholdType", _ppmcbmthresholdType, true);
				}
			}
		}

		/// <summary>Gets the related entity of type 'ScheduleTaskEntity' which is related to this entity with the relation 'FK_PpmScheduleTaskCbmThresholdValue_ScheduleTask'. When the object is in an inheritance hierarchy and the related entity is polymorphic, the object is automatically downcasted to the actual type, when the object can't be downcasted, it will be set to null.
		/// <br/><br/>
		/// Gets or sets the related ScheduleTaskEntity</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ScheduleTaskEntity ScheduleTask
		{
			get { return _scheduleTask; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncScheduleTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmScheduleTaskCbmThresholdValues", "ScheduleTask", _scheduleTask, true);
				}
			}
		} 

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity; }
		}

		/// <summary>Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmScheduleTaskCbmThresholdValueRelations Relations
		{
			// A new relations object is built on each access, so callers should not compare
			// instances across calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmScheduleTaskCbmThresholdValueRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'PpmcbmtaskConditionEntity'.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmtaskCondition { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmtaskConditionEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmtaskCondition")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, 0, null, null, null, null, "PpmcbmtaskCondition", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'PpmCbmTaskParameterEntity'.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameter { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParameterEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmCbmTaskParameter")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameter", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'PpmcbmthresholdTypeEntity'.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmcbmthresholdType { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmcbmthresholdTypeEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmcbmthresholdType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, 0, null, null, null, null, "PpmcbmthresholdType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entity of type 'ScheduleTaskEntity'.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTask { get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTask", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }  }

		/// <summary>The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmScheduleTaskCbmThresholdValueEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmScheduleTaskCbmThresholdValueEntity.FieldsCustomProperties;}
		}


		/// <summary>
		/// CjpId property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// PK, AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."CjpId".<br/>
		/// Character string (64) (ANSI), mandatory. </remarks>
		public virtual System.String CjpId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId, value); }
		}

		/// <summary>
		/// PstId property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// PK, AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."PstId".<br/>
		/// Character string (64) (ANSI), mandatory. </remarks>
		public virtual System.String PstId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.PstId, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.PstId, value); }
		}

		/// <summary>
		/// PttId property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// PK, AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."PttId".<br/>
		/// Character string (64) (ANSI), mandatory. </remarks>
		public virtual System.String PttId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.PttId, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.PttId, value); }
		}

		/// <summary>
		/// Rowguid property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."RowGuid".<br/>
		/// Uniqueidentifier (GUID), mandatory. </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.Rowguid, value); }
		}

		/// <summary>
		/// StvDeleted property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvDeleted".<br/>
		/// Bit, nullable. </remarks>
		public virtual Nullable<System.Boolean> StvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvDeleted, false); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvDeleted, value); }
		}

		/// <summary>
		/// StvFromValue property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvFromValue".<br/>
		/// Numeric(14,5), nullable. </remarks>
		public virtual Nullable<System.Decimal> StvFromValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvFromValue, false); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvFromValue, value); }
		}

		/// <summary>
		/// StvId property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// PK, AllowNull, UniqueIndex-&gt;PpmScheduleTaskCbmThresholdValue.IX_PpmScheduleTaskCbmThresholdValueStvId
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvId".<br/>
		/// Character string (64) (ANSI), mandatory. </remarks>
		public virtual System.String StvId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvId, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvId, value); }
		}

		/// <summary>
		/// StvToValue property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvToValue".<br/>
		/// Numeric(14,5), nullable. </remarks>
		public virtual Nullable<System.Decimal> StvToValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvToValue, false); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvToValue, value); }
		}

		/// <summary>
		/// StvUpdatedBy property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvUpdatedBy".<br/>
		/// Character string (50) (ANSI), mandatory. </remarks>
		public virtual System.String StvUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedBy, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedBy, value); }
		}

		/// <summary>
		/// StvUpdatedOn property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."StvUpdatedOn".<br/>
		/// DateTime, mandatory. </remarks>
		public virtual System.DateTime StvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedOn, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.StvUpdatedOn, value); }
		}

		/// <summary>
		/// TcmId property of the Entity PpmScheduleTaskCbmThresholdValue<br/><br/>
		/// PK, AllowNull
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmScheduleTaskCbmThresholdValue"."TcmId".<br/>
		/// Character string (64) (ANSI), mandatory. </remarks>
		public virtual System.String TcmId
		{
			get { return (System.String)GetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId, true); }
			set	{ SetValue((int)PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId, value); }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Occurs when the validity of the current instance of the <see cref="PpmScheduleTaskCbmThresholdValueEntity"/> class changes.
		/// </summary>
		public event global::System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the entity is correct based on validation rules.<br />
		/// When this instance is not valid, the instance won't save in the database.<br />
		/// Default value: True.<br />
		/// <para>
		/// Will be set to false when calling <see cref="ValidateThis" />, <see cref="PpmScheduleTaskCbmThresholdValueEntity" /> has validation checks
		/// and at least one validation check failed.
		/// </para>
		/// Instance remains false until <see cref="ValidateThis" /> is called again with no validation errors.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Setting the same value returns early, so ValidationChanged fires only on a real
				// change. The backing field starts as false even though the summary says true, so
				// a first successful ValidateThis raises the event.
				if( _isValid == value )
				{
					return;
				}

				_isValid = value;
				if( ValidationChanged != null )
				{
					ValidationChanged(this, global::System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Applies all current validation rules to this instance and returns the result.<br />
		/// <br />
		/// <see cref="PpmScheduleTaskCbmThresholdValueEntity" /> has validation checks
		/// and at least one validation check failed.
		/// </summary>
		public bool ValidateThis()
		{
			// The rules dictionary is filled nowhere in this class, so with no rules added the
			// loop does nothing. The result then depends only on field errors already present.
			foreach( var rule in _validationRules )
			{
				var failureMessage = rule.Value();
				// A rule passes by returning null or an empty string. Any other text counts as a
				// failure message.
				if( string.IsNullOrEmpty(failureMessage) )
				{
					continue;
				}

				// A failing rule records its message against the field named by the rule key. The
				// false argument keeps any message already on that field. The property-changed
				// call that follows lets bound views refresh their error display.
				SetEntityFieldError(rule.Key, failureMessage, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity is judged on every field error recorded on the entity, not only on the
			// rules run just now. An error set earlier, for example through
			// SetRelatedEntityFieldError, keeps the entity invalid until something clears it. This
			// method never clears errors itself.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Set audit fields in case the application performs inserts and updates to this entity. Takes the current context user 
		/// and all over this entity either updates or creates audit fields
		/// </summary>
        private void SetAuditFields()
        {
			// Resolves the user service from the global ServiceLocator on every save. A locator
			// with no IContextUserService registration throws here, unless ByPassAutoAuditing
			// skipped this method.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
                // CreatedOn, UpdatedBy or UpdatedOn is stamped. This entity maps only StvUpdatedBy
                // and StvUpdatedOn, so only those two change. The Created branches have no field
                // to match here.
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // When the current user has no UserId, the By fields keep their existing value
                    // and are not overwritten with null.
                    if (userService.GetCurrentUser().UserId != null) {                         
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // DateTime.Now is local server time, not UTC, and each field reads the clock
                    // separately. Two stamped fields can therefore differ by a few ticks.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null) {                         
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Determines whether audit fields automatically applied. If this is false then you need to take care of yourself 
		/// of updating your audit fields when required
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>
		/// Occurs before the save is executed. Applies validation and audit fields if required.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation runs. Any rule that checks UpdatedBy or
			// UpdatedOn therefore sees the stamped values. Setting ByPassAutoAuditing leaves these
			// fields exactly as the caller set them.
			if (ByPassAutoAuditing == false) { SetAuditFields(); }

			// A failed validation throws ORMEntityValidationException and aborts the save. The
			// message lists one line per field error, each preceded by a newline.
			if (!ValidateThis())
			{
				var errorsMessageBuilder = new global::System.Text.StringBuilder();
                var deii = DataErrorInfoErrorsPerField;
                if (deii != null)
                {
                    foreach (var error in deii)
                    {
                        errorsMessageBuilder.Append(Environment.NewLine);
                        errorsMessageBuilder.Append(error.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsMessageBuilder.ToString(), this);
			}

			// Updates return here, so an existing row never gets a new key. Audit stamping and
			// validation above still run for them.
			if (IsNew == false)
			{
				return;
			}
			
			// A key is generated only when the primary key is a single string field that is still
			// null. The table maps StvId, CjpId, PstId, PttId and TcmId as primary key fields, so
			// if all five are keys this check fails and no key is generated. Any key field left
			// unset then reaches the database as it is.
			if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(System.String) && PrimaryKeyFields[0].CurrentValue == null) {
				// Resolved from the global ServiceLocator only when a key has to be generated. A
				// missing registration throws during the save of a new entity.
				EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator evraToPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
				// The generator decides whether this entity type uses the standard identifier
				// scheme. When it does not, the key stays null and must be set by the caller
				// before the save.
				if (evraToPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var value = evraToPrimaryKeyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = value;
				}
			}
		}

        /// <summary>
        /// Sets an error to an entity field based on a reported validation error
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The false argument keeps any existing message on the field. The error also counts
			// toward the next ValidateThis result.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and type subtypes for custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty inner dictionary, so a lookup by any of these field
			// names finds an entry rather than throwing.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			_fieldsCustomProperties.Add("CjpId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PstId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PttId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvDeleted", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvFromValue", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvId", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvToValue", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvUpdatedBy", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StvUpdatedOn", new global::System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("TcmId", new global::System.Collections.Generic.Dictionary<string, string>());
		}
		#endregion
		
		#region Custom Entity SetupSync\DesetupSync code
		/// <summary>Removes the sync logic for member _ppmcbmtaskCondition</summary>
		private void DesetupSyncPpmcbmtaskCondition(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmcbmtaskCondition, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, signalRelatedEntity, "PpmScheduleTaskCbmThresholdValues", resetFKFields, new int[] { (int)PpmScheduleTaskCbmThresholdValueFieldIndex.TcmId } );
			// Cleared after the library call, because that call needs the old reference to unhook
			// the handler.
			_ppmcbmtaskCondition = null;
		}
		
		/// <summary>setups the sync logic for member _ppmcbmtaskCondition</summary>
		private void SetupSyncPpmcbmtaskCondition(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing, so repeated prefetch assignments do
			// not detach and reattach it.
			if(_ppmcbmtaskCondition!=relatedEntity)
			{		
				// The old entity is detached, with both sides signalled and the FK reset, before
				// the new one is attached. Skipping this step would leave the old entity's
				// collection still holding this row.
				DesetupSyncPpmcbmtaskCondition(true, true);
				_ppmcbmtaskCondition = (PpmcbmtaskConditionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmcbmtaskCondition, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmcbmtaskConditionPropertyChanged ), "PpmcbmtaskCondition", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmcbmtaskConditionEntityUsingTcmIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications on relations</summary>
		private void OnPpmcbmtaskConditionPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmCbmTaskParameter</summary>
		private void DesetupSyncPpmCbmTaskParameter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmCbmTaskParameter, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, signalRelatedEntity, "PpmScheduleTaskCbmThresholdValues", resetFKFields, new int[] { (int)PpmScheduleTaskCbmThresholdValueFieldIndex.CjpId } );
			_ppmCbmTaskParameter = null;
		}
		
		/// <summary>setups the sync logic for member _ppmCbmTaskParameter</summary>
		private void SetupSyncPpmCbmTaskParameter(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmCbmTaskParameter!=relatedEntity)
			{		
				DesetupSyncPpmCbmTaskParameter(true, true);
				_ppmCbmTaskParameter = (PpmCbmTaskParameterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmCbmTaskParameter, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmCbmTaskParameterPropertyChanged ), "PpmCbmTaskParameter", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmCbmTaskParameterEntityUsingCjpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications on relations</summary>
		private void OnPpmCbmTaskParameterPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmcbmthresholdType</summary>
		private void DesetupSyncPpmcbmthresholdType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmcbmthresholdType, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, signalRelatedEntity, "PpmScheduleTaskCbmThresholdValues", resetFKFields, new int[] { (int)PpmScheduleTaskCbmThresholdValueFieldIndex.PttId } );
			_ppmcbmthresholdType = null;
		}
		
		/// <summary>setups the sync logic for member _ppmcbmthresholdType</summary>
		private void SetupSyncPpmcbmthresholdType(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmcbmthresholdType!=relatedEntity)
			{		
				DesetupSyncPpmcbmthresholdType(true, true);
				_ppmcbmthresholdType = (PpmcbmthresholdTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmcbmthresholdType, new global::System.ComponentModel.PropertyChangedEventHandler( OnPpmcbmthresholdTypePropertyChanged ), "PpmcbmthresholdType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.PpmcbmthresholdTypeEntityUsingPttIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications on relations</summary>
		private void OnPpmcbmthresholdTypePropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _scheduleTask</summary>
		private void DesetupSyncScheduleTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, signalRelatedEntity, "PpmScheduleTaskCbmThresholdValues", resetFKFields, new int[] { (int)PpmScheduleTaskCbmThresholdValueFieldIndex.PstId } );
			_scheduleTask = null;
		}
		
		/// <summary>setups the sync logic for member _scheduleTask</summary>
		private void SetupSyncScheduleTask(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_scheduleTask!=relatedEntity)
			{		
				DesetupSyncScheduleTask(true, true);
				_scheduleTask = (ScheduleTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _scheduleTask, new global::System.ComponentModel.PropertyChangedEventHandler( OnScheduleTaskPropertyChanged ), "ScheduleTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmScheduleTaskCbmThresholdValueRelations.ScheduleTaskEntityUsingPstIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications on relations</summary>
		private void OnScheduleTaskPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		#endregion
		
		/// <summary>
		/// Method which is called from the constructor to initialize an empty entity.
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh set is created, so Fields is
			// never null after construction.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
	
			// OnInitialized runs last, after dependency injection, so any override can rely on the
			// injected members.
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
	

		/// <summary>
		/// Names of the related entity members of this entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names used in SetRelatedEntityProperty,
			/// GetRelationsForField and GetRelatedData.
			/// </summary>
			public static readonly string PpmcbmtaskCondition = "PpmcbmtaskCondition";
			public static readonly string PpmCbmTaskParameter = "PpmCbmTaskParameter";
			public static readonly string PpmcbmthresholdType = "PpmcbmthresholdType";
			public static readonly string ScheduleTask = "ScheduleTask";
		}
	}
}
