namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselTypeDimensionGroup'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class VesselTypeDimensionGroupEntity : CommonEntityBase
	{
		static VesselTypeDimensionGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> _vessels;
		private VesselTypeGroupEntity _vesselTypeGroup;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		public VesselTypeDimensionGroupEntity() : base("VesselTypeDimensionGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		/// <remarks>Used by DataAccessAdapter when materializing new instances</remarks>
		public VesselTypeDimensionGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("VesselTypeDimensionGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTypeDimensionGroupEntity</param>
		public VesselTypeDimensionGroupEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselTypeDimensionGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="vdgId">PK value for VesselTypeDimensionGroup which data should be fetched into this VesselTypeDimensionGroup object</param>
		public VesselTypeDimensionGroupEntity(System.String vdgId) : base("VesselTypeDimensionGroupEntity")
		{
			InitClassEmpty(null, null);
			this.VdgId = vdgId;
		}

		/// <summary> CTor</summary>
		/// <param name="vdgId">PK value for VesselTypeDimensionGroup which data should be fetched into this VesselTypeDimensionGroup object</param>
		/// <param name="validator">The custom validator object for this VesselTypeDimensionGroupEntity</param>
		public VesselTypeDimensionGroupEntity(System.String vdgId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("VesselTypeDimensionGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.VdgId = vdgId;
		}

		/// <summary> Protected CTor, for binary serialization</summary>
		#pragma warning disable 628
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesselTypeDimensionGroupEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		#pragma warning restore 628
		{
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization!=SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				this._vesselTypeGroup = (VesselTypeGroupEntity)info.GetValue("_vesselTypeGroup", typeof(VesselTypeGroupEntity));
				if(this._vesselTypeGroup!=null)
				{
					this._vesselTypeGroup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Will perform the fixup of the related entities which are depending on this entity. This method is called when this entity instance
		/// is fetched in a related entity as an expected entity which will be set later. This will fixup the reference this way.</summary>
		/// <param name="fieldIndex">The field index.</param>

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			#pragma warning disable 612, 618

			switch((VesselTypeDimensionGroupFieldIndex)fieldIndex)
			{
				case VesselTypeDimensionGroupFieldIndex.VtgId:
					DesetupSyncVesselTypeGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselTypeGroup":
					this.VesselTypeGroup = (VesselTypeGroupEntity)entity;
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations mapped on the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations mapped on the field specified.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "VesselTypeGroup":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVtgId);
					break;
				case "Vessels":
					toReturn.Add(Relations.VesselEntityUsingVdgId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is single sided.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var relationsToVerify = 0;

			switch(propertyName)
			{
				case null:
					return (relationsToVerify > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null, it will iterate over
		/// all found relations to set the related entity</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the property which represents the relation.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselTypeGroup":
					SetupSyncVesselTypeGroup(relatedEntity);
					break;
				case "Vessels":
					this.Vessels.Add((VesselEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property or performs the cleanup action for the entity specified, mapped on the property name specified.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the property to unset, or null if all properties are to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When set to true it will mean the cleanup was called from a related entity which had a m:1 relation onto this entity, which triggered this call.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselTypeGroup":
					DesetupSyncVesselTypeGroup(false, true);
					break;
				case "Vessels":
					this.PerformRelatedEntityRemoval(this.Vessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether this entity has dependent relations with the entity objects in the collection </summary>
		/// <returns>true if there are dependencies, otherwise false</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has dependent relations with the entity objects in the collection </summary>
		/// <returns>true if there are dependencies, otherwise false</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(this._vesselTypeGroup!=null)
			{
				toReturn.Add(this._vesselTypeGroup);
			}
			return toReturn;
		}

		/// <summary>Gets all entity collections stored as member variables in this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.Vessels);
			return toReturn;
		}

		#if !PocoClient
		/// <summary> Required for binary serialization support only. Do not use.</summary>
		#pragma warning disable 628
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		#pragma warning restore 628
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization!=SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END				
				info.AddValue("_vessels", ((_vessels!=null) && (_vessels.Count>0) && !this.MarkedForDeletion)?_vessels:null);
				info.AddValue("_vesselTypeGroup", (!this.MarkedForDeletion?_vesselTypeGroup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			#pragma warning disable 612, 618
			base.GetObjectData(info, context);
		}

		#endif

		/// <summary>Gets all relations of this entity, in an unfiltered manner. A relation which isn't actually in use can be included as well. </summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeDimensionGroupRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related entities of type 'Vessel' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessels()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VdgId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VdgId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related entity of type 'VesselTypeGroup' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTypeGroup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity. </summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeDimensionGroupEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._vessels);
		}
		
		/// <summary>Gets the member entity collections from the collections queue for recursive fetches.</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._vessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated any of the related entities by a member variable. If the related entity is fetched through a property, that related entity isn't included in this method. If it is fetched through a member variable, it is.</summary>
		/// <returns>true if the entity currently has any of the related entities it self references already populated, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;	
			toReturn |= (this._vessels != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for a recursive save action. The queue is filled with all the related collections (1:n related entities) of this entity
		/// as well as all the related collections of these related entities. These IEntityCollection objects will contain only entities which have to be saved. Any IEntityCollection encountered
		/// which should save its contents but contains no collections which have to be saved is not included in the queue.</summary>
		/// <param name="collectionsQueue">Queue to fill with collections</param>
		/// <param name="requiredQueue">Queue to fill with bits indicating whether the collections queue contains relations which are required in order to save the graph. Otherwise the relation
		/// contains an optional dependency and doesn't have to be saved.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))) : null);

			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets a list of all entity references made from this entity to other entities. Used by recursive functions like DetermineFKValues. </summary>
		/// <returns>List with references other entity instances.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("VesselTypeGroup", this._vesselTypeGroup);
			toReturn.Add("Vessels", this._vessels);
			return toReturn;
		}

		#region Custom Entity code

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgUnitMax", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgUnitMin", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdgUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
		}
		
		/// <summary>Desets the sync state for sync'ing related entity VesselTypeGroup. When the referenced entity changes, events will be unhooked.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData method.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesselTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{

			this.PerformDesetupSyncRelatedEntity( _vesselTypeGroup, new System.ComponentModel.PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeDimensionGroupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, signalRelatedEntity, "VesselTypeDimensionGroups", resetFKFields, new int[] { (int)VesselTypeDimensionGroupFieldIndex.VtgId } );
			_vesselTypeGroup = null;
		}

		/// <summary>Sets up the sync logic for member _vesselTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTypeGroup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(!object.ReferenceEquals(_vesselTypeGroup, relatedEntity))
			{		
				DesetupSyncVesselTypeGroup(true, true);
				_vesselTypeGroup = (VesselTypeGroupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselTypeGroup, new System.ComponentModel.PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTypeDimensionGroupRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded from related entities of type VesselTypeGroupEntity.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnVesselTypeGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTypeDimensionGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeDimensionGroupRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTypeDimensionGroupRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a new query instance to fetch the related entities for this entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessels
		{
			get
			{
				var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeDimensionGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Returns a prefetch path element which can be used by a new query instance to fetch the related entities for this entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTypeGroup
		{
			get
			{
				var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTypeGroupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeDimensionGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTypeDimensionGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.Rowguid, value); }
		}

		/// <summary> The VdgDeleted property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.Boolean VdgDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgDeleted, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgDeleted, value); }
		}

		/// <summary> The VdgDescription property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.String VdgDescription
		{
			get { return (System.String)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgDescription, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgDescription, value); }
		}

		/// <summary> The VdgId property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.String VdgId
		{
			get { return (System.String)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgId, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgId, value); }
		}

		/// <summary> The VdgType property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.String VdgType
		{
			get { return (System.String)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgType, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgType, value); }
		}

		/// <summary> The VdgUnitMax property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.Nullable<System.Int32> VdgUnitMax
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUnitMax, false); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUnitMax, value); }
		}

		/// <summary> The VdgUnitMin property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.Nullable<System.Int32> VdgUnitMin
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUnitMin, false); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUnitMin, value); }
		}

		/// <summary> The VdgUpdatedBy property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.String VdgUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedBy, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedBy, value); }
		}

		/// <summary> The VdgUpdatedOn property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.DateTime VdgUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedOn, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VdgUpdatedOn, value); }
		}

		/// <summary> The VtgId property of the Entity VesselTypeDimensionGroup<br/><br/></summary>
		public virtual System.String VtgId
		{
			get { return (System.String)GetValue((int)VesselTypeDimensionGroupFieldIndex.VtgId, true); }
			set	{ SetValue((int)VesselTypeDimensionGroupFieldIndex.VtgId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VesselEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselEntity))]
		public  virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> Vessels
		{
			get	{ return GetOrCreateEntityCollection<VesselEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory>("VesselTypeDimensionGroup", true, false, ref _vessels); }
		}
		
		/// <summary> Gets / sets related entity of type 'VesselTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public  virtual VesselTypeGroupEntity VesselTypeGroup
		{
			get { return _vesselTypeGroup; }
			set	{ if(this.IsDeserializing) { SetupSyncVesselTypeGroup(value);	} else {
				SetSingleRelatedEntityNavigator(value, "VesselTypeDimensionGroups", "VesselTypeGroup", _vesselTypeGroup, true); 
				}}
		}

		/// <summary> Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		

		/// <summary> Returns true if this entity is a sub-type of another entity in a hierarchy </summary>
		/// <remarks>When true, the parent entity (which contains the common fields with this instance) is available through the 'ParentEntity' property.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns the EntityType value of this entity.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeDimensionGroupEntity; }
		}
		#endregion

		#region Custom Validation, IsValid override for DataErrorInfo

		protected override void OnInitialized()
		{

			base.OnInitialized();



		}


		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Flag indicating whether this instance is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Perform own validation
		/// </summary>
		public bool ValidateThis()
		{

			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (string.IsNullOrEmpty(result))
					continue;

				SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}


		private void SetAuditFields()
		{
			var cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop through all fields names and see if they match any of our audit fields names
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
						if (cu.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = cu.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
					if (cu.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cu.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}


		public bool ByPassAutoAuditing { get; set; } = false;

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();


			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(System.Environment.NewLine);
						errors.Append(error.Value);
					}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
			}


			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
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
		#endregion

		/// <summary>Member names declaration.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselTypeGroup.</summary>
			public static readonly string VesselTypeGroup = "VesselTypeGroup";
			/// <summary>Member name Vessels.</summary>
			public static readonly string Vessels = "Vessels";
		}
	}
}
