namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetCreditNoteMapping'.<br/><br/></summary>
	[System.Serializable]
	public class FixedAssetCreditNoteMappingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private FixedAssetDetailEntity _fixedAssetDetail;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FixedAssetCreditNoteMappingEntity()
		{
			// The per-field property maps are built once per type, before any instance exists.
			// Every instance then shares these static dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FixedAssetCreditNoteMappingEntity"/> class.</summary>
		public FixedAssetCreditNoteMappingEntity() : base("FixedAssetCreditNoteMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
	        new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="FixedAssetCreditNoteMappingEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FixedAssetCreditNoteMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FixedAssetCreditNoteMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FixedAssetCreditNoteMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FixedAssetCreditNoteMappingEntity</param>
		public FixedAssetCreditNoteMappingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FixedAssetCreditNoteMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="FixedAssetCreditNoteMappingEntity"/> class</summary>
		/// <param name="fcmId">PK value for FixedAssetCreditNoteMapping which data should be fetched into this FixedAssetCreditNoteMapping object</param>
		public FixedAssetCreditNoteMappingEntity(System.String fcmId) : base("FixedAssetCreditNoteMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so the entity starts as new with only
			// FcmId set.
			this.FcmId = fcmId;
		}
		/// <summary>Initializes a new instance of the <see cref="FixedAssetCreditNoteMappingEntity"/> class</summary>
		/// <param name="fcmId">PK value for FixedAssetCreditNoteMapping which data should be fetched into this FixedAssetCreditNoteMapping object</param>
		/// <param name="validator">The custom validator object for this FixedAssetCreditNoteMappingEntity</param>
		public FixedAssetCreditNoteMappingEntity(System.String fcmId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FixedAssetCreditNoteMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.FcmId = fcmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FixedAssetCreditNoteMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// The related FixedAssetDetail is only read back when serialization is not in Fast
			// mode. This must match the write in GetObjectData under the same key
			// "_fixedAssetDetail", or the read will fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fixedAssetDetail = (FixedAssetDetailEntity)info.GetValue("_fixedAssetDetail", typeof(FixedAssetDetailEntity));
				if(_fixedAssetDetail!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler on the
					// restored parent asset has to be attached again here.
					_fixedAssetDetail.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only on the non-Fast path, after the related entity has been restored
				// and wired.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FixedAssetCreditNoteMappingFieldIndex)fieldIndex)
			{
				case FixedAssetCreditNoteMappingFieldIndex.FadId:
					// A changed FadId no longer matches the held parent asset, so the reference is
					// dropped. FK fields are not reset (false), because the new FadId value just
					// set must survive.
					DesetupSyncFixedAssetDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FixedAssetDetail":
					this.FixedAssetDetail = (FixedAssetDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a – possibly new – collection containing all relations for the fieldname specified. Preferred override over OnGetRelationsForField() as the latter is obsolete.</summary>
		/// <param name="fieldName">Field name.</param>
		/// <returns>A collection of relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a – possibly new – collection containing all relations for the fieldname specified</summary>
		/// <remarks>CAUTION: THIS WILL NOT THROW AN EXCEPTION ON FIELDS WHICH DON'T EXIST, IT WILL RETURN AN EMPTY RELATIONSCOLLECTION! USE CONTROLLED WITH CARE!</remarks>
		/// <param name="fieldName">Field name.</param>
		/// <returns>A collection of relations</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name is not an error; it yields an empty collection.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FixedAssetDetail":
					toReturn.Add(FixedAssetCreditNoteMappingEntity.Relations.FixedAssetDetailEntityUsingFadId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the relations of the entity should be checked before a delete action is performed.</summary>
		/// <returns>true if check is required, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName = null)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// numberOfOneWayRelations is always 0 here, so the null case is decided entirely by
			// the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field mapped onto the property in the specified relation entity.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FixedAssetDetail":
					SetupSyncFixedAssetDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property in the specified relation entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FixedAssetDetail":
					// Unlike the FK-change path, unsetting the relation also resets FadId, so the
					// entity does not keep pointing at the detached parent.
					DesetupSyncFixedAssetDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Retrieves in a list of entities all elements which are related to this entity by means of the relations specified.
		/// All entities contained in the list are of the same type.
		/// This method doesn't apply referential integrity, it collects related ele-
		/// ments by filter construction.</summary>
		/// <returns>A list of IEntity2 based entities which represent all objects related to this entity.</returns>
		/// <remarks>This method is used by DataAccessAdapter.DeleteEntity, MUST be overridden if the entity class is used as an element
		/// in a hierarchy.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Retrieves in a list of entities all elements which are related for the entity by means of a single relation</summary>
		/// <returns>A List of IEntity2 implementations which represent all related objects of the entity and which are or can be related to the entity, using the conditions specified by the filters found in the valid IRelation objects of the entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._fixedAssetDetail!=null)
			{
				toReturn.Add(this._fixedAssetDetail);
			}
			return toReturn;
		}

		/// <summary>	Collects all IEntityCollection objects which are collections of related entities of this entity by means of the collection passed.</summary>
		/// <returns>IEnumerable of IEntityCollection objects with all related entity collections.</returns>
		/// <remarks>This method is only useful for entity fetches.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required by ISerializable.</summary>
		/// <param name="info">Objects to add data to.</param>
		/// <param name="context">Context info.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its parent asset, so the deleted
				// link does not carry the asset graph with it.
				info.AddValue("_fixedAssetDetail", (!this.MarkedForDeletion?_fixedAssetDetail:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets a list of all relations of this entity. This is a complete list, containing all 1:1, 1:m, m:1 and m:n relations- </summary>
		/// <returns>A list with all relations defined for this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FixedAssetCreditNoteMappingRelations().GetAllRelations();
		}


		/// <summary>Retrieves the related entity of type 'FixedAssetDetailEntity' which has to be fetched through the m:1 association the FK fields of this entity point to, using the relations specified in the bucket. This method doesn't apply referential integrity. If this entity doesn't have a related entity, a new related entity is created. </summary>
		/// <returns>A IRelationPredicateBucket object with all filters to walk the relations to the entity specified.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFixedAssetDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FixedAssetDetailFields.FadId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FadId));
			return bucket;
		}
				
		/// <summary>Creates a new entityFactory object of the correct type for this entity.</summary>
		/// <returns>Ready to use IEntityFactory instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FixedAssetCreditNoteMappingEntityFactory));
		}

		/// <summary> Adds the member collections which are in a specific dependency path to a queue</summary>
		/// <param name="collectionsQueue">The queue to be used</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections which are in a specific dependency path from a queue</summary>
		/// <param name="collectionsQueue">The queue to be used.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Performs a check to see if the entities in the member collections, recursively, are already populated, so they don't have to be refetched from the database, which would otherwise overwrite
		/// the changes made in the entities
		/// </summary>
		/// <returns>true if the entity has any fetched member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Recursively traverses the member entity collection graph of this entity and push all loaded collections into the queue they're supposed to be pushed into given the <seealso cref="IEntity2.HasPopulatedMemberEntityCollections"/> check
		/// method. Called by <see cref="ObjectGraphBreadthFirstTraverser"/>.
		/// </summary>
		/// <param name="collectionsQueue">Queue to push collections entities which have to be checked onto, breadth first.</param>
		/// <param name="requiredQueue">Queue to indicate which collections have to be checked in DependencyInsertLevel.Required, indicating what collection insert mode has
		/// to be used for optimal insert.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all the related data, stored as direct member variables. This is used to persist the related data to a persistent medium.</summary>
		/// <returns>Dictionary with per member variable name the member variable.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FixedAssetDetail", _fixedAssetDetail);
			return toReturn;
		}

		#region Custom Entity code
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
			_fieldsCustomProperties.Add("FadId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _fixedAssetDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFixedAssetDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_fixedAssetDetail, new System.ComponentModel.PropertyChangedEventHandler( OnFixedAssetDetailPropertyChanged ), "FixedAssetDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFixedAssetCreditNoteMappingRelations.FixedAssetDetailEntityUsingFadIdStatic, true, signalRelatedEntity, "FixedAssetCreditNoteMappings", resetFKFields, new int[] { (int)FixedAssetCreditNoteMappingFieldIndex.FadId } );
			this._fixedAssetDetail = null;
		}
		/// <summary>setups the sync logic for member _fixedAssetDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFixedAssetDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// This is a reference comparison. Passing the instance already held does nothing,
			// which avoids tearing down and rebuilding the same sync.
			if(_fixedAssetDetail!=relatedEntity)
			{
				// The old parent is detached first, with the parent signalled and FadId reset, and
				// only then is the new one stored and synced. Reversing this order would detach
				// the new parent.
				DesetupSyncFixedAssetDetail(true, true);
				_fixedAssetDetail = (FixedAssetDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fixedAssetDetail, new System.ComponentModel.PropertyChangedEventHandler( OnFixedAssetDetailPropertyChanged ), "FixedAssetDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFixedAssetCreditNoteMappingRelations.FixedAssetDetailEntityUsingFadIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events derived from member entities, causing this entity's IDataErrorInfo Implementation to fire.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFixedAssetDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetCreditNoteMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields means a fresh, empty field set. Fields passed in are used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection and the init-complete hook run after Fields and Validator are
			// set, so injected code can rely on both.
			InitClassMembers();
			OnInitialized();
		}
			
		/// <summary>Gets a new instance of FixedAssetCreditNoteMappingRelations</summary>
		/// <returns>relationcollection</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FixedAssetCreditNoteMappingRelations Relations 
		{
			// Each access builds a new relations object, so callers cannot share or alter a cached
			// instance.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FixedAssetCreditNoteMappingRelations(); } 
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}
		/// <summary>Gets an instance of the prefetch path element object which contains the path to fetch the related entities for the FixedAssetDetail property of the entity using the preconfigured paths.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFixedAssetDetail 
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "FixedAssetDetail". A renamed case there would make this throw.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FixedAssetDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FixedAssetDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetCreditNoteMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetDetailEntity, 0, null, null, null, null, "FixedAssetDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetCreditNoteMappingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of the fields of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FixedAssetCreditNoteMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the FadId field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FAD_ID'.<br/>Description: </remarks>
		/// <Description>FK Link to FADId</Description>
		/// <remarks>Mandatory</remarks>
		public virtual System.String FadId
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FadId, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FadId, value); }
		}

		/// <summary>Gets or sets the FcmCreatedBy field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_CREATED_BY'.<br/>Description: </remarks>
		/// <remarks>Mandatory</remarks>
		public virtual System.String FcmCreatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmCreatedBy, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmCreatedBy, value); }
		}

		/// <summary>Gets or sets the FcmCreatedOn field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_CREATED_ON'.<br/>Description: </remarks>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime FcmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmCreatedOn, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmCreatedOn, value); }
		}

		/// <summary>Gets or sets the FcmDeleted field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_DELETED'.<br/>Description: Indication for Deletion</remarks>
		/// <Description>Indication for Deletion</Description>
		/// <remarks>Mandatory</remarks>
		public virtual System.Boolean FcmDeleted
		{
			get { return (System.Boolean)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmDeleted, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmDeleted, value); }
		}

		/// <summary>Gets or sets the FcmId field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_ID'.<br/>Description: Unique identifier given to the FCMId</remarks>
		/// <Description>Unique identifier given to the FCMId</Description>
		/// <remarks>Mandatory. Primary key.</remarks>
		public virtual System.String FcmId
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmId, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmId, value); }
		}

		/// <summary>Gets or sets the FcmUpdatedBy field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_UPDATED_BY'.<br/>Description: </remarks>
		/// <remarks>Mandatory</remarks>
		public virtual System.String FcmUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedBy, value); }
		}

		/// <summary>Gets or sets the FcmUpdatedOn field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.FCM_UPDATED_ON'.<br/>Description: </remarks>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime FcmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedOn, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.FcmUpdatedOn, value); }
		}

		/// <summary>Gets or sets the GltId field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.GLT_ID'.<br/>Description: Link with GLTransaction (Gl_TransType Column of GLTransaction)</remarks>
		/// <Description>Link with GLTransaction (Gl_TransType Column of GLTransaction)</Description>
		/// <remarks>Mandatory</remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.GltId, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.GltId, value); }
		}

		/// <summary>Gets or sets the IndId field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.IND_ID'.<br/>Description: </remarks>
		/// <Description>FK Link to IndNumber</Description>
		/// <remarks>Mandatory</remarks>
		public virtual System.String IndId
		{
			get { return (System.String)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.IndId, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.IndId, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on database table field: 'FixedAssetCreditNoteMapping.rowguid'.<br/>Description: </remarks>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FixedAssetCreditNoteMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FixedAssetCreditNoteMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the instance of the related entity of type 'FixedAssetDetailEntity' which is related to this entity with the relation 'FK_FixedAssetCreditNoteMapping_FixedAssetDetail', through the m:1 relation the FK fields of this entity point to.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FixedAssetDetailEntity FixedAssetDetail
		{
			get { return _fixedAssetDetail; }
			// While deserializing, the navigator is bypassed and the sync is wired directly, so no
			// notifications go to a parent that may still be half restored.
			set { if(IsDeserializing) { SetupSyncFixedAssetDetail(value); } else { SetSingleRelatedEntityNavigator(value, "FixedAssetCreditNoteMappings", "FixedAssetDetail", _fixedAssetDetail, true); }}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value which indicates what type of inheritance this entity is involved in, in the hierarchy it is in. This is calculated by looking at the inheritance info objects; if those aren't defined, this entity isn't involved in any inheritance. If it's defined, this entity is either TargetPerEntity (TPE) or TargetPerEntityHierarchy (TPEH). If the InheritanceInfoProviderInstance doesn't return inheritance info objects for this entity, it's not in an inheritance structure.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return  SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetCreditNoteMappingEntity; }
		}
		#region Included code

		#endregion

		#endregion

		#region Custom Validations
		/// <summary>
		/// Code called after init class - typically used to set up local validation rules</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>
		/// Occurs when the value of the IsValid Property changes
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or Sets the entity validation state
		/// </summary>
		public bool IsValidEntity {
			get { return _isValid; }

			set
			{
				// ValidationChanged fires only on a real change. Setting the same value twice
				// raises it once at most.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Perform the Complete Validation for this entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means it passed. A failing rule
			// adds a field error under its key but never clears older ones, so errors from earlier
			// runs stay until removed elsewhere.
			foreach (var rule in _validationRules)
			{
				string errorMsg = rule.Value();
				if (!string.IsNullOrEmpty(errorMsg))
				{
					//The Rule validation failed
					this.SetEntityFieldError(rule.Key, errorMsg, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity covers every field error on the entity, not just the rules run above. A
			// null or empty error map means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			var _userServce = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix. Any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, which here matches the four Fcm audit columns.
			foreach (var f in Fields.GetFieldNames())
			{
				// The Created stamps are set only on insert. On update, the stored creator and
				// creation time are left as they are.
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// With no current UserId, the existing CreatedBy value is kept rather than
						// overwritten with null.
						if (_userServce.GetCurrentUser().UserId != null)
						{
							Fields[f].CurrentValue = _userServce.GetCurrentUser().UserId;
						}
					}
					if (f.EndsWith("CreatedOn"))
					{
						// This uses DateTime.Now, which is local server time, not UTC. Both
						// CreatedOn and UpdatedOn for one save come from separate reads of the
						// clock.
						Fields[f].CurrentValue = System.DateTime.Now;
					}
				}
				if (f.EndsWith("UpdatedBy"))
				{
					// The same null-user rule applies to UpdatedBy: no user means the previous
					// value stays.
					if (_userServce.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = _userServce.GetCurrentUser().UserId;
					}
				}
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = System.DateTime.Now;
				}
			}
		}
		/// <summary>Gets or sets if auditing should be performed automatically</summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Handle the OnbeforeEntitySave to set fields for Audit
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing skips only the stamping. Validation below always runs.
			if (!ByPassAutoAuditing) { SetAuditFields(); }

			//We don't want to bypass Validation
			if (!ValidateThis())
			{
				var ruleErrors = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var result in this.DataErrorInfoErrorsPerField)
					{
						ruleErrors.Append(System.Environment.NewLine);
						ruleErrors.Append(result.Value);
					}
				}
				// Throwing here aborts the save before any key is generated, so an invalid new
				// entity leaves FcmId unset.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + ruleErrors.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key is a string, is
			// still null, and is accepted by the generator. A caller-supplied FcmId is never
			// replaced.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format. If it declines, FcmId stays null and the save goes ahead
							// with that value.
							if (_generator.IsEvraToStandardIdentifier(this))
							{
								var _ident = _generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = _ident;
							}
						}
					}
				}
			}


		}

		/// <summary>
		///  Maps errors to the default fields
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This mirrors a rule failure in ValidateThis. It records the error and raises
			// PropertyChanged so bound views refresh that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Member Names Helper Class
		/// </summary>
		public static class MemberNames
		{
			public static readonly string FixedAssetDetail = "FixedAssetDetail";
		}
	}
}
