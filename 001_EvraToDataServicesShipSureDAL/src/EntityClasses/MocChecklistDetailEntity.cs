namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MocChecklistDetail'.</summary>
	[System.Serializable]
	public class MocChecklistDetailEntity : CommonEntityBase
	{
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocDetailEntity _mocDetail;
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>
		/// Runs once per type, so the custom property tables are shared by all instances.
		/// </summary>
		static MocChecklistDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary> CTor</summary>
		public MocChecklistDetailEntity():base("MocChecklistDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">fields</param>
		public MocChecklistDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MocChecklistDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocChecklistDetailEntity</param>
		public MocChecklistDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocChecklistDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mcdId">PK value for MocChecklistDetail which data should be fetched into this MocChecklistDetail object</param>
		public MocChecklistDetailEntity(System.String mcdId):base("MocChecklistDetailEntity")
		{
			InitClassEmpty(null, null);
			McdId = mcdId;
		}

        /// <summary> CTor</summary>
        /// <param name="mcdId">PK value for MocChecklistDetail which data should be fetched into this MocChecklistDetail object</param>
		/// <param name="validator">The custom validator object for this MocChecklistDetailEntity</param>
		public MocChecklistDetailEntity(System.String mcdId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocChecklistDetailEntity")
		{
			InitClassEmpty(validator, null);
			McdId = mcdId;
		}

        /// <summary> Protected constructor, for meeting the ISerializable pattern together with the protected GetObjectData() implementation.</summary>
		/// <param name="info">The SerializationInfo instance.</param>
		/// <param name="context">The StreamingContext instance.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MocChecklistDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
	        // The field initializer does not run on this path, so the rule map is recreated here;
	        // without it ValidateThis would throw on a deserialized instance.
	        _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Under Fast optimization the related entities travel through the framework's own
			// serialization, so they are only read back here in the other modes; the keys must
			// match those written in GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Re-subscribes to the related entity's AfterSave, since event handlers are
					// not serialized and the link would otherwise be lost after a round trip.
					_mocAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Runs after both related entities are restored so the field info provider can
				// rebuild field state against the final object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed which isn't the field of a PK or UQ field it's mapped on.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field by value breaks the link to the loaded related object; the
			// reference is dropped and the related side is signalled, but the FK value just set is
			// kept (resetFKFields is false).
			switch((MocChecklistDetailFieldIndex)fieldIndex)
			{
				case MocChecklistDetailFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocChecklistDetailFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified. Static so it can also be used by the RelatedData helper classes.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Relations for the field.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup":
					toReturn.Add(Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "MocDetail":
					toReturn.Add(Relations.MocDetailEntityUsingModId);
					break;
				default:
					break;
			}
			return toReturn;
		}

        /// <summary>Checks all one-way relations of the entity to see if the referenced entities aren't dirty. </summary>
		/// <returns>True if one or more entities referenced by this entity are dirty, otherwise false</returns>
		/// <remarks>Be aware that this routine will enter infinite loops if entities reference circular to each other with one-way relations.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfVisitedOneWayRelationEntities = 0;
			switch(propertyName)
			{
				case null:
					break;
			}
			// did not find query in map, check base
			return (numberOfVisitedOneWayRelationEntities > 0) || base.CheckOneWayRelations(propertyName);
		}

        /// <summary>Sets the related entity.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced which are dependent on this entity.</summary>
		/// <returns>List of entities which are dependent on this entity via an FK constraint, the entities this entity references.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced.</summary>
		/// <returns>List of all entities referenced in this entity, including those referenced by m:1 and 1:1 relation.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			return toReturn;
		}
		
		/// <summary>Creates a list with entity collections this entity has a relation with, which are considered to be a member of this instance.</summary>
		/// <returns>List of entity collections this entity has a relation with which are member of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo instance.</param>
		/// <param name="context">The StreamingContext instance.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deserialized copy comes back without its attribute link.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				// Same rule as above for the request link; keep the key names identical to those
				// read in the serialization constructor.
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the MocChecklistDetailEntity</summary>
		/// <returns>A list of all relations of the entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocChecklistDetailRelations().GetAllRelations();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
	        // Each field gets its own empty table; names must match the entity's field names for
	        // data binding lookups.
	        _customProperties = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            
	        System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdCreatedBy", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdCreatedOn", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdDeleted", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdId", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdIdentifyActionsRequiredToComplete", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdIdentifyAmmendmentsRequiredToComplete", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdIsChecked", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdNotes", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdRemarks", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdUpdatedBy", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdUpdatedOn", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("McdUpdatedSite", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("MoaId", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("ModId", fieldHashtable);
	        fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
	        _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocChecklistDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MocChecklistDetails", resetFKFields, new int[] { (int)MocChecklistDetailFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; without this check the desetup below would
			// clear the FK and unhook the very entity being set.
			if(_mocAttributeLookup==relatedEntity)
			{
				return;
			}
			// Sync the content
			DesetupSyncMocAttributeLookup(true, true);
			_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocChecklistDetailRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type MocAttributeLookupEntity</summary>
		/// <param name="sender">The object which sent the notificationso</param> 
		/// <param name="e">Event argument object containing event specific arguments.</param>
		private void OnMocAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new System.ComponentModel.PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocChecklistDetailRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocChecklistDetails", resetFKFields, new int[] { (int)MocChecklistDetailFieldIndex.ModId } );
			_mocDetail = null;
		}
		
		/// <summary>setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; without this check the desetup below would
			// clear ModId and unhook the entity being set.
			if(_mocDetail==relatedEntity)
			{
				return;
			}
			// Sync the content
			DesetupSyncMocDetail(true, true);
			_mocDetail = (MocDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _mocDetail, new System.ComponentModel.PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMocChecklistDetailRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type MocDetailEntity</summary>
		/// <param name="sender">The object which sent the notificationso</param> 
		/// <param name="e">Event argument object containing event specific arguments.</param>
		private void OnMocDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

			
        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this MocChecklistDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields are assigned before the validator and members so that dependency injection
			// and OnInitialized see a complete field set; a null fields argument creates a fresh
			// set.
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds the filter from the current MoaId value; if MoaId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MoaId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MocDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds the filter from the current ModId value; if ModId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ModId));
			return bucket;
		}

		/// <summary>Creates a new entity factory for this entity</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocChecklistDetailEntityFactory));
		}
		/// <summary>Called when processing the queue of member-entitycollections to add to the member collections list.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Called when processing the queue of member-entitycollections to retrieve from the member collections list.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if any of the fields which represent a prefetch path have been populated with related data.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections() || false;
		}

		/// <summary>Called when creating the collections queue to which any member-entitycollections to add are placed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in related entities fields and attached to this entity, with the field name it's attached to.</summary>
		/// <returns>Dictionary with related data. Key is name of the field to which the data object is attached, value is the reference to this data object.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, with a null value when the related entity is not set.
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocDetail", _mocDetail);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Gets an instance of the Relations factory class which is preconfigured with the settings required to create a relation from an entity of this type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocChecklistDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MocChecklistDetailRelations(); } }

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by DataBinding enabled client applications for runtime databinding. </remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'MocAttributeLookup'. </summary>
		/// <returns>Newly created IPrefetchPathElement2 object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.MocChecklistDetailEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'MocDetail'. </summary>
		/// <returns>Newly created IPrefetchPathElement2 object.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2) (new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory)))),
					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocDetail")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.MocChecklistDetailEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>Mainly used by DataBinding enabled client applications for runtime databinding.<br/><br/>
		/// The first dimension is the fieldname, the 2nd dimension contains the custom properties belonging to that field.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }


		/// <summary>Gets the custom properties for this entity instance, which are defined for the entity in the LLBLGen Pro project</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets the custom properties of the fields of this entity instance, which are defined for the entity in the LLBLGen Pro project</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The User Id of the person who created the record</summary>
		public virtual System.String McdCreatedBy
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdCreatedBy, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdCreatedBy, value); }
		}

		/// <summary>The Date on which the record was created</summary>
		public virtual System.DateTime McdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MocChecklistDetailFieldIndex.McdCreatedOn, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdCreatedOn, value); }
		}

		/// <summary>Whether the Record has been logically deleted or not. Default value = 0 (Not Deleted).</summary>
		public virtual System.Nullable<System.Boolean> McdDeleted
		{
			// Read without throwing when the value is missing, so a null result means the field is
			// unset.
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocChecklistDetailFieldIndex.McdDeleted, false); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdDeleted, value); }
		}

		/// <summary>A primary key surrogate value with a max length of 10 characters indicating the unique identity of that record.</summary>
		public virtual System.String McdId
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdId, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdId, value); }
		}

		/// <summary>Holds the value of the list of actions required to be taken in order for the MOC status to be marked as complete</summary>
		public virtual System.String McdIdentifyActionsRequiredToComplete
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdIdentifyActionsRequiredToComplete, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdIdentifyActionsRequiredToComplete, value); }
		}

		/// <summary>Holds the value of the list of amendments required to be conducted in order for the MOC status to be marked as complete</summary>
		public virtual System.String McdIdentifyAmmendmentsRequiredToComplete
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdIdentifyAmmendmentsRequiredToComplete, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdIdentifyAmmendmentsRequiredToComplete, value); }
		}

		/// <summary>Holds a logical value representing a checkbox form field where bit = 1 represents the checkbox field being checked and hence Yes.</summary>
		public virtual System.Nullable<System.Boolean> McdIsChecked
		{
			// Read without throwing when the value is missing, so a null result means the field is
			// unset.
			get { return (System.Nullable<System.Boolean>)GetValue((int)MocChecklistDetailFieldIndex.McdIsChecked, false); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdIsChecked, value); }
		}

		/// <summary>Holds the value of the list of notes add while compliting the respective MOC attribute</summary>
		public virtual System.String McdNotes
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdNotes, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdNotes, value); }
		}

		/// <summary>Holds the value of the list of remarks required while compliting the respective MOC attribute</summary>
		public virtual System.String McdRemarks
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdRemarks, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdRemarks, value); }
		}

		/// <summary>User Id of the person who last updated the record</summary>
		public virtual System.String McdUpdatedBy
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdUpdatedBy, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdUpdatedBy, value); }
		}

		/// <summary>Date on which the record was last updated</summary>
		public virtual System.DateTime McdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MocChecklistDetailFieldIndex.McdUpdatedOn, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdUpdatedOn, value); }
		}

		/// <summary>Site Identifier at which the record was last updated.</summary>
		public virtual System.String McdUpdatedSite
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.McdUpdatedSite, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.McdUpdatedSite, value); }
		}

		/// <summary>A unique identifier whose val contained becomes the current FK value for the MocAttributeLookup to which this record belongs to</summary>
		public virtual System.String MoaId
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.MoaId, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.MoaId, value); }
		}

		/// <summary>A unique identifier whose val contained becomes the current FK value for the MOCDetail to which this record belongs to</summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocChecklistDetailFieldIndex.ModId, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.ModId, value); }
		}

		/// <summary>Replication ID column</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocChecklistDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocChecklistDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get { return _mocAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, without notifying the
				// related side or touching FK fields, as the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the framework navigator keeps both sides consistent,
					// updating MoaId and the related entity's MocChecklistDetails collection.
					SetSingleRelatedEntityNavigator(value, "MocChecklistDetails", "MocAttributeLookup", _mocAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get { return _mocDetail; }
			set
			{
				// Same rule as for MocAttributeLookup: direct sync while deserializing, full
				// two-sided navigator otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocChecklistDetails", "MocDetail", _mocDetail, true);
				}
			}
		}
		
		/// <summary>Gets the inheritance hierarchy type this instance is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		
		/// <summary>Returns false, this entity instance is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the EntityType number of this entity instance. Useful if you want to know the entitytype number a gived entity instance is, without having to know what type it is.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocChecklistDetailEntity; } }

		#endregion

        #region Custom Code
		/// <summary>Called when the entity has been initialized.</summary>
	    protected override void OnInitialized()
	    {
	        base.OnInitialized();
	    }
        /// <summary>
        /// Event that is fired when the validation state of the current entity changes
        /// </summary>
        public event System.EventHandler ValidationChanged;

        /// <summary>Gets / sets whether the entity has passed validation.</summary>
        public bool IsValidEntity
        {
	        get { return _isValid; }
	        set
	        {
                // The event fires only on a real change of state, so repeated validations with the
                // same outcome raise no notifications.
                if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
        }

	    public bool ValidateThis()
        {
	        // Only rules returning a non-empty message record an error; a rule returning null or
	        // an empty string leaves earlier errors on that field in place.
	        foreach (var validationRuleList in _validationRules)
            {
	            var result = validationRuleList.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRuleList.Key, result, false);
	                OnPropertyChanged(validationRuleList.Key);
                }
            }
	        // Validity is taken from all field errors on the entity, not just those found in this
	        // pass, so errors set elsewhere (for example via SetRelatedEntityFieldError) also fail
	        // validation.
	        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
        }

        /// <summary>
        /// Fills audit columns by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Mcd ones.
        /// </summary>
        private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
	            // Creation fields are stamped only for new entities; on updates the stored creator
	            // and creation time are left untouched.
	            if(IsNew && fieldName.EndsWith("CreatedBy"))
	            {
                    // A null user id leaves the existing value in place rather than overwriting it
                    // with null.
                    if(user.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
	            }
                // Uses local server time, not UTC, for the creation stamp.
                if (IsNew && fieldName.EndsWith("CreatedOn" ) )
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                // Update fields are stamped on every save, including the first insert, so a new
                // record has matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }
	            if (fieldName.EndsWith("UpdatedOn"))
		            Fields[fieldName].CurrentValue = System.DateTime.Now;
            }
        }

	    /// <summary>
	    /// When true, saves keep whatever audit values the caller set; validation and key
	    /// generation still run.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

	    /// <summary>
	    /// Order matters: audit fields are filled before validation so rules can see them, and
	    /// validation runs before the key is generated so an invalid entity never consumes a key.
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // A failed validation aborts the save by throwing, listing each field error on its own
            // line in the message.
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();
                // The error map can be null even when validation fails, in which case the message
                // carries no details.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var val in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(System.Environment.NewLine);
                        errors.Append(val.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors, this);
            }

            // A key is generated only for new entities with a single string primary key that is
            // still null; a key set by the caller, such as through the McdId constructors, is
            // kept.
            if (IsNew)
            {
                var primaryKeyFields = ((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields;
                if (primaryKeyFields.Count == 1 && primaryKeyFields[0].DataType == typeof(string) && primaryKeyFields[0].CurrentValue == null)
                {
                    var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                    // The generator decides whether this entity uses its identifier scheme; if
                    // not, the key stays null and the save proceeds without one.
                    if (keyGenerator.IsEvraToStandardIdentifier(this))
                    {
                        var primaryKey = keyGenerator.GeneratePrimaryKey(this);
                        primaryKeyFields[0].CurrentValue = primaryKey;
                    }
                }
            }
        }
		/// <summary>
		/// Lets callers record an error against any field name and raises a property change so
		/// bound UI shows it; the error then makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		public static class MemberNames
		{
			public static readonly string MocAttributeLookup="MocAttributeLookup";
			public static readonly string MocDetail="MocDetail";
		}
		#endregion
	}
}
