namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Collections;
	using System.ComponentModel;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Text;

	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'VesselPurchase'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesselPurchaseEntity : CommonEntityBase
	{
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed./</summary>
		static VesselPurchaseEntity()
		{
			// The dictionaries are built once per type. Every field has an empty per-field
			// dictionary, so lookups by field name do not fail.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselPurchaseEntity()
			: base("VesselPurchaseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields are directly used and become an integral part of this entity, so it cannot be reused in other entity objects.</param>
		public VesselPurchaseEntity(IEntityFields2 fields)
			: base("VesselPurchaseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselPurchaseEntity</param>
		public VesselPurchaseEntity(IValidator validator)
			: base("VesselPurchaseEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vpuId">PK value for VesselPurchase which data should be fetched into this VesselPurchase object</param>
		public VesselPurchaseEntity(System.String vpuId) : this(vpuId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="vpuId">PK value for VesselPurchase which data should be fetched into this VesselPurchase object</param>
		/// <param name="validator">The custom validator object for this VesselPurchaseEntity</param>
		public VesselPurchaseEntity(System.String vpuId, IValidator validator)
			: base("VesselPurchaseEntity")
		{
			InitClassEmpty(validator, null);
			// Setting VpuId only assigns the key value here. Nothing is fetched from the database
			// inside this constructor.
			this.VpuId = vpuId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPurchaseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer's path through
			// InitClassEmpty, so the rule dictionary is created here. Without it ValidateThis
			// would find no collection to loop over after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the vessel reference is not written, so it is not read
			// back here either. GetObjectData must stay symmetric with this block.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The vessel's AfterSave handler is wired again by hand, because event
					// subscriptions are not carried across serialization.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When VesId is changed directly, the loaded Vessel reference no longer matches the
			// key. The sync is dropped without resetting VesId, so the new value is kept.
			switch((VesselPurchaseFieldIndex)fieldIndex)
			{
				case VesselPurchaseFieldIndex.VesId:
					{
						DesetupSyncVessel(true, false);
						break;
					}
				default:
				{
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
				}
			}
		}
		
		/// <summary>Gets the related entity based on the LLBLGen Pro field name passed in the concrete actual entity type.</summary>
		/// <param name="propertyName">Name of the LLBLGen Pro field.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations this type of entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get relations info for</param>
		/// <returns>Field specific relationinfo</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselPurchaseEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations this type of entity has for the field specified. This method is also used by derived entities to retrieve the relations for inherited fields.</summary>
		/// <param name="fieldName">Name of the field to get relations info for</param>
		/// <returns>Field specific relationinfo</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity of type 'Vessel' should be persisted. If it's true, it will be saved outside of the transaction this entity is saved in. For 1:1 relations it means the current state of the related entity object is saved as a whole, unless it's still new and the entity was saved from the perspective of the related entity.
		/// Otherwise the foreign key field will be updated in the persistence storage.
		/// <br/><br/>Only one way relations exist for this relation. This relation is authored so the foreign keys needed are on the source side of the relation, so entities related are always 'read only'. Therefore, the related entity has to be passed as a parameter, used for further graph traversal and checking.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the passed in relation property has to be persisted from the target (related entity) to the source (this entity) for 1:1 relations, otherwise it's updated in the database from the value in this entity's field.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// A null propertyName asks about all relations together, and that question is also
			// passed to the base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset this relation for.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting from the vessel's side resets the VesId foreign key but does not
					// signal the vessel back. Signalling back would loop, since the vessel started
					// the call.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, regardless wether they are already set or not. I.e. for every member which represents a related entity or collection, a related entity or collection is returned.
		/// @exception ORMQueryExecutionException when a related entity has to be fetched but the entity is new, or when the query to fetch the related data causes a problem, ORMQueryConstructionException when the query to fetch the related entity cannot be constructed.</summary>
		/// <returns>IEntity2 implementations (entities)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, which are directly related to this Entity, i.e. of which foreign keys are present in the fields of this entity. </summary>
		/// <returns>IEntity2 implementations (entities)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the vessel appears here, because VesId on this entity points to it. A vessel
			// that was never loaded is left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related entity collections, which are collections of entities of this entity object. I.e. 1:n related entities.</summary>
		/// <returns>IEntityCollections with a list of all related entity collections related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Used for serialization purposes</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written in place of the vessel,
				// so the related vessel is not serialized along with it.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all relation objects of the entity which represent the relation specified by the casted enum value.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPurchaseRelations().GetAllRelations();
		}
		
		/// <summary>Gets/Creates a PredicateExpression which holds a Predicate which filters the related entities so that only entities which are really related to this entity through the relation of this entity of type 'VesselEntity' are retrieved.</summary>
		/// <returns>Ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current VesId value. If VesId is null, the bucket compares
			// against null and matches no vessel.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			// __LLBLGENPRO_USER_CODE_REGION_START CodeGetRelationInfoVessel
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is the factory for this type of entity.</summary>
		/// <returns>IEntityFactory2 ready to use.</returns>
		/// <remarks>Facilitates unit testing</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselPurchaseEntityFactory));
		}

		#region Custom Property Hashtable Setup
        /// <summary> Adds the member collections queue to the queue specified. </summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary> Gets from the queue passed in, the member collections and sets the local member collections</summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary> Determines whether this entity has member collections with contents</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false; 
            // __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
            // __LLBLGENPRO_USER_CODE_REGION_END
            return toReturn || base.HasPopulatedMemberEntityCollections();
        }

		/// <summary> Creates the member collections queue following the Create Path specified. </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{			
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets all related data objects, keyed by the name of the navigator they are stored in.</summary>
		/// <returns>Dictionary with the related data per navigator name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when _vessel is null, so callers always find the "Vessel"
			// key.
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Populates the hashtables with custom property information</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;



			#region Rowguid Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name must be registered
			// exactly once.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			#endregion

			#region VesId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			#endregion

			#region VpuAmosdcoyId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuAmosdcoyId", fieldHashtable);
			#endregion

			#region VpuCategorise Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuCategorise", fieldHashtable);
			#endregion

			#region VpuChase Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuChase", fieldHashtable);
			#endregion

			#region VpuExpDate Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuExpDate", fieldHashtable);
			#endregion

			#region VpuExpNo Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuExpNo", fieldHashtable);
			#endregion

			#region VpuId Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuId", fieldHashtable);
			#endregion

			#region VpuImpDate Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuImpDate", fieldHashtable);
			#endregion

			#region VpuImpNo Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuImpNo", fieldHashtable);
			#endregion

			#region VpuImportProgram Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuImportProgram", fieldHashtable);
			#endregion

			#region VpuPaper Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuPaper", fieldHashtable);
			#endregion

			#region VpuShipCode Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuShipCode", fieldHashtable);
			#endregion

			#region VpuShipNo Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuShipNo", fieldHashtable);
			#endregion

			#region VpuUpdatedBy Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuUpdatedBy", fieldHashtable);
			#endregion

			#region VpuUpdatedOn Custom Properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VpuUpdatedOn", fieldHashtable);
			#endregion
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselPurchases", resetFKFields, new int[] { (int)VesselPurchaseFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Vessel'.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same vessel again does nothing. A different vessel first removes the old
			// sync, which also resets VesId, and then links the new one.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property changed events of related entity and relays these to the proper methods.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPurchaseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before the validator and the member
			// initialization use them.
			OnInitializing();
			// A fields object that is passed in is used as it is and becomes owned by this entity.
			this.Fields = fields ?? CreateFields(); 
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object, which represents the relationship between this type of entity and related entities.</summary>
		/// <remarks>Useful for fluent API based queries and for setting up prefetch paths</remarks>
		public static new VesselPurchaseRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new VesselPurchaseRelations(); }
		}

		/// <summary>CustomProperties of this entity</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch Path Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Vessel is reached as many-to-one through VesId. Index 0 is the only relation
			// GetRelationsForField returns for "Vessel".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))),
					(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion
		
		#region Custom Properties
		/// <summary>Gets a collection of name-value pairs of custom (non-view bound) property data of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{
				return CustomProperties;
			}
		}
		
		/// <summary>Gets a collection of name-value pairs of custom (non-view bound) property data of the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets a collection of name-value pairs of custom (non-view bound) property data of each field of this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get
			{
				return FieldsCustomProperties;
			}
		}
		
		#endregion

		#region Field Properties
		/// <summary> The Rowguid property of the Entity VesselPurchase</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselPurchaseFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity VesselPurchase</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VesId, value); }
		}

		/// <summary> The VpuAmosdcoyId property of the Entity VesselPurchase</summary>
		public virtual System.String VpuAmosdcoyId
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuAmosdcoyId, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuAmosdcoyId, value); }
		}

		/// <summary> The VpuCategorise property of the Entity VesselPurchase</summary>
		public virtual Nullable<System.Byte> VpuCategorise
		{
			// Nullable fields are read without a default value, so an unset value comes back as
			// null rather than a type default.
			get { return (Nullable<System.Byte>)GetValue((int)VesselPurchaseFieldIndex.VpuCategorise, false); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuCategorise, value); }
		}

		/// <summary> The VpuChase property of the Entity VesselPurchase</summary>
		public virtual System.Byte VpuChase
		{
			get { return (System.Byte)GetValue((int)VesselPurchaseFieldIndex.VpuChase, true); }
			// Non-nullable fields are read with a default value. An unset VpuChase reads as 0 and
			// an unset VpuUpdatedOn reads as DateTime.MinValue instead of throwing.
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuChase, value); }
		}

		/// <summary> The VpuExpDate property of the Entity VesselPurchase</summary>
		public virtual Nullable<System.DateTime> VpuExpDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPurchaseFieldIndex.VpuExpDate, false); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuExpDate, value); }
		}

		/// <summary> The VpuExpNo property of the Entity VesselPurchase</summary>
		public virtual System.String VpuExpNo
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuExpNo, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuExpNo, value); }
		}

		/// <summary> The VpuId property of the Entity VesselPurchase</summary>
		public virtual System.String VpuId
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuId, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuId, value); }
		}

		/// <summary> The VpuImpDate property of the Entity VesselPurchase</summary>
		public virtual Nullable<System.DateTime> VpuImpDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselPurchaseFieldIndex.VpuImpDate, false); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuImpDate, value); }
		}

		/// <summary> The VpuImpNo property of the Entity VesselPurchase</summary>
		public virtual System.String VpuImpNo
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuImpNo, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuImpNo, value); }
		}

		/// <summary> The VpuImportProgram property of the Entity VesselPurchase</summary>
		public virtual System.String VpuImportProgram
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuImportProgram, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuImportProgram, value); }
		}

		/// <summary> The VpuPaper property of the Entity VesselPurchase</summary>
		public virtual Nullable<System.Byte> VpuPaper
		{
			get { return (Nullable<System.Byte>)GetValue((int)VesselPurchaseFieldIndex.VpuPaper, false); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuPaper, value); }
		}

		/// <summary> The VpuShipCode property of the Entity VesselPurchase</summary>
		public virtual System.String VpuShipCode
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuShipCode, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuShipCode, value); }
		}

		/// <summary> The VpuShipNo property of the Entity VesselPurchase</summary>
		public virtual System.String VpuShipNo
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuShipNo, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuShipNo, value); }
		}

		/// <summary> The VpuUpdatedBy property of the Entity VesselPurchase</summary>
		public virtual System.String VpuUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPurchaseFieldIndex.VpuUpdatedBy, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuUpdatedBy, value); }
		}

		/// <summary> The VpuUpdatedOn property of the Entity VesselPurchase</summary>
		public virtual System.DateTime VpuUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselPurchaseFieldIndex.VpuUpdatedOn, true); }
			set	{ SetValue((int)VesselPurchaseFieldIndex.VpuUpdatedOn, value); }
		}
		#endregion
		
		/// <summary> Represents the link between this entity an a related entity. For 1:1 relations, setting this property will ensure that the entity is set and fetchable on the Zero or One end of the relation</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// While deserializing, the sync is wired directly. This skips the navigator logic
				// that would signal the vessel's VesselPurchases collection, which may not be
				// rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides consistent. It
					// updates the vessel's VesselPurchases collection and VesId.
					base.SetSingleRelatedEntityNavigator(value, "VesselPurchases", "Vessel", _vessel, true);
				}
			}
		}
	
		#region Custom Entity code


		/// <summary>
		/// Returns a boolean value indicating whether this Entity Type is subject to Inheritance.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>
		/// Returns a boolean value indicating whether this Entity Type is a Sub Type.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the type of the hierarchy, ie. the enum value of the type of this entity in the entity hierarchy.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseEntity; }
		}

		#endregion

		#region Custom Code
		/// <summary>
		/// Called when Initialized has been raised
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
		#endregion

		#region IsValid Implementation

		/// <summary>
		/// IsValidProperty
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// ValidationChanged handler
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity Validation Trigger
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the validity flag actually flips, so running
				// ValidateThis twice with the same outcome raises it once.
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
		/// Validates the current entity
		/// </summary>
		/// <returns>true if valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, and null or empty means the rule passed. A failing
			// rule records its message against the field named by its key and raises a change
			// notification for that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from all recorded field errors, not only the ones found in this
			// pass. An error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = this. DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#region Audit Support
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Setup other audit fields for perfect auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save. ServiceLocator.Current must be
			// configured before any save that has auditing turned on, or this line throws.
			var ServiceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, not by a fixed index. On this entity that means
			// VpuUpdatedBy and VpuUpdatedOn. None of its field names end in CreatedBy or
			// CreatedOn, so the IsNew branch changes nothing here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{ 
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the UpdatedBy value already in the
						// field is left as it is, not cleared.
						if (ServiceLocator.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = ServiceLocator.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}		  
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (ServiceLocator.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = ServiceLocator.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// DateTime.Now is local server time, not UTC.
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		  

		}

		public bool ByPassAutoAuditing
		{
			get; set;
		}


		#endregion


		/// <summary>
		/// Called right before the Save method is executed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so UpdatedBy and UpdatedOn already hold their
			// stamped values when the rules run. Setting ByPassAutoAuditing keeps whatever audit
			// values the caller put in the fields.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation failure stops the save by throwing. The exception message lists every
			// field error on its own line, so the caller sees all rules that failed, not only the
			// first.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(entry.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + message, this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is typed string, and it has no value yet. A VpuId
			// supplied by the caller, for example through the vpuId constructor, is kept as given.
			if (this.IsNew)
			{
				//  Assign new primary key if the entity has one
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes ahead without a generated key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error on the field specified and signals the change of that field.
		/// </summary>
		/// <param name="fieldname">Name of the field the error is set on.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// This lets a related entity report an error on one of this entity's fields. The error
			// stays recorded until it is cleared elsewhere and makes the next ValidateThis fail.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}

		#endregion

		#region MemberNames for decorating the metadata classes.
		public static class MemberNames
		{
			public static readonly string Vessel = @"Vessel";
		}
		#endregion
	}
}
