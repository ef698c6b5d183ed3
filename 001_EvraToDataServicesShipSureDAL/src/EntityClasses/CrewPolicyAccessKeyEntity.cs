namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class for an access key of a crew member's policy.</summary>
	[System.Serializable]
	public class CrewPolicyAccessKeyEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		/// <summary>
		/// The static constructor fills the per-field custom property tables once per type, before
		/// any instance or static member is used.
		/// </summary>
		static CrewPolicyAccessKeyEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The rules map a field name to a function that returns an error message. The class itself
		/// adds no rules, so ValidateThis checks only errors that were already set.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules
    		= new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;

		public CrewPolicyAccessKeyEntity() : base("CrewPolicyAccessKeyEntity")
		{
			InitClassEmpty(null, null);
		}


		public CrewPolicyAccessKeyEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewPolicyAccessKeyEntity")
		{
			InitClassEmpty(null, fields);
		}


		public CrewPolicyAccessKeyEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewPolicyAccessKeyEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		public CrewPolicyAccessKeyEntity(System.String sfkId) : base("CrewPolicyAccessKeyEntity")
		{
			InitClassEmpty(null, null);
			this.SfkId = sfkId;
		}


		public CrewPolicyAccessKeyEntity(System.String sfkId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewPolicyAccessKeyEntity")
		{
			InitClassEmpty(validator, null);
			this.SfkId = sfkId;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewPolicyAccessKeyEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly field initializer does not run on this path, so the rule dictionary is
			// created here. Without it, ValidateThis would fail with a null reference after
			// deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities travel in the serialization info only when Fast optimization is
			// off. This must stay in step with GetObjectData, which writes the same key under the
			// same condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Resubscribing to AfterSave after deserialization lets this entity react when
					// the related personal detail is saved, because event subscriptions are not
					// restored by deserialization.
					_crewPersonalDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewPolicyAccessKeyFieldIndex)fieldIndex)
			{
				// Changing CrwId directly breaks the link to the current personal detail object
				// and signals that object, while leaving the new foreign key value in place.
				case CrewPolicyAccessKeyFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the FK relation of the given property name to the given related entity</summary>
		/// <param name="propertyName">Name of the property to set the related entity for. This will also set the internal member to this instance</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Gets the relations this FK field participates in the entity type has for the given fieldName.</summary>
		/// <param name="fieldName">field in entity to retrieve relations for</param>
		/// <returns>collection of RelationData objects containing the relations the entity type has for the given field </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn=new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewPolicyAccessKeyEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the SignalRelatedEntity and UnsetRelatedEntity should be routed to the related entity passed, using the propertyName passed. 
		///			Unforseen relations are excluded from this process by default, however you can override this behavior by overriding this method. 
		///			This will make the underlying mechanism view the relation as a foreseen relation.</summary>
		/// <param name="propertyName">Name of the property on which the unset / signal is routed through</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations=0;
			switch(propertyName)
			{
				default:
					// No one-way relations are defined here, so the answer always comes from the
					// base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the related property to set or add to</param>
		/// <param name="relatedEntity">Related entity to set or add to the collection</param>
		/// <remarks>Used by data-binding and by the O/R mapper to update objects in memory when they are updated in the persistent storage.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets / resets the related entity property and clears the cache of the related entity with the entity specified. 
		/// If the property is a collection, it will remove the related entity from that collection</summary>
		/// <param name="fieldName">Name of the related property to unset</param>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data-binding and by the O/R mapper to update objects in memory when they are updated in the persistent storage.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// The foreign key is reset here, so unsetting the relation also clears CrwId.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which depend on this instance.</summary>
		/// <returns>List of all entities which depend on this instance (so which have to be saved after this entity)</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this instance depends on.</summary>
		/// <returns>List of all entities this instance depends on (so which have to be saved first)</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The personal detail is returned here so it is saved before this entity, and its
			// CrwId exists when this row is written.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all member entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entity references to the serialization info.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related personal detail,
				// so the deleted entity does not carry that graph along.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPolicyAccessKeyEntity</summary>
		/// <returns>List of all relation objects of this entity type</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyAccessKeyRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information (predicates and relations) to filter this 
		///	Entity based on the preset filter criteria of the related Entity in the relation type.</summary>
		/// <returns>IRelationPredicateBucket with all filter information populated.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();	

			// The filter matches on this entity's current CrwId. If CrwId is null, the comparison
			// is built with a null value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CrwId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyAccessKeyEntityFactory));
		}
		
		/// <summary> Adds the member collections to queue for deletion. Doesn't save them.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections from the given queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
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

		/// <summary> Inits the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties.</summary>
		static private void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty table. These names must match the field names, or
			// lookups of that field's custom properties find nothing.
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfkAccessKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfkUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SfkUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyAccessKeyRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewPolicyAccessKeys", resetFKFields, new int[] { (int)CrewPolicyAccessKeyFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}

		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the same instance again is skipped, so the existing subscription is not
			// torn down and set up again.
			if(_crewPersonalDetail!=relatedEntity)
			{
				// The old link is fully removed first, with a signal to the old entity and a CrwId
				// reset, before the new entity is attached.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new System.ComponentModel.PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewPolicyAccessKeyRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are received from a related entity after a sync action.</summary>
		/// <param name="sender">The related entity which has this entity registered as the subscriber.</param>
		/// <param name="e">Property change data</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPolicyAccessKeyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations of the CrewPolicyAccessKeyEntity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyAccessKeyRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyAccessKeyRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAccessKeyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets all related data objects, stored in a dictionary with as key the alias name of the relation. The value of the
		///	entry is the related CrewPersonalDetailEntity object.</summary>
		/// <returns>a dictionary with name/value pairs, with the value containing the related data with the name specified. Is never empty.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The key is always added, even when no personal detail is loaded. In that case its
			// value is null.
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity instance, per field.</summary>
		/// <remarks>
		///   <para>Ideally, this method should be used by inheriting classes to enrich entity instances with metadata. Inheritor should get the hashtable by
		///   calling base.FieldsCustomProperties and then add its own values.
		///   </para>
		/// </remarks>
		[System.ComponentModel.Browsable(false),System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPolicyAccessKeyEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity instance, per property.</summary>
		/// <remarks>Ideally, this method should be used by inheriting classes to enrich entity instances with metadata. Inheritor should get the hashtable by
		/// calling base.CustomPropertiesOfType and then add its own values.</remarks>
		[System.ComponentModel.Browsable(false),System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPolicyAccessKeyEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field name, which contains custom properties for the fields of entities of type 'CrewPolicyAccessKeyEntity'.</summary>
		/// <remarks>Ideally, this method should be used by inheriting classes to enrich entity instances with metadata. Inheritor should get the hashtable by
		/// calling base.CustomPropertiesOfType and then add its own values.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties per property name, for this type of entity.</summary>
		/// <remarks>
		/// Ideally, this method should be used by inheritors to enrich entity type instances with metadata.
		/// </remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The CrwId property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewPolicyAccessKeyFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.CrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyAccessKeyFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.Rowguid, value); }
		}

		/// <summary>The SfkAccessKey property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.String SfkAccessKey
		{
			get { return (System.String)GetValue((int)CrewPolicyAccessKeyFieldIndex.SfkAccessKey, true); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.SfkAccessKey, value); }
		}

		/// <summary>The SfkId property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.String SfkId
		{
			get { return (System.String)GetValue((int)CrewPolicyAccessKeyFieldIndex.SfkId, true); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.SfkId, value); }
		}

		/// <summary>The SfkUpdatedBy property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.String SfkUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedBy, true); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedBy, value); }
		}

		/// <summary>The SfkUpdatedOn property of the Entity CrewPolicyAccessKey</summary>
		public virtual System.Nullable<System.DateTime> SfkUpdatedOn
		{
			// Unlike the other field getters, this one passes false as the second argument,
			// because the property is a nullable DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedOn, false); }
			set	{ SetValue((int)CrewPolicyAccessKeyFieldIndex.SfkUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity'.<br /><br />Navigates to an entity of type 'CrewPersonalDetailEntity' through a relation of type 'm:1'.
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail
		{
			get
			{
				return _crewPersonalDetail;
			}
			set
			{
				// While deserializing, the related entity is linked directly and the shared
				// navigator logic is skipped. That logic would otherwise change the CrwId foreign
				// key and the reverse CrewPolicyAccessKeys side of the relation.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewPolicyAccessKeys", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. The values of the returned value are defined in InheritanceHierarchyType enum.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}


		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, as a value of EvraTo.DataServices.ShipSure.DAL.EntityType.</summary>
		[System.ComponentModel.Browsable(false),System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyAccessKeyEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation methods

		/// <summary>
		/// Raised when the validity of the entity changes.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
		    get{ return _isValid;}
		    set
		    {
		        // The event fires only when the validity value actually changes, so repeated
		        // validations with the same result raise nothing.
		        if(_isValid == value) return;
		        _isValid = value;
		        ValidationChanged?.Invoke(this, System.EventArgs.Empty);
		    }

		}


		/// <summary>
		/// Runs the validation rules and records an error for each field that fails
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
            foreach (var validation in _validationRules)
            {
                var message = validation.Value.Invoke();
                // A rule reports a failure by returning a non-empty message. A null or empty
                // string means the field passed.
                if (string.IsNullOrEmpty(message)) continue;
                // Passing rules never clear an earlier error on their field, so errors from a
                // previous run stay in place.
                SetEntityFieldError(validation.Key, message, false);
                OnPropertyChanged(validation.Key);

            }
            // The entity counts as valid only when no field has an error at all. This includes
            // errors set earlier through SetRelatedEntityFieldError, so a stale error still blocks
            // the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;

		}


        #endregion

        #region Set Audit Properties

        void SetAuditFields()
        {

            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so it loses the
            // suffix stops it from being stamped.
            foreach (var nameField in Fields.GetFieldNames())
            {
                // The creation stamps are written only while the entity is new. An update never
                // overwrites the original creator or creation time. This entity's own fields
                // include only the Updated pair, so on this type the branch has no effect.
                if (IsNew)
                {
                    if (nameField.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's current value untouched rather than
                        // clearing it. GetCurrentUser is called again for the assignment, so the
                        // user service is asked twice for each matching field.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[nameField].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (nameField.EndsWith("CreatedOn"))
                    {
                        // The timestamp uses local server time, not UTC, so the stored value
                        // depends on the server's time zone.
                        Fields[nameField].CurrentValue = System.DateTime.Now;
                    }
                }
                // The update stamps are written on every save, whether the entity is new or
                // existing, so a new row has matching creation and update values.
                if (nameField.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[nameField].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (nameField.EndsWith("UpdatedOn"))
                {
                    Fields[nameField].CurrentValue = System.DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            #region Set Audit Properties

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself, such as
            // values copied from another system. Validation and key generation still run when it
            // is set.
            if(!ByPassAutoAuditing)   SetAuditFields();

            #endregion

            #region Validating object

            // Validation runs after the audit stamps are written, so a rule that checks the audit
            // fields sees the values about to be saved. A failed validation throws before any
            // primary key is generated, so a rejected entity is left without an identifier.
            if (!ValidateThis())
            {
                var messageError = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var keyValuePair in DataErrorInfoErrorsPerField)
                    {
                        messageError.Append(System.Environment.NewLine);
                        messageError.Append(keyValuePair.Value);
                    }

                // Each field error goes on its own line after the fixed heading. The exception
                // carries this entity so the caller can inspect its field errors.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                                    System.Environment.NewLine + messageError, this);
            }
            #endregion

            #region Set PK Value
            // A key is generated only for a new entity that has exactly one string primary key
            // field with no value yet. A key that was set beforehand, for example through the
            // SfkId constructors, is kept as it is.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkdGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (pkdGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var idValue = pkdGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = idValue;
                            }


                        }
                    }
                }
            }
            #endregion

        }

        #endregion


        /// <summary>
        /// Sets an error on the given field and raises the property change for it
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>Member names class, which is meant to aid using field names in calls to Set(). Using these fields
        /// is type-safe.</summary>
        public static class MemberNames
        {
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}
    }
}
