using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixItem'.<br/><br/></summary>
	[Serializable]
	public class CrewTrainingMatrixItemEntity : CommonEntityBase
	{
		private EntityCollection<CrewTrainingMatrixItemFlagEntity> _crewTrainingMatricesItemFlag;
		private EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> _crewTrainingMatricesItemSubstitution;
		private CrewTrainingMatrixComplianceEntity _crewTrainingMatrixCompliance;
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewRankEntity _crewRank;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Statics

		/// <summary>All names of fields mapped onto a relation. Usable for MappedFieldNames collections.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewTrainingMatrixCompliance.</summary>
			public static readonly string CrewTrainingMatrixCompliance = "CrewTrainingMatrixCompliance";
			/// <summary>Member name CrewTrainingMatrixTemplate.</summary>
			public static readonly string CrewTrainingMatrixTemplate = "CrewTrainingMatrixTemplate";
			/// <summary>Member name CrewDocumentType.</summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";
			/// <summary>Member name CrewRank.</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewTrainingMatricesItemFlag.</summary>
			public static readonly string CrewTrainingMatricesItemFlag = "CrewTrainingMatricesItemFlag";
			/// <summary>Member name CrewTrainingMatricesItemSubstitution.</summary>
			public static readonly string CrewTrainingMatricesItemSubstitution = "CrewTrainingMatricesItemSubstitution";
		}

		static CrewTrainingMatrixItemEntity()
		{
			SetupCustomPropertyHashtables();

		}

		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
		fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllRanks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AnyRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlagSpecific", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequiredPersonnel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrainingMatrixComplianceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrainingMatrixHeaderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrainingMatrixTemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixItemEntity"/> class.</summary>
		public CrewTrainingMatrixItemEntity()
			: base("CrewTrainingMatrixItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixItemEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixItemEntity(IEntityFields2 fields)
			: base("CrewTrainingMatrixItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixItemEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixItemEntity</param>
		public CrewTrainingMatrixItemEntity(IValidator validator)
			: base("CrewTrainingMatrixItemEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixItemEntity"/> class.</summary>
		public CrewTrainingMatrixItemEntity(System.String id)
			: base("CrewTrainingMatrixItemEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewTrainingMatrixItemEntity"/> class.</summary>
		public CrewTrainingMatrixItemEntity(System.String id, IValidator validator)
			: base("CrewTrainingMatrixItemEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatricesItemFlag = (EntityCollection<CrewTrainingMatrixItemFlagEntity>)info.GetValue("_crewTrainingMatricesItemFlag", typeof(EntityCollection<CrewTrainingMatrixItemFlagEntity>));
				_crewTrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)info.GetValue("_crewTrainingMatricesItemSubstitution", typeof(EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>));
				_crewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)info.GetValue("_crewTrainingMatrixCompliance", typeof(CrewTrainingMatrixComplianceEntity));
				if(_crewTrainingMatrixCompliance!=null)
				{
					_crewTrainingMatrixCompliance.AfterSave+=OnEntityAfterSave;
				}
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)info.GetValue("_crewTrainingMatrixTemplate", typeof(CrewTrainingMatrixTemplateEntity));
				if(_crewTrainingMatrixTemplate!=null)
				{
					_crewTrainingMatrixTemplate.AfterSave+=OnEntityAfterSave;
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=OnEntityAfterSave;
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=OnEntityAfterSave;
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}

		/// <summary>Performs a desync setup of a FK field change. If the field with the index passed in is a FK field which points to another entity, this entity will be desync-ed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixItemFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixItemFieldIndex.DocumentId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewTrainingMatrixItemFieldIndex.RankId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId:
					DesetupSyncCrewTrainingMatrixCompliance(true, false);
					break;
				case CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId:
					DesetupSyncCrewTrainingMatrixTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property, which can be used set set properties in a fetch.</summary>
		/// <param name="propertyName">Name of the property to use to assign the entity to</param>
		/// <param name="entity">Entity to assign to the property defined by propertyName</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingMatrixCompliance":
					this.CrewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)entity;
					break;
				case "CrewTrainingMatrixTemplate":
					this.CrewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)entity);
					break;
				case "CrewTrainingMatricesItemSubstitution":
					this.CrewTrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, based on the name passed in. If this entity doesn't have these relateds, it will create them.</summary>
		/// <param name="fieldName">Name of the related entity collection to return</param>
		/// <returns>A relation object which represents the relation this entity has with the requested related entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, based on the name passed in. If this entity doesn't have these relateds, it will create them.</summary>
		/// <param name="fieldName">Name of the related entity collection to return</param>
		/// <returns>A relation object which represents the relation this entity has with the requested related entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceId);
					break;
				case "CrewTrainingMatrixTemplate":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId);
					break;
				case "CrewDocumentType":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewDocumentTypeEntityUsingDocumentId);
					break;
				case "CrewRank":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewRankEntityUsingRankId);
					break;
				case "CrewTrainingMatricesItemFlag":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewTrainingMatrixItemFlagEntityUsingTmiId);
					break;
				case "CrewTrainingMatricesItemSubstitution":
					toReturn.Add(CrewTrainingMatrixItemEntity.Relations.CrewTrainingMatrixItemSubstitutionEntityUsingTmiId);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks whether the relation of the property passed in is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is part of a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which links to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					SetupSyncCrewTrainingMatrixCompliance(relatedEntity);
					break;
				case "CrewTrainingMatrixTemplate":
					SetupSyncCrewTrainingMatrixTemplate(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItemSubstitution":
					this.CrewTrainingMatricesItemSubstitution.Add((CrewTrainingMatrixItemSubstitutionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches with the entity passed in. It checks all navigator properties and backing fields
		/// and will reset the fields with a new instance</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property name which links to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entities that have related to this entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixCompliance":
					DesetupSyncCrewTrainingMatrixCompliance(false, true);
					break;
				case "CrewTrainingMatrixTemplate":
					DesetupSyncCrewTrainingMatrixTemplate(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewTrainingMatricesItemFlag":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItemFlag, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesItemSubstitution":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItemSubstitution, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the collection of entities related to this entity using a relation where this entity is a dependent (FK) of those entities. </summary>
		/// <returns>A list with entities which have a relation of type 1:1 or n:1 with this entity as dependent.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets the collection of entities related to this entity using a relation where this entity is a principal (PK) of those entities. </summary>
		/// <returns>A list with entities which have a relation of type 1:1 or 1:n with this entity as principal.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewTrainingMatrixCompliance!=null)
			{
				toReturn.Add(this._crewTrainingMatrixCompliance);
			}
			if(this._crewTrainingMatrixTemplate!=null)
			{
				toReturn.Add(this._crewTrainingMatrixTemplate);
			}
			if(this._crewDocumentType!=null)
			{
				toReturn.Add(this._crewDocumentType);
			}
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all collections this entity has a relation to.</summary>
		/// <returns>A list with collections which contains entities of which this entity is the parent of.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewTrainingMatricesItemFlag);
			toReturn.Add(this.CrewTrainingMatricesItemSubstitution);
			return toReturn;
		}

#if !CF
		/// <summary>Adds the info of members of this Entity to the SerializationInfo object. Used for serialization of this Entity</summary>
		/// <param name="info">SerializationInfo object to add the info's to.</param>
		/// <param name="context">StreamingContext to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewTrainingMatricesItemFlag", ((_crewTrainingMatricesItemFlag!=null) && (_crewTrainingMatricesItemFlag.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItemFlag:null);
				info.AddValue("_crewTrainingMatricesItemSubstitution", ((_crewTrainingMatricesItemSubstitution!=null) && (_crewTrainingMatricesItemSubstitution.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItemSubstitution:null);
				info.AddValue("_crewTrainingMatrixCompliance", (!this.MarkedForDeletion?_crewTrainingMatrixCompliance:null));
				info.AddValue("_crewTrainingMatrixTemplate", (!this.MarkedForDeletion?_crewTrainingMatrixTemplate:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary> Returns all related entity objects generated by a full self-referencing relation, if present. </summary>
		/// <returns>A list with all fully-self referencing entities found. If no full self relations are defined it will return an empty list.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixItemRelations().GetAllRelations();
		}
		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItemFlag()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFlagFields.TmiId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItemSubstitution()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemSubstitutionFields.TmiId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixCompliance()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixComplianceFields.Id, null, ComparisonOperator.Equal, this.TrainingMatrixComplianceId));
			return toReturn;
		}		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixTemplateFields.Id, null, ComparisonOperator.Equal, this.TrainingMatrixTemplateId));
			return toReturn;
		}		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocumentId));
			return toReturn;
		}		/// <summary>Gets the bucket with related entities.</summary>
		/// <returns>IRelationPredicateBucket with the relations and predicates defined</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RankId));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 object which is capable of producing new entity objects of the type CrewTrainingMatrixItemEntity. </summary>
		/// <returns>Requested IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewTrainingMatricesItemFlag);
			collectionsQueue.Enqueue(this._crewTrainingMatricesItemSubstitution);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewTrainingMatricesItemFlag = (EntityCollection<CrewTrainingMatrixItemFlagEntity>)collectionsQueue.Dequeue();
			this._crewTrainingMatricesItemSubstitution = (EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._crewTrainingMatricesItemFlag != null);
			toReturn |= (this._crewTrainingMatricesItemSubstitution != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixItemFlagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemFlagEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixCompliance", _crewTrainingMatrixCompliance);
			toReturn.Add("CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewTrainingMatricesItemFlag", _crewTrainingMatricesItemFlag);
			toReturn.Add("CrewTrainingMatricesItemSubstitution", _crewTrainingMatricesItemSubstitution);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixCompliance</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixCompliance(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewTrainingMatrixCompliance, new PropertyChangedEventHandler(OnCrewTrainingMatrixCompliancePropertyChanged), "CrewTrainingMatrixCompliance", StaticCrewTrainingMatrixItemRelations.CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItem", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId });
			_crewTrainingMatrixCompliance = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixCompliance</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixCompliance(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixCompliance!=relatedEntity)
			{
				DesetupSyncCrewTrainingMatrixCompliance(true, true);
				_crewTrainingMatrixCompliance = (CrewTrainingMatrixComplianceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewTrainingMatrixCompliance, new PropertyChangedEventHandler(OnCrewTrainingMatrixCompliancePropertyChanged), "CrewTrainingMatrixCompliance", StaticCrewTrainingMatrixItemRelations.CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewTrainingMatrixCompliancePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewTrainingMatrixTemplate, new PropertyChangedEventHandler(OnCrewTrainingMatrixTemplatePropertyChanged), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixItemRelations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItem", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId });
			_crewTrainingMatrixTemplate = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixTemplate(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixTemplate!=relatedEntity)
			{
				DesetupSyncCrewTrainingMatrixTemplate(true, true);
				_crewTrainingMatrixTemplate = (CrewTrainingMatrixTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewTrainingMatrixTemplate, new PropertyChangedEventHandler(OnCrewTrainingMatrixTemplatePropertyChanged), "CrewTrainingMatrixTemplate", StaticCrewTrainingMatrixItemRelations.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewTrainingMatrixTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", StaticCrewTrainingMatrixItemRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItem", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFieldIndex.DocumentId });
			_crewDocumentType = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewDocumentType, new PropertyChangedEventHandler(OnCrewDocumentTypePropertyChanged), "CrewDocumentType", StaticCrewTrainingMatrixItemRelations.CrewDocumentTypeEntityUsingDocumentIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewDocumentTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticCrewTrainingMatrixItemRelations.CrewRankEntityUsingRankIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesItem", resetFKFields, new int[] { (int)CrewTrainingMatrixItemFieldIndex.RankId });
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticCrewTrainingMatrixItemRelations.CrewRankEntityUsingRankIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations


		/// <summary>Returns a new IRelationCollection which contains all relations the CrewTrainingMatrixItemEntity entity has with other entities. All relations of the entity with other entities are returned, including 1:1 / m:1 relations. Recursive relations are returned
		/// as well. Relations in the inheritance hierarchy are returned as well.</summary>
		public static CrewTrainingMatrixItemRelations Relations
		{
			get	{ return new CrewTrainingMatrixItemRelations(); }
		}

		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewTrainingMatricesItemFlag. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItemFlag
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixItemFlagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemFlagEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItemFlag")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemFlagEntity, 0, null, null, null, null, "CrewTrainingMatricesItemFlag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewTrainingMatricesItemSubstitution. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItemSubstitution
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixItemSubstitutionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemSubstitutionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItemSubstitution")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemSubstitutionEntity, 0, null, null, null, null, "CrewTrainingMatricesItemSubstitution", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewTrainingMatrixCompliance. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixCompliance
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixComplianceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixCompliance")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixComplianceEntity, 0, null, null, null, null, "CrewTrainingMatrixCompliance", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewTrainingMatrixTemplate. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixTemplateEntity, 0, null, null, null, null, "CrewTrainingMatrixTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewDocumentType. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns prefetch path element which can be used for eager loading of related CrewRank. Used by LLBLGen Pro runtime.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>CustomProperties of the type, as found in the deserialized HashTable customs property hashtables, which are deserialized separately</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>FieldsCustomProperties per field of the type, as found in the deserialized HashTable customs property hashtables, which are deserialized separately</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the Active field.</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixItemFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.Active, value); }
		}

		/// <summary>Gets / sets the value of the AllRanks field.</summary>
		public virtual Nullable<System.Boolean> AllRanks
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixItemFieldIndex.AllRanks, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.AllRanks, value); }
		}

		/// <summary>Gets / sets the value of the AnyRank field.</summary>
		public virtual Nullable<System.Boolean> AnyRank
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewTrainingMatrixItemFieldIndex.AnyRank, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.AnyRank, value); }
		}

		/// <summary>Gets / sets the value of the CreatedBy field.</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.CreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CreatedDate field.</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixItemFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets the value of the DocumentId field.</summary>
		public virtual System.String DocumentId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.DocumentId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.DocumentId, value); }
		}

		/// <summary>Gets / sets the value of the FlagSpecific field.</summary>
		public virtual System.Boolean FlagSpecific
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixItemFieldIndex.FlagSpecific, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.FlagSpecific, value); }
		}

		/// <summary>Gets / sets the value of the Id field.</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the RankId field.</summary>
		public virtual System.String RankId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.RankId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.RankId, value); }
		}

		/// <summary>Gets / sets the value of the RequiredPersonnel field.</summary>
		public virtual Nullable<System.Int32> RequiredPersonnel
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewTrainingMatrixItemFieldIndex.RequiredPersonnel, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.RequiredPersonnel, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TrainingMatrixComplianceId field.</summary>
		public virtual System.String TrainingMatrixComplianceId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId, value); }
		}

		/// <summary>Gets / sets the value of the TrainingMatrixHeaderId field.</summary>
		public virtual System.String TrainingMatrixHeaderId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixHeaderId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixHeaderId, value); }
		}

		/// <summary>Gets / sets the value of the TrainingMatrixTemplateId field.</summary>
		public virtual System.String TrainingMatrixTemplateId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedBy field.</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixItemFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the UpdatedDate field.</summary>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixItemFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixItemFieldIndex.UpdatedDate, value); }
		}

		/// <summary>Gets the relation data including filter for the CrewTrainingMatricesItemFlag collection navigator</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemFlagEntity))]
		public virtual EntityCollection<CrewTrainingMatrixItemFlagEntity> CrewTrainingMatricesItemFlag { get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemFlagEntity, CrewTrainingMatrixItemFlagEntityFactory>("CrewTrainingMatrixItem", true, false, ref _crewTrainingMatricesItemFlag); } }   
		/// <summary>Gets the relation data including filter for the CrewTrainingMatricesItemSubstitution collection navigator</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemSubstitutionEntity))]
		public virtual EntityCollection<CrewTrainingMatrixItemSubstitutionEntity> CrewTrainingMatricesItemSubstitution { get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemSubstitutionEntity, CrewTrainingMatrixItemSubstitutionEntityFactory>("CrewTrainingMatrixItem", true, false, ref _crewTrainingMatricesItemSubstitution); } }   
		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixComplianceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixComplianceEntity CrewTrainingMatrixCompliance
		{
			get { return _crewTrainingMatrixCompliance; }
			set { if(base.IsDeserializing) { SetupSyncCrewTrainingMatrixCompliance(value);  } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItem", "CrewTrainingMatrixCompliance", _crewTrainingMatrixCompliance, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixTemplateEntity CrewTrainingMatrixTemplate
		{
			get { return _crewTrainingMatrixTemplate; }
			set { if(base.IsDeserializing) { SetupSyncCrewTrainingMatrixTemplate(value);  } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItem", "CrewTrainingMatrixTemplate", _crewTrainingMatrixTemplate, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set { if(base.IsDeserializing) { SetupSyncCrewDocumentType(value);  } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItem", "CrewDocumentType", _crewDocumentType, true); } }
		}
		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { if(base.IsDeserializing) { SetupSyncCrewRank(value);  } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesItem", "CrewRank", _crewRank, true); } }
		}


		/// <summary>Gets a value indicating which type of hierarchy this entity instance is in.</summary>
		[System.ComponentModel.Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType{get { return false;}}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity;}}

		#endregion

		#region Custom Entity Code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

			public event EventHandler ValidationChanged;

		private bool _isValid;

		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid == value)
					return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (string.IsNullOrEmpty(result)) continue;
				this.SetEntityFieldError(kvp.Key, result, false);
				OnPropertyChanged(kvp.Key);
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}



		private void SetAuditFields()
		{
			// Set Audit values
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var f in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						if (cus.GetCurrentUser().UserId != null)
						{
							this.Fields[f].CurrentValue = cus.GetCurrentUser().UserId;
						}
					}

					if (f.EndsWith("CreatedOn") || f.EndsWith("CreatedDate"))
					{
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}

				if (f.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
					{
						this.Fields[f].CurrentValue = cus.GetCurrentUser().UserId;
					}
				}
				if (f.EndsWith("UpdatedOn") || f.EndsWith("UpdatedDate"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
				// Collect the errors of the fields which are in invalid state..
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			if (this.IsNew)
			{
				// Only autogenerate PK according to EvraTo policies for string.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// And can be cast to string fairly safely. (it should be future proofed)
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// and the field hasn't been assigned a value..,
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var vals = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (vals.IsEvraToStandardIdentifier(this))
							{
								var result = vals.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = result;
							}
						}
					}
				}
			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname ,string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
