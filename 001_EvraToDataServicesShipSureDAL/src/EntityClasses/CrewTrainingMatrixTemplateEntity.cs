using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {  
	/// <summary>
	/// Entity class which represents the entity 'CrewTrainingMatrixTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewTrainingMatrixTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity> _crewTrainingMatricesHeaderTemplate;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity> _crewTrainingMatricesItem;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity> _crewTrainingMatricesItemFlag;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity> _crwtrainingMatricesTemplateDate;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity> _crewTrainingMatricesHeaderTemplateExclusion;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity> _crewTrainingMatricesTemplateValuesMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static CrewTrainingMatrixTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewTrainingMatrixTemplateEntity() : base("CrewTrainingMatrixTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewTrainingMatrixTemplateEntity(IEntityFields2 fields) : base("CrewTrainingMatrixTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateEntity</param>
		public CrewTrainingMatrixTemplateEntity(IValidator validator) : base("CrewTrainingMatrixTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="id">PK value for CrewTrainingMatrixTemplate which data should be fetched into this CrewTrainingMatrixTemplate object</param>
		public CrewTrainingMatrixTemplateEntity(System.String id) : base("CrewTrainingMatrixTemplateEntity")
		{
			InitClassEmpty(null, null);
			this.Id = id;
		}
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="id">PK value for CrewTrainingMatrixTemplate which data should be fetched into this CrewTrainingMatrixTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixTemplateEntity</param>
		public CrewTrainingMatrixTemplateEntity(System.String id, IValidator validator) : base("CrewTrainingMatrixTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.Id = id;
		}		

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewTrainingMatrixTemplateEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatricesHeaderTemplate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>)info.GetValue("_crewTrainingMatricesHeaderTemplate", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>));
				_crewTrainingMatricesItem = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>)info.GetValue("_crewTrainingMatricesItem", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>));
				_crewTrainingMatricesItemFlag = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>)info.GetValue("_crewTrainingMatricesItemFlag", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>));
				_crwtrainingMatricesTemplateDate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity>)info.GetValue("_crwtrainingMatricesTemplateDate", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity>));
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewTrainingMatricesHeaderTemplateExclusion = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>)info.GetValue("_crewTrainingMatricesHeaderTemplateExclusion", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>));
				_crewTrainingMatricesTemplateValuesMapping = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity>)info.GetValue("_crewTrainingMatricesTemplateValuesMapping", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
							
		/// <summary>Serializes the populated member collections of this entity, then the entity data</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected
#if !CF 
		override
#endif
		 void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewTrainingMatricesHeaderTemplate", ((_crewTrainingMatricesHeaderTemplate!=null) && (_crewTrainingMatricesHeaderTemplate.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesHeaderTemplate:null);
				info.AddValue("_crewTrainingMatricesItem", ((_crewTrainingMatricesItem!=null) && (_crewTrainingMatricesItem.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItem:null);
				info.AddValue("_crewTrainingMatricesItemFlag", ((_crewTrainingMatricesItemFlag!=null) && (_crewTrainingMatricesItemFlag.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItemFlag:null);
				info.AddValue("_crwtrainingMatricesTemplateDate", ((_crwtrainingMatricesTemplateDate!=null) && (_crwtrainingMatricesTemplateDate.Count>0) && !this.MarkedForDeletion)?_crwtrainingMatricesTemplateDate:null);
				info.AddValue("_crewPersonalDetails", ((_crewPersonalDetails!=null) && (_crewPersonalDetails.Count>0) && !this.MarkedForDeletion)?_crewPersonalDetails:null);
				info.AddValue("_crewTrainingMatricesHeaderTemplateExclusion", ((_crewTrainingMatricesHeaderTemplateExclusion!=null) && (_crewTrainingMatricesHeaderTemplateExclusion.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesHeaderTemplateExclusion:null);
				info.AddValue("_crewTrainingMatricesTemplateValuesMapping", ((_crewTrainingMatricesTemplateValuesMapping!=null) && (_crewTrainingMatricesTemplateValuesMapping.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesTemplateValuesMapping:null);
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Core", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Flag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Notes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RankEquivalents", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmtRecruitment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedDate", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected
		override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesHeaderTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixTemplateId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItem()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFields.TrainingMatrixTemplateId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItemFlag()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFlagFields.TmtId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwtrainingMatricesTemplateDate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwtrainingMatrixTemplateDateFields.TmtId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.RecruitmentTmtId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesHeaderTemplateExclusion()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixHeaderTemplateExclusionFields.TmtId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains all necessary relation information to walk this relation. This method is internal to prevent other parts than this (easily customizable) file to access it. This one is added to remove code duplication </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesTemplateValuesMapping()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
												
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixTemplateValuesMappingFields.TmtId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is bound to this IEntity instance. Method is used for re-creating instances of EntityFactory derived types without having knowledge of them.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue passed in. Used by CollectCollectionsForMemberCollections() of EntityCollectionCore</summary>
		/// <param name="collectionsQueue">collection queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewTrainingMatricesHeaderTemplate);
			collectionsQueue.Enqueue(_crewTrainingMatricesItem);
			collectionsQueue.Enqueue(_crewTrainingMatricesItemFlag);
			collectionsQueue.Enqueue(_crwtrainingMatricesTemplateDate);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crewTrainingMatricesHeaderTemplateExclusion);
			collectionsQueue.Enqueue(_crewTrainingMatricesTemplateValuesMapping);
		}
		
		/// <summary>Gets the member collections from the queue passed in. Used by GetDependentEntityCollections() of EntityCollectionCore</summary>
		/// <param name="collectionsQueue">collection queue to add the collections to</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewTrainingMatricesHeaderTemplate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>) collectionsQueue.Dequeue();
			_crewTrainingMatricesItem = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>) collectionsQueue.Dequeue();
			_crewTrainingMatricesItemFlag = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>) collectionsQueue.Dequeue();
			_crwtrainingMatricesTemplateDate = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity>) collectionsQueue.Dequeue();
			_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>) collectionsQueue.Dequeue();
			_crewTrainingMatricesHeaderTemplateExclusion = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>) collectionsQueue.Dequeue();
			_crewTrainingMatricesTemplateValuesMapping = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity>) collectionsQueue.Dequeue();
		}
		
		
		/// <summary>Determines whether this entity has datachanges in it's member collections which should be saved when the entity is saved.</summary>
		/// <returns>True if save is needed, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_crewTrainingMatricesHeaderTemplate != null);
			toReturn |= (_crewTrainingMatricesItem != null);
			toReturn |= (_crewTrainingMatricesItemFlag != null);
			toReturn |= (_crwtrainingMatricesTemplateDate != null);
			toReturn |= (_crewPersonalDetails != null);
			toReturn |= (_crewTrainingMatricesHeaderTemplateExclusion != null);
			toReturn |= (_crewTrainingMatricesTemplateValuesMapping != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary> Creates entity collections for the collections to be used by the CreateMemberEntityCollectionsQueue() method.</summary>
		/// <param name="collectionsQueue">collection queue to add the collections to</param>
		/// <param name="requiredQueue">Queue with bits which when true, cause that item(s) in the collection queue have to be created as well, otherwise leave null</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemFlagEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwtrainingMatrixTemplateDateEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntityFactory))) : null );
			collectionsQueue.Enqueue( requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateValuesMappingEntityFactory))) : null );
		}

		/// <summary>Gets a dictionary with the related collection and their active save handling, used when saving this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatricesHeaderTemplate", _crewTrainingMatricesHeaderTemplate);
			toReturn.Add("CrewTrainingMatricesItem", _crewTrainingMatricesItem);
			toReturn.Add("CrewTrainingMatricesItemFlag", _crewTrainingMatricesItemFlag);
			toReturn.Add("CrwtrainingMatricesTemplateDate", _crwtrainingMatricesTemplateDate);
			toReturn.Add("CrewPersonalDetails", _crewPersonalDetails);
			toReturn.Add("CrewTrainingMatricesHeaderTemplateExclusion", _crewTrainingMatricesHeaderTemplateExclusion);
			toReturn.Add("CrewTrainingMatricesTemplateValuesMapping", _crewTrainingMatricesTemplateValuesMapping);
			return toReturn;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewTrainingMatricesHeaderTemplate":
					this.CrewTrainingMatricesHeaderTemplate.Add((CrewTrainingMatrixHeaderTemplateEntity)entity);
					break;
				case "CrewTrainingMatricesItem":
					this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)entity);
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)entity);
					break;
				case "CrwtrainingMatricesTemplateDate":
					this.CrwtrainingMatricesTemplateDate.Add((CrwtrainingMatrixTemplateDateEntity)entity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)entity);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					this.CrewTrainingMatricesHeaderTemplateExclusion.Add((CrewTrainingMatrixHeaderTemplateExclusionEntity)entity);
					break;
				case "CrewTrainingMatricesTemplateValuesMapping":
					this.CrewTrainingMatricesTemplateValuesMapping.Add((CrewTrainingMatrixTemplateValuesMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed in and adds it to the collection passed in</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this type has for the field passed in and adds it to the collection passed in</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatricesHeaderTemplate":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixTemplateId);
					break;
				case "CrewTrainingMatricesItem":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewTrainingMatrixItemEntityUsingTrainingMatrixTemplateId);
					break;
				case "CrewTrainingMatricesItemFlag":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewTrainingMatrixItemFlagEntityUsingTmtId);
					break;
				case "CrwtrainingMatricesTemplateDate":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrwtrainingMatrixTemplateDateEntityUsingTmtId);
					break;
				case "CrewPersonalDetails":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewPersonalDetailEntityUsingRecruitmentTmtId);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewTrainingMatrixHeaderTemplateExclusionEntityUsingTmtId);
					break;
				case "CrewTrainingMatricesTemplateValuesMapping":
					relations.Add(CrewTrainingMatrixTemplateEntity.Relations.CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Returns true if the fieldname passed in points to a collection we hold in this entity</summary>
		/// <param name="propertyName">Property name to check</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatricesHeaderTemplate":
					this.CrewTrainingMatricesHeaderTemplate.Add((CrewTrainingMatrixHeaderTemplateEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItem":
					this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItemFlag":
					this.CrewTrainingMatricesItemFlag.Add((CrewTrainingMatrixItemFlagEntity)relatedEntity);
					break;
				case "CrwtrainingMatricesTemplateDate":
					this.CrwtrainingMatricesTemplateDate.Add((CrwtrainingMatrixTemplateDateEntity)relatedEntity);
					break;
				case "CrewPersonalDetails":
					this.CrewPersonalDetails.Add((CrewPersonalDetailEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					this.CrewTrainingMatricesHeaderTemplateExclusion.Add((CrewTrainingMatrixHeaderTemplateExclusionEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesTemplateValuesMapping":
					this.CrewTrainingMatricesTemplateValuesMapping.Add((CrewTrainingMatrixTemplateValuesMappingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatricesHeaderTemplate":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesHeaderTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesItem":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesItemFlag":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItemFlag, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwtrainingMatricesTemplateDate":
					base.PerformRelatedEntityRemoval(this.CrwtrainingMatricesTemplateDate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalDetails":
					base.PerformRelatedEntityRemoval(this.CrewPersonalDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesHeaderTemplateExclusion":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesHeaderTemplateExclusion, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesTemplateValuesMapping":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesTemplateValuesMapping, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities referenced (the one this entity depends on) by this entity. (many-to-one and 1:1 related entities)</summary>
		/// <returns>List of IEntity2 instances</returns>
		/// <remarks>Uses the related entity properties to collect the entities, not the foreign key fields.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{				
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing (the ones depending on) this entity. (1:n and 1:1 related entities)</summary>
		/// <returns>List of IEntity2 instances</returns>
		/// <remarks>Uses the related entity properties to collect the entities, not the foreign key fields.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{				
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member collections (1:*, both related entity collections which are populated as well as empty sets)</summary>
		/// <returns>Collection with IEntityCollection2 instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{				
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewTrainingMatricesHeaderTemplate);
			toReturn.Add(this.CrewTrainingMatricesItem);
			toReturn.Add(this.CrewTrainingMatricesItemFlag);
			toReturn.Add(this.CrwtrainingMatricesTemplateDate);
			toReturn.Add(this.CrewPersonalDetails);
			toReturn.Add(this.CrewTrainingMatricesHeaderTemplateExclusion);
			toReturn.Add(this.CrewTrainingMatricesTemplateValuesMapping);
			return toReturn;
		}		
		
		/// <summary>Gets all relations of this entity, whether they're updatable or not.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixTemplateRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewTrainingMatrixTemplateRelations Relations
		{
			get	{ return new CrewTrainingMatrixTemplateRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixHeaderTemplate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesHeaderTemplate
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesHeaderTemplate")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewTrainingMatrixHeaderTemplateEntity, 0, null, null, null, null, "CrewTrainingMatricesHeaderTemplate", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixItem' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItem
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItem")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatricesItem", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixItemFlag' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItemFlag
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemFlagEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItemFlag")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewTrainingMatrixItemFlagEntity, 0, null, null, null, null, "CrewTrainingMatricesItemFlag", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwtrainingMatrixTemplateDate' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwtrainingMatricesTemplateDate
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwtrainingMatrixTemplateDateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwtrainingMatricesTemplateDate")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrwtrainingMatrixTemplateDateEntity, 0, null, null, null, null, "CrwtrainingMatricesTemplateDate", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetails
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetails")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixHeaderTemplateExclusion' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesHeaderTemplateExclusion
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesHeaderTemplateExclusion")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewTrainingMatrixHeaderTemplateExclusionEntity, 0, null, null, null, null, "CrewTrainingMatricesHeaderTemplateExclusion", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewTrainingMatrixTemplateValuesMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesTemplateValuesMapping
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixTemplateValuesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesTemplateValuesMapping")[0], (int)EntityType.CrewTrainingMatrixTemplateEntity, (int)EntityType.CrewTrainingMatrixTemplateValuesMappingEntity, 0, null, null, null, null, "CrewTrainingMatricesTemplateValuesMapping", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Active property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Active, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Active, value); }
		}

		/// <summary> The Core property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.Boolean Core
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Core, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Core, value); }
		}

		/// <summary> The CreatedBy property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedDate property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.CreatedDate, value); }
		}

		/// <summary> The Description property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Description, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Description, value); }
		}

		/// <summary> The Flag property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String Flag
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Flag, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Flag, value); }
		}

		/// <summary> The Id property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Id, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Id, value); }
		}

		/// <summary> The Name property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Name, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Name, value); }
		}

		/// <summary> The Notes property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Notes, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Notes, value); }
		}

		/// <summary> The RankEquivalents property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.Boolean RankEquivalents
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.RankEquivalents, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.RankEquivalents, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> The TmtRecruitment property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.Boolean TmtRecruitment
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.TmtRecruitment, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.TmtRecruitment, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedDate property of the Entity CrewTrainingMatrixTemplate</summary>
		public virtual Nullable<System.DateTime> UpdatedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewTrainingMatrixTemplateFieldIndex.UpdatedDate, false); }
			set	{ SetValue((int)CrewTrainingMatrixTemplateFieldIndex.UpdatedDate, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingMatrixHeaderTemplateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixHeaderTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateEntity> CrewTrainingMatricesHeaderTemplate
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixHeaderTemplateEntity, CrewTrainingMatrixHeaderTemplateEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewTrainingMatricesHeaderTemplate);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingMatrixItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemEntity> CrewTrainingMatricesItem
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemEntity, CrewTrainingMatrixItemEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewTrainingMatricesItem);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingMatrixItemFlagEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemFlagEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixItemFlagEntity> CrewTrainingMatricesItemFlag
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemFlagEntity, CrewTrainingMatrixItemFlagEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewTrainingMatricesItemFlag);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrwtrainingMatrixTemplateDateEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrwtrainingMatrixTemplateDateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwtrainingMatrixTemplateDateEntity> CrwtrainingMatricesTemplateDate
		{
			get { return GetOrCreateEntityCollection<CrwtrainingMatrixTemplateDateEntity, CrwtrainingMatrixTemplateDateEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crwtrainingMatricesTemplateDate);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewPersonalDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity> CrewPersonalDetails
		{
			get { return GetOrCreateEntityCollection<CrewPersonalDetailEntity, CrewPersonalDetailEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewPersonalDetails);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingMatrixHeaderTemplateExclusionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixHeaderTemplateExclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity> CrewTrainingMatricesHeaderTemplateExclusion
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixHeaderTemplateExclusionEntity, CrewTrainingMatrixHeaderTemplateExclusionEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewTrainingMatricesHeaderTemplateExclusion);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewTrainingMatrixTemplateValuesMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixTemplateValuesMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity> CrewTrainingMatricesTemplateValuesMapping
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixTemplateValuesMappingEntity, CrewTrainingMatrixTemplateValuesMappingEntityFactory>("CrewTrainingMatrixTemplate", true, false, ref _crewTrainingMatricesTemplateValuesMapping);	}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.CrewTrainingMatrixTemplateEntity; }
		}

		#endregion

	//__LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode1

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }
    
    public event EventHandler ValidationChanged;
    private bool _isValid;

    public bool IsValidEntity
    {
        get { return _isValid; }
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

    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

    public bool ValidateThis()
    {
        foreach (var validationRule in _validationRules)
        {
            var result = validationRule.Value();
            if (string.IsNullOrEmpty(result)) continue;
            SetEntityFieldError(validationRule.Key, result, false);
            OnPropertyChanged(validationRule.Key);
        }

        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
        return IsValidEntity;
    }
    private void SetAuditFields()
    {
        var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
        foreach (var fieldName in Fields.GetFieldNames())
        {
            if (IsNew)
            {
                if (fieldName.EndsWith("CreatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("CreatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }

            if (fieldName.EndsWith("UpdatedBy"))
            {
                if (contextUserService.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
            }

            if (fieldName.EndsWith("UpdatedOn"))
            {
                Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

    }
    public bool ByPassAutoAuditing { get; set; }
    protected override void OnBeforeEntitySave()
    {
        base.OnBeforeEntitySave();
        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }
        var result = ValidateThis();
        if (!result)
        {
            var message = new System.Text.StringBuilder();
            if (DataErrorInfoErrorsPerField != null)
                foreach (var messageBit in DataErrorInfoErrorsPerField)
                {
                    message.Append(Environment.NewLine);
                    message.Append(messageBit.Value);
                }

            throw new ORMEntityValidationException(
                "An attempt to save invalid data was identified. Please review the following errors - " +
                Environment.NewLine + message, this);
        }

        if (IsNew && PrimaryKeyFields.Count == 1)
        {
            if (PrimaryKeyFields[0].DataType == typeof(string))
            {
                if (PrimaryKeyFields[0].CurrentValue == null)
                {
                    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var newIdenitifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = newIdenitifier;
                    }
                }
            }
        }
    }

    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        SetEntityFieldError(fieldname, result, false);
        OnPropertyChanged(fieldname);
    }

    public static class MemberNames
    {
        public static readonly string CrewTrainingMatricesHeaderTemplate = "CrewTrainingMatricesHeaderTemplate";
        public static readonly string CrewTrainingMatricesItem = "CrewTrainingMatricesItem";
        public static readonly string CrewTrainingMatricesItemFlag = "CrewTrainingMatricesItemFlag";
        public static readonly string CrwtrainingMatricesTemplateDate = "CrwtrainingMatricesTemplateDate";
        public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
        public static readonly string CrewTrainingMatricesHeaderTemplateExclusion = "CrewTrainingMatricesHeaderTemplateExclusion";
        public static readonly string CrewTrainingMatricesTemplateValuesMapping = "CrewTrainingMatricesTemplateValuesMapping";
    }

    //__LLBLGENPRO_USER_CODE_REGION_END
	}
}
