using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocManVesselWhitelist'.<br/><br/></summary>
	[Serializable]
	public partial class DocManVesselWhitelistEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static DocManVesselWhitelistEntity()
		{
			// The custom property tables are built once per type, before the first instance
			// exists, and are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="DocManVesselWhitelistEntity"/> class.</summary>
		public DocManVesselWhitelistEntity() 
			: base("DocManVesselWhitelistEntity")
		{
            // The rule dictionary is created before InitClassEmpty in every constructor.
            // Initialization hooks that add rules therefore find it ready.
            _validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="DocManVesselWhitelistEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DocManVesselWhitelistEntity(IEntityFields2 fields) 
			: base("DocManVesselWhitelistEntity")
		{
            _validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of DocManVesselWhitelistEntity</summary>
		/// <param name="validator">The custom validator object for this DocManVesselWhitelistEntity</param>
        public DocManVesselWhitelistEntity(IValidator validator)
			: base("DocManVesselWhitelistEntity")
		{
            _validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="DocManVesselWhitelistEntity"/> class.</summary>
		/// <param name="vwlId">PK value for DocManVesselWhitelist which data should be fetched into this DocManVesselWhitelist object</param>
        public DocManVesselWhitelistEntity(System.String vwlId)
			: base("DocManVesselWhitelistEntity")
		{
            _validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(null, null);
			// Setting VwlId only assigns the key value; nothing is fetched from the database here.
			this.VwlId = vwlId;
		}

		/// <summary>Initializes a new instance of the <see cref="DocManVesselWhitelistEntity"/> class.</summary>
		/// <param name="vwlId">PK value for DocManVesselWhitelist which data should be fetched into this DocManVesselWhitelist object</param>
		/// <param name="validator">The custom validator object for this DocManVesselWhitelistEntity</param>
        public DocManVesselWhitelistEntity(System.String vwlId, IValidator validator)
			: base("DocManVesselWhitelistEntity")
		{
            _validationRules = new Dictionary<string, Func<string>>();
			InitClassEmpty(validator, null);
			this.VwlId = vwlId;
		}
					
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManVesselWhitelistEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related vessel is not restored from the stream, so
			// Vessel stays null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Event handlers are not serialized, so the after-save handler on the restored
					// vessel is attached again here.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the setup of the foreign key field change with this related entity. Used for recursive traversal.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((DocManVesselWhitelistFieldIndex)fieldIndex)
			{
				case DocManVesselWhitelistFieldIndex.VesId:
					// A direct change of VesId drops the in-memory Vessel reference and tells the
					// vessel side, but keeps the new VesId value (the FK is not reset).
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
		
					break;
				default:
					// Unknown property names are handed to OnSetRelatedEntityProperty instead of
					// being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
		
					break;
			}
		}
		
		/// <summary>Gets the relations information for logical (persistent) fieldname for the field based on the fieldname. If there aren't any, an empty RelationCollection instance is returned.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations the field has</returns>
		/// <remarks>Used by validation logic to see which fields are involved in a field change with a one-on-one relation.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations info (RelationCollection instance) for the logical (persistent) fieldname specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations the field has</returns>
		/// <remarks>Used by validation logic to see which fields are involved in a field change with a one-on-one relation.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Only "Vessel" has a relation. Any other name yields an empty collection, never null.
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
		
		/// <summary>Determines whether the related entities collections which are filtered on a foreign key, which points to the PK of this entity, are to be cleared when the PK of this entity changes. Default: true</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true or false</returns>
		/// <remarks>Only useful in llblgenpro created projects.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity to the property or the yet not defined member variable.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity from the property or the yet not defined member variable.</summary>
		/// <param name="relatedEntity">related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, the relation to this entity will signaled to unset the relation pointing to the passed entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// The unset request comes from the vessel side, so it is not signalled back,
					// which would loop. The FK field VesId is reset.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on (entities which have to be saved first). This method traverses all depending relations and collects all related entities where this entity depends on. When such an entity is found, it's part of the returned list. From that entity, the next level is fetched recursively.</summary>
		/// <returns>List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (entities which have to be saved after). This method traverses all dependent relations and collects all entities which have to be saved after this entity.</summary>
		/// <returns>List of entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities, which depend on this entity. This method traverses all dependent relations and  collects the entity collections with dependent entities.</summary>
		/// <returns>List of IEntityCollection instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related vessel is not written for an entity marked for deletion; it
				// deserializes as null.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the info object required for lazy loading this entity's PK elements which are currently not loaded.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lazy-load filter uses the current VesId. With a null VesId the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>The entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManVesselWhitelistEntityFactory));
		}
		
		/// <summary>Adds the member collections of this entity instance to the queue passed, where the queue is meant for recursive graph saving.</summary>
		/// <param name="collectionsQueue">The queue to save's collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections of this entity instance from the queue passed, where the queue is meant for recursive graph saving.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections, false otherwise</returns>
		/// <remarks>No recursion is done.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool entityIsPopulated = false;
			
			return entityIsPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue recursively for graph saving.</summary>
		/// <param name="collectionsQueue">Empty queue to put the member entity collections in</param>
		/// <param name="requiredQueue">Empty queue to put the required info in, used for collectionsQueue</param>
		/// <remarks>For internal use only. Depth first architecture which calls each level deep recursively</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is present even when no vessel is loaded, in which case its value is null.
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Gets all relations of this entity type. Used by relation navigator to Fetch entity's related entities in related entity list structures. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManVesselWhitelistRelations().GetAllRelations();
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level table stays empty; each mapped field gets its own empty table keyed
			// by property name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwlDailyDownloadLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwlIsManageFolder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VwlUpdatedOn", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The VesId field index is passed so the framework knows which FK field to reset when
			// that is requested.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManVesselWhitelistRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManVesselWhitelists", resetFKFields, new int[] { (int)DocManVesselWhitelistFieldIndex.VesId } );
			// The reference is cleared after the framework call, which needs the old vessel to
			// detach its handler.
			_vessel = null;
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same vessel again returns early. Without this the old link would be
			// torn down and rebuilt, resetting VesId and re-signalling the vessel.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// Any previous vessel is detached first, with signalling and FK reset, before the new
			// one is linked.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManVesselWhitelistRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which occur in the related entity. It will so property changed notifications for properties which are dependent on one or more properties in the related entity.</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The event args</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
            this.OnInitializing();
			// Fields passed by a caller are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			// Member setup runs after Fields and Validator are set, so dependency injection and
			// completion hooks can use both.
			InitClassMembers();
	
			OnInitialized();
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END	
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
            OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new DocManVesselWhitelistRelations object, to be used to manually create filter definitions on DocManVesselWhitelist instances.</summary>
		public static DocManVesselWhitelistRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new DocManVesselWhitelistRelations(); }
		}
		

		/// <summary> The custom properties for this entity type. </summary>
		/// <remarks> These properties can be used inside LLBLGen Pro templates. </remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary> Property which returns a prefetch path element object which contains all the information to prefetch the entities related to this entity. The Path will go from this entity type to the TargetEntity type.</summary>
		/// <remarks>The contained prefetch path object is freshly created with every property call to this property.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{ 
			get 
			{
				// Index 0 relies on GetRelationsForField("Vessel") returning exactly the one
				// vessel relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManVesselWhitelistEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available when this entity is related 1:1, or is in a hierarchy.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> These properties can be used inside LLBLGen Pro templates. </remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ID property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."ROWGUID".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."ROWGUID".<br/>
		/// Characteristics: Is Mandatory, Is Nullable, Is PK, Is Identity, Uses Post-Save refetch</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is marked identity with post-save refetch, so its value after an insert
			// comes from the database.
			get { return (System.Guid)GetValue((int)DocManVesselWhitelistFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VES_ID".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VES_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, Is not PK, Not an identity<br/>
		/// Property type mapped: System.String<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 2147483647.<br/></remarks>
		public virtual System.String VesId
		{
			// VesId maps to a VarChar(16) column and cannot be null in the table.
			get { return (System.String)GetValue((int)DocManVesselWhitelistFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VesId, value); }
		}

		/// <summary> The VwlDailyDownloadLimit property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_DAILY_DOWNLOAD_LIMIT".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_DAILY_DOWNLOAD_LIMIT".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, Is not PK, Not an identity<br/>
		/// Property type mapped: System.Decimal<br/>
		/// Property type characteristics (type, precision, scale, length): Decimal, 10, 0, 0.<br/></remarks>
		public virtual System.Decimal VwlDailyDownloadLimit
		{
			// The limit column is Decimal(10,0), so only whole numbers up to ten digits are
			// stored.
			get { return (System.Decimal)GetValue((int)DocManVesselWhitelistFieldIndex.VwlDailyDownloadLimit, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VwlDailyDownloadLimit, value); }
		}

		/// <summary> The VwlId property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_ID".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, Is PK, Not an identity<br/>
		/// Property type mapped: System.String<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 2147483647.<br/></remarks>
		public virtual System.String VwlId
		{
			// VwlId is the primary key, a VarChar(10) column, and cannot be null in the table.
			get { return (System.String)GetValue((int)DocManVesselWhitelistFieldIndex.VwlId, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VwlId, value); }
		}

		/// <summary> The VwlIsManageFolder property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_IS_MANAGE_FOLDER".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_IS_MANAGE_FOLDER".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, Is not PK, Not an identity<br/>
		/// Property type mapped: System.Boolean<br/>
		/// Property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean VwlIsManageFolder
		{
			get { return (System.Boolean)GetValue((int)DocManVesselWhitelistFieldIndex.VwlIsManageFolder, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VwlIsManageFolder, value); }
		}

		/// <summary> The VwlUpdatedBy property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_UPDATED_BY".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_UPDATED_BY".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is not nullable, Is not PK, Not an identity<br/>
		/// Property type mapped: System.String<br/>
		/// Property type characteristics (type, precision, scale, length): String, 0, 0, 2147483647.<br/></remarks>
		public virtual System.String VwlUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManVesselWhitelistFieldIndex.VwlUpdatedBy, true); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VwlUpdatedBy, value); }
		}

		/// <summary> The VwlUpdatedOn property of this entity mapped on field "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_UPDATED_ON".<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CMS_DOCMAN_VESSEL_WHITELIST"."VWL_UPDATED_ON".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): Is nullable, Is not PK, Not an identity<br/>
		/// Property type mapped: Nullable<System.DateTime><br/>
		/// Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual Nullable<System.DateTime> VwlUpdatedOn
		{
			// The second argument is false because the column is nullable. A null here means no
			// update time has been stored.
			get { return (Nullable<System.DateTime>)GetValue((int)DocManVesselWhitelistFieldIndex.VwlUpdatedOn, false); }
			set	{ SetValue((int)DocManVesselWhitelistFieldIndex.VwlUpdatedOn, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'DocManVesselWhitelist.Vessel - Vessel.DocManVesselWhitelists (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the link is wired directly, without the navigator's
				// change tracking and notifications.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the framework navigator also keeps the vessel's
					// DocManVesselWhitelists collection in step.
					SetSingleRelatedEntityNavigator(value, "DocManVesselWhitelists", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the inheritance hierarchy type of this entity. This property is only used by inheritance hierarchies to determine which type of entity (sub or super) is represented. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets whether this entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>The EntityType value which represents this entity object's type.</summary>
		/// <remarks>Used to determine which entity type to create in a selfservicing scenario when model inheritance is used.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManVesselWhitelistEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START EntityInitialized
            // __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Entity Validation

        /// <summary>
        /// The rule set starts empty in every constructor. Rules are keyed by field name, so adding
        /// a second rule for the same field replaces the first.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules;

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the validity actually flips. Repeated
                // validations with the same outcome raise nothing.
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
        /// Each rule returns an error text, or null or empty when it passes. Only failing rules
        /// record an error here, and nothing in this method clears errors. The result therefore
        /// reflects every field error currently recorded on the entity, including ones set
        /// elsewhere, such as through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    // The property change is raised so bound views re-read the error for that
                    // field.
                    OnPropertyChanged(rule.Key);
                }
            }

            // No error collection, or an empty one, counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        #endregion

        /// <summary>
        /// automatic setting of auditing fields on save
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a locator
            // provider must be configured before any save.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix across all fields. For this entity only
            // VwlUpdatedBy and VwlUpdatedOn match; no field ends in CreatedBy or CreatedOn.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so an update never
                // overwrites them.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field's existing value untouched rather than
                        // writing null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // This stamps VwlUpdatedBy on both inserts and updates, but only when a
                    // current user id is available.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // VwlUpdatedOn is overwritten on every save, including the first insert.
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order is audit fields, then validation, then key generation. Audit values are in
        /// place before the rules run, so a rule on VwlUpdatedBy or VwlUpdatedOn sees the value
        /// about to be saved. A validation failure throws before any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // automatic setting of audit fields on save  unless ByPassAutoAuditing is true
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // automatic invokation of IsValid
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each recorded field error goes on its own line after the fixed message. With
                    // two errors the text is the message, a newline, then a newline before each
                    // error.
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is generated only for a new entity whose single primary key is a string that
            // is still null. A value set through the VwlId constructors is kept. This step runs
            // after validation, so validation rules see the key as still null on a first save.
            if (this.IsNew && this.PrimaryKeyFields.Count == 1
                 && this.PrimaryKeyFields[0].DataType == typeof(System.String)
                 && this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                // explicit handling for evrato generated keys
                // we do only evrato pk generation if the key is not mandatory (if this key must be supplied then we require a valid db connection)
                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    var key = primaryKeyGenerator.GeneratePrimaryKey(this);
                    // The key is written to the primary key field object directly, which is the
                    // same field the VwlId property reads.
                    this.PrimaryKeyFields[0].CurrentValue = key;
                }
            }
        }

		/// <summary>
		/// Sets the error and marks the field as dirty through the passed validation message, in case MarkForDeletion or IsNew is not set
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded like a validation failure, so the next ValidateThis counts it
			// and a later save is refused until it is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Custom Methods
        public static class MemberNames
        {
			/// <summary>
			/// This holds the navigator property name, for use where a string name is required.
			/// </summary>
			public static readonly string Vessel = "Vessel";
        }
        #endregion
	}

}
