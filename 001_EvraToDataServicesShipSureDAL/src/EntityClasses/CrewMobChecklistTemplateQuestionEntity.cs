using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobChecklistTemplateQuestion'.<br/><br/></summary>
	[global::System.Serializable]
	public class CrewMobChecklistTemplateQuestionEntity : CommonEntityBase
	{
		private CrewMobChecklistQuestionEntity _crewMobChecklistQuestion;
		private CrewMobChecklistTemplateEntity _crewMobChecklistTemplate;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewMobChecklistTemplateQuestionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Default constructor.</summary>
		public CrewMobChecklistTemplateQuestionEntity()
			: base("CrewMobChecklistTemplateQuestionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobChecklistTemplateQuestionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CrewMobChecklistTemplateQuestionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this CrewMobChecklistTemplateQuestionEntity</param>
		public CrewMobChecklistTemplateQuestionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CrewMobChecklistTemplateQuestionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="mtqId">PK value for CrewMobChecklistTemplateQuestion which data should be fetched into this CrewMobChecklistTemplateQuestion object</param>
		public CrewMobChecklistTemplateQuestionEntity(System.String mtqId)
			: base("CrewMobChecklistTemplateQuestionEntity")
		{
			InitClassEmpty(null, null);
			this.MtqId = mtqId;
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this CrewMobChecklistTemplateQuestionEntity</param>
		/// <param name="mtqId">PK value for CrewMobChecklistTemplateQuestion which data should be fetched into this CrewMobChecklistTemplateQuestion object</param>
		public CrewMobChecklistTemplateQuestionEntity(System.String mtqId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CrewMobChecklistTemplateQuestionEntity")
		{
			InitClassEmpty(validator, null);
			this.MtqId = mtqId;
		}
		
#if !CF
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewMobChecklistTemplateQuestionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				return;
			}
			this._crewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)info.GetValue("_crewMobChecklistQuestion", typeof(CrewMobChecklistQuestionEntity));
			if (this._crewMobChecklistQuestion!=null)
			{
				this._crewMobChecklistQuestion.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}

			this._crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)info.GetValue("_crewMobChecklistTemplate", typeof(CrewMobChecklistTemplateEntity));
			if (this._crewMobChecklistTemplate!=null)
			{
				this._crewMobChecklistTemplate.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}
			
			this.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
		}
