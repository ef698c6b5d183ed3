using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMHierarchyTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PPMHierarchyTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity> _ppmSystemAreas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity> _vesselComponents;
		/// <summary>
		/// Shared by every instance of this type; filled once by the static constructor and never
		/// rebuilt.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets the relations object of this entity, which holds all relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMHierarchyTemplateRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// reference identity between calls.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMHierarchyTemplateRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for runtime extension scenarios. For basic customization<br/>of this entity it's recommended to use the partial methods as listed in the<br/>'Partial Classes / Methods' section.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the field of this entity type with the fieldname passed in.</summary>
		/// <remarks>Mainly for runtime extension scenarios. For basic customization<br/>of this entity it's recommended to use the partial methods as listed in the<br/>'Partial Classes / Methods' section.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {
			get { return _fieldsCustomProperties;}
		}

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static PPMHierarchyTemplateEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null once an entity has been constructed.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public PPMHierarchyTemplateEntity():base("PPMHierarchyTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMHierarchyTemplateEntity(IEntityFields2 fields):base("PPMHierarchyTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMHierarchyTemplateEntity</param>
		public PPMHierarchyTemplateEntity(IValidator validator):base("PPMHierarchyTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vctId">PK value for PPMHierarchyTemplate which data should be fetched into this PPMHierarchyTemplate object</param>
		public PPMHierarchyTemplateEntity(System.String vctId):base("PPMHierarchyTemplateEntity")
		{
			// Only sets the primary key value on a new, empty entity; no fetch happens here, so
			// the other fields keep their defaults until an adapter fills them.
			InitClassEmpty(null, null);
			this.VctId = vctId;
		}

		/// <summary> CTor</summary>
		/// <param name="vctId">PK value for PPMHierarchyTemplate which data should be fetched into this PPMHierarchyTemplate object</param>
		/// <param name="validator">The custom validator object for this PPMHierarchyTemplateEntity</param>
		public PPMHierarchyTemplateEntity(System.String vctId, IValidator validator):base("PPMHierarchyTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.VctId = vctId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMHierarchyTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror the same check in GetObjectData. With Fast optimization the
			// collections were never written to the info, so reading them here would throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Can come back null, because GetObjectData writes null for empty collections. The
				// PpmSystemAreas property then creates a fresh collection on first access.
				_ppmSystemAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity>)info.GetValue("_ppmSystemAreas", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity>));
				_vesselComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>)info.GetValue("_vesselComponents", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>));

				// Runs after both collections are restored, so the fixup sees the related data
				// that was just read.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Keep this condition identical to the deserialization constructor. The names and the
			// number of values written here must match what it reads back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any entity marked for deletion, are written as null so
				// related rows are not carried along. For example, an entity with 0 system areas
				// serializes "_ppmSystemAreas" as null.
				info.AddValue("_ppmSystemAreas", ((_ppmSystemAreas!=null) && (_ppmSystemAreas.Count>0) && !this.MarkedForDeletion)?_ppmSystemAreas:null);
				info.AddValue("_vesselComponents", ((_vesselComponents!=null) && (_vesselComponents.Count>0) && !this.MarkedForDeletion)?_vesselComponents:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the MemberNames constants. Names not listed here go to
			// the partial OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "PpmSystemAreas":
					// The cast throws InvalidCastException if an entity of another type is passed
					// under this name.
					this.PpmSystemAreas.Add((PpmSystemAreaEntity)entity);
					break;
				case "VesselComponents":
					this.VesselComponents.Add((VesselComponentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the type of the Entity Relations object which is the container for all RelationCollection objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations of this entity, but only useful ones. Useful meaning, that it will only return the 1:n and 1:1 relations for which this entity is the PK side.</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmSystemAreas":
					// Each case adds exactly one relation. The prefetch path properties read index
					// [0], so adding a second relation here would change what they use.
					relations.Add(PPMHierarchyTemplateEntity.Relations.PpmSystemAreaEntityUsingVctId);
					break;
				case "VesselComponents":
					relations.Add(PPMHierarchyTemplateEntity.Relations.VesselComponentEntityUsingVctId);
					break;
			}
			return relations;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it checks if ALL relations of this entity are single sided</summary>
		/// <param name="propertyName">Name of the property (and fieldname) which points to the relation to check, or null to check if the entity has only single-sided relations</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// check base class
					return 0 < numberOfOneWayRelations || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks at the exposed related entities through introspection to obtain the right collection to add the related entity to</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently, unlike SetRelatedEntityProperty, which
			// forwards them to a hook.
			switch(fieldName)
			{
				case "PpmSystemAreas":
					this.PpmSystemAreas.Add((PpmSystemAreaEntity)relatedEntity);
					break;
				case "VesselComponents":
					this.VesselComponents.Add((VesselComponentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Unsets the related entity property/collection. If setting the property to null, and the property is a single-property, it will set the relatedEntity passed in as the related entity based on the fieldname passed in.
		///  If setting the property to null, and the property is a collection, it will remove the relatedEntity from this collection.
		///  If the property is a single property and relatedEntity is not null, it will automatically call UnsetRelatedEntity to remove the FK from the old entity. If relatedEntity is null, it will call RemoveExisting. </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmSystemAreas":
					base.PerformRelatedEntityRemoval(this.PpmSystemAreas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselComponents":
					base.PerformRelatedEntityRemoval(this.VesselComponents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Returns a list of all entity references to other persistent entity objects. </summary>
		/// <remarks>Only single member related entities are returned, not collections</remarks>
		/// <returns>a list of IEntity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no many-to-one or one-to-one references of its own,
			// only the two 1:n collections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references from other persistent objects, i.e. 1:1 relations. </summary>
		/// <remarks>Only single member related entities are returned, not collections</remarks>
		/// <returns>a list of IEntity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all member entity collections, both 1:n as n:m related collections </summary>
		/// <returns>a list of all collections this entity has </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates the collections if they are still null, so both
			// entries are never null.
			toReturn.Add(PpmSystemAreas);
			toReturn.Add(VesselComponents);
			return toReturn;
		}

		/// <summary>Gets all relations of the PPMHierarchyTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMHierarchyTemplateRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the PpmSystemAreaEntity objects related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmSystemAreas()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If VctId is null, the filter compares against null, so it should only be built once
			// the key has been set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmSystemAreaFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the filter to fetch the VesselComponentEntity objects related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMHierarchyTemplateEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// save queue code for the relations
			// save the 1:n related field(s) which are in target(s) by doing a recursive save. 
			collectionsQueue.Enqueue(_ppmSystemAreas);
			// The enqueue order (system areas first, then vessel components) must match the
			// dequeue order in GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_vesselComponents);
		}
		/// <summary>Gets the member collections from the collection queue after recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// get queue code for the relations
			// get the collections with related data in it and set the reference fields in those entities to this entity
			_ppmSystemAreas = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity>)collectionsQueue.Dequeue();
			// Dequeued in the same order as enqueued. Swapping the two lines would cast a
			// collection to the wrong type and throw.
			_vesselComponents = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>)collectionsQueue.Dequeue();
		}
				/// <summary>Returns true if there are populated entitycollections, which could indicate there are related entities.</summary>
		/// <remarks>Only indicates there are related entities if those entity collections which have been fetched are populated</remarks>
		/// <returns>true if there are items in fetched entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This tests whether a collection exists, not whether it has items. An empty
			// collection that has already been created still counts as populated.
			toReturn |= (_ppmSystemAreas != null);
			toReturn |= (_vesselComponents != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the entity collections queue for recursive fetches.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// create queue code for the relations. check if the field has to be refetched. If so, add the collection to refetch to the queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmSystemAreaEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary with key being name of the relation and value being the object for the relation. This can of course only be
		/// used for relations in which this entity is used as the target.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmSystemAreas", _ppmSystemAreas);
			toReturn.Add("VesselComponents", _vesselComponents);
			return toReturn;
		}	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctUpdatedOn", fieldHashtable);
		}
		#endregion		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMHierarchyTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Otherwise a fresh, empty field set is created
			// for a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed, which means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}



				
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or entity collections mapped by the navigator passed in.</summary>
		/// <remarks>Only useful for entity fetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathPpmSystemAreas
		{
			get
			{
				// The source entity type, target entity type, relation and "PpmSystemAreas" name
				// must all agree with GetRelationsForField, or the prefetched rows will not be
				// attached to the right collection.
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmSystemAreaEntityFactory))),
					(IEntityRelation)GetRelationsForField("PpmSystemAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMHierarchyTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaEntity, 0, null, null, null, null, "PpmSystemAreas", RelationType.OneToMany);
				return prefetchPathElement;
			}
		}
		
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or entity collections mapped by the navigator passed in.</summary>
		/// <remarks>Only useful for entity fetches.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVesselComponents
		{
			get
			{
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselComponents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMHierarchyTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponents", RelationType.OneToMany);
				return prefetchPathElement;
			}
		}
	/// <summary> Returns a value local to this entity for the CustomProperty</summary>
	/// <remarks>Provided so inherited classes can return a specific value</remarks>
	[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PPMHierarchyTemplateEntity.CustomProperties; } }

	/// <summary> Returns a value local to this entity for the FieldsCustomProperties</summary>
	/// <remarks>Provided so inherited classes can return a specific value</remarks>
	[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PPMHierarchyTemplateEntity.FieldsCustomProperties; } }

		/// <summary> The Rowguid property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is nullable in the table. Reading it while it has no value returns the
			// default that GetValue supplies for the type.
			get { return (System.Guid)GetValue((int)PPMHierarchyTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> The VctActive property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): N, N</remarks>
		public virtual System.Boolean VctActive
		{
			get { return (System.Boolean)GetValue((int)PPMHierarchyTemplateFieldIndex.VctActive, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctActive, value); }
		}

		/// <summary> The VctCreatedBy property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.String VctCreatedBy
		{
			get { return (System.String)GetValue((int)PPMHierarchyTemplateFieldIndex.VctCreatedBy, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctCreatedBy, value); }
		}

		/// <summary> The VctCreatedOn property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.DateTime VctCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMHierarchyTemplateFieldIndex.VctCreatedOn, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctCreatedOn, value); }
		}

		/// <summary> The VctDescription property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.String VctDescription
		{
			get { return (System.String)GetValue((int)PPMHierarchyTemplateFieldIndex.VctDescription, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctDescription, value); }
		}

		/// <summary> The VctId property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): N, N</remarks>
		public virtual System.String VctId
		{
			// This is the primary key. It is a string of up to 200 characters, and
			// OnBeforeEntitySave may generate it.
			get { return (System.String)GetValue((int)PPMHierarchyTemplateFieldIndex.VctId, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctId, value); }
		}

		/// <summary> The VctName property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): N, N</remarks>
		public virtual System.String VctName
		{
			get { return (System.String)GetValue((int)PPMHierarchyTemplateFieldIndex.VctName, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctName, value); }
		}

		/// <summary> The VctUpdatedBy property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.String VctUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMHierarchyTemplateFieldIndex.VctUpdatedBy, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctUpdatedBy, value); }
		}

		/// <summary> The VctUpdatedOn property of the Entity PPMHierarchyTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMHierarchyTemplate"."VctUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Y, N</remarks>
		public virtual System.DateTime VctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMHierarchyTemplateFieldIndex.VctUpdatedOn, true); }
			set	{ SetValue((int)PPMHierarchyTemplateFieldIndex.VctUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'PpmSystemAreaEntity' which has a 1:n relation to this entity (one PPMHierarchyTemplate has many PpmSystemArea). Also known as the referenced collection. This property ensures the same collection is returned when the property is accessed twice without fetching. <br/>Remark: if you want to fetch 'PpmSystemAreaEntity' in an SQL paging scenario, consider embedding this query inside another as one query (using IN() or EXISTS) or use prefetch paths. It won't work on this collection (prefetch will be ignored).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmSystemAreaEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmSystemAreaEntity> PpmSystemAreas
		{
			// The same collection instance is returned on each access until a refetch replaces it.
			get { return GetOrCreateEntityCollection<PpmSystemAreaEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmSystemAreaEntityFactory>("PPMHierarchyTemplate", true, false, ref _ppmSystemAreas); }
		}
		
		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has a 1:n relation to this entity (one PPMHierarchyTemplate has many VesselComponent). Also known as the referenced collection. This property ensures the same collection is returned when the property is accessed twice without fetching. <br/>Remark: if you want to fetch 'VesselComponentEntity' in an SQL paging scenario, consider embedding this query inside another as one query (using IN() or EXISTS) or use prefetch paths. It won't work on this collection (prefetch will be ignored).<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesselComponentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselComponentEntity> VesselComponents
		{
			get { return GetOrCreateEntityCollection<VesselComponentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselComponentEntityFactory>("PPMHierarchyTemplate", true, false, ref _vesselComponents); }
		}
		/// <summary>Gets the inheritance hierarchy type for this entity. Used by inheritance logic.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns false, this entity is not a subtype in any of the inheritance hiearchies.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the hierarchy type for this entity. </summary>
		/// <remarks>Only useful if this entity is in an inheritance hierarchy</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMHierarchyTemplateEntity; } }

		
					/// <summary>Called when this entity object was initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}	


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary> Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Starts as false, so a new entity reports invalid until ValidateThis has run.
		/// </summary>
		bool _isValid;
		/// <summary> Gets / sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			set
			{
				// Assigning the same value does nothing, so ValidationChanged fires only on a real
				// change.
				if (_isValid == value)
				{
				   return;	
				}

				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
			get{ return _isValid; }
		}

		/// <summary>
		/// Maps a field name to a rule. A rule returns null or an empty string when the field is
		/// fine, or an error message otherwise.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Runs the validation rules and returns whether this entity is valid.</summary>
		public bool ValidateThis()
		{
			// With no rules registered, the result depends only on field errors that were recorded
			// earlier.
			foreach (var validationRule in _validationRules)
			{
				// run the validation rule						
				var result = validationRule.Value();			
				if (string.IsNullOrEmpty(result))
				{
					continue;
				}

				// Errors are only set here and never cleared, so a field error from an earlier run
				// still counts until something else clears it.
				SetEntityFieldError(validationRule.Key, result, false);	
				OnPropertyChanged(validationRule.Key);										
			}

			// A null or empty error map means the entity is valid. Any remaining field error makes
			// it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity ;
		}

		private void SetAuditFields()
		{
			// This needs a registered IContextUserService in the service locator. Resolving it
			// fails if none has been configured.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so for example "VctCreatedBy" is caught by
			// "CreatedBy". This applies to every field whose name ends with one of the four
			// suffixes.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created fields are stamped only on insert. The updated fields below are
				// stamped on every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When there is no current user id, the field keeps whatever value it
						// already had.
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC, so it must match how the other
						// timestamps are read.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary> Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Sets the audit fields, validates the entity and generates a missing string primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation so that rules see the stamped values. Validation
			// runs before key generation so that an invalid entity never receives a generated key.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				// One line per field error. For example, two invalid fields produce a message
				// followed by two lines.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}
				}

				// Throwing here stops the save before anything is written, and the entity is
				// attached to the exception for inspection.
				throw new ORMEntityValidationException
				   (
				       "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb,
				       this
				   );
			}
			

			// PrimaryKeyFields
			// ------------------------------
			if (IsNew)
			{
				// Deal with entities with a single PK
				if (PrimaryKeyFields.Count == 1) // Non composite PK
				{
					// Only apply to string based PK's
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// The current PK has not been set, let's auto-generate a value if PrimaryKeyAutoGenerator is activated.							
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The key is generated only for new entities with a single string key
							// whose value is still null. An empty string counts as set and is
							// kept.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Entities the generator does not accept keep a null key, and the save
							// continues without generating one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var generatedValue = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedValue;	
							}
						}
					}
				}
			}
			
		}
		
		/// <summary> Sets an error on the field with the name passed in and signals the change.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same steps as a failed rule in ValidateThis. Calling ValidateThis afterwards will
			// report the entity as invalid while this error stays in place.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);     
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
