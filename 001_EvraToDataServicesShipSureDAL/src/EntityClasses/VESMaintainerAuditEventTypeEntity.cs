using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VESMaintainerAuditEventType'.<br/><br/></summary>
	[Serializable]
	public class VESMaintainerAuditEventTypeEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity> _vESMaintainerAuditEventLogs;
		/// <summary>
		/// These dictionaries are filled once by the static constructor and shared by all
		/// instances.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis runs, even when no rule
		/// could fail.
		/// </summary>
		private bool _isValid;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VESMaintainerAuditEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// No rules are added in the code shown, so ValidateThis only reflects errors recorded by
		/// other means.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VESMaintainerAuditEventTypeEntity():base("VESMaintainerAuditEventTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, so dependency injection and the init
			// hooks run for each instance, including those created by the framework from a fields
			// object.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VESMaintainerAuditEventTypeEntity(IEntityFields2 fields):base("VESMaintainerAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESMaintainerAuditEventTypeEntity</param>
		public VESMaintainerAuditEventTypeEntity(IValidator validator):base("VESMaintainerAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vatId">PK value for VESMaintainerAuditEventType which data should be fetched into this VESMaintainerAuditEventType object</param>
		public VESMaintainerAuditEventTypeEntity(System.String vatId):base("VESMaintainerAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. The instance still starts as a new,
			// empty entity until it is fetched.
			VatId = vatId;
		}

		/// <summary> CTor</summary>
		/// <param name="vatId">PK value for VESMaintainerAuditEventType which data should be fetched into this VESMaintainerAuditEventType object</param>
		/// <param name="validator">The custom validator object for this VESMaintainerAuditEventTypeEntity</param>
		public VESMaintainerAuditEventTypeEntity(System.String vatId, IValidator validator):base("VESMaintainerAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			VatId = vatId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESMaintainerAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related log collection is not read here, which
			// matches GetObjectData not writing it. The two methods must stay in step on the key
			// name and the mode check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vESMaintainerAuditEventLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>)info.GetValue("_vESMaintainerAuditEventLogs", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>));

				// Fixup runs only on the non-Fast path, after the member collection has been
				// restored from the stream.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "VESMaintainerAuditEventLogs":
					// The cast assumes the framework only passes log entities for this property
					// name. Any other entity type throws InvalidCastException.
					this.VESMaintainerAuditEventLogs.Add((VESMaintainerAuditEventLogEntity)entity);
					break;
				default:
					// Names other than the log collection go to the partial hook, so extra
					// relations can be handled there without editing this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the member with the fieldname specified</summary>
		/// <param name="fieldName">Name of the member field to get the IEntityRelation objects for</param>
		/// <returns>the requested RelationCollection object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the member with the fieldname specified. Static implementation so it can be used by static methods as well. </summary>
		/// <param name="fieldName">Name of the member field to get the IEntityRelation objects for</param>
		/// <returns>the requested RelationCollection object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "VESMaintainerAuditEventLogs":
					// The log relation is joined on VatId. An unknown field name returns an empty
					// collection, not null.
					relations.Add(VESMaintainerAuditEventTypeEntity.Relations.VESMaintainerAuditEventLogEntityUsingVatId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Returns true if the file/property specified is the field/member for a one-way or two-way relation to an Entity in the inheritance chain.
		/// Some Fields can contain multiple values, they are stored separated with a comma ','. With GetRelatedData the values are used to construct
		/// predicates for SubType Entities and VariableEntityMappings. As some Field/Property values are used in multiple relations, a single string comparision
		/// will not suffice. This method will return true if the propertyName specified is used in a relation in the inheritance hierarchy.</summary>
		/// <param name="propertyName">Name of the propertyname to check if it is part of a relation</param>
		/// <returns>True if fieldName is the fieldname of a member which is part of a relation in the inheritance hierarchy, otherwise false</returns>
		/// <remarks>Used by derived entities in this inheritance hierarchy to determine if the method GetRelatedData has to go for that derived entity as
		/// that derived entity's member is part of the relation defined on this entity.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Adds the related entity to the member collection for the field specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "VESMaintainerAuditEventLogs":
					this.VESMaintainerAuditEventLogs.Add((VESMaintainerAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Removes the related entity from the private entity collection. This method doesn't do the related entity tracing called by UnsetRelatedEntity, 
		/// it's only for the members so code in derived classes can remove the entity from the collection without tracing.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VESMaintainerAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.VESMaintainerAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which this entity depends on.</summary>
		/// <returns>List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>List of entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the member entity collections, which are filled with entities related to this entity. These member collections will be traversed
		/// with the passed in IEntityVisitor instance and only those elements are traversed which satisfy the filterProperties. filterProperties is a collection which contains key-value pairs,
		/// one pair for each traversed member with that member's name as its key and the type of that member collection element as its value. Member elements which are
		/// not in the filterProperties list are skipped. Use GetEntityVisitorFilterProperties to obtain a full list. </summary>
		/// <returns>Collection with member collections to traverse</returns>
		/// <remarks>Used by generic functions like TraverseGraph, PerformOnGraph and PerformGraphSearch</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VESMaintainerAuditEventLogs);
			return toReturn;
		}


		#region Custom Serialization code
		/// <summary>Serializes the optimized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, serializes its logs as
				// null, so after deserialization the collection field is null and is recreated on
				// first access.
				info.AddValue("_vESMaintainerAuditEventLogs", ((_vESMaintainerAuditEventLogs!=null) && (_vESMaintainerAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_vESMaintainerAuditEventLogs:null);

			}
			// The base class data is written after this entity's own member, whatever the
			// optimization mode.
			base.GetObjectData(info, context);
		}
		#endregion
		
				/// <summary>Gets all relations of the VESMaintainerAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity factory to quickly collect all relations in the inheritance hierarchy.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VESMaintainerAuditEventTypeRelations().GetAllRelations();
		}
				
		/// <summary>Retrieves the related entities which are related to this entity with a relationship of which this entity is on the pk side, using the currently set filter and the infrastructure currently set for this entity. Does not take into account any already fetched related entities.
		/// </summary>
		/// <returns>IRelationPredicateBucket instance which embeds the relation predicate</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESMaintainerAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares on the current VatId value, so a new entity with no key yet
			// builds a predicate against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESMaintainerAuditEventLogFields.VatId, null, ComparisonOperator.Equal, this.VatId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the entity factory for this type of entity.</summary>
		/// <returns>IEntityFactory instance to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VESMaintainerAuditEventTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections which should be fetched as well, to the passed in queue.</summary>
		/// <remarks>Only adds member collections with cascade Delete set (also recursively) if deleteRecursion is set to true.</remarks>
		/// <param name="collectionsQueue">Already inited queue to add the member collection which have to be added to the updaterecursion queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue. The base class goes first in both.
			collectionsQueue.Enqueue(this._vESMaintainerAuditEventLogs);
		}
		
		/// <summary>Gets from the passed in queue with IEntityCollection2 instances the member collections which should be fetched as well.</summary>
		/// <remarks>If only Delete cascades are recursed, only the member collections which are delete cascaded are used. </remarks>
		/// <param name="collectionsQueue">Already inited queue with added member collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This may store null when the queue was built with the collection marked as not
			// required.
			this._vESMaintainerAuditEventLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks whether this object has any populated member collections.</summary>
		/// <returns>true if any of the member collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated, because only null
			// is tested.
			toReturn |= this._vESMaintainerAuditEventLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates queue with member collections to use when the Requires parameters indicates which member collections should be created</summary>
		/// <param name="collectionsQueue">Empty but allocated queue to add the member collections to</param>
		/// <param name="requiredQueue">Queue with bool instances which indicate whether a collection will be required or not</param>
		/// <remarks>Used by LLBLGen Pro runtime library. Queue object instances have to be in the opposite order of the order they will be visited. e.g. 
		/// a query/objectjoin of A-&gt;B-&gt;X will re-order to A-&gt;X-&gt;B. The queue will be visited from first to last element in Dequeue() operations</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue. A false flag enqueues null so the
			// positions in the queue stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESMaintainerAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Gets a list of related field raw values to use for prefetch path, directed by the sub type hierarchy. Internal use only</summary>
		/// <returns>List of lists. Every field raw value list in the dictionary is a list for a sub-type</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VESMaintainerAuditEventLogs", _vESMaintainerAuditEventLogs);
			return toReturn;
		}
		/// <summary>Performs the dependency injection and initialization part for this class. Should be called in all construtors. Internal use only.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			this.OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty per-field dictionary. The names must match the field names
			// used by the framework for lookups.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VatUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESMaintainerAuditEventTypeEntity</param>
 		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are. Otherwise a fresh set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#endregion

		/// <summary>Gets the relations to this entity type</summary>
		public static VESMaintainerAuditEventTypeRelations Relations
		{
			// A new relations object is returned on every access, so callers should not compare
			// instances.
			get	{ return new VESMaintainerAuditEventTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable for the entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESMaintainerAuditEventLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESMaintainerAuditEventLogs
		{
			get
			{
				// Index 0 assumes GetRelationsForField returns the single log relation for this
				// name.
				return new PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESMaintainerAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("VESMaintainerAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventLogEntity, 0, null, null, null, null, "VESMaintainerAuditEventLogs", RelationType.OneToMany);
			}
		}


		/// <summary>Gets a custom property of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VESMaintainerAuditEventTypeEntity.CustomProperties;}
		}
		/// <summary>Gets a custom property hashtable per field of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VESMaintainerAuditEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 37,0,0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VatCreatedBy field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0,0,100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VatCreatedBy
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedBy, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedBy, value); }
		}

		/// <summary>Gets or sets the VatCreatedOn field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23,3,0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime VatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedOn, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatCreatedOn, value); }
		}

		/// <summary>Gets or sets the VatId field. This field is the Primary Key of this class.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0,0,50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String VatId
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatId, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatId, value); }
		}

		/// <summary>Gets or sets the VatName field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0,0,1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VatName
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatName, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatName, value); }
		}

		/// <summary>Gets or sets the VatUpdatedBy field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0,0,100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VatUpdatedBy
		{
			get { return (System.String)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedBy, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedBy, value); }
		}

		/// <summary>Gets or sets the VatUpdatedOn field.<br/><br/>Custom Properties of this field:<br/></summary>
		/// <remarks> Mapped on view field: "VESMaintainerAuditEventType.VatUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23,3,0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime VatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedOn, true); }
			set	{ SetValue((int)VESMaintainerAuditEventTypeFieldIndex.VatUpdatedOn, value); }
		}

		/// <summary>Retrieves the entity collection which contains the Entities related to this entity using a relation of type '1:n'
		/// </summary>
		[TypeContainedAttribute(typeof(VESMaintainerAuditEventLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESMaintainerAuditEventLogEntity> VESMaintainerAuditEventLogs
		{
			// The collection is created lazily on first access, so the getter never returns null
			// even when _vESMaintainerAuditEventLogs is null.
			get { return GetOrCreateEntityCollection<VESMaintainerAuditEventLogEntity, VESMaintainerAuditEventLogEntityFactory>("VESMaintainerAuditEventType", true, false, ref _vESMaintainerAuditEventLogs); }
		}


		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {  return false;}
		}

		/// <summary>Gets the type of this entity, as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VESMaintainerAuditEventTypeEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IValidator Event handling

		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event is raised only on an actual change. Setting the same value twice never
				// notifies subscribers.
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
		/// Validates the entity for data errors using the registered validation rules
		/// </summary>
		/// <returns>true if the entity has no field errors</returns>
		public bool ValidateThis()
		{
			// Each rule returns a message or null/empty. Only non-empty results record an error. A
			// passing rule never clears an error that is already stored, so errors left from an
			// earlier run, or set through SetRelatedEntityFieldError, still count below.
			foreach (var kp in _validationRules)
			{
				var validationResult = kp.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(kp.Key, validationResult, false);
					OnPropertyChanged(kp.Key);
				}
			}
			// Validity is taken from the stored per-field errors, not from this loop alone. With
			// no rules registered, the entity is valid exactly when no field error has been
			// recorded elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// sets the audit fields on saving
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A locator with
			// no registered IContextUserService makes the save fail here, before validation runs.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// The created fields are stamped only on insert, so later saves never overwrite
				// who created the row or when. The updated fields below are stamped on every save,
				// insert included.
				if (IsNew)
				{
					// Fields are matched by name suffix, so for this entity VatCreatedBy and
					// VatCreatedOn are the targets. Any field added later whose name ends the same
					// way would be stamped too.
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was. For a new entity that can
						// mean VatCreatedBy stays unset even though the column is not nullable.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// This is local time, not UTC. Both the created and updated stamps of one
						// insert come from separate DateTime.Now calls, so they can differ by a
						// few ticks.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// toggles auditing at the entity level
		/// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// called just before saving - sets the audit fields and checks validity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so rules that require VatCreatedBy or
			// VatCreatedOn see the stamped values. Setting ByPassAutoAuditing leaves whatever the
			// caller put in those fields, including their default values.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Any failed rule aborts the save with an exception that lists every field error. The
			// key is only generated after validation passes, so a rule must not require VatId on a
			// new entity that relies on the generator.
			if (!ValidateThis())
			{
				var errorText = new StringBuilder();
				// The error dictionary may be null even when validation failed. In that case the
				// message carries only its fixed text and no field details.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errorText.Append(Environment.NewLine);
						errorText.Append(err.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText, this);
			}

            // Only a new entity whose single key is a string and still null gets a generated key.
            // Composite keys, non-string keys and keys the caller already set are left alone, so a
            // caller can always supply its own VatId.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                // The string check keeps the generator from being used for non-string keys.
                if (PrimaryKeyFields[0].DataType == typeof (string))
                {
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. If it says no, the key stays null and the save goes ahead
                        // without one, so a non-standard entity must have VatId set by the caller.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            var id = generator.GeneratePrimaryKey(this);
                            // The generated id goes straight into the key field before the insert
                            // runs.
                            PrimaryKeyFields[0].CurrentValue = id;
                        }
                    }
                }
            }
		}

        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The entity's field</param>
        /// <param name="result">The reason(s) for the error.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside the entity record an error that the next ValidateThis will count.
            // Nothing shown here clears it.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region Nested type: MemberNames

        /// <summary>Member name definitions for refactoring</summary>
		public static class MemberNames
		{
			/// <summary>Member name VESMaintainerAuditEventLogs</summary>
			public static readonly string VESMaintainerAuditEventLogs = "VESMaintainerAuditEventLogs";
        }

		#endregion
	}
}
