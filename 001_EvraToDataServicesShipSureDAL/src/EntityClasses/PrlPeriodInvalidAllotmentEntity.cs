using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Data;
using System.Collections;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlPeriodInvalidAllotment'.<br/><br/></summary>
	[Serializable]
	public partial class PrlPeriodInvalidAllotmentEntity : CommonEntityBase
	{
		private PRLPeriodTranAllotmentMappingEntity _pRLPeriodTranAllotmentMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>All relations of the PrlPeriodInvalidAllotmentEntity as a list of IEntityRelation objects.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlPeriodInvalidAllotmentRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlPeriodInvalidAllotmentRelations();} }

		/// <summary>Creates a new PathEdgeHelper/IPrefetchPathElement2 object which targets the PRLPeriodTranAllotmentMapping as target entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMapping
		{
			// The relation is taken from GetRelationsForField, so the name here must match the
			// case label there or the indexer finds no element.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMapping")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodInvalidAllotmentEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>
		/// The dictionaries are built once per type, before any instance or the static
		/// CustomProperties accessors can read them.
		/// </summary>
		static PrlPeriodInvalidAllotmentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PrlPeriodInvalidAllotmentEntity.CustomProperties;} }

		/// <summary>Returns the custom properties hashtable per fieldname, per property name, of this type of entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> FieldsCustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PrlPeriodInvalidAllotmentEntity.FieldsCustomProperties; } }
		#endregion

        #region Class Constructors

        /// <summary>
        /// Every constructor routes through InitClassEmpty so fields, validator and dependency
        /// injection are set up the same way.
        /// </summary>
        public PrlPeriodInvalidAllotmentEntity() : base("PrlPeriodInvalidAllotmentEntity")
        {
            InitClassEmpty(null, null);
        }
		
		/// <summary>Constructor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter to create entities from resultsets</remarks>
		public PrlPeriodInvalidAllotmentEntity(IEntityFields2 fields) : base("PrlPeriodInvalidAllotmentEntity")
		{
			// A null fields argument makes InitClassEmpty create a fresh field set; a supplied one
			// is used as is, which is how fetched rows keep their values.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Constructor</summary>
		/// <param name="validator">The custom validator object for this PrlPeriodInvalidAllotmentEntity</param>
		public PrlPeriodInvalidAllotmentEntity(IValidator validator) : base("PrlPeriodInvalidAllotmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Constructor</summary>
		/// <param name="ppaId">PK value for PrlPeriodInvalidAllotment which data should be fetched into this PrlPeriodInvalidAllotment object</param>
		public PrlPeriodInvalidAllotmentEntity(System.String ppaId) : base("PrlPeriodInvalidAllotmentEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialisation, because InitClassEmpty replaces the fields
			// and would discard an earlier value.
			this.PpaId = ppaId;
		}

		/// <summary>Constructor</summary>
		/// <param name="ppaId">PK value for PrlPeriodInvalidAllotment which data should be fetched into this PrlPeriodInvalidAllotment object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodInvalidAllotmentEntity</param>
		public PrlPeriodInvalidAllotmentEntity(System.String ppaId, IValidator validator) : base("PrlPeriodInvalidAllotmentEntity")
		{
			InitClassEmpty(validator, null);
			this.PpaId = ppaId;
		}
		
		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodInvalidAllotmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Binary deserialization skips the field initialiser, so the rules dictionary is
			// created here to keep ValidateThis from hitting null.
			_validationRules = new Dictionary<string, Func<string>>();

			// Under Fast optimisation the related entity is not written by GetObjectData, so it
			// must not be read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodTranAllotmentMapping = (PRLPeriodTranAllotmentMappingEntity)info.GetValue("_pRLPeriodTranAllotmentMapping", typeof(PRLPeriodTranAllotmentMappingEntity));
				if(_pRLPeriodTranAllotmentMapping!=null)
				{			
					// The handler is attached again because event subscriptions do not survive
					// serialization.
					_pRLPeriodTranAllotmentMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the related entity is restored so the fixup sees the complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Private Methods

		/// <summary>Desetups the sync logic for member _pRLPeriodTranAllotmentMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTranAllotmentMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field PtaId is reset only when resetFKFields is true; a change made directly
			// to PtaId passes false so the new value stays.
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodTranAllotmentMapping, new PropertyChangedEventHandler( OnPRLPeriodTranAllotmentMappingPropertyChanged ), "PRLPeriodTranAllotmentMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodInvalidAllotmentRelations.PRLPeriodTranAllotmentMappingEntityUsingPtaIdStatic, true, signalRelatedEntity, "PrlPeriodInvalidAllotments", resetFKFields, new int[] { (int)PrlPeriodInvalidAllotmentFieldIndex.PtaId } );
			// Cleared after the desetup call, which still needs the old reference to detach its
			// handler.
			_pRLPeriodTranAllotmentMapping = null;
		}

		/// <summary>Setups the sync logic for member _pRLPeriodTranAllotmentMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTranAllotmentMapping(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and
			// re-attaching the handler.
			if(_pRLPeriodTranAllotmentMapping!=relatedEntity)
			{
				// The old entity is detached first so it stops raising property changes into this
				// one.
				DesetupSyncPRLPeriodTranAllotmentMapping(true, true);
				_pRLPeriodTranAllotmentMapping = (PRLPeriodTranAllotmentMappingEntity)relatedEntity;
				// PtaId is not listed here; the base sync routine keeps the FK in line with the
				// related entity's key.
				this.PerformSetupSyncRelatedEntity( _pRLPeriodTranAllotmentMapping, new PropertyChangedEventHandler( OnPRLPeriodTranAllotmentMappingPropertyChanged ), "PRLPeriodTranAllotmentMapping", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodInvalidAllotmentRelations.PRLPeriodTranAllotmentMappingEntityUsingPtaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLPeriodTranAllotmentMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity needs a reaction yet; new cases go here.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLPeriodTranAllotmentMapping":
					this.PRLPeriodTranAllotmentMapping = (PRLPeriodTranAllotmentMappingEntity)entity;
					break;
				default:
					// Names not known to this type are handed to the partial hook instead of being
					// ignored.
					OnSetRelatedEntityProperty(propertyName, entity); 
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the member which represents the related entity</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not null, so callers that index
			// [0] must use a known name.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "PRLPeriodTranAllotmentMapping":
					toReturn.Add(Relations.PRLPeriodTranAllotmentMappingEntityUsingPtaId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}

		/// <summary> Checks if this type has any 1:1 way relations, and so if additional sync logic is required during save. </summary>
		/// <returns>True if any 1:1 way relation is present, false otherwise. </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way 1:1 relations of its own, so the count stays zero and the
			// answer comes from the base.
			int numberToReturn = 0;
			switch(propertyName)
			{
				case null:
					return numberToReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property or list to the specified entity. </summary>
		/// <param name="relatedEntity">The entity to add or set.</param>
		/// <param name="fieldName">Name of the member variable which represents the relation, or property on which the related entity has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently.
			switch (fieldName)
			{
				case "PRLPeriodTranAllotmentMapping":
					SetupSyncPRLPeriodTranAllotmentMapping(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property or list which matches the specified entity. </summary>
		/// <param name="relatedEntity">The entity to unset on this entity.</param>
		/// <param name="fieldName">Name of the member variable which represents the relation, or property on which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "PRLPeriodTranAllotmentMapping":
					// The related side is not signalled because this call usually comes from it,
					// and signalling back would recurse.
					DesetupSyncPRLPeriodTranAllotmentMapping(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Disconnects any registered FK fields in this entity, which were previously configured using convenience routine SetupSyncRelatedEntity.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlPeriodInvalidAllotmentFieldIndex)fieldIndex)
			{
				case PrlPeriodInvalidAllotmentFieldIndex.PtaId:
					// Triggered when PtaId changes directly: the navigator is dropped but the new
					// FK value is kept.
					DesetupSyncPRLPeriodTranAllotmentMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK(s) in this entity. (so this entity is depending on these entities).</summary>
		/// <returns>List with entities referenced by FK(s) in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty although PtaId is an FK: the mapping entity is reported as dependent instead,
			// so save ordering follows GetDependentRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity using FK(s) in those entities pointing to this entity.
		/// (so these entities are depending on this entity).</summary>
		/// <returns>List with entities referenced by this entity using FK(s) in those entities pointing to this entity.
		/// (so these entities are depending on this entity).</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pRLPeriodTranAllotmentMapping!=null)
			{
				toReturn.Add(_pRLPeriodTranAllotmentMapping);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections directly referenced as a collection by this entity in a relation of type
		/// 1:n , 1:1, n:m or m:1.</summary>
		/// <returns>IEntityCollection instances which represent all detail collections directly referenced by this entity, so all IEntityCollections found in
		/// 1:n, 1:1, m:1 and n:m relations</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion
				
		#region Serialization/Deserialization
		
		/// <summary>Used by the GetObjectData function to serialize all non optimized data</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				
				// A related entity of an entity marked for deletion is written as null so deleted
				// graphs do not carry it along.
				info.AddValue("_pRLPeriodTranAllotmentMapping", (!this.MarkedForDeletion?_pRLPeriodTranAllotmentMapping:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		#endregion

		/// <summary>Returns the IEntityRelation objects for all relationships in which this entity type is involved</summary>
		/// <returns>IEntityRelation objects representing the relationships of this type in its entirety, for recursive processing in, f.e., merger graph construction</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPeriodInvalidAllotmentRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the logic to fetch the related entity of type 'PRLPeriodTranAllotmentMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches on this entity's current PtaId; if PtaId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.PtaId, null, ComparisonOperator.Equal, this.PtaId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodInvalidAllotmentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// This entity has no collections of its own, so these queue methods only defer to the
			// base.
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is always present, with a null value when no related entity is loaded.
			toReturn.Add("PRLPeriodTranAllotmentMapping", _pRLPeriodTranAllotmentMapping);
			return toReturn;
		}

		/// <summary>Initializes the class members of this instance.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; the keys must match the field names used
			// by the field index enum.
			_fieldsCustomProperties.Add("PpaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaError", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaIsResolved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPeriodInvalidAllotmentEntity</param> 
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, so overrides must not read field values
			// there.
			OnInitializing();
			// Fields must be set before the validator and members, which can read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Kept as an override point; currently only defers to the base.
			base.OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>The PpaCreatedBy property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.String PpaCreatedBy
		{
			// The true argument asks GetValue to return the type default when the field is null,
			// so the value-type casts below do not fail on an unset field.
			get { return (System.String)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedBy, value); }
		}

		/// <summary>The PpaCreatedOn property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.DateTime PpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaCreatedOn, value); }
		}

		/// <summary>The PpaError property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.String PpaError
		{
			get { return (System.String)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaError, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaError, value); }
		}

		/// <summary>The PpaId property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.String PpaId
		{
			get { return (System.String)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaId, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaId, value); }
		}

		/// <summary>The PpaIsResolved property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.Boolean PpaIsResolved
		{
			get { return (System.Boolean)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaIsResolved, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaIsResolved, value); }
		}

		/// <summary>The PpaUpdatedBy property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.String PpaUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedBy, value); }
		}

		/// <summary>The PpaUpdatedOn property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.DateTime PpaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PpaUpdatedOn, value); }
		}

		/// <summary>The PtaId property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.String PtaId
		{
			get { return (System.String)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PtaId, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.PtaId, value); }
		}

		/// <summary>The Rowguid property of the Entity PrlPeriodInvalidAllotment</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodInvalidAllotmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodInvalidAllotmentFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PRLPeriodTranAllotmentMappingEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PRLPeriodTranAllotmentMappingEntity PRLPeriodTranAllotmentMapping
		{
			get { return _pRLPeriodTranAllotmentMapping; }
			set
			{
				// During deserialization only local sync is set up, since the other side is still
				// being rebuilt and must not be notified.
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodTranAllotmentMapping(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the reverse side named
					// "PrlPeriodInvalidAllotments".
					SetSingleRelatedEntityNavigator(value, "PrlPeriodInvalidAllotments", "PRLPeriodTranAllotmentMapping", _pRLPeriodTranAllotmentMapping, true); 
				}
			}
		}

		#endregion
		
		#region Included Code

		#endregion
		
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START CodeInNamespacePrlPeriodInvalidAllotmentEntity
	// __LLBLGENPRO_USER_CODE_REGION_END
}
