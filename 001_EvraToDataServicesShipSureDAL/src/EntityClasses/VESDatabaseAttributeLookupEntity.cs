using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Text;
using System.Linq;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESDatabaseAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class VESDatabaseAttributeLookupEntity : CommonEntityBase
	{
		private EntityCollection<VESDatabaseAuditLogDetailEntity> _vESDatabaseAuditLogDetails;
		private EntityCollection<VESDatabaseAuditLogDetailEntity> _vesdatabaseAuditLogDetails1;
		private EntityCollection<VESDatabaseDetailEntity> _vESDatabaseDetails;
		private EntityCollection<VESDatabaseDetailEntity> _vesdatabaseDetails1;
		private EntityCollection<VESDatabaseDetailEntity> _vesdatabaseDetails2;
		private EntityCollection<VESDatabaseDetailEntity> _vesdatabaseDetails3;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
        /// <summary>
        /// Starts false, so a new entity counts as invalid until ValidateThis has run.
        /// </summary>
        private bool _isValid = false;

		/// <summary>Static CTor</summary>
		static VESDatabaseAttributeLookupEntity()
		{
			// Sets up an empty custom-property dictionary for each field. Both dictionaries are
			// shared by all instances and must be treated as read-only.
			SetupCustomPropertyHashtables();
		}


        /// <summary>
        ///  Validation Rules for fields
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VESDatabaseAttributeLookupEntity():base("VESDatabaseAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESDatabaseAttributeLookupEntity(IEntityFields2 fields):base("VESDatabaseAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESDatabaseAttributeLookupEntity</param>
		public VESDatabaseAttributeLookupEntity(IValidator validator):base("VESDatabaseAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vdaId">PK value for VESDatabaseAttributeLookup which data should be fetched into this VESDatabaseAttributeLookup object</param>
		public VESDatabaseAttributeLookupEntity(System.String vdaId):base("VESDatabaseAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// This only assigns the key value. Loading the record still has to be done through the
			// data access layer.
			this.VdaId = vdaId;
		}

		/// <summary> CTor</summary>
		/// <param name="vdaId">PK value for VESDatabaseAttributeLookup which data should be fetched into this VESDatabaseAttributeLookup object</param>
		/// <param name="validator">The custom validator object for this VESDatabaseAttributeLookupEntity</param>
		public VESDatabaseAttributeLookupEntity(System.String vdaId, IValidator validator):base("VESDatabaseAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			this.VdaId = vdaId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESDatabaseAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the collections are neither read here nor written by
			// GetObjectData, so both sides must agree on the mode. The six keys read here must
			// match the names written in GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vESDatabaseAuditLogDetails = (EntityCollection<VESDatabaseAuditLogDetailEntity>)info.GetValue("_vESDatabaseAuditLogDetails", typeof(EntityCollection<VESDatabaseAuditLogDetailEntity>));
				_vesdatabaseAuditLogDetails1 = (EntityCollection<VESDatabaseAuditLogDetailEntity>)info.GetValue("_vesdatabaseAuditLogDetails1", typeof(EntityCollection<VESDatabaseAuditLogDetailEntity>));
				_vESDatabaseDetails = (EntityCollection<VESDatabaseDetailEntity>)info.GetValue("_vESDatabaseDetails", typeof(EntityCollection<VESDatabaseDetailEntity>));
				_vesdatabaseDetails1 = (EntityCollection<VESDatabaseDetailEntity>)info.GetValue("_vesdatabaseDetails1", typeof(EntityCollection<VESDatabaseDetailEntity>));
				_vesdatabaseDetails2 = (EntityCollection<VESDatabaseDetailEntity>)info.GetValue("_vesdatabaseDetails2", typeof(EntityCollection<VESDatabaseDetailEntity>));
				_vesdatabaseDetails3 = (EntityCollection<VESDatabaseDetailEntity>)info.GetValue("_vesdatabaseDetails3", typeof(EntityCollection<VESDatabaseDetailEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified is recognized as a 1:1 relation, the complementary field of the relation is updated.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here are passed to OnSetRelatedEntityProperty, so extensions can
			// handle them. SetRelatedEntity instead ignores unknown names.
			switch(propertyName)
			{
				case "VESDatabaseAuditLogDetails":
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)entity);
					break;
				case "VesdatabaseAuditLogDetails1":
					this.VesdatabaseAuditLogDetails1.Add((VESDatabaseAuditLogDetailEntity)entity);
					break;
				case "VESDatabaseDetails":
					this.VESDatabaseDetails.Add((VESDatabaseDetailEntity)entity);
					break;
				case "VesdatabaseDetails1":
					this.VesdatabaseDetails1.Add((VESDatabaseDetailEntity)entity);
					break;
				case "VesdatabaseDetails2":
					this.VesdatabaseDetails2.Add((VESDatabaseDetailEntity)entity);
					break;
				case "VesdatabaseDetails3":
					this.VesdatabaseDetails3.Add((VESDatabaseDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Returns all related entities of type 'RelationCollection' which are related to this entity over a virtual many-to-one relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto the virtual many-to-one relation</param>
		/// <returns>Related entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VESDatabaseAttributeLookupEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns all related entities of type 'RelationCollection' which are related to this entity over a virtual many-to-one relation.</summary>
		/// <param name="fieldName">Name of the field mapped onto the virtual many-to-one relation</param>
		/// <returns>Related entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Each collection uses a different foreign key column on the related table that
				// points at VdaId. The mapping here must stay consistent with the predicates in
				// the GetRelationInfo methods.
				case "VESDatabaseAuditLogDetails":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseAuditLogDetailEntityUsingVdaIdEvent);
					break;
				case "VesdatabaseAuditLogDetails1":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseAuditLogDetailEntityUsingVdaIdStatus);
					break;
				case "VESDatabaseDetails":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseDetailEntityUsingVdaIdDatabaseType);
					break;
				case "VesdatabaseDetails1":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseDetailEntityUsingVdaIdLinkedServer);
					break;
				case "VesdatabaseDetails2":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseDetailEntityUsingVdaIdSsversion);
					break;
				case "VesdatabaseDetails3":
					toReturn.Add(VESDatabaseAttributeLookupEntity.Relations.VESDatabaseDetailEntityUsingVdaIdStatus);
					break;

				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// return if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity has any relations at all which are single sided / one way.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// The switch has no cases, so the answer comes only from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the propertyName specified matches a FK fieldname, that field is set with the value of the primary key field of related entity.</summary>
		/// <param name="relatedEntity">Related Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field to set the FK field to the PK value of the related entity object</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Every relation of this entity is one-to-many, so setting a related entity only adds
			// it to the matching collection. There is no foreign key field on this side to update.
			switch(fieldName)
			{
				case "VESDatabaseAuditLogDetails":
					this.VESDatabaseAuditLogDetails.Add((VESDatabaseAuditLogDetailEntity)relatedEntity);
					break;
				case "VesdatabaseAuditLogDetails1":
					this.VesdatabaseAuditLogDetails1.Add((VESDatabaseAuditLogDetailEntity)relatedEntity);
					break;
				case "VESDatabaseDetails":
					this.VESDatabaseDetails.Add((VESDatabaseDetailEntity)relatedEntity);
					break;
				case "VesdatabaseDetails1":
					this.VesdatabaseDetails1.Add((VESDatabaseDetailEntity)relatedEntity);
					break;
				case "VesdatabaseDetails2":
					this.VesdatabaseDetails2.Add((VESDatabaseDetailEntity)relatedEntity);
					break;
				case "VesdatabaseDetails3":
					this.VesdatabaseDetails3.Add((VESDatabaseDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the propertyName specified matches a FK fieldname, that field is set to null.</summary>
		/// <param name="relatedEntity">Related Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field to reset the FK field to the PK value of the related entity object</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VESDatabaseAuditLogDetails":
					base.PerformRelatedEntityRemoval(this.VESDatabaseAuditLogDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesdatabaseAuditLogDetails1":
					base.PerformRelatedEntityRemoval(this.VesdatabaseAuditLogDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESDatabaseDetails":
					base.PerformRelatedEntityRemoval(this.VESDatabaseDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesdatabaseDetails1":
					base.PerformRelatedEntityRemoval(this.VesdatabaseDetails1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesdatabaseDetails2":
					base.PerformRelatedEntityRemoval(this.VesdatabaseDetails2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesdatabaseDetails3":
					base.PerformRelatedEntityRemoval(this.VesdatabaseDetails3, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. (many-to-one relation and recursive relations only)</summary>
		/// <returns>List with related entities found using FK fields in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no foreign keys, so it has no many-to-one entities to return.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity using FK fields in the related entity's table folders. (all relations except many-to-one and recursive relations)</summary>
		/// <returns>List with related entities found using FK fields in the related entities' tables.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returns an empty list even though six one-to-many collections exist. The collections
			// are reported through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all not-populated EntityCollections based referenced by this entity using FK fields in the related entity's table folders. (all relations except many-to-one and recursive relations)</summary>
		/// <returns>List with related entities found using FK fields in the related entities' tables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates its collection if it is missing, so calling this
			// method fills all six fields.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VESDatabaseAuditLogDetails);
			toReturn.Add(this.VesdatabaseAuditLogDetails1);
			toReturn.Add(this.VESDatabaseDetails);
			toReturn.Add(this.VesdatabaseDetails1);
			toReturn.Add(this.VesdatabaseDetails2);
			toReturn.Add(this.VesdatabaseDetails3);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored, so an empty
				// collection comes back as null after deserialization and is recreated lazily on
				// first access.
				info.AddValue("_vESDatabaseAuditLogDetails", ((_vESDatabaseAuditLogDetails!=null) && (_vESDatabaseAuditLogDetails.Count>0) && !this.MarkedForDeletion)?_vESDatabaseAuditLogDetails:null);
				info.AddValue("_vesdatabaseAuditLogDetails1", ((_vesdatabaseAuditLogDetails1!=null) && (_vesdatabaseAuditLogDetails1.Count>0) && !this.MarkedForDeletion)?_vesdatabaseAuditLogDetails1:null);
				info.AddValue("_vESDatabaseDetails", ((_vESDatabaseDetails!=null) && (_vESDatabaseDetails.Count>0) && !this.MarkedForDeletion)?_vESDatabaseDetails:null);
				info.AddValue("_vesdatabaseDetails1", ((_vesdatabaseDetails1!=null) && (_vesdatabaseDetails1.Count>0) && !this.MarkedForDeletion)?_vesdatabaseDetails1:null);
				info.AddValue("_vesdatabaseDetails2", ((_vesdatabaseDetails2!=null) && (_vesdatabaseDetails2.Count>0) && !this.MarkedForDeletion)?_vesdatabaseDetails2:null);
				info.AddValue("_vesdatabaseDetails3", ((_vesdatabaseDetails3!=null) && (_vesdatabaseDetails3.Count>0) && !this.MarkedForDeletion)?_vesdatabaseDetails3:null);
			}
			base.GetObjectData(info, context);
		}

        /// <summary>Returns true if this entity has at least one entity fetched which is related to it.</summary>
		/// <returns>true if this entity has any related entities, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even if it is empty.
			toReturn |= (this._vESDatabaseAuditLogDetails != null);
			toReturn |= (this._vesdatabaseAuditLogDetails1 != null);
			toReturn |= (this._vESDatabaseDetails != null);
			toReturn |= (this._vesdatabaseDetails1 != null);
			toReturn |= (this._vesdatabaseDetails2 != null);
			toReturn |= (this._vesdatabaseDetails3 != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAttributeLookupEntityFactory));
		}

		/// <summary>Adds this entity's EntityCollections found to the queue passed</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base class enqueues first, then these six in fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue depend on
			// that same order.
			collectionsQueue.Enqueue(this._vESDatabaseAuditLogDetails);
			collectionsQueue.Enqueue(this._vesdatabaseAuditLogDetails1);
			collectionsQueue.Enqueue(this._vESDatabaseDetails);
			collectionsQueue.Enqueue(this._vesdatabaseDetails1);
			collectionsQueue.Enqueue(this._vesdatabaseDetails2);
			collectionsQueue.Enqueue(this._vesdatabaseDetails3);
		}

		/// <summary>Gets the EntityCollections from the queue passed</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Items are dequeued in the order AddToMemberEntityCollectionsQueue enqueued them,
			// after the base class has taken its own items first. The casts fail if either order
			// changes.
			this._vESDatabaseAuditLogDetails = (EntityCollection<VESDatabaseAuditLogDetailEntity>)collectionsQueue.Dequeue();
			this._vesdatabaseAuditLogDetails1 = (EntityCollection<VESDatabaseAuditLogDetailEntity>)collectionsQueue.Dequeue();
			this._vESDatabaseDetails = (EntityCollection<VESDatabaseDetailEntity>)collectionsQueue.Dequeue();
			this._vesdatabaseDetails1 = (EntityCollection<VESDatabaseDetailEntity>)collectionsQueue.Dequeue();
			this._vesdatabaseDetails2 = (EntityCollection<VESDatabaseDetailEntity>)collectionsQueue.Dequeue();
			this._vesdatabaseDetails3 = (EntityCollection<VESDatabaseDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Creates new instances of EntityCollections based on nested prefetch path elements based on the list of path elements passed in</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue containing per collection in the collectionQueue queue a boolean value, indicating they're required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes the required flag for one collection, in the same order used
			// by AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. If you
			// reorder, add or remove a line, every collection after it gets the wrong flag, or the
			// wrong collection type causes a cast failure.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))) : null);
		}
		
		/// <summary>Fetches all related data and sets it into the datastructure passed</summary>
		/// <returns>Dictionary with as Key the field name of the target field on which to set the related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys are the MemberNames values, so these names must stay identical to the
			// relation names used in the switch statements.
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VESDatabaseAuditLogDetails, this._vESDatabaseAuditLogDetails);
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VesdatabaseAuditLogDetails1, this._vesdatabaseAuditLogDetails1);
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VESDatabaseDetails, this._vESDatabaseDetails);
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VesdatabaseDetails1, this._vesdatabaseDetails1);
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VesdatabaseDetails2, this._vesdatabaseDetails2);
			toReturn.Add(VESDatabaseAttributeLookupEntity.MemberNames.VesdatabaseDetails3, this._vesdatabaseDetails3);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			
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
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdaUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESDatabaseAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields are passed, a new field set is created. Fields must be assigned
			// before InitClassMembers, because dependency injection and the completion hook run
			// against this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VESDatabaseAttributeLookupRelations Relations
		{
			// Returns a new relations object on every access.
			get	{ return new VESDatabaseAttributeLookupRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseAuditLogDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseAuditLogDetails
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. If
			// the name in the call and the case label in GetRelationsForField drift apart, the
			// list is empty and this throws.
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VESDatabaseAuditLogDetails")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseAuditLogDetailEntity, 0, null, null, null, null, "VESDatabaseAuditLogDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseAuditLogDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseAuditLogDetails1
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseAuditLogDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseAuditLogDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesdatabaseAuditLogDetails1")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseAuditLogDetailEntity, 0, null, null, null, null, "VesdatabaseAuditLogDetails1", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESDatabaseDetails
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VESDatabaseDetails")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseDetailEntity, 0, null, null, null, null, "VESDatabaseDetails", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseDetails1
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesdatabaseDetails1")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseDetailEntity, 0, null, null, null, null, "VesdatabaseDetails1", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseDetails2
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesdatabaseDetails2")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseDetailEntity, 0, null, null, null, null, "VesdatabaseDetails2", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESDatabaseDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesdatabaseDetails3
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<VESDatabaseDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESDatabaseDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesdatabaseDetails3")[0], (int)EntityType.VESDatabaseAttributeLookupEntity, (int)EntityType.VESDatabaseDetailEntity, 0, null, null, null, null, "VesdatabaseDetails3", RelationType.OneToMany); }
		}

		/// <summary>The Rowguid property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESDatabaseAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>The VdaActive property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual Nullable<System.Boolean> VdaActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaActive, false); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaActive, value); }
		}

		/// <summary>The VdaCreatedBy property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaCreatedBy
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedBy, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedBy, value); }
		}

		/// <summary>The VdaCreatedOn property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual Nullable<System.DateTime> VdaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedOn, false); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaCreatedOn, value); }
		}

		/// <summary>The VdaDescription property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaDescription
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaDescription, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaDescription, value); }
		}

		/// <summary>The VdaId property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaId
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaId, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaId, value); }
		}

		/// <summary>The VdaLookupCode property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaLookupCode
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaLookupCode, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaLookupCode, value); }
		}

		/// <summary>The VdaName property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaName
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaName, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaName, value); }
		}

		/// <summary>The VdaParam1 property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaParam1
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaParam1, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaParam1, value); }
		}

		/// <summary>The VdaShortCode property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaShortCode
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaShortCode, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaShortCode, value); }
		}

		/// <summary>The VdaSortIndex property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual Nullable<System.Decimal> VdaSortIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaSortIndex, false); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaSortIndex, value); }
		}

		/// <summary>The VdaUpdatedBy property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual System.String VdaUpdatedBy
		{
			get { return (System.String)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedBy, true); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedBy, value); }
		}

		/// <summary>The VdaUpdatedOn property of the Entity VESDatabaseAttributeLookup</summary>
		public virtual Nullable<System.DateTime> VdaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedOn, false); }
			set	{ SetValue((int)VESDatabaseAttributeLookupFieldIndex.VdaUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseAuditLogDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseAuditLogDetailEntity))]
		public virtual EntityCollection<VESDatabaseAuditLogDetailEntity> VESDatabaseAuditLogDetails
		{
			get { return GetOrCreateEntityCollection<VESDatabaseAuditLogDetailEntity, VESDatabaseAuditLogDetailEntityFactory>("VESDatabaseAttributeLookup", true, false, ref _vESDatabaseAuditLogDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseAuditLogDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseAuditLogDetailEntity))]
		public virtual EntityCollection<VESDatabaseAuditLogDetailEntity> VesdatabaseAuditLogDetails1
		{
			// Each collection passes the related entity's navigator name that points back to this
			// entity. The numbered collections pair with the numbered navigators, so the names
			// must match the related entity classes.
			get { return GetOrCreateEntityCollection<VESDatabaseAuditLogDetailEntity, VESDatabaseAuditLogDetailEntityFactory>("VesdatabaseAttributeLookup1", true, false, ref _vesdatabaseAuditLogDetails1);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseDetailEntity))]
		public virtual EntityCollection<VESDatabaseDetailEntity> VESDatabaseDetails
		{
			get { return GetOrCreateEntityCollection<VESDatabaseDetailEntity, VESDatabaseDetailEntityFactory>("VESDatabaseAttributeLookup", true, false, ref _vESDatabaseDetails);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseDetailEntity))]
		public virtual EntityCollection<VESDatabaseDetailEntity> VesdatabaseDetails1
		{
			get { return GetOrCreateEntityCollection<VESDatabaseDetailEntity, VESDatabaseDetailEntityFactory>("VesdatabaseAttributeLookup1", true, false, ref _vesdatabaseDetails1);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseDetailEntity))]
		public virtual EntityCollection<VESDatabaseDetailEntity> VesdatabaseDetails2
		{
			get { return GetOrCreateEntityCollection<VESDatabaseDetailEntity, VESDatabaseDetailEntityFactory>("VesdatabaseAttributeLookup2", true, false, ref _vesdatabaseDetails2);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'VESDatabaseDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VESDatabaseDetailEntity))]
		public virtual EntityCollection<VESDatabaseDetailEntity> VesdatabaseDetails3
		{
			get { return GetOrCreateEntityCollection<VESDatabaseDetailEntity, VESDatabaseDetailEntityFactory>("VesdatabaseAttributeLookup3", true, false, ref _vesdatabaseDetails3);	}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.VESDatabaseAttributeLookupEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Property Changed logic

        public event EventHandler ValidationChanged;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually changes, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if(ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every rule in _validationRules. A null or empty result means the rule passed. Any
        /// other string is recorded as the error for the field named by the rule's key.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                // A passing rule does not clear an error set earlier for its field, so errors from
                // previous runs stay until they are cleared elsewhere.
                if((string.IsNullOrEmpty(result)))
                    continue;
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // Validity is derived from the whole field-error dictionary, not just from the rules
            // run here. Any error set by other code, including through SetRelatedEntityFieldError,
            // also makes the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }



		/// <summary>
		/// Fields are matched by name suffix, so every field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. In this entity those are VdaCreatedBy, VdaCreatedOn,
		/// VdaUpdatedBy and VdaUpdatedOn. Renaming a field so it no longer ends in one of these
		/// suffixes stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so it must be
			// registered before any save that does not bypass auditing.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new, so later saves keep
				// the original creator and time.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than overwritten with null.
						if (userService.GetCurrentUser().UserId != null)
						{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
						{
					// DateTime.Now is local server time, not UTC.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
						}

				// The updated fields are stamped on every save, including the first, so on insert
				// they match the created values.
				if (fieldName.EndsWith("UpdatedBy"))
					{
					if (userService.GetCurrentUser().UserId != null)
					{
					this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
					}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        public bool ByPassAutoAuditing { get; set; }
        
		/// <summary>
		/// Called when Before Entity is Save, Here any custom code has to be executed.
		/// Throwing new ORMEntityValidationException will cause the Save to be rolled back
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are stamped before validation, so rules see the
			// stamped values. A primary key is generated only after validation passes, so an
			// entity that fails validation never gets a generated key.
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips only the stamping. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
		    if (!ValidateThis())
		    {
		        var messages = new StringBuilder();
                // ValidateThis can report invalid when the error dictionary is null only if the
                // rule check says so. The null test keeps message building from throwing in that
                // case.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
		            {
                        messages.Append(Environment.NewLine);
                        messages.Append(error.Value);
		            }
		        }

		        // Throwing here aborts the save. The message lists one field error per line, after
		        // the fixed header.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messages.ToString(), this);
		    }


			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null, and only if the generator accepts this entity. Composite keys,
			// non-string keys and keys set by the caller are left unchanged.
			if (IsNew)
			{
				if ((this as IEntity2).PrimaryKeyFields.Count == 1)
				{
					if ((this as IEntity2).PrimaryKeyFields[0].DataType == typeof (string))
					{
				// A caller-supplied value, including an empty string, is kept, because only null
				// triggers generation.
				if ((this as IEntity2).PrimaryKeyFields[0].CurrentValue == null)
				{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							(this as IEntity2).PrimaryKeyFields[0].CurrentValue = newKey;
						}
					}
				}
			}
		}
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VESDatabaseAttributeLookupEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VESDatabaseAttributeLookupEntity.FieldsCustomProperties;}
		}

		#endregion

		#region Relations

		/// <summary>Gets all relations of the VESDatabaseAttributeLookupEntity as a list of IEntityRelation objects. This method is used by the prefetch path logic.</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESDatabaseAttributeLookupRelations().GetAllRelations();
		}

		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseAuditLogDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseAuditLogDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects audit log details whose event column equals this VdaId. The sibling methods
			// differ only in the foreign key column compared.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAuditLogDetailFields.VdaIdEvent, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseAuditLogDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseAuditLogDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseAuditLogDetailFields.VdaIdStatus, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVESDatabaseDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VdaIdDatabaseType, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseDetails1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VdaIdLinkedServer, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseDetails2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VdaIdSsversion, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		/// <summary>Gets a relation-bucket filled with info which is designated to read out the relation with VESDatabaseDetailEntity over the m:1 relation they have, using the relation between them.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesdatabaseDetails3()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESDatabaseDetailFields.VdaIdStatus, null, ComparisonOperator.Equal, this.VdaId));
			return bucket;
		}
		
		#endregion

		#region Custom ToString

        /// <summary>
        /// Sets the error message for a field.
        /// Attempting to set an error on a field that doesn't belong to this type will throw an exception.
        /// This is convenient when writing validation rules in partial classes that check an inner entity's properties
        /// and want to set the error message for a field of the parent entity.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without checking whether it belongs to a field of this entity,
            // then raises PropertyChanged so bound UIs refresh. The error also makes the next
            // ValidateThis report the entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	    #endregion

        /// <summary>
        /// Friendly names for the relations, useful when constructing predicates and expressions
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Alias name for the relation to VESDatabaseAuditLogDetailEntity.VESDatabaseAuditLogDetails collection.
            /// </summary>
            public static readonly string VESDatabaseAuditLogDetails = "VESDatabaseAuditLogDetails";
            /// <summary>
            /// Alias name for the relation to VESDatabaseAuditLogDetailEntity.VesdatabaseAuditLogDetails1 collection.
            /// </summary>
            public static readonly string VesdatabaseAuditLogDetails1 = "VesdatabaseAuditLogDetails1";
            /// <summary>
            /// Alias name for the relation to VESDatabaseDetailEntity.VESDatabaseDetails collection.
            /// </summary>
            public static readonly string VESDatabaseDetails = "VESDatabaseDetails";
            /// <summary>
            /// Alias name for the relation to VESDatabaseDetailEntity.VesdatabaseDetails1 collection.
            /// </summary>
            public static readonly string VesdatabaseDetails1 = "VesdatabaseDetails1";
            /// <summary>
            /// Alias name for the relation to VESDatabaseDetailEntity.VesdatabaseDetails2 collection.
            /// </summary>
            public static readonly string VesdatabaseDetails2 = "VesdatabaseDetails2";
            /// <summary>
            /// Alias name for the relation to VESDatabaseDetailEntity.VesdatabaseDetails3 collection.
            /// </summary>
            public static readonly string VesdatabaseDetails3 = "VesdatabaseDetails3";
        }
	}
}
