using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApsReportAttribute'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ApsReportAttributeEntity : CommonEntityBase
		{
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static ApsReportAttributeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private ApsReportEntity _apsReport;
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsReportAttributeEntity"/> class.
		/// </summary>
		public ApsReportAttributeEntity():base("ApsReportAttributeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsReportAttributeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity</param>
		/// <remarks>Only useful in entity inheritance scenarios, when an entity is a subtype of this entity and the subtype needs to inject its own fields inside the entity instance.</remarks>
		public ApsReportAttributeEntity(IEntityFields2 fields):base("ApsReportAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApsReportAttributeEntity"/> class using a custom validator object (hookup point)
		/// </summary>
		/// <param name="validator">Custom validator implementation</param>
		public ApsReportAttributeEntity(IValidator validator):base("ApsReportAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsReportAttributeEntity"/> class
		/// </summary>
		/// <param name="araId">PK value for ApsReportAttribute which data should be fetched into this ApsReportAttribute object</param>
		public ApsReportAttributeEntity(System.String araId):base("ApsReportAttributeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. Nothing is loaded here, and fetching the row is left to an
			// adapter.
			this.AraId = araId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ApsReportAttributeEntity"/> class using a custom validator object (hookup point)
		/// </summary>
		/// <param name="araId">PK value for ApsReportAttribute which data should be fetched into this ApsReportAttribute object</param>
		/// <param name="validator">Custom validator implementation</param>
		public ApsReportAttributeEntity(System.String araId, IValidator validator):base("ApsReportAttributeEntity")
		{
			InitClassEmpty(validator, null);
			this.AraId = araId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsReportAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsReport = (ApsReportEntity)info.GetValue("_apsReport", typeof(ApsReportEntity));
				if(_apsReport!=null)
				{
					// Re-attaches the after-save handler that normal relation setup would have
					// wired, so the FK syncs once the related report is saved.
					_apsReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only when the related entities were part of the stream, so the relations
				// can be fixed up after they are restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK value by hand detaches the related entity now held in memory, so the
			// object and the key cannot disagree. It passes true, false: the related side is told,
			// and the FK just written is kept.
			switch((ApsReportAttributeFieldIndex)fieldIndex)
			{
				case ApsReportAttributeFieldIndex.AliIdReportAttribute:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsReportAttributeFieldIndex.ArpIdReport:
					DesetupSyncApsReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsReport":
					this.ApsReport = (ApsReportEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsReportAttributeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsReport":
					toReturn.Add(ApsReportAttributeEntity.Relations.ApsReportEntityUsingArpIdReport);
					break;
				case "ApsListItem":
					toReturn.Add(ApsReportAttributeEntity.Relations.ApsListItemEntityUsingAliIdReportAttribute);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsReport":
					SetupSyncApsReport(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsReport":
					// Called back by the related side, so it does not signal back again (false).
					// It resets the FK field (true), because the link is being removed.
					DesetupSyncApsReport(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsReport!=null)
			{
				toReturn.Add(_apsReport);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		# region Class Property Declarations

		/// <summary> Custom properties which are available in the object but don't relate to fields.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a list with field custom properties.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the relations object, which contains all relations of this type of entity.</summary>
		/// <remarks>This property is should only be used for framework functionality, not for user code.</remarks>
		public static ApsReportAttributeRelations Relations
		{
			// Builds a new relations object on every access. Nothing is cached or shared.
			get { return new ApsReportAttributeRelations(); }
		}

		/// <summary>
		/// For this entity, a relation is available which represents a m:1 relation with a different Entity and can be retrieved using a Prefetch action. 
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsReport
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for
			// "ApsReport". Renaming the case there breaks this getter.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsReportEntityFactory)))), (IEntityRelation)GetRelationsForField("ApsReport")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportAttributeEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportEntity, 0, null, null, null, null, "ApsReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>
		/// For this entity, a relation is available which represents a m:1 relation with a different Entity and can be retrieved using a Prefetch action. 
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory)))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportAttributeEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary> A criteria specifial property where CustomProperties is implemented by this entity class. This contains all keys which are considered to 
		/// contain custom properties specific for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsReportAttributeEntity.CustomProperties; }
		}

		/// <summary>
		/// A criteria specific property where FieldsCustomProperties is implemented by this entity class. This contains all field names with custom properties per field. 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsReportAttributeEntity.FieldsCustomProperties; }
		}

		/// <summary> The AliIdReportAttribute property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.String AliIdReportAttribute
		{
			get { return (System.String)GetValue((int)ApsReportAttributeFieldIndex.AliIdReportAttribute, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AliIdReportAttribute, value); }
		}

		/// <summary> The AraActive property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.Boolean AraActive
		{
			get { return (System.Boolean)GetValue((int)ApsReportAttributeFieldIndex.AraActive, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraActive, value); }
		}

		/// <summary> The AraCancelled property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.Boolean AraCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsReportAttributeFieldIndex.AraCancelled, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraCancelled, value); }
		}

		/// <summary> The AraCreatedBy property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.String AraCreatedBy
		{
			get { return (System.String)GetValue((int)ApsReportAttributeFieldIndex.AraCreatedBy, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraCreatedBy, value); }
		}

		/// <summary> The AraCreatedOn property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.DateTime AraCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportAttributeFieldIndex.AraCreatedOn, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraCreatedOn, value); }
		}

		/// <summary> The AraId property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.String AraId
		{
			get { return (System.String)GetValue((int)ApsReportAttributeFieldIndex.AraId, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraId, value); }
		}

		/// <summary> The AraUpdatedBy property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.String AraUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsReportAttributeFieldIndex.AraUpdatedBy, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraUpdatedBy, value); }
		}

		/// <summary> The AraUpdatedOn property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.DateTime AraUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsReportAttributeFieldIndex.AraUpdatedOn, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.AraUpdatedOn, value); }
		}

		/// <summary> The ArpIdReport property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.String ArpIdReport
		{
			get { return (System.String)GetValue((int)ApsReportAttributeFieldIndex.ArpIdReport, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.ArpIdReport, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsReportAttribute<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsReportAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsReportAttributeFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'ApsReportEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual ApsReportEntity ApsReport
		{
			get
			{
				return _apsReport;
			}
			set
			{
				// During deserialization only the internal link is set up. The navigator is not
				// used, because the other side is still being restored and must not be signalled.
				if(IsDeserializing)
				{
					SetupSyncApsReport(value);
				}
				else
				{
					// Goes through the navigator so that the report's "ApsReportAttributes"
					// collection also gains or loses this entity.
					SetSingleRelatedEntityNavigator(value, "ApsReportAttributes", "ApsReport", _apsReport, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has a m:1 relation to this entity.</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsReportAttributes", "ApsListItem", _apsListItem, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether this entity is a subtype </summary>
		protected override bool LLBLGenProIsSubType { get {return false;} }
		/// <summary> Gets the type of the entity, as a number. This value is different per entity type and unique across all
		/// entities in the project.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportAttributeEntity; } }
		# endregion

		#region Serialization

		/// <summary>Populates the SerializationInfo instance with all data needed to persist this instance.</summary>
		/// <param name="info">info object to fill</param>
		/// <param name="context">context to use for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel along with a row that is going away.
				info.AddValue("_apsReport", (!this.MarkedForDeletion?_apsReport:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Gets a list with all the relationships which are IEntityRelation instances. </summary>
		/// <returns>List with IEntityRelation instances, which represent all the relations the complete hierarchy of this type of Entity have. If this
		/// type of entity has no hierarchy, the list will contain just the relationships for this type. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsReportAttributeRelations().GetAllRelations();
		}

		
		/// <summary>Creates and returns the relation information for the relation with the name specified, so it can be used for prefetch paths</summary>
		/// <returns>An IRelationPredicateBucket instance with all required information about the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A null ArpIdReport becomes a comparison to null, so it fetches no report rather than
			// every report.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsReportFields.ArpId, null, ComparisonOperator.Equal, this.ArpIdReport));

			return bucket;
		}

		/// <summary>Creates and returns the relation information for the relation with the name specified, so it can be used for prefetch paths</summary>
		/// <returns>An IRelationPredicateBucket instance with all required information about the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdReportAttribute));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the entity factory for this type of entity. </summary>
		/// <returns>A new IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsReportAttributeEntityFactory));
		}


		/// <summary>Adds the member entity collections with their default sorting to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections. Only the collections populated via prefetch paths are checked.</summary>
		/// <returns>true if the entity has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();;
		}

		/// <summary>Creates the member entity collections, if the CreateCollection property is used. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gathers the related entities from the entity and puts them in a dictionary.</summary>
		/// <returns>Hashtable with per name of navigator the related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsReport", _apsReport);
			toReturn.Add("ApsListItem", _apsListItem);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashetables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable0 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdReportAttribute", fieldHashtable0);
			var fieldHashtable1 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraActive", fieldHashtable1);
			var fieldHashtable2 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraCancelled", fieldHashtable2);
			var fieldHashtable3 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraCreatedBy", fieldHashtable3);
			var fieldHashtable4 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraCreatedOn", fieldHashtable4);
			var fieldHashtable5 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraId", fieldHashtable5);
			var fieldHashtable6 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraUpdatedBy", fieldHashtable6);
			var fieldHashtable7 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AraUpdatedOn", fieldHashtable7);
			var fieldHashtable8 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ArpIdReport", fieldHashtable8);
			var fieldHashtable9 = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable9);
		}
		/// <summary>Removes the sync logic for member _apsReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign key fields should be reset (a value of null in an index means 'don't alter the corresponding foreign key field in this entity')</param>
		private void DesetupSyncApsReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsReport, new PropertyChangedEventHandler( OnApsReportPropertyChanged ), "ApsReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportAttributeRelations.ApsReportEntityUsingArpIdReportStatic, true, signalRelatedEntity, "ApsReportAttributes", resetFKFields, new int[] { (int)ApsReportAttributeFieldIndex.ArpIdReport } );
			_apsReport = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncApsReport(IEntityCore relatedEntity)
		{
			// Assigning the entity already held does nothing. Without this check, reassigning
			// would detach and then reattach, resetting the FK along the way.
			if(_apsReport==relatedEntity)
			{
				return;
			}
			// The old related entity is detached and its FK reset before the new one is stored.
			// Setup then copies the new entity's key back into the FK.
			DesetupSyncApsReport(true, true);
			_apsReport = (ApsReportEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _apsReport, new PropertyChangedEventHandler( OnApsReportPropertyChanged ), "ApsReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportAttributeRelations.ApsReportEntityUsingArpIdReportStatic, true, new string[] { } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign key fields should be reset (a value of null in an index means 'don't alter the corresponding foreign key field in this entity')</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportAttributeRelations.ApsListItemEntityUsingAliIdReportAttributeStatic, true, signalRelatedEntity, "ApsReportAttributes", resetFKFields, new int[] { (int)ApsReportAttributeFieldIndex.AliIdReportAttribute } );
			_apsListItem = null;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem==relatedEntity)
			{
				return;
			}
			DesetupSyncApsListItem(true, true);
			_apsListItem = (ApsListItemEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsReportAttributeRelations.ApsListItemEntityUsingAliIdReportAttributeStatic, true, new string[] { } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsListItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsReportAttributeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields must exist before the validator and the members are set up. Subtypes can
			// pass their own fields, and otherwise the defaults are created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips. Setting the same value
		/// again stays silent.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Runs every registered rule. A non-empty message is stored as that field's error and
		/// raises PropertyChanged so bound views refresh. Rules that pass do not clear earlier
		/// errors, so validity is judged on every error recorded so far, not just this run's. With
		/// no rules and no stored errors the result is true.
		/// </summary>
		public bool ValidateThis()
		{
			// Execute validation rules
			foreach (var validationRule in _validationRules)
			{

				string validationResult = validationRule.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{

					// Set error in DataErrorInfo
					this.SetEntityFieldError(validationRule.Key, validationResult, false);

					// Signal property changed to refresh view
					OnPropertyChanged(validationRule.Key);
				}

			}

			// A null error dictionary is read as "no errors", the same as an empty one.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// The audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is overwritten, whatever entity it belongs to. The Created fields
		/// are set only while the entity is new. The Updated fields are set on every save,
		/// including the first, so a new row gets matching created and updated stamps.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every call, so a container must be configured
			// before any save. Without one, ServiceLocator.Current throws.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Loop through fields that ends with 'CreatedBy or UpdatedBy'
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing value is kept rather
						// than cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The created and updated
						// stamps are read separately, so they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Fixed order before each save: audit fields are filled first, then validation runs, then
		/// a string key is generated. Because audit values are set before validation, any rule that
		/// checks them sees the filled-in values. If validation fails, an exception is thrown and
		/// the key is never generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing to keep caller-supplied audit values, for example when rows
			// are copied or migrated. Validation and key generation still run when it is set.
			if (ByPassAutoAuditing == false)
			{
				//Audit fields
				SetAuditFields();
			}

			// Final Validate
			if( ValidateThis() == false)
			{
				// Gathers each field error on its own line. The messages go into the exception
				// text, and the entity goes with the exception so callers can inspect it.
				var strErrors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						strErrors.Append(System.Environment.NewLine);
						strErrors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + strErrors.ToString(), this);
			}

			#region I will assume that the database has not been setup with identity columns and that auto generated values will be performed in the C# code.
			// A key is generated only for a new entity with exactly one primary key field, that
			// field typed string, and its value still null. An empty string counts as already set
			// and is saved as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var cls = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses its identifier
							// scheme. If it declines, the key stays null and the save goes on
							// without one.
							if (cls.IsEvraToStandardIdentifier(this))
							{
								var value = cls.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
			#endregion
		}
		/// <summary>
		/// Navigator names used as string keys in the relation switch statements. These must match
		/// them exactly.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ApsReport = "ApsReport";
			public static readonly string ApsListItem = "ApsListItem";
		}

		/// <summary>
		/// Records an error against a field from outside the rule list, for example from a related
		/// entity. Because ValidateThis never clears errors, this one makes the next save fail
		/// until it is removed.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
