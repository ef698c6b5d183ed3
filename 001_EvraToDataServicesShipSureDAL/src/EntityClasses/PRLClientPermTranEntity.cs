namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[System.Serializable]
	public class PRLClientPermTranEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLClientEntity _pRLClient;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PRLClientPermTranEntity()
		{
			// The dictionaries are filled once per type, before any instance exists. Each field
			// gets an empty dictionary, keyed by the field name.
			SetupCustomPropertyHashtables();
		}

		/// <summary>All custom validation or business rules should be done in this function.  If any errors occur, a corresponding message should be added to ValidationErrors collection along with a PermissionResult.DataEntry_ValidationError constant</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>CTor</summary>
		public PRLClientPermTranEntity():base("PRLClientPermTranEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public PRLClientPermTranEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PRLClientPermTranEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLClientPermTranEntity</param>
		public PRLClientPermTranEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PRLClientPermTranEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="ptcId">PK value for PRLClientPermTran which data should be fetched into this PRLClientPermTran object</param>
		public PRLClientPermTranEntity(System.String ptcId):base("PRLClientPermTranEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because the fields must exist before
			// SetValue can be called.
			this.PtcId = ptcId;
		}

		/// <summary>CTor</summary>
		/// <param name="ptcId">PK value for PRLClientPermTran which data should be fetched into this PRLClientPermTran object</param>
		/// <param name="validator">The custom validator object for this PRLClientPermTranEntity</param>
		public PRLClientPermTranEntity(System.String ptcId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PRLClientPermTranEntity")
		{
			InitClassEmpty(validator, null);
			// The key is assigned after initialization because the fields must exist before
			// SetValue can be called.
			this.PtcId = ptcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLClientPermTranEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization, because the rules are not part of
			// the serialized data.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			
			// With Fast optimization the related entities are not read here, and the framework
			// restores them instead.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if (_crewPayScaleItemName!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler is attached
					// again to each restored related entity.
					_crewPayScaleItemName.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if (_pRLClient!=null)
				{
					_pRLClient.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializeAdditionalValues
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity field related to the FK field is reset to null. If there are other related entities wich should also be desync'ed or other cleanup in general, they should be performed in an override of this method.</summary>
		/// <param name="fieldIndex">The index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK field detaches the matching related entity and signals it. The FK field
			// is not reset, because it holds the value just set.
			switch((PRLClientPermTranFieldIndex)fieldIndex)
			{
				case PRLClientPermTranFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PRLClientPermTranFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property on itself. Used from within the library only, for when related entities are fetched and should be set on the entity without triggering the setters. </summary>
		/// <param name="propertyName">Name of the property name.</param>
		/// <param name="entity">Entity to set as related entity</param>
		/// <remarks>Should not be called from user code.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				// Fetched related entities go through the public setters, so the sync logic runs
				// for them as well.
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a certain field of a certain type. The type is determined with the field parameter, using the RelationsFactory.GetRelationsForField() method. This method doesn't return a collection when the field passed in is a primitive.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations. If field is a primitive or an unknown field, the collection will be empty.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for field</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown or primitive field name returns an empty collection.
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					relations.Add(PRLClientPermTranEntity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLClient":
					relations.Add(PRLClientPermTranEntity.Relations.PRLClientEntityUsingCliId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Checks if there are any FK one way relations defined for the passed in propertyname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if there is a FK relation which will be defined over this object's fields, otherwise false.</returns>
		/// <remarks>If true, the property can be used in LLBLGenProRefetch to specify a path.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays 0 and the base class decides.
			int typeOfRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if(typeOfRelations > 0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">entity to set as a releated entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Unsetting the entity also clears the FK field that points to it. The related
					// entity is not signalled back.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all EntityRelation objects which have to be used to perform save operations on this entity. </summary>
		/// <returns>Collection with dependencies</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a collection of all EntityRelation objects which have to be used to perform save operations on entities which have a dependency on this entity. </summary>
		/// <returns>Collection with dependents</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that are set are returned. Null references are skipped.
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			return toReturn;
		}
		/// <summary>Gets a collection of all IEntityCollection2 objects which should be processed recursively when this Entity is processed.</summary>
		/// <returns>Collection with IEntityCollection2 instances</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Serializes the additional members.</summary>
		/// <param name="info">The serialization info parameter.</param>
		/// <param name="context">The streaming context parameter.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null in place of its related entities.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns all possible IEntityRelation objects, which could be used to form a relation (so a join) from the current entity's type to any other entity's type.</summary>
		/// <returns>a list of all relations for this entity, whether they're actually used in this entity model or not. Required for createing prefetch paths.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientPermTranRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information for a relation specified.</summary>
		/// <returns>Active relation information</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PsnId));
			return bucket;
		}

		/// <summary>Gets the relation information for a relation specified.</summary>
		/// <returns>Active relation information</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CliId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientPermTranEntityFactory));
		}
		/// <summary>Adds the member entity collections queue processing.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections queue processing.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (false)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the collections queue for member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data.</summary>
		/// <returns>Related entities with name of related entity as the key.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcIsOfficeApprovalRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtcIsRequiredOnBoard", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPayScaleItemName, new System.ComponentModel.PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientPermTranRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLClientPermTrans", resetFKFields, new int[] { (int)PRLClientPermTranFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}

		/// <summary> setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the handlers are not detached and
			// reattached.
			if(_crewPayScaleItemName!=relatedEntity)
			{
				// The old entity is detached and signalled first, so it drops this entity from its
				// PRLClientPermTrans side before the new one is attached.
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientPermTranRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed up by a contained entity through the object hierarchy (from bottom to top).</summary>
		/// <param name="sender">The object which published the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLClient, new System.ComponentModel.PropertyChangedEventHandler(OnPRLClientPropertyChanged), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientPermTranRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientPermTrans", resetFKFields, new int[] { (int)PRLClientPermTranFieldIndex.CliId } );
			_pRLClient = null;
		}

		/// <summary> setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so the handlers are not detached and
			// reattached.
			if(_pRLClient!=relatedEntity)
			{
				// The old client is detached first, so it stops referencing this entity before the
				// new one is attached.
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLClient, new System.ComponentModel.PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientPermTranRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which were passed up by a contained entity through the object hierarchy (from bottom to top).</summary>
		/// <param name="sender">The object which published the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnPRLClientPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientPermTranEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The framework passes fields when it materializes fetched rows. A null argument
			// creates a fresh set of fields.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientPermTranRelations Relations
		{
			// Each access creates a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLClientPermTranRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPayScaleItemName' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "CrewPayScaleItemName".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientPermTranEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLClient' for this entity.</summary>
		/// <returns>Filled IPrefetchPathElement2 object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLClient
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for
			// "PRLClient".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientPermTranEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Represents the ERP system id and functional reference value of the coupon/ship pay scale item selected  The format for this id is xxx.yy.z</summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLClientPermTranFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.CliId, value); }
		}

		/// <summary>An Identiifer for the pay scale item of the coupon /ship  The system can have payscale items of type coupon/ship/both  A ship Pay scale item will typically be added as a fixed line to the payslip for the onsigner  whereas a coupon will be added based on the rules around the coupon  This is a 3 sub level tree structure of the form  XX.X.XX  1st Level  XXX  2nd Level  .XX  3rd Level  .XX  The structure and use of these numbers has not been specified yet This element will be used for reporting purposes</summary>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLClientPermTranFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PsnId, value); }
		}

		/// <summary>The permission type id</summary>
		public virtual System.String PtcId
		{
			get { return (System.String)GetValue((int)PRLClientPermTranFieldIndex.PtcId, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtcId, value); }
		}

		/// <summary>Indicates if Office approval is required by the vessle before it appears on the payslip</summary>
		public virtual System.Nullable<System.Boolean> PtcIsOfficeApprovalRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientPermTranFieldIndex.PtcIsOfficeApprovalRequired, false); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtcIsOfficeApprovalRequired, value); }
		}

		/// <summary>Is the item required on board - this will be overriden by a specific instance of a payment coupon</summary>
		public virtual System.Nullable<System.Boolean> PtcIsRequiredOnBoard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLClientPermTranFieldIndex.PtcIsRequiredOnBoard, false); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtcIsRequiredOnBoard, value); }
		}

		/// <summary>Defines if a permision is cancelled</summary>
		public virtual System.Boolean PtrCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLClientPermTranFieldIndex.PtrCancelled, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtrCancelled, value); }
		}

		/// <summary>User name of the user that updated this record</summary>
		public virtual System.String PtrUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientPermTranFieldIndex.PtrUpdatedBy, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtrUpdatedBy, value); }
		}

		/// <summary>The date on which it was updated</summary>
		public virtual System.DateTime PtrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientPermTranFieldIndex.PtrUpdatedOn, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.PtrUpdatedOn, value); }
		}

		/// <summary>This is used to facilitate upgrade syncing</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientPermTranFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientPermTranFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get { return _crewPayScaleItemName; }
			// During deserialization the sync is set up directly, without the navigator, so the
			// partly built object graph is not signalled.
			set { if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientPermTrans", "CrewPayScaleItemName", _crewPayScaleItemName, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLClientEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get { return _pRLClient; }
			// During deserialization the sync is set up directly, without the navigator, so the
			// partly built object graph is not signalled.
			set { if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientPermTrans", "PRLClient", _pRLClient, true); 
				}
			}
		}

		/// <summary>Gets the hierarchy type of this Entity</summary> 
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns true if the current entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the entity, as a number. Is used for explicitly identifying the entity type in a (contained) inheritance structure.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientPermTranEntity; } }
		/// <summary>Raises the OnInitialized event. It is raised when the entity is fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event System.EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set 
			{ 
				// The event is raised only when the value actually changes.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// When no rules are registered, nothing is checked here and the result depends only on
			// errors already recorded.
			foreach (System.Collections.Generic.KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key. The property-changed notification
					// lets bound views pick up the new error for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity counts every field error on the entity, not only those from the rules
			// above. An error added through SetRelatedEntityFieldError also blocks the save until
			// it is cleared.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service must be registered with the
			// current locator before any save is attempted.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix. PtrUpdatedBy and PtrUpdatedOn are the matches in
			// this entity, and it has no CreatedBy or CreatedOn field.
			foreach (string field in Fields.GetFieldNames())
			{
				if(IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When there is no current user id, the existing value of the field stays
						// as it is.
						if(user.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = System.DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if(user.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = System.DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's values for the UpdatedBy and UpdatedOn
			// fields are kept unchanged.
			if (!this.ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so rules see the new user and
			// timestamp. A failure throws here, which stops the save before a primary key is
			// generated.
			if (!ValidateThis())
			{
				System.Text.StringBuilder strWarningMessage = new System.Text.StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(System.Collections.Generic.KeyValuePair<string, string> errorMessagePerField in DataErrorInfoErrorsPerField)
					{
						strWarningMessage.Append(System.Environment.NewLine);
						strWarningMessage.Append(errorMessagePerField.Value);
					}
				}
				// Each field error goes on its own line after the header. The exception carries
				// this entity.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + strWarningMessage.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose current value is null. An empty string is not null and is kept as
			// given, and so is any value set by a constructor taking ptcId.
			if (IsNew)
			{
				if(((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and is saved that
							// way.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = primaryKeyGenerator.GeneratePrimaryKey(this);
								((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CustomAuditFields
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// Sets entity field error from outside the entity class
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error the same way a failed rule does, so the next save fails
			// validation while the error remains.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Member names class, which is meant to be used when specifying sorting, grouping and filtering elements using a strongly-typed syntax</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
