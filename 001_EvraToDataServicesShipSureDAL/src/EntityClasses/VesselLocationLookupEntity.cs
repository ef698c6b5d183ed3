using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity &#039;VesselLocationLookup&#039;.<br/><br/></summary>
	[global::System.Serializable]
	public class VesselLocationLookupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> _vesselTankCargos;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselLocationLookupEntity()
		{
			// The static tables are built once per type, before any instance exists. All instances
			// share them.
			SetupCustomPropertyHashtables();
		}

		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VesselLocationLookupEntity"/> class.</summary>
		public VesselLocationLookupEntity():base("VesselLocationLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselLocationLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselLocationLookupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VesselLocationLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselLocationLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselLocationLookupEntity</param>
		public VesselLocationLookupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesselLocationLookupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselLocationLookupEntity"/> class.</summary>
		/// <param name="vloId">PK value for VesselLocationLookup which data should be fetched into this VesselLocationLookup object</param>
		public VesselLocationLookupEntity(System.String vloId):base("VesselLocationLookupEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key on a new, empty entity. Fetching the row is left to an
			// adapter.
			VloId = vloId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselLocationLookupEntity"/> class.</summary>
		/// <param name="vloId">PK value for VesselLocationLookup which data should be fetched into this VesselLocationLookup object</param>
		/// <param name="validator">The custom validator object for this VesselLocationLookupEntity</param>
		public VesselLocationLookupEntity(System.String vloId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesselLocationLookupEntity")
		{
			InitClassEmpty(validator, null);
			VloId = vloId;
		}

		/// <summary> CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselLocationLookupEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This must match the check in GetObjectData. With fast serialization the collection
			// is not stored by name, so reading it here would fail.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)info.GetValue("_vesselTankCargos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>));

				// FixupDeserialization runs only after the collection is restored, so it sees the
				// children.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselTankCargos":
					// The cast throws if the entity for this name is not a VesselTankCargoEntity.
					this.VesselTankCargos.Add((VesselTankCargoEntity)entity);
					break;
				default:
					// Names that are not handled here are passed on to the
					// OnSetRelatedEntityProperty hook, whereas SetRelatedEntity ignores them.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a field of Type TypeOfEntity. With TypeOfEntity the type of the entity is meant, not the type of a field mapped onto a Field in the entity.</summary>
		/// <param name="fieldName">Name of the field which has a relation with entities of type &#039;TypeOfEntity&#039;</param>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of Type TypeOfEntity. With TypeOfEntity the type of the entity is meant, not the type of a field mapped onto a Field in the entity.</summary>
		/// <param name="fieldName">Name of the field which has a relation with entities of type &#039;TypeOfEntity&#039;</param>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch (fieldName)
			{
				case "VesselTankCargos":
					// Any other field name returns an empty collection rather than throwing.
					toReturn.Add(Relations.VesselTankCargoEntityUsingVloIdTankLocation);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the relation for the property specified by name is a one-way relation, false otherwise</summary>
		/// <param name="propertyName">name of the NV pair to parse</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes only from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselTankCargos":
					this.VesselTankCargos.Add((VesselTankCargoEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which matches the name passed. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity, or to remove from the collection.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselTankCargos":
					base.PerformRelatedEntityRemoval(this.VesselTankCargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all EntityRelation objects that relate to this entity as a depending entity.</summary>
		/// <returns>List with EntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a List of all EntityRelation objects that relate to this entity as a dependent entity.</summary>
		/// <returns>List with EntityRelation objects</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		///<summary> Gets the list of all member entity collections, recursively, including contents of all child entities. Useful for operations like recursive save</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(VesselTankCargos);

			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Nothing is written for an empty child collection or for an entity marked for
				// deletion. In those cases the collection comes back null on deserialization and
				// is rebuilt empty on first access.
				info.AddValue("_vesselTankCargos", ((_vesselTankCargos!=null) && (_vesselTankCargos.Count>0) && !this.MarkedForDeletion)?_vesselTankCargos:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity. Usable for EntityFactory classes</summary>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselLocationLookupRelations().GetAllRelations();
		}

		/// <summary> Creates a bucket which contains the necessary information to fetch the specified related entity. </summary>
		/// <remarks>Used for prefetch path generation</remarks>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankCargos()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// Child cargo rows are matched by their VloIdTankLocation against this entity's VloId.
			// A null VloId gives a predicate that compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoFields.VloIdTankLocation, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VloId));
			return bucket;
		}

		/// <summary>Creates a new entity factory instance which can create entity objects for the entity this object is of type for. Flexible mapping only</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2) global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselLocationLookupEntityFactory));
		}

		/// <summary>Adds itself to the queue (implementation of IRecursiveSavingEntity)</summary>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue. The
			// base class runs first in all three, so its collections come before this one.
			collectionsQueue.Enqueue(_vesselTankCargos);
		}

		/// <summary>Gets the entity collections from queue (implementation of IRecursiveSavingEntity)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			 // This takes exactly one entry, after the base class has taken its own.
			 _vesselTankCargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection created but left empty still counts as populated, because only null is
			// tested.
			toReturn |= (_vesselTankCargos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the new member entity collections queue for inheriters.</summary>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
				// One required flag is used per collection. When the flag is false, null is
				// enqueued to keep the positions aligned.
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory)))) : null);
		}

		/// <summary>Gets a collection of related entities referenced by this entity which have to be persisted as well. (one-way only) for recursive save</summary>
		/// <returns>List of related entities to be saved, after that actual entity is saved.</returns>
		/// <remarks>Only has to return directly related entities of type 'arg(m:n)->1' where the FK is constrained in an optional on this entity. Use GetDependentRelatedEntities()</remarks>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("VesselTankCargos", _vesselTankCargos);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Every field gets an empty table, so a lookup by a known field name never misses.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloDeleted", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloLocationName", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloUpdatedOn", fieldHashtable);

		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselLocationLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only a null argument gets fresh empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and the validator must be set before InitClassMembers, because dependency
			// injection and the completion hook may read them.
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the singleton instance of the VesselLocationLookupRelations relations class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselLocationLookupRelations Relations
		{
			// Each read builds a new relations object, even though the summary calls it a
			// singleton.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselLocationLookupRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Unused in v4.2</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, which should be used if the related entity has to be prefetched using a path, where prefetches also have to be performed for the related entity. This overload allows the recursive fetch of its own child-entities</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankCargos
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "VesselTankCargos".
			get { return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankCargos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselLocationLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, 0, null, null, null, null, "VesselTankCargos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}


		#region Custom Entity code


		#region Included Code
		
		#endregion


		#endregion


		/// <summary>Custom properties which are NOT mapped onto a field inside this entity, but are available in every instance of this entity type</summary>
		/// <remarks>Unused in v4.2</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified in any way.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type which are NOT mapped onto a field inside this entity, but are available in every instance of this entity type</summary>
		/// <remarks>Unused in v4.2</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>The Rowguid property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): (UNKNOWN, 0, 0, 0).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// The declared column type is UNKNOWN, so the cast to Guid relies on the stored value
			// already being a Guid.
			get { return (System.Guid)GetValue((int)VesselLocationLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselLocationLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>The VloDeleted property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."VLO_DELETED".<br/>Table field type characteristics (type, precision, scale, length): (bit, 0, 0, 0).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VloDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselLocationLookupFieldIndex.VloDeleted, true); }
			set	{ SetValue((int)VesselLocationLookupFieldIndex.VloDeleted, value); }
		}

		/// <summary>The VloId property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."VLO_ID".<br/>Table field type characteristics (type, precision, scale, length): (varchar, 0, 0, 50).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VloId
		{
			get { return (System.String)GetValue((int)VesselLocationLookupFieldIndex.VloId, true); }
			// VloId is the only key field and is limited to 50 characters. A key that is generated
			// or set must fit that length.
			set	{ SetValue((int)VesselLocationLookupFieldIndex.VloId, value); }
		}

		/// <summary>The VloLocationName property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."VLO_LOCATION_NAME".<br/>Table field type characteristics (type, precision, scale, length): (varchar, 0, 0, 50).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VloLocationName
		{
			get { return (System.String)GetValue((int)VesselLocationLookupFieldIndex.VloLocationName, true); }
			set	{ SetValue((int)VesselLocationLookupFieldIndex.VloLocationName, value); }
		}

		/// <summary>The VloUpdatedBy property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."VLO_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): (varchar, 0, 0, 50).<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VloUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselLocationLookupFieldIndex.VloUpdatedBy, true); }
			set	{ SetValue((int)VesselLocationLookupFieldIndex.VloUpdatedBy, value); }
		}

		/// <summary>The VloUpdatedOn property of the Entity VesselLocationLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSEL_LOCATION_LOOKUP"."VLO_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): (datetime, 0, 0, 0).<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VloUpdatedOn
		{
			// Passing false lets this read return null, since the column may be null. The other
			// fields use true, so a missing value comes back as the type's default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselLocationLookupFieldIndex.VloUpdatedOn, false); }
			set	{ SetValue((int)VesselLocationLookupFieldIndex.VloUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselTankCargoEntity' which has to be handled as a collection. </summary>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselTankCargoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoEntity> VesselTankCargos
		{
			// The collection is created on first read, so this getter never returns null. Reading
			// it makes HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<VesselTankCargoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory>("VesselLocationLookup", true, false, ref _vesselTankCargos); }
		}


		/// <summary>Gets the LLBLGenProEntityTypeValue value of the instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselLocationLookupEntity; }
		}



		/// <summary>Gets The LLBLGenProIsInHierarchyOfType hierarchy type this entity is a part of.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>This method is called right after the instance is initialized. Override this method in partial class of this entity to add custom initializing code. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Event which is triggered when the entir Entity is revalidated
		//  and no field specific errors have been found. 
		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Property which determines whether the whole entity can be saved to the database
		/// because no fields, or foreign key entities, still have existing errors
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes. Calling
				// ValidateThis again with the same outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged!= null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Validates the entire entity and triggers individual field validation events
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only record errors and never clear them. A field whose rule now returns null
			// or empty keeps any error it already had. With no rules registered, the loop does
			// nothing and only errors already stored decide the result.
			foreach (var rule in _validationRules)
			{
				//Invoke the rule for the field
				string result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					//Record the result in the error collection
					this.SetEntityFieldError(rule.Key, result, false);

					//Trigger the onpropertychange event for this field so the validation display will be updated
					this.OnPropertyChanged(rule.Key);
					
				}
			}

			// The entity is valid only when no field holds an error. Errors set earlier through
			// SetRelatedEntityFieldError or SetEntityFieldError are counted as well, not only
			// those from the rules run just now.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}



		/// <summary>
		/// Iterates through the field collection and sets any audit fields to the current date or user
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves the user service through the service locator on each save. It throws
			// if no container has been set up or no IContextUserService is registered.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only when the entity is inserted. Updated stamps are
				// written on every save, inserts included. Fields are matched by name suffix, so
				// VloUpdatedBy and VloUpdatedOn are stamped here.
				if (IsNew)
				{
					//Set CreatedBy
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the user field keeps its old value
						// rather than being cleared. The time fields are stamped either way.
						if(contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					//Set CreatedOn
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				//Set UpdatedBy
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				//Set UpdatedOn
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave leaves every audit field untouched, including the time
		/// stamps.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Validate the current values before trying to save, and throws an
		/// exception if any still have errors
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves the audit fields as the caller set them,
			// for example when copying rows that must keep their original user and time.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after SetAuditFields, so the stamped user and time are already in
			// place when the rules check the fields. Swapping the two calls would validate the old
			// audit values.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new StringBuilder();

				// DataErrorInfoErrorsPerField may be null when validation failed for no recorded
				// field, so the message would then hold only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> entry in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(entry.Value);
					}
				}

				// The exception message lists each field error on its own line after the fixed
				// text. The entity goes with the exception so the caller can reach its field
				// errors.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException
   (
       "An attempt to save invalid data was identified. Please review the following errors - "
       + System.Environment.NewLine + sb.ToString(),
       this
   );
			}

			//Indentify if this is a new entity and if it uses a string PK
			if (IsNew)
			{
				// Composite keys and non-string keys are skipped, so entities keyed that way must
				// be given their keys by the caller or by the database.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Check if the PK is set
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//Check if the PK looks like a EvraTo generated key
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// A new key is generated only when the key is a single string field,
							// the entity is new, the key is still null and the generator accepts
							// the entity as using the standard identifier form. A key the caller
							// has already set is always kept.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator is resolved from the service locator only when a
								// key is needed. It throws if none is registered.
								string VSplusID = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = VSplusID;
							}
						}
					}
				}
			}
		}
		
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing false adds this error without clearing the field's other errors. The
			// property-change notice then lets bound displays show the error. The error stays
			// until it is cleared elsewhere and blocks saving.
			this.SetEntityFieldError(fieldname,result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Member names meta type. Which is used to do compile time safe predicate construction.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselTankCargos.</summary>
			public static readonly string VesselTankCargos = "VesselTankCargos";
		}
	}
}
