namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using EvraTo.DataServices.Shared.Interfaces;
	using System.Text;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'CrewOptimiserRequestLog'.<br/><br/></summary>
	[Serializable]
	public class CrewOptimiserRequestLogEntity : CommonEntityBase
	{
		/// <summary>
		/// Rules are keyed by field name. The key is also the field the error is attached to in
		/// ValidateThis.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private CrewOptimiserRequestEntity _crewOptimiserRequest;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>
		/// Custom property tables are static and built once per type, so they are shared by all
		/// instances.
		/// </summary>
		static CrewOptimiserRequestLogEntity()
		{
			SetupCustomPropertyHashtables();
		}


        bool _isValid;
        
        /// <summary> Initializes a new instance of the <see cref="CrewOptimiserRequestLogEntity"/> class.</summary>
        public CrewOptimiserRequestLogEntity() : base("CrewOptimiserRequestLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOptimiserRequestLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewOptimiserRequestLogEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestLogEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestLogEntity</param>
		public CrewOptimiserRequestLogEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewOptimiserRequestLogEntity")
		{
			InitClassEmpty(validator, null);
		}

			
		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestLogEntity"/> class.</summary>
		/// <param name="orlId">PK value for CrewOptimiserRequestLog which data should be fetched into this CrewOptimiserRequestLog object</param>
		public CrewOptimiserRequestLogEntity(System.String orlId) : base("CrewOptimiserRequestLogEntity")
		{
			InitClassEmpty(null, null);
			// OrlId is only set here, not fetched. Loading the row is left to an adapter.
			OrlId = orlId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewOptimiserRequestLogEntity"/> class.</summary>
		/// <param name="orlId">PK value for CrewOptimiserRequestLog which data should be fetched into this CrewOptimiserRequestLog object</param>
		/// <param name="validator">The custom validator object for this CrewOptimiserRequestLogEntity</param>
		public CrewOptimiserRequestLogEntity(System.String orlId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewOptimiserRequestLogEntity")
		{
			InitClassEmpty(validator, null);
			OrlId = orlId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewOptimiserRequestLogEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly rules dictionary is assigned again here because the deserialization
			// constructor does not go through the field initializer path the others use.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization optimisation, the related request is neither written nor
			// read, so a deserialized entity comes back without its CrewOptimiserRequest.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// ---------------------------------------------------------------------------------------------------
				// handle fetch obj # 1: 'CrewOptimiserRequest' - as field contains PK(s), use FK value PK search
				// ---------------------------------------------------------------------------------------------------
				_crewOptimiserRequest = (CrewOptimiserRequestEntity)info.GetValue("_crewOptimiserRequest", typeof(CrewOptimiserRequestEntity));
				if(_crewOptimiserRequest!=null)
				{
					// The parent's AfterSave is rewired to this entity after deserialization,
					// because event subscriptions are not carried across serialization.
					_crewOptimiserRequest.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewOptimiserRequestLogFieldIndex)fieldIndex)
			{
				// Changing the OrqId foreign key detaches the currently referenced request. The
				// key fields are not reset, so the newly set value stays.
				case CrewOptimiserRequestLogFieldIndex.OrqId:
					DesetupSyncCrewOptimiserRequest(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOptimiserRequest":
					this.CrewOptimiserRequest = (CrewOptimiserRequestEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations which are valid for this type and/or specified field. </summary>
		/// <param name="fieldName">Name of the field needing the relations. Can be left emtpy to fetch relations without a particular field.</param>
		/// <returns>all obtained SD.LLBLGen.Pro.ORMSupportClasses.IRelation objects</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity with a relation of the field passed in. Used by prefetch path generation routine</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		///     <br />
		/// </returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				// An unknown field name returns an empty collection rather than throwing.
				switch(fieldName)
				{
					case "CrewOptimiserRequest":
						relations.Add(CrewOptimiserRequestLogEntity.Relations.CrewOptimiserRequestEntityUsingOrqId);
						break;
					default:
						break;
				}
			return relations;
		}
		
		/// <summary>Checks all one way relations which the entity with the type specified has, and throws an exception if one is violated. Is used when an delete of an entity is requested. </summary>
		/// <param name="propertyName">Name of the field.</param>
		/// <returns>
		///     <br />
		/// </returns>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMConstraintViolationException">Thrown when a one way relation is violated</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var oneWayRelationsViolated = 0;
			// No one-way relations exist for this entity, so the check always defers to the base.
			switch(propertyName)
			{
				default:
					if(oneWayRelationsViolated > 0)
					{
						return true;
					}
					break;
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the propery name is prefixed with 'InScope' the relatedEntityProperty argument will be treated as a boolean and passed to the 'InScope' property of the related entity. </summary>
		/// <remarks>Used by SetRelatedEntity method.</remarks>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					SetupSyncCrewOptimiserRequest(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity already related to this entity. Is used by all entities with a relation to this entity as the entity being deleted.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field in the entity private member which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOptimiserRequest":
					// When the parent unsets this entity, the FK fields are reset but the parent
					// is not signalled back, which avoids a notification loop.
					DesetupSyncCrewOptimiserRequest(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has references to and return it. </summary>
		/// <returns>List with all entities this entity has a reference to. Can be empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have references to this entity and return it. </summary>
		/// <returns>List with all entities which have a reference to this entity. Can be empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewOptimiserRequest!=null)
			{
				// The parent request is reported as dependent related data, so it takes part in
				// recursive operations alongside this log entry.
				toReturn.Add(_crewOptimiserRequest);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of all member collections of this entity object. </summary>
		/// <returns>List with member collections. Can be empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entity for serialization, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null parent, so the reference is not
				// carried across.
				info.AddValue("_crewOptimiserRequest", (!this.MarkedForDeletion ? _crewOptimiserRequest : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Tries to set the currently logged on user as either the creator/originator/updater or any 
		/// variation thereof. Currently used mechanism is via substring of fieldnames.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator, so a locator with
			// IContextUserService registered must be set up before any save that is not bypassed.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are matched by name suffix. OrlCreatedBy and OrlCreatedOn match
			// "CreatedBy" and "CreatedOn", and this entity has no Updated fields, so only the
			// creation pair is ever stamped here.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only for new rows, so an update never overwrites who
				// created the entry or when.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, OrlCreatedBy keeps whatever value
						// it already holds rather than being nulled.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the audit fields are not set automatically before the entity is saved.
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Gets a list of all entities related to the entity using the relations specified in the collection of type
		/// RelationTypeToManageLifeCycle
		/// </summary>
		/// <returns>Filled collection</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserRequestLogRelations().GetAllRelations();
		}	

		
		/// <summary>Retrieves the related entity of type 'CrewOptimiserRequest' which has to be handled by the caller himself.<br/><br/></summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which should be used to retrieve the related entity of this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewOptimiserRequest()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket filters on this entity's OrqId. A null OrqId yields a predicate comparing
			// to null, so the caller should set OrqId first.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOptimiserRequestFields.OrqId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrqId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRequestLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used internally by the EntityCollection Add method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue. Used internally by the EntityCollection Add method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
				
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
				
		/// <summary>Create the member collections and add it to the queue. Is used by EntityCollection.AddEntity etc. to generically add this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity as a dictionary</summary>
		/// <returns>Dictionary with the related data.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewOptimiserRequest", _crewOptimiserRequest);
			return toReturn;
		}


		/// <summary>This get's called during the creation of this instance. All required entity classes are instantiated and assigned.</summary>
		/// <remarks>Created entities are marked as New and not joined.</remarks>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            //
            // Dependency Injection
            //

            this.PerformDependencyInjection();
            this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary> Initializes the class with empty data, as if it is a new CrewOptimiserRequestLogEntity.</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given. Otherwise a fresh set is created,
			// so a new entity starts empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are assigned, because dependency
			// injection and completion hooks may read them.
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>Initializes the internal custom property hashtables of this instance.</summary>
		/// <remarks>Called from static ctor, and once onDeserialization.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty custom-property table. A field added to the entity
			// needs an entry here too, or lookups by that name will find nothing.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			var fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlEvent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlNewValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrlOldValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrqId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOptimiserRequest(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewOptimiserRequest, new System.ComponentModel.PropertyChangedEventHandler(OnCrewOptimiserRequestPropertyChanged), "CrewOptimiserRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserRequestLogRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, signalRelatedEntity, "CrewOptimiserRequestLogs", resetFKFields, new int[] { (int)CrewOptimiserRequestLogFieldIndex.OrqId } );		
			_crewOptimiserRequest = null;
		}
		
		/// <summary>setups the sync logic for member _crewOptimiserRequest</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewOptimiserRequest(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Re-assigning the same request is a no-op. Otherwise the old link is torn down,
			// signalling the old parent and resetting OrqId, before the new one is synced.
			if(_crewOptimiserRequest!=relatedEntity)
			{		
				// Resetting the FK here is expected to be overwritten by the sync of the new
				// related entity that follows.
				DesetupSyncCrewOptimiserRequest(true, true);
				_crewOptimiserRequest = (CrewOptimiserRequestEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewOptimiserRequest, new System.ComponentModel.PropertyChangedEventHandler( OnCrewOptimiserRequestPropertyChanged ), "CrewOptimiserRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOptimiserRequestLogRelations.CrewOptimiserRequestEntityUsingOrqIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'CrewOptimiserRequest'. These events are opted out from in OnPropertyChanged, but if a related entity
		/// fires a property changed, it is tunneled through this event handler. Is also called via reflection by AddToTransactionAndSerialize and RemoveFromTransaction.
		/// If the event holds usable information, the event is processed and resynchronized if needed</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnCrewOptimiserRequestPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Sets the EntityFieldError property in the entity. Used to set an error message for the passed in fieldname.</summary>
		/// <param name="fieldname">Fieldname for which the validation didn't succeed</param>
		/// <param name="result">Message returned by the validator</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored without clearing existing ones, and OnPropertyChanged lets bound
			// UIs refresh that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	
		#region Class Property Declarations
		/// <summary>Gets the relation factory to use for this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserRequestLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewOptimiserRequestLogRelations(); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewOptimiserRequest' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewOptimiserRequest { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserRequestEntityFactory))), GetRelationsForField("CrewOptimiserRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, 0, null, null, null, null, "CrewOptimiserRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion
		
		#region Custom Property Hashtable Setup
        /// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewOptimiserRequestLogEntity.CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewOptimiserRequestLogEntity.FieldsCustomProperties;}
		}
		#endregion
		
		#region Custom Entity properties
		/// <summary> The OrlCreatedBy property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_CREATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OrlCreatedBy
		{
			// Fields are read and written by index. The FieldIndex enum order must match the field
			// set the factory creates.
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlCreatedBy, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlCreatedBy, value); }
		}

		/// <summary> The OrlCreatedOn property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_CREATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 16, 16, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime OrlCreatedOn
		{
			// Reading a null ORL_CREATED_ON through this non-nullable property fails on the cast
			// unless GetValue supplies a default.
			get { return (System.DateTime)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlCreatedOn, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlCreatedOn, value); }
		}

		/// <summary> The OrlDescription property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_DESCRIPTION".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OrlDescription
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlDescription, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlDescription, value); }
		}

		/// <summary> The OrlEvent property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_EVENT".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrlEvent
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlEvent, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlEvent, value); }
		}

		/// <summary> The OrlId property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OrlId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlId, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlId, value); }
		}

		/// <summary> The OrlNewValue property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_NEW_VALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OrlNewValue
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlNewValue, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlNewValue, value); }
		}

		/// <summary> The OrlOldValue property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORL_OLD_VALUE".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 4000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OrlOldValue
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrlOldValue, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrlOldValue, value); }
		}

		/// <summary> The OrqId property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ORQ_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrqId
		{
			get { return (System.String)GetValue((int)CrewOptimiserRequestLogFieldIndex.OrqId, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.OrqId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewOptimiserRequestLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOptimiserRequestLog"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOptimiserRequestLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOptimiserRequestLogFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewOptimiserRequestEntity' which has a 1:n relation with this entity (via property 'CrewOptimiserRequest')<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewOptimiserRequestEntity CrewOptimiserRequest
		{
			get { return _crewOptimiserRequest; }
			set 
			{ 
				// During deserialization the link is restored directly, without going through the
				// navigator that would update the parent's CrewOptimiserRequestLogs collection.
				if(IsDeserializing)
				{
					SetupSyncCrewOptimiserRequest(value);
				}
				else
				{
					// Outside deserialization, setting the navigator also keeps the parent's
					// CrewOptimiserRequestLogs collection in step.
					SetSingleRelatedEntityNavigator(value, "CrewOptimiserRequestLogs", "CrewOptimiserRequest", _crewOptimiserRequest, true);
				}
			}
		}
		
		/// <summary>Gets a value indicating whether this entity has a subtype.</summary>
		/// <value><c>true</c> if this entity is in an inheritance hierarchy of type InheritanceHierarchyType.TargetPerEntityHierarchy; otherwise, <c>false</c>.</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating this instance is a subtype.</summary>
		/// <value><c>true</c> if this instance is subtype; otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestLogEntity; } 
		}
		#endregion

		#region Included code
		#region OnInitialized()
		/// <summary>
		/// This method initializes and add properties with Display Name, Range Definition and other
		/// validators that need to be set at Runtime
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion


		#region Validation
		/// <summary>Occurs when IsValidDataEntity property changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this entity is valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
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
		/// Validates the entity. Returns true if its valid, otherwise false.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing and the result depends only on
			// errors already present.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				// A rule reports success by returning null or an empty string. Any other text
				// becomes the error for the field named by its key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}
			// Validity is judged from all field errors recorded on the entity, not just the ones
			// raised by this loop. An error set earlier through SetRelatedEntityFieldError
			// therefore also makes the entity invalid. No error is cleared here.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion


		#region OnBeforeEntitySave
		/// <summary>
		/// Validate the entity before saving to the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation, so rules that check OrlCreatedBy or
			// OrlCreatedOn see the values about to be saved.
			if (!ByPassAutoAuditing) SetAuditFields();

			// To capture problems at the source, we'll do a validity check just before save for all fields.
			if (!ValidateThis())
			{
				var dataErrorInfoErrorsPerField = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error was ever recorded. In that
				// case the message carries only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						dataErrorInfoErrorsPerField.Append(Environment.NewLine);
						dataErrorInfoErrorsPerField.Append(entry.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrorInfoErrorsPerField, this);
			}

		    // Create key for string primary keys
		    if (IsNew)
		    {
		        #region MyRegion
		        if (this.PrimaryKeyFields.Count == 1)
		        {
		            if (this.PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                if (this.PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    // Keys are only generated for a new row whose single primary-key field
		                    // is a string and still null. A composite key, a non-string key or a
		                    // caller-supplied id is left untouched.
		                    var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity uses the standard
		                    // identifier format. If it returns false, OrlId stays null and the
		                    // save goes on with no key, so the non-nullable ORL_ID column must
		                    // then be filled elsewhere.
		                    if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
		                        this.PrimaryKeyFields[0].CurrentValue = newKey;
		                    }
		                }
		            }
		        }
		        #endregion
		    }
		}
		#endregion
		#endregion

		#region MemberNames Class
		/// <summary>Member names class, which enumerates all navigation properties and field members of the entity 'CrewOptimiserRequestLog'.<br/><br/></summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewOptimiserRequest</summary>
			public static readonly string CrewOptimiserRequest = "CrewOptimiserRequest";
		}
		#endregion

	}
}
