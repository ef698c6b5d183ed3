using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Data.Common;
using System.ComponentModel;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBVesselTransactionMapping'.<br/><br/></summary>
	[Serializable]
	public class CRWOBVesselTransactionMappingEntity : CommonEntityBase
	{
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		/// <summary>
		/// There are two links to the same lookup type: _cRWOBAttributeLookup follows
		/// OblIdAccountType, and _crwobattributeLookup1 follows OblIdTransactionType.
		/// </summary>
		private CRWOBAttributeLookupEntity _crwobattributeLookup1;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

				
		#region Class Constructors

		static CRWOBVesselTransactionMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

				
		/// <summary> Initializes a new instance of the <see cref="CRWOBVesselTransactionMappingEntity"/> class.</summary>
		public CRWOBVesselTransactionMappingEntity() : base("CRWOBVesselTransactionMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CRWOBVesselTransactionMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBVesselTransactionMappingEntity(IEntityFields2 fields) : base("CRWOBVesselTransactionMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBVesselTransactionMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWOBVesselTransactionMappingEntity</param>
		public CRWOBVesselTransactionMappingEntity(IValidator validator) : base("CRWOBVesselTransactionMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="CRWOBVesselTransactionMappingEntity"/> class.</summary>
		/// <param name="ovtId">PK value for CRWOBVesselTransactionMapping which data should be fetched into this CRWOBVesselTransactionMapping object</param>
		public CRWOBVesselTransactionMappingEntity(System.String ovtId):base("CRWOBVesselTransactionMappingEntity")
		{
			InitClassEmpty(null, null);
			OvtId = ovtId;
		}

		/// <summary> Initializes a new instance of the <see cref="CRWOBVesselTransactionMappingEntity"/> class.</summary>
		/// <param name="ovtId">PK value for CRWOBVesselTransactionMapping which data should be fetched into this CRWOBVesselTransactionMapping object</param>
		/// <param name="validator">The custom validator object for this CRWOBVesselTransactionMappingEntity</param>
		public CRWOBVesselTransactionMappingEntity(System.String ovtId, IValidator validator):base("CRWOBVesselTransactionMappingEntity")
		{
			InitClassEmpty(validator, null);
			OvtId = ovtId;
		}
		
				
		/// <summary> Protected constructor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBVesselTransactionMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run for the serialization constructor path in
			// every case, so the rule dictionary is created here. Without it, ValidateThis would
			// throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities are not written by GetObjectData, so
			// there is nothing to read back here. The two settings must match on both ends.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					// The AfterSave handlers are hooked up again by hand because event handlers
					// are not serialized.
					_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup1", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup1!=null)
				{
					_crwobattributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all three related entities are restored, so the fix-up can
				// rebuild the links for them.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		
		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The FK field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the cached related entity no longer matches it.
			// The related entity is detached, and the foreign key is not reset, because it holds
			// the new value.
			switch((CRWOBVesselTransactionMappingFieldIndex)fieldIndex)
			{
				case CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType:
					DesetupSyncCrwobattributeLookup1(true, false);
					break;
				case CRWOBVesselTransactionMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets a related entity property to point to the specified entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAttributeLookup":
					CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup1":
					CrwobattributeLookup1 = (CRWOBAttributeLookupEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
				
		/// <summary>Gets the relations of type 'CRWOBVesselTransactionMappingEntity' for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// 	<br/>
		/// 	RelationCollection with the relations of type 'CRWOBVesselTransactionMappingEntity'<br/>
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'CRWOBVesselTransactionMappingEntity' for the field with the fieldname specified. Static implementation.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// 	<br/>
		/// 	RelationCollection with the relations of type 'CRWOBVesselTransactionMappingEntity'<br/>
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					toReturn.Add(CRWOBVesselTransactionMappingEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdAccountType);
					break;
				case "CrwobattributeLookup1":
					toReturn.Add(CRWOBVesselTransactionMappingEntity.Relations.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
					break;
				case "Vessel":
					toReturn.Add(CRWOBVesselTransactionMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>omit warning about base</summary>
		/// <param name="propertyName">Name of property to check</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// collectionCount is always 0, so the result is decided entirely by the base
			// implementation.
			var collectionCount = 0;
			switch(propertyName)
			{
				case null:
					return ((collectionCount > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property for the specified fieldname to the related entity specified, for 1:1 relations and for M:1 relations, including setting up the inverse relation</summary>
		/// <param name="relatedEntity">the related entity to set</param>
		/// <param name="fieldName">the fieldname into the related entity which will get the new related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup1":
					SetupSyncCrwobattributeLookup1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START MemberNames

		// __LLBLGENPRO_USER_CODE_REGION_END
	
		/// <summary>Unsets the related entity property for the specified field name. If the related entity property points to the passed in relatedEntityToUnset, it will be unset (set to null). Otherwise the call is ignored.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Fieldname of field which has the FK to point to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">flag to signal the related entity (only in the case of 1:1) to unset the m:1 relation to this entity (related)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					// Here the related side is not signalled, because the call comes from that
					// side, and the foreign key is reset, because the link is being removed.
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CrwobattributeLookup1":
					DesetupSyncCrwobattributeLookup1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities of type 'EntityBase2' which are related to this entity through a relation of Many-to-one (so where this entity is the 
		/// 'One' or 'Principle' in the relation). The relation is specified by the caller, so it doesn't have to be a relation to the same entity type. This can result 
		/// into a list of entity instances which are of a remote type, in respect to this collection's type</summary>
		/// <returns>List of related entity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so this list is always empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities of type 'EntityBase2' which are ourself the many side of a relation with the one side. This can result 
		/// into a list of entity instances which are of a remote type, in respect to this collection's type</summary>
		/// <returns>List of related entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity is on the many side of all three relations, so any related entity that
			// is set must be saved before this one to supply the foreign key.
			var toReturn = new List<IEntity2>();
			if(_cRWOBAttributeLookup != null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup1 != null)
			{
				toReturn.Add(_crwobattributeLookup1);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities of type 'EntityCollectionBase2' which are related to this entity via a relation. This 
		/// method is also used to delete 'related data', prior to deleting this entity.</summary>
		/// <returns>List of EntityCollection references to collections containing entities related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to 
		/// serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are not serialized for an entity marked for deletion, so the
				// graph does not carry data that is being removed.
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_crwobattributeLookup1", (!this.MarkedForDeletion?_crwobattributeLookup1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CRWOBVesselTransactionMappingEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBVesselTransactionMappingRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used in a query as a related entity.</summary>
		/// <returns>Supplying IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters the lookup by the current OblIdAccountType. If that value is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdAccountType));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used in a query as a related entity.</summary>
		/// <returns>Supplying IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdTransactionType));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be
		/// used in a query as a related entity.</summary>
		/// <returns>Supplying IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBVesselTransactionMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("CrwobattributeLookup1", _crwobattributeLookup1);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		
        /// <summary>
        /// Every mapped field gets an empty dictionary of properties. A field added to the mapping
        /// must also be added here, or lookups by field name will miss it.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdAccountType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdTransactionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);

        }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWOBVesselTransactionMappingRelations Relations
		{
			get { return new CRWOBVesselTransactionMappingRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

				
		/// <summary> Returns a IPrefetchPathElement2 instance which embodies the knowledge about which entities are related to entities of this type. 
		/// Also the relations required to get these entities are supplied. Used by EntityCollection&lt;entitytype&gt; collections to (pre)fetch
		/// entities related to entities of this type.</summary>
		/// <returns>Prefetch Path Element, which has to be added to a prefetch path, enveloped inside an IPrefetchPathElement2 implementing object. The IPrefetchPathElement2 element returned acts as a wrapper around the knowledge
		/// of this entity type. Related entities are embedded into this IPrefetchPathElement2 element.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Returns a IPrefetchPathElement2 instance which embodies the knowledge about which entities are related to entities of this type. 
		/// Also the relations required to get these entities are supplied. Used by EntityCollection&lt;entitytype&gt; collections to (pre)fetch
		/// entities related to entities of this type.</summary>
		/// <returns>Prefetch Path Element, which has to be added to a prefetch path, enveloped inside an IPrefetchPathElement2 implementing object. The IPrefetchPathElement2 element returned acts as a wrapper around the knowledge
		/// of this entity type. Related entities are embedded into this IPrefetchPathElement2 element.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup1 { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrwobattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> Returns a IPrefetchPathElement2 instance which embodies the knowledge about which entities are related to entities of this type. 
		/// Also the relations required to get these entities are supplied. Used by EntityCollection&lt;entitytype&gt; collections to (pre)fetch
		/// entities related to entities of this type.</summary>
		/// <returns>Prefetch Path Element, which has to be added to a prefetch path, enveloped inside an IPrefetchPathElement2 implementing object. The IPrefetchPathElement2 element returned acts as a wrapper around the knowledge
		/// of this entity type. Related entities are embedded into this IPrefetchPathElement2 element.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBVesselTransactionMappingEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <value>The custom properties for the fields.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <value>The custom properties for the fields.</value>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBVesselTransactionMappingEntity.FieldsCustomProperties;}
		}

		/// <summary>The OblIdAccountType property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OBLIdAccountType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OblIdAccountType
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType, value); }
		}

		/// <summary>The OblIdTransactionType property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OBLIdTransactionType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String OblIdTransactionType
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType, value); }
		}

		/// <summary>The OvtCreatedBy property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OvtCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedBy, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedBy, value); }
		}

		/// <summary>The OvtCreatedOn property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OvtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedOn, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtCreatedOn, value); }
		}

		/// <summary>The OvtDeleted property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OvtDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtDeleted, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtDeleted, value); }
		}

		/// <summary>The OvtId property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String OvtId
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtId, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtId, value); }
		}

		/// <summary>The OvtSortOrder property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTSortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> OvtSortOrder
		{
			// This uses false where the other getters use true, because the column is nullable and
			// the value is returned as an int?.
			get { return (Nullable<System.Int32>)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtSortOrder, false); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtSortOrder, value); }
		}

		/// <summary>The OvtUpdatedBy property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OvtUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedBy, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedBy, value); }
		}

		/// <summary>The OvtUpdatedOn property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."OVTUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime OvtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedOn, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.OvtUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity CRWOBVesselTransactionMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBVesselTransactionMapping"."VESId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBVesselTransactionMappingFieldIndex.VesId, true); }
			set { SetValue((int)CRWOBVesselTransactionMappingFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator, so
				// the inverse collection on the related entity is not changed while the graph is
				// still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBVesselTransactionMappings", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'CRWOBAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup1
		{
			get { return _crwobattributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwobattributeLookup1(value);
				}
				else
				{
					// The inverse collection name here is different from the one used by
					// CRWOBAttributeLookup. Both links point to the same lookup type, and each one
					// needs its own navigator.
					SetSingleRelatedEntityNavigator(value, "CrwobvesselTransactionMappings1", "CrwobattributeLookup1", _crwobattributeLookup1, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBVesselTransactionMappings", "Vessel", _vessel, true); 
				}
			}
		}
		
	

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


				
		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the property member which will set the sync logic on that member</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, signalRelatedEntity, "CRWOBVesselTransactionMappings", resetFKFields, new int[] { (int)CRWOBVesselTransactionMappingFieldIndex.OblIdAccountType } );
			_cRWOBAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one and resets OblIdAccountType, and then the new one is attached.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdAccountTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity _cRWOBAttributeLookup</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCRWOBAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the property member which will set the sync logic on that member</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwobattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, signalRelatedEntity, "CrwobvesselTransactionMappings1", resetFKFields, new int[] { (int)CRWOBVesselTransactionMappingFieldIndex.OblIdTransactionType } );
			_crwobattributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _crwobattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrwobattributeLookup1(IEntityCore relatedEntity)
		{
			// This works the same way as SetupSyncCRWOBAttributeLookup, but for the
			// transaction-type lookup and OblIdTransactionType.
			if(_crwobattributeLookup1!=relatedEntity)
			{		
				DesetupSyncCrwobattributeLookup1(true, true);
				_crwobattributeLookup1 = (CRWOBAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwobattributeLookup1, new PropertyChangedEventHandler( OnCrwobattributeLookup1PropertyChanged ), "CrwobattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity _crwobattributeLookup1</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrwobattributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the property member which will set the sync logic on that member</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBVesselTransactionMappings", resetFKFields, new int[] { (int)CRWOBVesselTransactionMappingFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// This works the same way as SetupSyncCRWOBAttributeLookup, but for the vessel and
			// VesId.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBVesselTransactionMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are used for the sync logic with related entity _vessel</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

        // __LLBLGENPRO_USER_CODE_REGION_START DesetupSyncMethods



        // __LLBLGENPRO_USER_CODE_REGION_END
	
        /// <summary>initializes this entity which will be hooked up to
        /// an EntityManager.</summary>
        /// <remarks>Must be called before any other call is made on this instance.</remarks>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before InitClassMembers runs, because dependency injection and the
			// initialization hooks may read them.
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		
		/// <summary>Required for Data Binding</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		override protected int LLBLGenProEntityTypeValue
		{
			get
			{
				// __LLBLGENPRO_USER_CODE_REGION_START LLBLGenProEntityTypeValueGetter
                // __LLBLGENPRO_USER_CODE_REGION_END
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity;
			}
		}

		/// <summary>Required for EntityType instantiation.</summary>
		override protected InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { 
                return InheritanceHierarchyType.None;
            }
        }

		/// <summary>Required for EntityType instantiation.</summary>
        override protected bool LLBLGenProIsSubType
        {
            get { 
                return false;
            }
        }

			
		/// <summary>This method is called at the end of InitClassEmpty().</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        public static class MemberNames
        {
            public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
            public static readonly string CrwobattributeLookup1 = "CrwobattributeLookup1";
            public static readonly string Vessel = "Vessel";
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public event System.EventHandler ValidationChanged;
        private bool _isValid;

        /// <summary>
        /// ValidationChanged is raised only when the value actually flips, so setting the same
        /// value again raises nothing.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A rule reports a failure by returning a non-empty string, and null or an empty string
        /// means the rule passed. Rules that pass do not clear errors left from earlier runs, so
        /// IsValidEntity goes by all errors recorded for each field, not only the ones found in
        /// this run.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var entry in _validationRules)
            {
                var res = entry.Value();
                if (!string.IsNullOrEmpty(res))
                {
                    SetEntityFieldError(entry.Key, res, false);
                    this.OnPropertyChanged(entry.Key);
                }
            }
            // With no rules registered and no field errors set, the entity counts as valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// This matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is stamped. On this entity those are OvtCreatedBy, OvtCreatedOn,
        /// OvtUpdatedBy and OvtUpdatedOn. Created fields are written only while IsNew is true, and
        /// Updated fields are written on every save, including the first.
        /// </summary>
        private void SetAuditFields()
        {
            var serviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
            var userService = serviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var res in this.Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    //create entries
                    if (res.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing CreatedBy value in place rather than
                        // writing null over it. OvtCreatedBy is mapped as not nullable, so a new
                        // entity with no user and no preset value reaches the database without it.
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[res].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    // The timestamp is the local DateTime.Now, taken once for each field. On a new
                    // entity CreatedOn and UpdatedOn can therefore differ by a few ticks.
                    if (res.EndsWith("CreatedOn"))
                        this.Fields[res].CurrentValue = System.DateTime.Now;

                }

                if (res.EndsWith("UpdatedBy"))
                {
                    // GetCurrentUser is called twice here, once for the check and once for the
                    // value. If the user service can return a different user between the two
                    // calls, the value written may not be the one that was checked.
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[res].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (res.EndsWith("UpdatedOn"))
                    this.Fields[res].CurrentValue = System.DateTime.Now;
            }
            // __LLBLGENPRO_USER_CODE_REGION_START SetAuditFieldsnew
            // __LLBLGENPRO_USER_CODE_REGION_END
        }



        /// <summary>
        /// When this is true, no audit field is stamped, and the caller must supply CreatedBy,
        /// CreatedOn, UpdatedBy and UpdatedOn. Validation and primary key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit fields are filled before validation, so rules that check CreatedBy, UpdatedBy or
        /// their dates see the values that will be saved. Any failed rule throws, and no primary
        /// key is generated for an invalid entity.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // __LLBLGENPRO_USER_CODE_REGION_START PreSaveForNew
            // __LLBLGENPRO_USER_CODE_REGION_END
            if (!ValidateThis())
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var res in this.DataErrorInfoErrorsPerField)
                    {
                        builder.Append(System.Environment.NewLine);
                        builder.Append(res.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + builder.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, where
            // that field is a string still holding null. If the caller has already set an id, that
            // id is kept. A composite key or a non-string key is never filled here.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //entity should have pk values.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator is asked whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes on with whatever the database does with a null key.
                            if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string value = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        //Validation for forms
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}
