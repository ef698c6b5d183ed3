namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	// __LLBLGENPRO_USER_CODE_REGION_END
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>
	/// Entity class which represents the entity 'ApsFundRequest'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ApsFundRequestEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>	_apsFundRequestVessels;
		private ApsCrewingOfficeEntity	_apsCrewingOffice;
		private ApsFundingOfficeEntity	_apsFundingOffice;
	
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        // __LLBLGENPRO_USER_CODE_REGION_END
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApsFundRequestEntity()
		{
			// Every mapped field gets an empty property dictionary. The keys must match the field
			// names exactly for name lookups to succeed.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApsFundRequestEntity():base("ApsFundRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsFundRequestEntity(IEntityFields2 fields):base("ApsFundRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsFundRequestEntity</param>
		public ApsFundRequestEntity(IValidator validator):base("ApsFundRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="afrId">PK value for ApsFundRequest which data should be fetched into this ApsFundRequest object</param>
		public ApsFundRequestEntity(System.String afrId):base("ApsFundRequestEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; no data is fetched until an adapter fetch runs.
			this.AfrId = afrId;
		}

		/// <summary> CTor</summary>
		/// <param name="afrId">PK value for ApsFundRequest which data should be fetched into this ApsFundRequest object</param>
		/// <param name="validator">The custom validator object for this ApsFundRequestEntity</param>
		public ApsFundRequestEntity(System.String afrId, IValidator validator):base("ApsFundRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.AfrId = afrId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ApsFundRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization these members are not in the stream, so the keys read here
			// must match the ones GetObjectData writes under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsFundRequestVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>)info.GetValue("_apsFundRequestVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>));
				_apsCrewingOffice = (ApsCrewingOfficeEntity)info.GetValue("_apsCrewingOffice", typeof(ApsCrewingOfficeEntity));
				if(_apsCrewingOffice!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related office is wired up again here.
					_apsCrewingOffice.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsFundingOffice = (ApsFundingOfficeEntity)info.GetValue("_apsFundingOffice", typeof(ApsFundingOfficeEntity));
				if(_apsFundingOffice!=null)
				{
					_apsFundingOffice.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a fk field has been changed which is used for a relation for which this entity is the related entity.</summary>
		/// <param name="fieldIndex">the fieldindex which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is edited directly, the related entity is detached without
			// resetting the FK fields, so the newly assigned value survives.
			switch((ApsFundRequestFieldIndex)fieldIndex)
			{
				case ApsFundRequestFieldIndex.AfcIdApsCrewingOffice:
					DesetupSyncApsCrewingOffice(true, false);
					break;
				case ApsFundRequestFieldIndex.AfoIdFundingOffice:
					DesetupSyncApsFundingOffice(true, false);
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
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsCrewingOffice":
					this.ApsCrewingOffice = (ApsCrewingOfficeEntity)entity;
					break;
				case "ApsFundingOffice":
					this.ApsFundingOffice = (ApsFundingOfficeEntity)entity;
					break;
				case "ApsFundRequestVessels":
					this.ApsFundRequestVessels.Add((ApsFundRequestVesselEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity, based on the name of the field they're referencing in this entity.</summary>
		/// <param name="fieldName">Name of the field which RelationCollection object to return.</param>
		/// <returns>RelationCollection object containing the relations this entity has with other entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a collection of relations used by this entity, which RelationCollection object to return based on the name of the field.</summary>
		/// <param name="fieldName">Name of the field pointing to the entity to return the RelationCollection for.</param>
		/// <returns>RelationCollection objects with the relations for this entity and a field of the specified name</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "ApsCrewingOffice":
					toReturn.Add(Relations.ApsCrewingOfficeEntityUsingAfcIdApsCrewingOffice);
					break;
				case "ApsFundingOffice":
					toReturn.Add(Relations.ApsFundingOfficeEntityUsingAfoIdFundingOffice);
					break;
				case "ApsFundRequestVessels":
					toReturn.Add(Relations.ApsFundRequestVesselEntityUsingAfrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks if all one-way relations are intact, given their name. (one-way means: this object has a {property} but the other side doesn't have one
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <exception cref="ORMRelationLostException">Field marked as primary key is NULL, or related entity is deleted</exception>
		/// <returns>true if all passed relations are intact (don't point to deleted entities and PK fields aren't NULL), false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the counter stays zero and the base check
			// always decides.
			return numberOfDependentRelations > 0 ? false : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets a related entity property (many-to-one). Used in entity fetch logic only</summary>
		/// <remarks>Should not be called by user code directly! Used by entity fetch methods.</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">name of the related entity field which is the target to set the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewingOffice":
					SetupSyncApsCrewingOffice(relatedEntity);
					break;
				case "ApsFundingOffice":
					SetupSyncApsFundingOffice(relatedEntity);
					break;
				case "ApsFundRequestVessels":
					this.ApsFundRequestVessels.Add((ApsFundRequestVesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property (many-to-one), which means it resets the FK fields pointing to the related entity to null (or default if not nullable). Used from the DataAccessAdapter only
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">name of the related entity field which is the target to unset the related entity of</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsCrewingOffice":
					// Called from the adapter side: the FK field is reset, but the office is not
					// signalled back.
					DesetupSyncApsCrewingOffice(false, true);
					break;
				case "ApsFundingOffice":
					DesetupSyncApsFundingOffice(false, true);
					break;
				case "ApsFundRequestVessels":
					this.PerformRelatedEntityRemoval(this.ApsFundRequestVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entity references made from this entity to other entities using field->entity properties</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <returns>List with IEntity instances.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entity references made to this entity from other entities using entity->field properties</summary>
		/// <remarks>Used by data-binding.</remarks>
		/// <returns>List with IEntity instances.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_apsCrewingOffice!=null)
			{
				toReturn.Add(_apsCrewingOffice);
			}
			if(_apsFundingOffice!=null)
			{
				toReturn.Add(_apsFundingOffice);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member EntityCollections residing in this entity.</summary>
		/// <remarks>Used by databinding.</remarks>
		/// <returns>List with IEntityCollection2 instances.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.ApsFundRequestVessels);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty vessel collection, or any entity marked for deletion, is serialized
				// with null related data. A deleted entity therefore comes back without related
				// entities.
				info.AddValue("_apsFundRequestVessels", ((_apsFundRequestVessels!=null) && (_apsFundRequestVessels.Count>0) && !this.MarkedForDeletion)?_apsFundRequestVessels:null);
				info.AddValue("_apsCrewingOffice", (!this.MarkedForDeletion?_apsCrewingOffice:null));
				info.AddValue("_apsFundingOffice", (!this.MarkedForDeletion?_apsFundingOffice:null));
			}
			
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relation objects related to this entity.</summary>
		/// <returns>a list of IEntityRelation instances</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestRelations().GetAllRelations();
		}

		/// <summary>Retrieves all related entities of type 'ApsFundRequestVessels' using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter in the GetMulti() methods for retrieving the related entities using a relation of type '1:n'</returns>
		public virtual 	IRelationPredicateBucket GetRelationInfoApsFundRequestVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundRequestVesselFields.AfrId, null, ComparisonOperator.Equal, this.AfrId));
			
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'ApsCrewingOffice' using a relation of type 'n:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter in the GetMulti() methods for retrieving the related entities using a relation of type 'n:1'</returns>
		public virtual 	IRelationPredicateBucket GetRelationInfoApsCrewingOffice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsCrewingOfficeFields.AfcId, null, ComparisonOperator.Equal, this.AfcIdApsCrewingOffice));
			
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'ApsFundingOffice' using a relation of type 'n:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which can be used as a filter in the GetMulti() methods for retrieving the related entities using a relation of type 'n:1'</returns>
		public virtual 	IRelationPredicateBucket GetRelationInfoApsFundingOffice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsFundingOfficeFields.AfoId, null, ComparisonOperator.Equal, this.AfoIdFundingOffice));
			
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the factory for this type of entity</summary>
		/// <returns>A newly created IEntityFactory2 object, ready to create new entities of the same type as ApsFundRequestEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to the passed in queue in the correct order so recursive save logic will save entities in the correct order.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues must match the order of dequeues in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with the
			// base class's collections first.
			collectionsQueue.Enqueue(_apsFundRequestVessels);
		}

		/// <summary>Gets the member entity collections queue from the passed in queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position that AddToMemberEntityCollectionsQueue enqueued, after
			// the base class has taken its own entries.
			_apsFundRequestVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections which have to be processed by recursive save/delete logic.</summary>
		/// <returns>True if there are populated member entity collections which need to be saved recursively, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it is empty.
			toReturn = toReturn || (_apsFundRequestVessels != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue with the entities of this entity populated in them, in the correct form for usage in recursive save logic</summary>
		/// <param name="collectionsQueue">queue instance to add the populated entities to</param>
		/// <param name="requiredQueue">queue instance to add the 'required' setting for the collection which indicates for recursive save logic if the collection entities have to be saved</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one required flag per collection, in the same order; when the flag is
			// false, null takes the vessel collection's place.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ?  new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary of all related data of this entity, stored under the member name of the properties they are stored in. Properties for related entity collections are forced in the 'prefetch' mode.</summary>
		/// <remarks>Used by data-binding. Even if data-binding has called this routine, it doesn't mean prefetches will be executed, it can still leave the data in the disconnected mode to save resources.<br/>
		/// Do not use directly</remarks>
		/// <returns>a dictionary with as key the type of the field which has the property it represents, and as value the property value itself.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("ApsCrewingOffice", _apsCrewingOffice);
			toReturn.Add("ApsFundingOffice", _apsFundingOffice);
			toReturn.Add("ApsFundRequestVessels", _apsFundRequestVessels);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcIdApsCrewingOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfoIdFundingOffice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrAllotmentMonth", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrFundRequestReference", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _apsCrewingOffice</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewingOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewingOffice, new PropertyChangedEventHandler( OnApsCrewingOfficePropertyChanged ), "ApsCrewingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestRelations.ApsCrewingOfficeEntityUsingAfcIdApsCrewingOfficeStatic, true, signalRelatedEntity, "ApsFundRequests", resetFKFields, new int[] { (int)ApsFundRequestFieldIndex.AfcIdApsCrewingOffice } );		
			// The reference is cleared only after the framework has detached it, since that call
			// needs the old instance.
			_apsCrewingOffice = null;
		}
		
		/// <summary> setups the sync logic for member _apsCrewingOffice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewingOffice(IEntityCore relatedEntity)
		{
			// Compares by reference: assigning the same instance does nothing. A different
			// instance first detaches the old office, signalling it and resetting the FK field,
			// before the new one is attached.
			if(_apsCrewingOffice!=relatedEntity)
			{		
				DesetupSyncApsCrewingOffice(true, true);
				_apsCrewingOffice = (ApsCrewingOfficeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewingOffice, new PropertyChangedEventHandler( OnApsCrewingOfficePropertyChanged ), "ApsCrewingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestRelations.ApsCrewingOfficeEntityUsingAfcIdApsCrewingOfficeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnApsCrewingOfficePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _apsFundingOffice</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsFundingOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsFundingOffice, new PropertyChangedEventHandler( OnApsFundingOfficePropertyChanged ), "ApsFundingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestRelations.ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic, true, signalRelatedEntity, "ApsFundRequests", resetFKFields, new int[] { (int)ApsFundRequestFieldIndex.AfoIdFundingOffice } );		
			_apsFundingOffice = null;
		}
		
		/// <summary> setups the sync logic for member _apsFundingOffice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsFundingOffice(IEntityCore relatedEntity)
		{
			// Same rules as the crewing office: reference compare, then detach the old one with
			// signal and FK reset before attaching.
			if(_apsFundingOffice!=relatedEntity)
			{		
				DesetupSyncApsFundingOffice(true, true);
				_apsFundingOffice = (ApsFundingOfficeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsFundingOffice, new PropertyChangedEventHandler( OnApsFundingOfficePropertyChanged ), "ApsFundingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsFundRequestRelations.ApsFundingOfficeEntityUsingAfoIdFundingOfficeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		private void OnApsFundingOfficePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestRelations Relations
		{
			// Each access builds a new relations object; cache it locally when it is used
			// repeatedly.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsFundRequestRelations(); }
		}

		/// <summary>Hashtable containing the custom properties for this entity type.</summary>
		/// <remarks>Method is only public to be usable in partial classes.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsFundRequestVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequestVessels
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning exactly one relation for
				// this name; a name not listed there would throw here.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundRequestVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, 0, null, null, null, null, "ApsFundRequestVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsCrewingOffice' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewingOffice
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewingOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsCrewingOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewingOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity, 0, null, null, null, null, "ApsCrewingOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ApsFundingOffice' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsFundingOffice
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundingOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundingOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("ApsFundingOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundingOfficeEntity, 0, null, null, null, null, "ApsFundingOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Property is only public to be usable in partial classes.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsFundRequestEntity.CustomProperties;}
		}

		/// <summary>Hashtable containing custom properties for the fields of this entity type.</summary>
		/// <remarks>Method is only public to be usable in partial classes.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Property is only public to be usable in partial classes.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsFundRequestEntity.FieldsCustomProperties;}
		}

		/// <summary>The AfcIdApsCrewingOffice property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfcIdApsCrewingOffice
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfcIdApsCrewingOffice, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfcIdApsCrewingOffice, value); }
		}

		/// <summary>The AfoIdFundingOffice property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfoIdFundingOffice
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfoIdFundingOffice, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfoIdFundingOffice, value); }
		}

		/// <summary>The AfrAllotmentMonth property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.DateTime AfrAllotmentMonth
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestFieldIndex.AfrAllotmentMonth, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrAllotmentMonth, value); }
		}

		/// <summary>The AfrCancelled property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.Boolean AfrCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsFundRequestFieldIndex.AfrCancelled, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrCancelled, value); }
		}

		/// <summary>The AfrCreatedBy property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfrCreatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfrCreatedBy, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrCreatedBy, value); }
		}

		/// <summary>The AfrCreatedOn property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.DateTime AfrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestFieldIndex.AfrCreatedOn, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrCreatedOn, value); }
		}

		/// <summary>The AfrFundRequestReference property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfrFundRequestReference
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfrFundRequestReference, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrFundRequestReference, value); }
		}

		/// <summary>The AfrId property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfrId
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfrId, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrId, value); }
		}

		/// <summary>The AfrUpdatedBy property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.String AfrUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestFieldIndex.AfrUpdatedBy, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrUpdatedBy, value); }
		}

		/// <summary>The AfrUpdatedOn property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.DateTime AfrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestFieldIndex.AfrUpdatedOn, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.AfrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsFundRequest<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsFundRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsFundRequestFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ApsFundRequestVesselEntity' which has a 1:n relation with this entity. (one-to-many)</summary>
		[TypeContainedAttribute(typeof(ApsFundRequestVesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsFundRequestVesselEntity> ApsFundRequestVessels
		{
			// Created on first access, so HasPopulatedMemberEntityCollections turns true once this
			// getter has been read.
			get { return GetOrCreateEntityCollection<ApsFundRequestVesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsFundRequestVesselEntityFactory>("ApsFundRequest", true, false, ref _apsFundRequestVessels); }
		}


		/// <summary> Gets / sets related entity of type 'ApsCrewingOfficeEntity' which has a n:1 relation with this entity. (many-to-one)</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsCrewingOfficeEntity ApsCrewingOffice
		{
			get { return _apsCrewingOffice; }
			set
			{
				// During deserialization the reference is wired directly, skipping navigator logic
				// that would touch FK fields and the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncApsCrewingOffice(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFundRequests", "ApsCrewingOffice", _apsCrewingOffice, true); 
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'ApsFundingOfficeEntity' which has a n:1 relation with this entity. (many-to-one)</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsFundingOfficeEntity ApsFundingOffice
		{
			get { return _apsFundingOffice; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncApsFundingOffice(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFundRequests", "ApsFundingOffice", _apsFundingOffice, true); 
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value which defines which type of inheritance is used by this entity. If the value is InheritanceHierarchyType.None this entity is not in any way related to inheritance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value which indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the relation type of the mapped enum value of the Custom Persistence Info property 'LLBLGenProEntityName' which relates to the value of the TypeDefinition element in the XML Element LLBLGenProEntityName</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestEntity; }
		}
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>occurs when the valitation of this entity has changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is touched, whatever its prefix. Created values are
        /// written only while the entity is new; Updated values are written on every save. A null
        /// current user id leaves the existing By value unchanged, but the On timestamps are always
        /// set, using local time.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every call, so a
            // registration for IContextUserService must exist before any save runs.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var fieldname in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }            
        }

		/// <summary>
		/// Gets or sets a flag indicating whether to skip automatically setting the audit fields if they are present.
		/// The default value is false
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when the entity is being saved but before anything happens with it.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
			// Audit stamping runs before validation so rules see the stamped values. Setting
			// ByPassAutoAuditing leaves whatever values the caller supplied.
			if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation aborts the save by throwing. The message lists every per-field
            // error, each on its own line, including errors recorded outside ValidateThis.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, string> f in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(f.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    System.Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key column, that column is a string, its value is still null, and the
            // generator accepts the entity. An empty string is not null, so it is kept as the key.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if(pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // Key generation comes after validation, so rules cannot depend on
                                // the generated key.
                                var pk = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set the EntityFieldError for a given fieldname. Also calls the OnPropertyChanged event
        /// to fire the datapagers data changed event. 
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            // The property-changed notification lets bound views pick up the new field error.
            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Gets or sets the IsValid Flag to indicate if the entity has validation issues
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set {
                // ValidationChanged is raised only when the flag actually flips, so repeated
                // validations with the same outcome stay silent.
                if(_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A new entity starts out invalid until ValidateThis has run once.
        /// </summary>
        private bool _isValid = false;

        /// <summary>
        /// Validates the current values within the instance of the Class as well sets the IsValidEntity Property
        /// </summary>
        /// <returns>True or False depending on if the class has passed validation</returns>
        public bool ValidateThis()
        {
            // Rules only add errors. A rule that returns null or empty leaves any earlier error on
            // that field in place.
            foreach (var field in _validationRules)
            {
                var error = field.Value();
                if(!string.IsNullOrEmpty(error))
                {
                    this.SetEntityFieldError(field.Key, error, false);
                    this.OnPropertyChanged(field.Key);
                }
            }

            // Validity is read from the whole error dictionary, not just from the rules run here.
            // An error set through SetRelatedEntityFieldError or elsewhere therefore also makes
            // the entity invalid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
        // __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>
		/// Metadata class for entity ApsFundRequest
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsCrewingOffice</summary>
			public static readonly string ApsCrewingOffice = "ApsCrewingOffice";
			/// <summary>Member name ApsFundingOffice</summary>
			public static readonly string ApsFundingOffice = "ApsFundingOffice";
			/// <summary>Member name ApsFundRequestVessels</summary>
			public static readonly string ApsFundRequestVessels = "ApsFundRequestVessels";
		}
	}
}
