using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSVesselFuelCorrectionTypeMapping'.<br/><br/></summary>
	[Serializable]
	public partial class POSVesselFuelCorrectionTypeMappingEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private VesselEntity _vessel;
		/// <summary>
		/// The static constructor fills the per-type and per-field custom property tables once,
		/// before any instance can read CustomProperties or FieldsCustomProperties.
		/// </summary>
		static POSVesselFuelCorrectionTypeMappingEntity() {
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class.</summary>
		public POSVesselFuelCorrectionTypeMappingEntity():base("POSVesselFuelCorrectionTypeMappingEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set, so the entity
			// starts as new with no primary key value.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class using the fields specified.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSVesselFuelCorrectionTypeMappingEntity(IEntityFields2 fields):base("POSVesselFuelCorrectionTypeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class using the validator specified.</summary>
		/// <param name="validator">The custom validator object for this POSVesselFuelCorrectionTypeMappingEntity</param>
		public POSVesselFuelCorrectionTypeMappingEntity(IValidator validator):base("POSVesselFuelCorrectionTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class with the primary key value specified.</summary>
		/// <param name="vfcId">PK value for POSVesselFuelCorrectionTypeMapping which data should be fetched into this POSVesselFuelCorrectionTypeMapping object</param>
		public POSVesselFuelCorrectionTypeMappingEntity(System.String vfcId):base("POSVesselFuelCorrectionTypeMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so that the field set already exists; this
			// only marks the value, it does not fetch the row.
			this.VfcId = vfcId;
		}

		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class with the primary key value and validator specified.</summary>
		/// <param name="vfcId">PK value for POSVesselFuelCorrectionTypeMapping which data should be fetched into this POSVesselFuelCorrectionTypeMapping object</param>
		/// <param name="validator">The custom validator object for this POSVesselFuelCorrectionTypeMappingEntity</param>
		public POSVesselFuelCorrectionTypeMappingEntity(System.String vfcId, IValidator validator):base("POSVesselFuelCorrectionTypeMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.VfcId = vfcId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="POSVesselFuelCorrectionTypeMappingEntity"/> class using the passed in SerializationInfo and StreamingContext.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSVesselFuelCorrectionTypeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
					// Field initializers do not run on this constructor path in the way callers
					// may expect, so the rule table is created here explicitly; without it
					// ValidateThis would enumerate a null dictionary after deserialization.
					_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not written by GetObjectData, so
			// there is nothing to read back here.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			
			// These cases are used if binary / xml-serialization is used for the current entity. 
			_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
			if((_posAttributeLookup!=null))
			{
				// The AfterSave handler is rewired because event subscriptions are not restored by
				// deserialization on their own.
				_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if((_vessel!=null))
			{
				_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Fixup has to run last, after both related references are in place, so the framework
			// can rebuild its internal state around them.
			FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not a related entity property, the call is passed on.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names are matched exactly and case-sensitively; an unknown name goes to the
			// partial hook rather than throwing.
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static new POSVesselFuelCorrectionTypeMappingRelations Relations
		{
			// A new relations object is built on every access, so callers that need it repeatedly
			// should hold on to one instance.
			get	{ return new POSVesselFuelCorrectionTypeMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Field names are in OS (CLR) casing.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }
		
		/// <summary>The custom properties for the fields of this entity. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Field names are in OS (CLR) casing.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// Index 0 is used because GetRelationsForField returns exactly one relation for
			// "PosAttributeLookup"; renaming that case would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselFuelCorrectionTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Same pattern as the lookup path: it depends on the "Vessel" case in
			// GetRelationsForField returning one relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselFuelCorrectionTypeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The PlkIdCorrectionCategory property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.String PlkIdCorrectionCategory
		{
			get { return (System.String)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.PlkIdCorrectionCategory, value); }
		}

		/// <summary>The Rowguid property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VesId, value); }
		}

		/// <summary>The VfcCreatedBy property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.String VfcCreatedBy
		{
			get { return (System.String)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedBy, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedBy, value); }
		}

		/// <summary>The VfcCreatedOn property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.DateTime VfcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedOn, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcCreatedOn, value); }
		}

		/// <summary>The VfcId property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.String VfcId
		{
			get { return (System.String)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcId, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcId, value); }
		}

		/// <summary>The VfcIsDeleted property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual Nullable<System.Boolean> VfcIsDeleted
		{
			// The false argument lets a database null come back as null, which suits the nullable
			// bool; the other getters pass true.
			get { return (Nullable<System.Boolean>)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcIsDeleted, false); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcIsDeleted, value); }
		}

		/// <summary>The VfcUpdatedBy property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.String VfcUpdatedBy
		{
			get { return (System.String)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedBy, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedBy, value); }
		}

		/// <summary>The VfcUpdatedOn property of the Entity POSVesselFuelCorrectionTypeMapping.</summary>
		public virtual System.DateTime VfcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedOn, true); }
			set	{ SetValue((int)POSVesselFuelCorrectionTypeMappingFieldIndex.VfcUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity'.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				// While deserializing, only the local sync is wired up, without signalling the
				// other side, because that side may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the framework also updates the inverse collection
					// "POSVesselFuelCorrectionTypeMappings" and the foreign key field.
					SetSingleRelatedEntityNavigator(value, "POSVesselFuelCorrectionTypeMappings", "PosAttributeLookup", _posAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'.</summary>
		[Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "POSVesselFuelCorrectionTypeMappings", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVesselFuelCorrectionTypeMappingEntity; }
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check, or null to check if the entity has any relation marked as single-sided</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName) {
			// This entity declares no one-way relations, so the count stays zero and the answer
			// for null comes from the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is null, the collection found based on the foreign key
		/// specified is performed on the fitting one. if the related entity isn't found in the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname of related entity collection to add relatedEntity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is null, the collection found based on the foreign key
		/// specified is performed on the fitting one. if the related entity isn't found in the fieldname specified. If dontSignalRelatedEntity is true, if the relation is
		/// 1:1, a change is signalled onto the related entity.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname of related entity collection to remove relatedEntity from</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone related entity, otherwise it won't</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// Arguments false, true: the related side is not signalled again, since it
					// started the unset, but the foreign key field is cleared.
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity through their FK fields. To determine the entities to traverse
		/// also the virtual property <see cref="TraverseHierarchyForRetrieval"/> is used.</summary>
		/// <returns>A list with all entities depending on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity references through its FK fields. To determine the entities to traverse
		/// also the virtual property <see cref="TraverseHierarchyForRetrieval"/> is used.</summary>
		/// <returns>A list with all entities referenced by this entity using its FK fields.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only non-null references are added, so an entity with neither relation set returns
			// an empty list.
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary> Gets the collections that are directly (1:n) related to this entity. To determine the entities to traverse
		/// also the virtual property <see cref="TraverseHierarchyForRetrieval"/> is used.</summary>
		/// <returns>A list with all collections associated with this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the members of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized once this entity is marked for deletion, so
				// the graph sent onward does not carry it.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets an array of all relations which are relevant for this entity, for deletions. This are all relations, except the many-to-one ones.</summary>
		/// <returns>IEntityRelation[] containing all relations for this entity which should be examined when checking for related data in deletes</returns>
		/// <remarks>Only relations leading to deletion rules on this entity have to be returned, as the other relations have no impact on the delete action</remarks>
		protected override List<IEntityRelation> GetAllRelations() { return new POSVesselFuelCorrectionTypeMappingRelations().GetAllRelations(); }
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to retrieve the related entity of type 'PosAttributeLookupEntity'. This is a m:1 relation.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter takes the current PlkIdCorrectionCategory; if that is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdCorrectionCategory));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to retrieve the related entity of type 'VesselEntity'. This is a m:1 relation.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		

		/// <summary>Creates the entity factory with which instances of this type can be created on demand via a factory instance.</summary>
		/// <returns>Complete instance of the IEntityFactory which is able to create new instances of this type of entity. </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSVesselFuelCorrectionTypeMappingEntityFactory));
		}
		
		/// <summary>Gets the member entity collection queue based on the definition in the runtime framework element factory cache.</summary>
		/// <param name="collectionsQueue">A queue with Entity Collections which will be processed.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);	
		}
		/// <summary>Gets the collections from the member entity collection queue.</summary>
		/// <param name="collectionsQueue">A queue with Entity Collections which will be processed.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);	
		}
		/// <summary>Determines whether this entity has EntityCollections with populated data, based on the current fetch depth.</summary>
		/// <returns>True if all populated collections should be recursed to save, false if no collections has to be saved.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Builds a queue of entity collections (member variables), which are found to be populated</summary>
		/// <param name="collectionsQueue">The populated collections queue.</param>
		/// <param name="requiredQueue">The required flags queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);	
		}

		#region Custom Entity code

		protected override Dictionary<string, object> GetRelatedData()
		{
			var output = new Dictionary<string, object>();
			
			// Both keys are always present, and their values are null when the relation is not
			// loaded.
			output.Add("PosAttributeLookup", _posAttributeLookup);
			output.Add("Vessel", _vessel);
			return output;
		}

		private void InitClassMembers()
		{
					// Dependency injection runs before the completion hook, so partial code in
					// OnInitClassMembersComplete can use injected members.
					PerformDependencyInjection();
					
			OnInitClassMembersComplete();
		}

		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdCorrectionCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VfcUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSVesselFuelCorrectionTypeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; null falls back to a newly created set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