#endif
		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewMobChecklistTemplateQuestionFieldIndex)fieldIndex)
			{
				case CrewMobChecklistTemplateQuestionFieldIndex.McqId:
					DesetupSyncCrewMobChecklistQuestion(true, false);
					break;
				case CrewMobChecklistTemplateQuestionFieldIndex.MctId:
					DesetupSyncCrewMobChecklistTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the member entity of the related entity passed in as the related entity specified, for the field specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobChecklistQuestion":
					this.CrewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)entity;
					break;
				case "CrewMobChecklistTemplate":
					this.CrewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations required for a field</summary>
		/// <param name="fieldName">Name of the related field</param>
		/// <returns>RelationCollection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations required for a field</summary>
		/// <param name="fieldName">Name of the related field</param>
		/// <returns>RelationCollection</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewMobChecklistQuestion":
					toReturn.Add(Relations.CrewMobChecklistQuestionEntityUsingMcqId);
					break;
				case "CrewMobChecklistTemplate":
					toReturn.Add(Relations.CrewMobChecklistTemplateEntityUsingMctId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if there are any many-to-one relations for which this is the "many" side. If so, it will set the sync logic for them </summary>
		/// <param name="propertyName">Name of the one-to-one related member, which means it can be empty (a "recursive one-to-one"), or a real property. If a real property is specified, additional type checking will be performed.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					break;
			}

			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{ 
			switch(fieldName)
			{
				case "CrewMobChecklistQuestion":
					SetupSyncCrewMobChecklistQuestion(relatedEntity);
					break;
				case "CrewMobChecklistTemplate":
					SetupSyncCrewMobChecklistTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{ 
			switch(fieldName)
			{
				case "CrewMobChecklistQuestion":
					DesetupSyncCrewMobChecklistQuestion(false, true);
					break;
				case "CrewMobChecklistTemplate":
					DesetupSyncCrewMobChecklistTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		/// <returns></returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns a list with the entities which depend on this entity (so are on the PK side of a relation with this entity).</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list with IEntity objects which are depending (so parents) on this instance (so has a lower hierarchy level than this entity and the child is directly fetched) </summary>
		/// <returns>Dependent entities -which are fetched directly in the query used to fetch this entity-.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._crewMobChecklistQuestion!=null)
			{
				toReturn.Add(this._crewMobChecklistQuestion);
			}
			if(this._crewMobChecklistTemplate!=null)
			{
				toReturn.Add(this._crewMobChecklistTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list with IEntityCollection objects which are referred to (so are child (or lower in the hierarchy)) by the fields in this entity (so via a m:1 or m:n relation)</summary>
		/// <returns>ReferredEntities, entities referred to by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
#if !CF
		/// <summary>Will be called when the entity instance will serialize itself. Override to alter the data stored in the dictionary.</summary>
		/// <param name="info">The serialization info object to write the data into</param>
		/// <param name="context">The serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}
			info.AddValue("_crewMobChecklistQuestion", (!this.MarkedForDeletion?_crewMobChecklistQuestion:null));
			info.AddValue("_crewMobChecklistTemplate", (!this.MarkedForDeletion?_crewMobChecklistTemplate:null));
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>Returns the relations that exist between the contained entity types.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMobChecklistTemplateQuestionRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewMobChecklistQuestion' of this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMobChecklistQuestion()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistQuestionFields.McqId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.McqId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewMobChecklistTemplate' of this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobChecklistTemplateFields.MctId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MctId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobChecklistTemplateQuestionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewMobChecklistQuestion", _crewMobChecklistQuestion);
			toReturn.Add("CrewMobChecklistTemplate", _crewMobChecklistTemplate);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> <br/>
		/// Initializes all class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("McqId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqIsMandatory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtqUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _crewMobChecklistQuestion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobChecklistQuestion(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMobChecklistQuestion, new PropertyChangedEventHandler(OnCrewMobChecklistQuestionPropertyChanged), "CrewMobChecklistQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobChecklistTemplateQuestionRelations.CrewMobChecklistQuestionEntityUsingMcqIdStatic, true, signalRelatedEntity, "CrewMobChecklistTemplateQuestions", resetFKFields, new int[] { (int)CrewMobChecklistTemplateQuestionFieldIndex.McqId } );		
			_crewMobChecklistQuestion = null;
		}

		/// <summary>setups the sync logic for member _crewMobChecklistQuestion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewMobChecklistQuestion(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewMobChecklistQuestion!=relatedEntity)
			{		
				DesetupSyncCrewMobChecklistQuestion(true, true);
				_crewMobChecklistQuestion = (CrewMobChecklistQuestionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMobChecklistQuestion, new PropertyChangedEventHandler( OnCrewMobChecklistQuestionPropertyChanged ), "CrewMobChecklistQuestion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobChecklistTemplateQuestionRelations.CrewMobChecklistQuestionEntityUsingMcqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by child entity CrewMobChecklistQuestion</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewMobChecklistQuestionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobChecklistTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewMobChecklistTemplate, new PropertyChangedEventHandler(OnCrewMobChecklistTemplatePropertyChanged), "CrewMobChecklistTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobChecklistTemplateQuestionRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, signalRelatedEntity, "CrewMobChecklistTemplateQuestions", resetFKFields, new int[] { (int)CrewMobChecklistTemplateQuestionFieldIndex.MctId } );		
			_crewMobChecklistTemplate = null;
		}

		/// <summary>setups the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewMobChecklistTemplate(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewMobChecklistTemplate!=relatedEntity)
			{		
				DesetupSyncCrewMobChecklistTemplate(true, true);
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobChecklistTemplateQuestionRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by child entity CrewMobChecklistTemplate</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnCrewMobChecklistTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewMobChecklistTemplateQuestionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMobChecklistTemplateQuestionRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMobChecklistTemplateQuestionRelations(); }
		}
		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a prefetch path element which will fetch the entity of type 'CrewMobChecklistQuestion' which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMobChecklistQuestion
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobChecklistQuestionEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMobChecklistQuestion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistQuestionEntity, 0, null, null, null, null, "CrewMobChecklistQuestion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a prefetch path element which will fetch the entity of type 'CrewMobChecklistTemplate' which is related to this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplate
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMobChecklistTemplateEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewMobChecklistTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateQuestionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, 0, null, null, null, null, "CrewMobChecklistTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this instance's type</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets all field custom properties</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets all field custom properties of the type of this instance</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		/// <summary>The McqId property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MCQ_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String McqId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.McqId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.McqId, value); }
		}

		/// <summary>The MctId property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MCT_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String MctId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MctId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MctId, value); }
		}

		/// <summary>The MtqCancelled property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_CANCELLED".<br/>Table field type: Boolean</remarks>
		public virtual System.Boolean MtqCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCancelled, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCancelled, value); }
		}

		/// <summary>The MtqCreatedBy property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String MtqCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedBy, value); }
		}

		/// <summary>The MtqCreatedOn property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime MtqCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqCreatedOn, value); }
		}

		/// <summary>The MtqId property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String MtqId
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqId, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqId, value); }
		}

		/// <summary>The MtqIsMandatory property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_IS_MANDATORY".<br/>Table field type: Boolean</remarks>
		public virtual System.Nullable<System.Boolean> MtqIsMandatory
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqIsMandatory, false); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqIsMandatory, value); }
		}

		/// <summary>The MtqSortOrder property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_SORT_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.</remarks>
		public virtual System.Decimal MtqSortOrder
		{
			get { return (System.Decimal)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqSortOrder, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqSortOrder, value); }
		}

		/// <summary>The MtqUpdatedBy property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.</remarks>
		public virtual System.String MtqUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedBy, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedBy, value); }
		}

		/// <summary>The MtqUpdatedOn property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."MTQ_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime MtqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedOn, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.MtqUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewMobChecklistTemplateQuestion<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobChecklistTemplateQuestionMst"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobChecklistTemplateQuestionFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewMobChecklistQuestionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewMobChecklistQuestionEntity CrewMobChecklistQuestion
		{
			get { return _crewMobChecklistQuestion; }
			set { if(IsDeserializing) { this.SetupSyncCrewMobChecklistQuestion(value); } else { SetSingleRelatedEntityNavigator(value, "CrewMobChecklistTemplateQuestions", "CrewMobChecklistQuestion", _crewMobChecklistQuestion, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewMobChecklistTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewMobChecklistTemplateEntity CrewMobChecklistTemplate
		{
			get { return _crewMobChecklistTemplate; }
			set { if(IsDeserializing) { this.SetupSyncCrewMobChecklistTemplate(value); } else { SetSingleRelatedEntityNavigator(value, "CrewMobChecklistTemplateQuestions", "CrewMobChecklistTemplate", _crewMobChecklistTemplate, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Gets the EntityType for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateQuestionEntity; } }
		#endregion


		/// <summary>
		/// fires after initialization
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// indicates whether the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Validates the current entity for Required Data Types separately
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// run through the registerd validation rules
			foreach (KeyValuePair<string, System.Func<string>> pair in this._validationRules)
			{
				string result = pair.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					this.OnPropertyChanged(pair.Key);
				}
			}

			// valid is true if nobody has a error message left
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// return the result
			return this.IsValidEntity;
		}


		private void SetAuditFields()
		{

			EvraTo.DataServices.Shared.Interfaces.IContextUserService cuser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string item in this.Fields.GetFieldNames())
			{
				// create operation
				if (this.IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						if (cuser.GetCurrentUser().UserId != null)
						{
							this.Fields[item].CurrentValue = cuser.GetCurrentUser().UserId;
						}

					}
					if (item.EndsWith("CreatedOn"))
					{
						this.Fields[item].CurrentValue = DateTime.Now;

					}
				}
				// update operation
				if (item.EndsWith("UpdatedBy"))
				{
					if (cuser.GetCurrentUser().UserId != null)
					{
						this.Fields[item].CurrentValue = cuser.GetCurrentUser().UserId;
					}

				}
				if (item.EndsWith("UpdatedOn"))
				{
					this.Fields[item].CurrentValue = DateTime.Now;

				}
			}
		}

		/// <summary>
		/// Set a value on overriding this properties backing field to bypass the auditing mechanism
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Method is overridden since it allows us to do more stuff before a save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// set the audit fields if needed

			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// do some validation on the entity
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);

			}

			// set the ids if needed
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();


							// check if the standard identifier is valid
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the field specified and raises the property changed notification for it
		/// </summary>
		/// <param name="fieldname">Name of the field in error</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Association of Navigator Properties
		/// <summary>
		/// Static member names for navigator properties
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Gets the name of the navigator property for CrewMobChecklistQuestion which has the EntityName 'CrewMobChecklistQuestionEntity'</summary>
			public static readonly string CrewMobChecklistQuestion = "CrewMobChecklistQuestion";
			/// <summary>Gets the name of the navigator property for CrewMobChecklistTemplate which has the EntityName 'CrewMobChecklistTemplateEntity'</summary>
			public static readonly string CrewMobChecklistTemplate = "CrewMobChecklistTemplate";
		}
		#endregion

	}
}
