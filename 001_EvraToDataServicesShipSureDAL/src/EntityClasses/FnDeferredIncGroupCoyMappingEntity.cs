using System;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnDeferredIncGroupCoyMapping'.<br/><br/></summary>
	[Serializable]
	public class FnDeferredIncGroupCoyMappingEntity : CommonEntityBase
	{
		private AcccompanyEntity _acccompany;
		private FnDeferredIncomeGroupEntity _fnDeferredIncomeGroup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FnDeferredIncGroupCoyMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Collection containing all the rules for this entity</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Creates a new FnDeferredIncGroupCoyMappingEntity instance.</summary>
		/// <remarks>The entity will be empty. Fields will have a lifecycle state of new and will be defaulted, when applicable.</remarks>
		public FnDeferredIncGroupCoyMappingEntity():base("FnDeferredIncGroupCoyMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Creates a new FnDeferredIncGroupCoyMappingEntity instance.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		/// <remarks>Only use this constructor if you want to supply the Fields object yourself. The Fields object is used to store field values and to determine
		/// the state of the fields. Normally the infrastructure will create a new Fields object, but for certain scenario's you want to supply your own Fields object, 
		/// which has its own state.</remarks> 
		public FnDeferredIncGroupCoyMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FnDeferredIncGroupCoyMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Creates a new FnDeferredIncGroupCoyMappingEntity instance.</summary>
		/// <param name="validator">The custom validator object for this FnDeferredIncGroupCoyMappingEntity</param>
		public FnDeferredIncGroupCoyMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnDeferredIncGroupCoyMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new FnDeferredIncGroupCoyMappingEntity instance.</summary>
		/// <param name="dgcId">PK value for FnDeferredIncGroupCoyMapping which data should be fetched into this FnDeferredIncGroupCoyMapping object</param>
		public FnDeferredIncGroupCoyMappingEntity(System.String dgcId):base("FnDeferredIncGroupCoyMappingEntity")
		{
			InitClassEmpty(null, null);
			this.DgcId = dgcId;
		}
		
		/// <summary> Creates a new FnDeferredIncGroupCoyMappingEntity instance.</summary>
		/// <param name="dgcId">PK value for FnDeferredIncGroupCoyMapping which data should be fetched into this FnDeferredIncGroupCoyMapping object</param>
		/// <param name="validator">The custom validator object for this FnDeferredIncGroupCoyMappingEntity</param>
		public FnDeferredIncGroupCoyMappingEntity(System.String dgcId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FnDeferredIncGroupCoyMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.DgcId = dgcId;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FnDeferredIncGroupCoyMappingEntity(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					_acccompany.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				_fnDeferredIncomeGroup = (FnDeferredIncomeGroupEntity)info.GetValue("_fnDeferredIncomeGroup", typeof(FnDeferredIncomeGroupEntity));
				if(_fnDeferredIncomeGroup!=null)
				{
					_fnDeferredIncomeGroup.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2	
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed. The related entity, if any, is dereferenced. It will perform the opposite referencing if needed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((FnDeferredIncGroupCoyMappingFieldIndex)fieldIndex)
			{
				case FnDeferredIncGroupCoyMappingFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case FnDeferredIncGroupCoyMappingFieldIndex.DigId:
					DesetupSyncFnDeferredIncomeGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "FnDeferredIncomeGroup":
					this.FnDeferredIncomeGroup = (FnDeferredIncomeGroupEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to check.</param>
		/// <returns>IRelation objects for the fieldname specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnDeferredIncGroupCoyMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to check.</param>
		/// <returns>IRelation objects for the fieldname specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(FnDeferredIncGroupCoyMappingEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "FnDeferredIncomeGroup":
					toReturn.Add(FnDeferredIncGroupCoyMappingEntity.Relations.FnDeferredIncomeGroupEntityUsingDigId);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}

#if !CF
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		///  will check if the entity has any one-way relationship. </summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for 1:1 / m:1</param>
		/// <returns>true if the relation is 1:1 or m:1 and is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
#endif

		/// <summary> Sets the internal member variable of the related entity passed in, to the entity passed in. Does not set the related entity's member to this entity,
		/// so only use for 1:1 relations.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field under which the related entity is known in this entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "FnDeferredIncomeGroup":
					SetupSyncFnDeferredIncomeGroup(relatedEntity);
					break;
			}
		}
			
		/// <summary>Unsets the related entity of the type 'AcccompanyEntity', using the member variable. If required, the related entity will be deleted.</summary>
		/// <param name="relatedEntity">Instance to unset as a related entity of type 'AcccompanyEntity', using the member variable</param>
		/// <param name="fieldName">Name of the field under which the related entity is known in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">True to signal the related entity meant to be unset, that a many-to-one relation has been severed</param>		
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "FnDeferredIncomeGroup":
					DesetupSyncFnDeferredIncomeGroup(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this Entity through 1:n or m:1 relations which aren't persisted.</summary>
		/// <returns>A list of all unsaved directly related entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;	
		}

		/// <summary>Gets a list of all entities related to this Entity of which this entity is dependent, through 1:1 or m:1 relations. </summary>
		/// <returns>A list of all entities this entity depends on, using 1:1 or m:1 relations.</returns>
		/// <remarks>Not all directly related entities are returned, only the ones this entity is depending on.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_fnDeferredIncomeGroup!=null)
			{
				toReturn.Add(_fnDeferredIncomeGroup);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive search and save</summary>
		/// <returns>A list of all entity collections stored in this entity, which should be saved when the entity is saved.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Writes the member entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_fnDeferredIncomeGroup", (!this.MarkedForDeletion?_fnDeferredIncomeGroup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of all relations of the entity. This method is only usable for concrete entity types, not for entity types which are inheriting</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnDeferredIncGroupCoyMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'AcccompanyEntity'</summary>
		/// <returns>A predicate bucket filtering on the related AcccompanyEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(AcccompanyFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'FnDeferredIncomeGroupEntity'</summary>
		/// <returns>A predicate bucket filtering on the related FnDeferredIncomeGroupEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFnDeferredIncomeGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(FnDeferredIncomeGroupFields.DigId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DigId));
			return bucket;
		}

		/// <summary>Creates a new entity factory instance to use.</summary>
		/// <returns>EntityFactory to use for creating entity instances</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory() {
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FnDeferredIncGroupCoyMappingEntityFactory));
		}


		/// <summary>Adds the member entity collections to queue for recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 > collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gathers the objects from queue for recursive save, encapsulated in EntityCollections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 > collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has datacontainers (entity collections and single related entities) with one or more entities.</summary>
		/// <returns>true if it has entities in its datacontainers, false otherwise. Always returns false if this entity hasn't got datacontainers.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue with all the entity collections this entity has. The entity collections will be empty when required and won't have been retrieved yet.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 > collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary of all the directly related entities to this entity, Key being the name of the field used. Used by e.g. FetchRelatedEntitiesAlongConstructor to verify situations</summary>
		/// <returns>Dictionary with key FieldName to value entity of all non-null fields containing related entities found in this instance</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("FnDeferredIncomeGroup", _fnDeferredIncomeGroup);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DgcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DgcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DgcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DgcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DgcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DigId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticFnDeferredIncGroupCoyMappingRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "FnDeferredIncGroupCoyMappings", resetFKFields, new int[] { (int)FnDeferredIncGroupCoyMappingFieldIndex.CoyId } );		
			_acccompany = null;
		}
		
		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			if(_acccompany==relatedEntity)
			{
				return;
			}
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", StaticFnDeferredIncGroupCoyMappingRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of IEntity related objects which are referenced by this entity through private members. </summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty event args</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _fnDeferredIncomeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnDeferredIncomeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fnDeferredIncomeGroup, new PropertyChangedEventHandler(OnFnDeferredIncomeGroupPropertyChanged), "FnDeferredIncomeGroup", StaticFnDeferredIncGroupCoyMappingRelations.FnDeferredIncomeGroupEntityUsingDigIdStatic, true, signalRelatedEntity, "FnDeferredIncGroupCoyMappings", resetFKFields, new int[] { (int)FnDeferredIncGroupCoyMappingFieldIndex.DigId } );		
			_fnDeferredIncomeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _fnDeferredIncomeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnDeferredIncomeGroup(IEntityCore relatedEntity)
		{
			if(_fnDeferredIncomeGroup==relatedEntity)
			{
				return;
			}
			DesetupSyncFnDeferredIncomeGroup(true, true);
			_fnDeferredIncomeGroup = (FnDeferredIncomeGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fnDeferredIncomeGroup, new PropertyChangedEventHandler( OnFnDeferredIncomeGroupPropertyChanged ), "FnDeferredIncomeGroup", StaticFnDeferredIncGroupCoyMappingRelations.FnDeferredIncomeGroupEntityUsingDigIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of IEntity related objects which are referenced by this entity through private members. </summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">empty event args</param>
		private void OnFnDeferredIncomeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnDeferredIncGroupCoyMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}



		/// <summary> The relationships that exist for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnDeferredIncGroupCoyMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnDeferredIncGroupCoyMappingRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Not available in the compact framework</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'AcccompanyEntity', using a relation of type 'n:1'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncGroupCoyMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'FnDeferredIncomeGroupEntity', using a relation of type 'n:1'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFnDeferredIncomeGroup
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FnDeferredIncomeGroupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FnDeferredIncomeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncGroupCoyMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncomeGroupEntity, 0, null, null, null, null, "FnDeferredIncomeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType Property is only available in the Full Framework, not in the Compact Framework.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnDeferredIncGroupCoyMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Currently the framework
		/// defines two system custom properties: 'CustomProperties.Description' and 'CustomProperties.Alias', both contain the description / alias of the field for use in the UI.</summary>
		/// <remarks>Not available in the compact framework</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType Property is only available in the Full Framework, not in the Compact Framework.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnDeferredIncGroupCoyMappingEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Represents the field mapped onto the database field 'AccId'<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.AccId, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.AccId, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'CoyId'<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.CoyId, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.CoyId, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DgcCreatedBy'<br/><br/></summary>
		public virtual System.String DgcCreatedBy
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedBy, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedBy, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DgcCreatedOn'<br/><br/></summary>
		public virtual System.DateTime DgcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedOn, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcCreatedOn, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DgcId'<br/><br/></summary>
		public virtual System.String DgcId
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcId, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcId, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DgcUpdatedBy'<br/><br/></summary>
		public virtual System.String DgcUpdatedBy
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedBy, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedBy, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DgcUpdatedOn'<br/><br/></summary>
		public virtual System.DateTime DgcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedOn, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DgcUpdatedOn, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'DigId'<br/><br/></summary>
		public virtual System.String DigId
		{
			get { return (System.String)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DigId, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.DigId, value);}
		}

		/// <summary> Represents the field mapped onto the database field 'Rowguid'<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnDeferredIncGroupCoyMappingFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get
			{
				return _acccompany;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnDeferredIncGroupCoyMappings", "Acccompany", _acccompany, true); 
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'FnDeferredIncomeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FnDeferredIncomeGroupEntity FnDeferredIncomeGroup
		{
			get
			{
				return _fnDeferredIncomeGroup;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFnDeferredIncomeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnDeferredIncGroupCoyMappings", "FnDeferredIncomeGroup", _fnDeferredIncomeGroup, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		/// <returns>InheritanceHierarchyType value.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		/// <returns>True if this entity is a subtype of another entity.</returns>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>Gets the typecode of the entity, which is specific for each (sub) type and contains a pre-defined value from the enum EvraTo.DataServices.ShipSure.DAL.EntityType</summary>
		/// <remarks>The entity type code is used when this is part of an entity hierarchy to determine which type of entity is inside a field list for example. Use the
		/// enum EvraTo.DataServices.ShipSure.DAL.EntityType to translate the value to the enum value of this entity.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnDeferredIncGroupCoyMappingEntity;}
		}


#region Included code

		/// <summary>
		/// Called when the object has been initialized (this doesn't mean when all properties are set)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// This event is raised when the validation state of the entity has changed.
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>
        /// Required for obtaining validation status via WCF.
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

        /// <summary>
        /// Triggers all validation rules
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationRule in _validationRules)
            {
                string validationResult = validationRule.Value.Invoke();
                if (!String.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Automatically sets updated by and updated on values
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Note - CreatedBy and CreatedOn should only be persisted once - on the insert operation.

                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }


                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue = DateTime.Now;

            }
        }

        /// <summary>
        /// Determines whether automatic population of updated by and updated on fields should be bypassed when data is saved (relevant only for non-stored procedure entity access). Does not affect bulk updates made on the collection.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Occurs when validating before entity save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Auto set audit fields (only applicable to entities with Fields updatedby/updatedon) 
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();    
            }

            // Specific entity validation
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                    sb.ToString(), this);

            }

            // Generates Primary Keys (if necessary and if single PK)
            // Does not generate if Primary Key is an IdentityColumn, if more than one PK or already exists.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue= pk;   
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets a remote validation result, and marks it as ready
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
#endregion

		/// <summary>Models the navigators available from this entity, as string constants. Useful for DataBinding. Only available at runtime.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name FnDeferredIncomeGroup</summary>
			public static readonly string FnDeferredIncomeGroup = "FnDeferredIncomeGroup";
		}
	}
}
