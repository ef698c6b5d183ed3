///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated at 2600-12-18 16:55:10
// Templates version: 5.6.0.0
// Visit https://www.llblgen.com/go/debugschema for more information on schema debugging.
// Visit https://www.llblgen.com/go/changelogs for more optimizations and bugfixes in our templates since version 5.6.0.0.
/////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContractStatus'.<br/><br/></summary>
	[Serializable]
	public partial class CrewContractStatusEntity : CommonEntityBase
	{
		private EntityCollection<CrewContractDetailEntity> _crewContractDetails;
		private EntityCollection<CrewContractLogEntity> _crewContractLogs;

		/// <summary>
		/// Shared static state, filled once by the static constructor and never changed by the code
		/// shown here.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewContractStatusEntity()
		{
			// Runs before any instance exists, so the static custom property maps are never null
			// when the instance overrides read them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CrewContractStatusEntity():base("CrewContractStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public CrewContractStatusEntity(IEntityFields2 fields):base("CrewContractStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractStatusEntity</param>
		public CrewContractStatusEntity(IValidator validator):base("CrewContractStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ctsId">PK value for CrewContractStatus which data should be fetched into this CrewContractStatus object</param>
		public CrewContractStatusEntity(System.String ctsId):base("CrewContractStatusEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Loading the row is left to an adapter fetch that uses this
			// key.
			CtsId = ctsId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctsId">PK value for CrewContractStatus which data should be fetched into this CrewContractStatus object</param>
		/// <param name="validator">The custom validator object for this CrewContractStatusEntity</param>
		public CrewContractStatusEntity(System.String ctsId, IValidator validator):base("CrewContractStatusEntity")
		{
			InitClassEmpty(validator, null);
			CtsId = ctsId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The order of these reads must match GetObjectData. With Fast optimization the
			// collections travel through the member collection queue instead, not through
			// SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EntityCollection<CrewContractDetailEntity>));
				_crewContractLogs = (EntityCollection<CrewContractLogEntity>)info.GetValue("_crewContractLogs", typeof(EntityCollection<CrewContractLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractDetails":
					// The cast throws InvalidCastException if the prefetch path hands over an
					// entity of another type under this name.
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)entity);
					break;
			default:
					// Names that are not matched go to the partial hook. SetRelatedEntity, by
					// contrast, ignores them silently.
					OnSetRelatedEntityProperty(propertyName, entity);		// give custom method chance to store entity relation
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of.</param>
		/// <returns>empty RelationCollection for fields which do not map onto a relation or for fields which are part of a m:n relation (and thus have no direct relation) straight RelationCollection or RelationCollection with subtypes with a length of 1 or greater.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity and its subtypes for the field with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field of which to get the relations of.</param>
		/// <returns>empty RelationCollection for fields which do not map onto a relation or for fields which are part of a m:n relation (and thus have no direct relation) straight RelationCollection or RelationCollection with subtypes with a length of 1 or greater.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetails":
					toReturn.Add(Relations.CrewContractDetailEntityUsingCtsId);
					break;
				case "CrewContractLogs":
					toReturn.Add(Relations.CrewContractLogEntityUsingCtsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the one-way relations of this entity are set for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all one-way relations.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations, so the count stays 0 and the result
					// comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which represents the relation with the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					// The base removal also notifies the child side when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractLogs":
					base.PerformRelatedEntityRemoval(this.CrewContractLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Determines whether this entity has dependenties with other entities, inclusive inheritance dependenties. This is a forward recursive
		/// action: it will call the same method of related entities in a forward depth-first manner. Then it will call
		/// it itself</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity depends on no other entity through a foreign key.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Determines whether this entity has dependents, inclusive inheritance dependents. This is a forward recursive action: it will call the same method of related entities in a forward depth-first manner. This will make the entities which are directly related to this entity be marked as 'IsDependent'. Then it will call
		/// it itself</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection with the related entities of type 'IEntityCollection' which have to be persisted after this entity (so depend on this entity). </summary>
		/// <returns>Collection with 0 or more IEntityCollection objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Both child collections are saved after this entity, because their CtsId foreign key
			// refers to this row.
			toReturn.Add(CrewContractDetails);
			toReturn.Add(CrewContractLogs);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all collections of an entity marked for deletion, are
				// written as null. After deserialization the getter recreates them lazily.
				info.AddValue("_crewContractDetails", ((_crewContractDetails!=null) && (_crewContractDetails.Count>0) && !this.MarkedForDeletion) ? _crewContractDetails : null);
				info.AddValue("_crewContractLogs", ((_crewContractLogs!=null) && (_crewContractLogs.Count>0) && !this.MarkedForDeletion) ? _crewContractLogs : null);

			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity. Needed for sorting / prefetching logic in subtypes.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractStatusRelations().GetAllRelations();
		}

		
		/// <summary>Gets a predicate for the relation this entity has with a target entity and is of the type specified
		/// Used by prefetch path logic</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the children on this entity's current CtsId. If the key is changed before
			// prefetch, the children of the new key are fetched.
			bucket.PredicateExpression.Add(CrewContractDetailFields.CtsId == this.CtsId);
			return bucket;
		}

		/// <summary>Gets a predicate for the relation this entity has with a target entity and is of the type specified
		/// Used by prefetch path logic</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(CrewContractLogFields.CtsId == this.CtsId);
			return bucket;
		}

		/// <summary>Gets a new instance of the factory this entity uses to construct entity objects. For example, CustomerEntity uses CustomerEntityFactory, OrderEntity uses OrderEntityFactory. This method will
		/// return the factory cached object. Factory objects are ThreadStatics cached, they are singletons per thread in this application.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractStatusEntityFactory));
		}
		#region Custom entity code

		/// <summary>Adds the member entity collections to queue (which have to be saved after this entity).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue:
			// details first, then logs. Swapping them breaks the casts on dequeue.
			collectionsQueue.Enqueue(_crewContractDetails);
			collectionsQueue.Enqueue(_crewContractLogs);

		}

		/// <summary>
		/// Gets from member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// These casts assume the base class took its own entries first, so the base call must
			// stay before these dequeues.
			_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)collectionsQueue.Dequeue();
			_crewContractLogs = (EntityCollection<CrewContractLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Indicates whether this instance [has populated member entity collections].
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var didCollectionHasObject = false;
			// A collection counts as populated when it has been created, even if it holds no
			// entities.
			didCollectionHasObject |= _crewContractDetails != null;
			didCollectionHasObject |= _crewContractLogs != null;
			return
				didCollectionHasObject
				 ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">true if all the entities have to be stored in the queue, otherwise only do so if they're not null.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken per collection, in the same details-then-logs order. A false flag
			// leaves a null slot, and that slot is dequeued as a null field.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractLogEntityFactory))) : null);
		}
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			toReturn.Add("CrewContractLogs", _crewContractLogs);
			return toReturn;
		}

		#endregion

		#region Included code

		#endregion

		#region Class Initialize/Dispose/Member init methods

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty map, so custom properties can be added per field
			// without affecting the others.
			_fieldsCustomProperties.Add("CtsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A Fields object passed in is used as given, not copied. With null, a fresh set of
			// fields for this entity is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitialized();
		}
		#endregion


		#region Custom Property Hashtables Setup

		/// <summary>Gets the custom properties hashtable containing custom properties for this entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion

		/// <summary>Creates a new CrewContractStatusRelations object.</summary>
		public static CrewContractStatusRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances.
			get	{ return new CrewContractStatusRelations(); }
		}

		/// <summary>Gets the custom properties hashtable containing custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContractDetailEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			// Index 0 is the single relation added by GetRelationsForField for this name. If that
			// name is not matched there, the list is empty and the index throws.
			get	{ return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewContractLogEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractLogs
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2) (new EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractLogEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewContractLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, 0, null, null, null, null, "CrewContractLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties hashtable containing custom properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable containing custom properties for this entity's fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The CtsActive property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."CTS_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Default value: 0</remarks>
		public virtual System.Boolean CtsActive
		{
			// The cast assumes the field holds a value, which the not-null column and its default
			// of 0 ensure.
			get { return (bool)GetValue((int)CrewContractStatusFieldIndex.CtsActive, true);}
			set	{ SetValue((int)CrewContractStatusFieldIndex.CtsActive, value); }
		}
		/// <summary>The CtsDescription property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."CTS_Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.String CtsDescription
		{
			get { return (System.String)GetValue((int)CrewContractStatusFieldIndex.CtsDescription, true);}
			set	{ SetValue((int)CrewContractStatusFieldIndex.CtsDescription, value); }
		}
		/// <summary>The CtsId property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."CTS_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Length of the string must not exceed: 16<br/>Fixed length of the string: False.</remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)CrewContractStatusFieldIndex.CtsId, true);}
			// The column allows at most 16 characters. A generated key must fit in that length.
			set	{ SetValue((int)CrewContractStatusFieldIndex.CtsId, value); }
		}
		/// <summary>The CtsUpdatedBy property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."CTS_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Length of the string must not exceed: 256<br/>Fixed length of the string: False.</remarks>
		public virtual System.String CtsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractStatusFieldIndex.CtsUpdatedBy, true);}
			set	{ SetValue((int)CrewContractStatusFieldIndex.CtsUpdatedBy, value); }
		}
		/// <summary>The CtsUpdatedOn property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."CTS_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.</remarks>
		public virtual System.DateTime CtsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractStatusFieldIndex.CtsUpdatedOn, true);}
			set	{ SetValue((int)CrewContractStatusFieldIndex.CtsUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewContractStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractStatus"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not read-only.<br/>Default value: newid()</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractStatusFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CrewContractStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContractDetailEntity' which has a one-way to many relation with this entity. The relation has contained characteristics, so it will also create the entity specified when this entity is saved. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContractDetailEntity))]
		public virtual EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			// The property name passed in is left unchanged. This getter creates the collection on
			// first access, so reading the property is never null, but it does allocate.
			get { return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("CrewContractStatu", true, false, ref _crewContractDetails); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContractLogEntity' which has a one-way to many relation with this entity. The relation has contained characteristics, so it will also create the entity specified when this entity is saved. </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContractLogEntity))]
		public virtual EntityCollection<CrewContractLogEntity> CrewContractLogs
		{
			get { return GetOrCreateEntityCollection<CrewContractLogEntity, CrewContractLogEntityFactory>("CrewContractStatu", true, false, ref _crewContractLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>Gets whether or not this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}	}

		/// <summary>Gets the type of this entity in the form of the value of the enum which represents this entity's type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractStatusEntity; }}

		#region Custom code

		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///   Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return this._isValid; }
			set
			{
				// The event is raised only on a real change, so calling ValidateThis again with
				// the same outcome raises no ValidationChanged.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						// Handlers run synchronously during ValidateThis, and so also during a
						// save.
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{

			// Every rule runs, even after one fails, so all field errors are collected in one
			// pass. A rule returning null or "" counts as passing. A rule never clears an error it
			// set earlier.
			foreach (var rule in this._validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from the full per-field error map, not just from these rules. An
			// error set elsewhere, for example through SetRelatedEntityFieldError, also makes the
			// entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null
												 || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator at save time, so a user service must be
			// registered before any save that is not bypassing auditing, or this call fails.
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, not by name. Any field ending in "UpdatedBy" or
			// "UpdatedOn" is stamped, and here that means CtsUpdatedBy and CtsUpdatedOn. The
			// Created* branches run only for new entities, and this entity has no field ending in
			// those suffixes.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field's existing value in place. CtsUpdatedBy
						// is not nullable, so a new entity with no user and no value set can still
						// fail on insert.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CtsUpdatedOn is
						// SmallDateTime, which holds minutes only, so seconds are rounded when
						// stored.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}

				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the UpdatedBy and UpdatedOn values already on the
			// entity are saved as they are.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamps are written, so rules that check the audit
			// fields see the values about to be saved. Any error found aborts the save with an
			// exception instead of returning false.
			if (!ValidateThis())
			{
				StringBuilder errorDescriptions = new StringBuilder();

				// Only the error texts are joined, one per line. Field names are not included in
				// the message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldsError in DataErrorInfoErrorsPerField)
					{
						errorDescriptions.Append(Environment.NewLine);
						errorDescriptions.Append(fieldsError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorDescriptions.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. An empty string counts as set and is saved unchanged. Composite keys
			// and non-string keys are never generated here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator service decides per entity whether the standard key
							// format applies. When it does not, the key stays null and the save
							// goes ahead with that value.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var primaryKeyValue = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}

						}
					}
				}
			}

		}

        /// <summary>
        /// Lets outside code attach an error to a field, for example one found on a related entity.
        /// The error then blocks the next save through ValidateThis, and the property-changed
        /// notification refreshes any bound UI.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		public static class MemberNames
		{
			public readonly static string CrewContractDetails = "CrewContractDetails";
			public readonly static string CrewContractLogs = "CrewContractLogs";
		}
		#endregion
	}
}
