using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMWorkOrderParameterMapping'.<br /></summary>
	[Serializable]
	public class PPMWorkOrderParameterMappingEntity : CommonEntityBase
	{
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private WorkOrderEntity _workOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors
		/// <summary>
		/// The static tables are built once per type, before any instance exists, so every instance
		/// shares the same custom property dictionaries.
		/// </summary>
		static PPMWorkOrderParameterMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class.</summary>
		public PPMWorkOrderParameterMappingEntity():base("PPMWorkOrderParameterMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity</param>
		public PPMWorkOrderParameterMappingEntity(IEntityFields2 fields):base("PPMWorkOrderParameterMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class using a custom validator object</summary>
		/// <param name="validator">The validator object for this PPMWorkOrderParameterMappingEntity</param>
		public PPMWorkOrderParameterMappingEntity(IValidator validator):base("PPMWorkOrderParameterMappingEntity")
		{
			InitClassEmpty(validator, null);
		}



		
		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class by using PK values for lookup as parameters.</summary>
		/// <param name="wpmId">PK value for PPMWorkOrderParameterMapping which data should be fetched into this PPMWorkOrderParameterMapping object</param>
		public PPMWorkOrderParameterMappingEntity(System.String wpmId):base("PPMWorkOrderParameterMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, not fetched. The entity still has to be loaded
			// through an adapter before its other fields hold data.
			this.WpmId = wpmId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class by using PK values for lookup as parameters.</summary>
		/// <param name="wpmId">PK value for PPMWorkOrderParameterMapping which data should be fetched into this PPMWorkOrderParameterMapping object</param>
		/// <param name="validator">The custom validator object for this PPMWorkOrderParameterMappingEntity</param>
		public PPMWorkOrderParameterMappingEntity(System.String wpmId, IValidator validator):base("PPMWorkOrderParameterMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.WpmId = wpmId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMWorkOrderParameterMappingEntity"/> class using an EntityInfo object.</summary>
		/// <param name="info">Holds the serialize data</param>
		/// <remarks>This constructor is used during object deserialization operations.
		/// This constructor is unsafe, as it doesn't check information when cast to a serialization info class.
		/// This constructor is protected to prevent unsafe subclasses, without having to rely on the dreaded '[SerialzationPermission(SecurityAction.Demand, Flags = SerializationFormatter)]' attribute.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMWorkOrderParameterMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path through the base
			// constructor chain in the same way, so the rule dictionary is rebuilt here to keep
			// ValidateThis from hitting a null collection.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to and read from the stream only outside Fast
			// optimization, which must match GetObjectData. Under Fast mode the base class
			// restores the graph, and the save hooks are not attached here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(_jsaAttributeLookup!=null)
				{
					// The AfterSave subscription is re-attached because event handlers are not
					// restored from the stream. Without it, this entity would miss the related
					// entity's save notification after a round trip.
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					_workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related references are restored, so the framework
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion
		
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the matching related object without
			// resetting the FK, so the new key value stands and the stale navigator is dropped.
			switch((PPMWorkOrderParameterMappingFieldIndex)fieldIndex)
			{
				case PPMWorkOrderParameterMappingFieldIndex.JslId:
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case PPMWorkOrderParameterMappingFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a property on a related entity, used when inside a multi-threaded load to make sure no objects are set after they have been read.</summary>
		/// <param name="propertyName">Name of the relation to get the related data for.</param>
		/// <param name="entity">The entity instance to set in the property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAttributeLookup":
					this.JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'StaticPPMWorkOrderParameterMappingRelations' to this entity.</summary>
		/// <remarks>See comments in the interface for further details on relations.
		/// Useful after de-serialization, where the relations are restored but the related
		/// IRelation objects have to be contructed again.<br/><br/>
		/// If the relation isn't found, null should be returned.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the relation to return. </param>
		/// <returns>Found RelationCollection for the fieldname specified or null if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'StaticPPMWorkOrderParameterMappingRelations' to this entity.</summary>
		/// <remarks>See comments in the interface for further details on relations.
		/// Useful after de-serialization, where the relations are restored but the related
		/// IRelation objects have to be contructed again.</remarks>
		/// <param name="fieldName">Name of the field mapped onto the relation to return. </param>
		/// <returns>Found RelationCollection for the fieldname specified or null if not found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than null, so callers that
			// index element zero would fail for names not listed here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					toReturn.Add(Relations.JsaAttributeLookupEntityUsingJslId);
					break;
				case "WorkOrder":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Returns true if the passed in propertyname is the name of a one-way/single sided relation between this entity and another, which has to be kept in sync</summary>
		/// <param name="propertyName">the name of the property for which to check whether it is a one-way relation</param>
		/// <remarks>When creating entities by serializing data, SyncRelatedEntity can not be used when both sides are set using 1:n relations, as serializing 
		/// a graph of objects in the same order as they were serialized will lead to setting these relations on both sides, which will break the objects created. However
		/// due to there being no related entity field in POCO objects, CalculatedProperty mappings in .XML mapping files referring to such a one-way
		/// relation are still invalid.
		/// As we have no knowledge about these relations in the framework, this method is used in TrackRelatedPropertiesAndAssignFields to determine whether a property
		/// for which fields are forwarded is defined on a one-way/single sided relation. </remarks>
		/// <returns>true if it's a one way and it should not go into the field forwarding list, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldIndex=-1;
			switch(propertyName)
			{
				default:
				break;
			}
			// No one-way relations are listed, so fieldIndex stays -1 and the result always comes
			// from the base class.
			return (fieldIndex > -1 && SerializationHelper.Optimization != SerializationOptimization.Fast) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets up the sync with the related entity for the related entity property with the field name specified.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the sync with the related entity for the related entity property with the field name specified, undoing SetRelatedEntity.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to false it will not notify the manytoone relation of the old related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					// Unlinking resets the FK field but does not signal the related side, because
					// the framework call that triggers this already updates that side itself.
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instances which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity instances this entity refers to, which are the target of a m:1 relation.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the lookup and the work order that are loaded are returned, so an unloaded
			// navigator is skipped even when its FK value is set.
			var toReturn = new List<IEntity2>();
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities in the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted row does not drag its work order and lookup along.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the relations this entity has, which can be followed using prefetch paths and sorting. </summary>
		/// <returns>Relation objects</returns>
		/// <remarks>Only used by prefetch path logic.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMWorkOrderParameterMappingRelations().GetAllRelations();
		}

		/// <summary>Adds the member entity collections to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections.</summary>
		/// <returns>true if one or more member collections are populated</returns>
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

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("WorkOrder", _workOrder);
			return toReturn;
		}
		
        #region Custom Property Hashtable Setup
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary. Sharing one instance would make a custom
			// property added for one field appear on all of them.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WpmUpdatedOn", fieldHashtable);
        }
        #endregion
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderParameterMappingEntityFactory));
		}
		
		#region Custom Entity code

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PPMWorkOrderParameterMappingRelations Relations
		{
			// Each read builds a new relations object. Callers should keep a local reference
			// instead of reading the property repeatedly in loops.
			get { return new PPMWorkOrderParameterMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns prefetch path elements with the routes to prefetch all (directly) related entities of type JsaAttributeLookupEntity</summary>
		/// <remarks>Use this method in combination with DataAccessAdapter.FetchNewEntityCollection(IEntityCollection2, IRelationPredicateBucket, Int32, ISortExpression, IPrefetchPath2) or overloads.</remarks>
		/// <returns>IPrefetchPathElement2 instance which will prefetch all (directly) related entities of type JsaAttributeLookupEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			get
			{
				// The prefetch path takes the first relation returned for the name, so
				// GetRelationsForField must keep returning exactly one relation for
				// JsaAttributeLookup and WorkOrder.
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderParameterMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>Returns prefetch path elements with the routes to prefetch all (directly) related entities of type WorkOrderEntity</summary>
		/// <remarks>Use this method in combination with DataAccessAdapter.FetchNewEntityCollection(IEntityCollection2, IRelationPredicateBucket, Int32, ISortExpression, IPrefetchPath2) or overloads.</remarks>
		/// <returns>IPrefetchPathElement2 instance which will prefetch all (directly) related entities of type WorkOrderEntity</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			get
			{
				var toReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderParameterMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for the field with the fieldIndex specified.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The JslId property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String JslId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.JslId, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.JslId, value); }
		}

		/// <summary>The MlaId property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String MlaId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.MlaId, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.MlaId, value); }
		}

		/// <summary>The PwoId property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.PwoId, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.PwoId, value); }
		}

		/// <summary>The Rowguid property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The SourceId property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.SourceId, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.SourceId, value); }
		}

		/// <summary>The WpmCreatedBy property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String WpmCreatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedBy, value); }
		}

		/// <summary>The WpmCreatedOn property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.DateTime WpmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmCreatedOn, value); }
		}

		/// <summary>The WpmDeleted property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.Boolean WpmDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmDeleted, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmDeleted, value); }
		}

		/// <summary>The WpmId property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String WpmId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmId, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmId, value); }
		}

		/// <summary>The WpmUpdatedBy property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.String WpmUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedBy, value); }
		}

		/// <summary>The WpmUpdatedOn property of the Entity PPMWorkOrderParameterMapping</summary>
		public virtual System.DateTime WpmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'JsaAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly, without the notification
				// path, so that both ends of the relation are not set twice while the graph is
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the framework keeps the reverse
					// PPMWorkOrderParameterMappings collection on the related entity in step with
					// this reference.
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderParameterMappings", "JsaAttributeLookup", _jsaAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderParameterMappings", "WorkOrder", _workOrder, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderParameterMappingEntity; }
		}

		#endregion

		#region Custom Methods
		
		/// <summary>Returns the relation info based on the specified relations over the foreign key fields if available. Always returns null for FK IncludeFieldsList</summary>
		/// <remarks>Is used for DataAccessAdapter.FetchNewEntityCollection(IEntityCollection2, IRelationPredicateBucket, Int32, ISortExpression, IPrefetchPath2) or overloads</remarks>
		/// <returns>IRelationPredicateBucket with filled relations for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current JslId value. When JslId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}

		/// <summary>Returns the relation info based on the specified relations over the foreign key fields if available. Always returns null for FK IncludeFieldsList</summary>
		/// <remarks>Is used for DataAccessAdapter.FetchNewEntityCollection(IEntityCollection2, IRelationPredicateBucket, Int32, ISortExpression, IPrefetchPath2) or overloads</remarks>
		/// <returns>IRelationPredicateBucket with filled relations for this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}



		#endregion

		#region Included Code

		#region Fields/Properties

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so anything that hook
			// uses from injected members is already in place.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion
		

		
	
		#region Custom Entity specific - Desync methods

		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, signalRelatedEntity, "PPMWorkOrderParameterMappings", resetFKFields, new int[] { (int)PPMWorkOrderParameterMappingFieldIndex.JslId } );
			// The reference is cleared after the framework call because that call needs the old
			// instance to unsubscribe its handler.
			_jsaAttributeLookup = null;
		}

		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// and so avoids clearing JslId.
			if(_jsaAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old lookup is detached first with its FK reset, so this link never stays
			// subscribed to two lookups at once.
			DesetupSyncJsaAttributeLookup(true, true);
			_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderParameterMappingRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderParameterMappingRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "PPMWorkOrderParameterMappings", resetFKFields, new int[] { (int)PPMWorkOrderParameterMappingFieldIndex.PwoId } );
			_workOrder = null;
		}

		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrder==relatedEntity)
			{
				return;
			}
			// The same detach-then-attach order applies to the work order, so PwoId follows the
			// new work order rather than the old one.
			DesetupSyncWorkOrder(true, true);
			_workOrder = (WorkOrderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderParameterMappingRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		#endregion
	


		#region Included Code

		#endregion

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMWorkOrderParameterMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as given, so a caller can wrap an existing
			// row. Otherwise a fresh set of fields is created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#endregion
		
		#region Custom Entity Dynamic Logic

		/// <summary>
		/// Stuff to do before save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller assigned, including values carried over from an import or copy.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Validation runs after audit stamping, so rules that read the created or updated
			// fields see the values about to be saved. Any failing rule aborts the save by
			// throwing, and the message lists every recorded field error, one per line.
			if (!ValidateThis())
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var details in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(details.Value);
					}
				}
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message.ToString(), this);
			}
			// Key generation happens only for new entities whose primary key is a single string
			// field still holding null. A caller that has already set WpmId keeps that value, and
			// composite or non-string keys are left untouched.
			if(this.IsNew)
			{
				var primaryKeyFields = ((IEntity2)this).PrimaryKeyFields;
				if(primaryKeyFields.Count == 1)
				{
					if(primaryKeyFields[0].DataType == typeof(string))
					{
						if(((IEntityFieldCore)primaryKeyFields[0]).CurrentValue == null)
						{
							// The generator is resolved through the service locator on every new
							// save, so a container without an IPrimaryKeyGenerator registration
							// makes the save fail here rather than at construction.
							var generatorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator service decides whether this entity type uses the
							// standard identifier scheme. When it says no, the key stays null and
							// the save goes ahead without a generated value.
							if(generatorService.IsEvraToStandardIdentifier(this))
							{
								var id = generatorService.GeneratePrimaryKey(this);
								((IEntityFieldCore)primaryKeyFields[0]).CurrentValue = id;
							}								
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles the automatic setting of audit fields for specific fields. Implement this method or a similar one it other object classes to allow for automatic setting of the select fields
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix rather than by field index, so WpmCreatedBy,
			// WpmCreatedOn, WpmUpdatedBy and WpmUpdatedOn are all picked up. Any future field
			// whose name ends in one of these suffixes will also be overwritten on save.
			foreach (string field in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// The user fields are written only when the current user has a non-null
					// UserId, so a save without a resolved user keeps the existing value. The
					// current user is fetched again for each matching field.
					if (field.EndsWith("CreatedBy")) if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// The created fields are set only while the entity is new. Every later save
					// leaves them alone and refreshes only the updated fields. Times use local
					// server time from DateTime.Now, not UTC.
					if (field.EndsWith("CreatedOn")) Fields[field].CurrentValue = System.DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy")) if (contextUserService.GetCurrentUser().UserId != null) Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (field.EndsWith("UpdatedOn")) Fields[field].CurrentValue = System.DateTime.Now;
			}
		}

		/// <summary>
		/// If true it will not update the createdby, createdon or updatedby and updatedon fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Validation Control

		/// <summary>
		/// Raised when the validity of the entity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Gets / sets if the entity is valid based on the fined detail validation rules setup for the entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of state, so repeated
				// validations that produce the same result raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Triggers validation for all fields
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message add an error. A passing rule never clears
			// an error that an earlier run recorded, so errors keep accumulating on the field
			// until something else removes them.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from every recorded field error, not just the rules run here, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid. With no
			// rules registered, the result depends only on those recorded errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Lets outside code attach an error message to a field and raise change notification for
		/// it. The error then counts against IsValidEntity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Member names class to be used for property related methodology</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAttributeLookup</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";

			/// <summary>Member name WorkOrder</summary>
			public static readonly string WorkOrder = "WorkOrder";
		}
		
		#endregion
	}
}
